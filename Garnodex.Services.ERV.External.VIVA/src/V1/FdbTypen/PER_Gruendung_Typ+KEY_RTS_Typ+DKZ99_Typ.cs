/*
 * Maps three schema types to C# objects that read themselves from an XmlTextReader and write
 * themselves through an XBXmlEncoder. PER_Gruendung_Typ holds a fixed sequence of child elements.
 * Its decode handles attributes first, then decodeContent walks the children in particleInfo
 * order, creating each child object and passing it the reader, and encodeContent writes the
 * children back in that same order. KEY_RTS_Typ wraps a single KEY_RTS_Typ_1, a choice of two text
 * elements whose active branch is tracked in _whichField, and hands decoding and encoding to it.
 * DKZ99_Typ converts a simple value that must be the empty string, and XmlException raised while
 * reading content is rewrapped in XBException.
 */
using System;
using System.Xml;
using System.Collections.Generic; 
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    /// <summary>
    /// Sequence type in which KEY and PER_NAME are required, PER_ADRESSE,
    /// PER_AUSLAENDISCHESREGISTER and PER_JURISTISCH are optional, and RECHTSTATSACHE repeats zero
    /// or more times; decodeContent and encodeContent both enforce these rules.
    /// </summary>
    public class PER_Gruendung_Typ : XBComplexType {

        /// <summary>
        /// Qualified type name that encode compares against the declared type; when the two differ,
        /// an xsi:type naming this type is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PER_Gruendung_Typ");
        /// <summary>
        /// Set by decode from checkEmptyElement before the attributes are read; decodeContent uses
        /// it to skip reading children of an empty element, which then fails because KEY is
        /// required.
        /// </summary>
        protected bool elementEmpty;

        protected KEY_PER_Gruendung_Typ kEY;
        /// <summary>
        /// Each single-valued field has two equivalent accessor styles, the get/set methods and the
        /// property. Both getters throw XBException while the field is null, so call isSetKEY first
        /// when the field may be absent.
        /// </summary>
        public KEY_PER_Gruendung_Typ getKEY()
            {
                if (kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }
        
        public bool isSetKEY() { return kEY != null; }

        /// <summary>
        /// Passing null here unsets the field, and encodeContent then throws because KEY is
        /// required.
        /// </summary>
        public void setKEY(KEY_PER_Gruendung_Typ value)
            {
                kEY = value;
            }
        
        public  KEY_PER_Gruendung_Typ KEY {
            get { 
                if (kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }
            set { kEY = value; }
        }
        
        protected PE_DKZ02_E_Typ pER_NAME;
        public PE_DKZ02_E_Typ getPER_NAME()
            {
                if (pER_NAME == null)
                    throw new XBException("field pER_NAME not set");
                return pER_NAME;
            }
        
        public bool isSetPER_NAME() { return pER_NAME != null; }

        public void setPER_NAME(PE_DKZ02_E_Typ value)
            {
                pER_NAME = value;
            }
        
        public  PE_DKZ02_E_Typ PER_NAME {
            get { 
                if (pER_NAME == null)
                    throw new XBException("field pER_NAME not set");
                return pER_NAME;
            }
            set { pER_NAME = value; }
        }
        
        /// <summary>
        /// Optional child; unlike the other children it is created through DKZ03_E_Typ.createObject
        /// during decode, not by a plain constructor.
        /// </summary>
        protected DKZ03_E_Typ pER_ADRESSE;
        public DKZ03_E_Typ getPER_ADRESSE()
            {
                if (pER_ADRESSE == null)
                    throw new XBException("field pER_ADRESSE not set");
                return pER_ADRESSE;
            }
        
        public bool isSetPER_ADRESSE() { return pER_ADRESSE != null; }

        public void setPER_ADRESSE(DKZ03_E_Typ value)
            {
                pER_ADRESSE = value;
            }
        
        public  DKZ03_E_Typ PER_ADRESSE {
            get { 
                if (pER_ADRESSE == null)
                    throw new XBException("field pER_ADRESSE not set");
                return pER_ADRESSE;
            }
            set { pER_ADRESSE = value; }
        }
        
        protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;
        public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER()
            {
                if (pER_AUSLAENDISCHESREGISTER == null)
                    throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
                return pER_AUSLAENDISCHESREGISTER;
            }
        
        public bool isSetPER_AUSLAENDISCHESREGISTER() { return pER_AUSLAENDISCHESREGISTER != null; }

        public void setPER_AUSLAENDISCHESREGISTER(PE_DKZ06_E_Typ value)
            {
                pER_AUSLAENDISCHESREGISTER = value;
            }
        
        public  PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER {
            get { 
                if (pER_AUSLAENDISCHESREGISTER == null)
                    throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
                return pER_AUSLAENDISCHESREGISTER;
            }
            set { pER_AUSLAENDISCHESREGISTER = value; }
        }
        
        protected PE_DKZ09_E_Typ pER_JURISTISCH;
        public PE_DKZ09_E_Typ getPER_JURISTISCH()
            {
                if (pER_JURISTISCH == null)
                    throw new XBException("field pER_JURISTISCH not set");
                return pER_JURISTISCH;
            }
        
        public bool isSetPER_JURISTISCH() { return pER_JURISTISCH != null; }

        public void setPER_JURISTISCH(PE_DKZ09_E_Typ value)
            {
                pER_JURISTISCH = value;
            }
        
        public  PE_DKZ09_E_Typ PER_JURISTISCH {
            get { 
                if (pER_JURISTISCH == null)
                    throw new XBException("field pER_JURISTISCH not set");
                return pER_JURISTISCH;
            }
            set { pER_JURISTISCH = value; }
        }
        
        /// <summary>
        /// Null means the list was never touched. Both getters create an empty list on demand, so
        /// just reading the list makes isSetRECHTSTATSACHE return true even though nothing was
        /// added.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
            {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = (IList<RECHTSTATSACHE_Gruendung_Typ>) new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                    return rECHTSTATSACHE;
            }
        
        public bool isSetRECHTSTATSACHE() { return rECHTSTATSACHE != null; }

        
        /// <summary>
        /// Resets the list to null, which encodeContent treats the same as an empty list: no
        /// RECHTSTATSACHE elements are written.
        /// </summary>
        public void unsetRECHTSTATSACHE()
            {
                rECHTSTATSACHE = null;
            }
        
        public  IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get { 
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = (IList<RECHTSTATSACHE_Gruendung_Typ>) new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Element names in schema order. decodeContent checks index 0 to 5 in exactly this order,
        /// so reordering entries changes which field each element is matched to.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PER_NAME"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PER_ADRESSE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PER_AUSLAENDISCHESREGISTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PER_JURISTISCH"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE")
        };
        /// <summary>
        /// The type declares no attributes: validation does nothing, decodeAttr ignores every
        /// attribute by returning false, and encodeAttrs writes none.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags){}
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
            {
                return false;
            }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext){}

        /// <summary>
        /// Walks the child elements in sequence with a one-element lookahead held in tmpLocalName
        /// and tmpNsUri. Each matched child is decoded by its own object, and the reader then moves
        /// to the next element. Returns whether an element is left over; with decodeAllContent
        /// true, a leftover element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElements;
                // An element with no content cannot contain the required KEY, so it fails at once
                // with XBOccurrencesException.
                if (elementEmpty)
                    moreElements = false;
                else
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                if (!moreElements)
                    throw new XBOccurrencesException(0);
                String tmpLocalName = null;
                String tmpNsUri = null;
                if (moreElements) {
                    tmpLocalName = reader.LocalName;
                    tmpNsUri = reader.NamespaceURI;
                }

                // KEY is required: if the first child has any other name,
                // XBUnexpectedElementException reports that name.
                if (moreElements && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0], tmpNsUri, tmpLocalName)) {
                    kEY = new KEY_PER_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader,xbContext, false, false);
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        tmpLocalName = reader.LocalName;
                        tmpNsUri = reader.NamespaceURI;
                    }
                } else {
                    if (moreElements) {
                        throw new XBUnexpectedElementException(tmpNsUri, tmpLocalName);
                    } else {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
                // PER_NAME is required as well; if KEY was the last child, moreElements is false
                // and XBOccurrencesException names pER_NAME.
                if (moreElements && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[1], tmpNsUri, tmpLocalName)) {
                    pER_NAME = new PE_DKZ02_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_NAME.decode(reader,xbContext, false, false);
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        tmpLocalName = reader.LocalName;
                        tmpNsUri = reader.NamespaceURI;
                    }
                } else {
                    if (moreElements) {
                        throw new XBUnexpectedElementException(tmpNsUri, tmpLocalName);
                    } else {
                        throw new XBOccurrencesException(0, "pER_NAME");
                    }
                }
                // An optional child is skipped when the lookahead does not match, which leaves the
                // field null and the lookahead unchanged for the next check. Example: children
                // KEY, PER_NAME, PER_JURISTISCH leave PER_ADRESSE and PER_AUSLAENDISCHESREGISTER
                // null and fill pER_JURISTISCH.
                if (moreElements && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[2], tmpNsUri, tmpLocalName)) {
                    // The concrete object comes from DKZ03_E_Typ.createObject, given what
                    // readXsiType read from the current element, before that object decodes the
                    // element.
                    pER_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_ADRESSE.decode(reader,xbContext, false, false);
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        tmpLocalName = reader.LocalName;
                        tmpNsUri = reader.NamespaceURI;
                    }
                }
                if (moreElements && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[3], tmpNsUri, tmpLocalName)) {
                    pER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_AUSLAENDISCHESREGISTER.decode(reader,xbContext, false, false);
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        tmpLocalName = reader.LocalName;
                        tmpNsUri = reader.NamespaceURI;
                    }
                }
                if (moreElements && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[4], tmpNsUri, tmpLocalName)) {
                    pER_JURISTISCH = new PE_DKZ09_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_JURISTISCH.decode(reader,xbContext, false, false);
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        tmpLocalName = reader.LocalName;
                        tmpNsUri = reader.NamespaceURI;
                    }
                }
                // The list is replaced even when no RECHTSTATSACHE follows. After decode,
                // isSetRECHTSTATSACHE is therefore true and the list may be empty, and any list
                // held before decode is discarded.
                int count=0;
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (moreElements) {
                    // Consumes consecutive RECHTSTATSACHE elements. The loop ends at the first
                    // element with another name, which stays as the lookahead, or when the content
                    // runs out.
                    while (XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[5], tmpNsUri, tmpLocalName)) {
                        RECHTSTATSACHE_Gruendung_Typ _tmpResult = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _tmpResult.decode(reader,xbContext, false, false);
                        rECHTSTATSACHE.Add(_tmpResult);
                        count++;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreElements) break;
                        tmpLocalName = reader.LocalName;
                        tmpNsUri = reader.NamespaceURI;
                    }
                }
                // Any element not consumed above, such as a misplaced or repeated PER_NAME, ends
                // up here. Because decode passes true, such an element raises
                // XBUnexpectedElementException.
                if (decodeAllContent && moreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                
                return moreElements;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the same order decodeContent expects. Required fields are checked
        /// just before their start tag, so a missing PER_NAME throws after KEY has already been
        /// emitted.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (kEY == null)
                throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (pER_NAME == null)
                throw new XBException("field pER_NAME not set");
            encoder.encodeStartElement("PER_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_NAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (pER_ADRESSE != null) {
                encoder.encodeStartElement("PER_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // This is the only child that passes a declared type; the others pass null. In the
                // encode shown below, a non-null declared type that differs from XSD_TYPE causes
                // an xsi:type attribute to be written.
                pER_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (pER_AUSLAENDISCHESREGISTER != null) {
                encoder.encodeStartElement("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                pER_AUSLAENDISCHESREGISTER.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (pER_JURISTISCH != null) {
                encoder.encodeStartElement("PER_JURISTISCH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                pER_JURISTISCH.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // A null list and an empty list both produce no output.
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ listNode in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    listNode.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Entry point for decoding, called with the reader on this type's own element. Attributes
        /// are visited first, skipping XML Schema instance attributes and namespace declarations.
        /// The content is then decoded with decodeAllContent set to true.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _moreAttrs = reader.MoveToFirstAttribute();
                 _moreAttrs;
                 _moreAttrs = reader.MoveToNextAttribute()) {
                    String text = reader.Value;
                    String ns = reader.NamespaceURI;
                    String name = reader.LocalName;
                    String prefix = reader.Prefix;
                    
                    if (ns != "http://www.w3.org/2001/XMLSchema-instance" && ns != "http://www.w3.org/2000/xmlns/") {
                        decodeAttr(name, ns, prefix, text, null, xbContext);
                    }
            }
            validateAttrs(null);
            // A nilled element must be empty and leaves every field unset, so the KEY and PER_NAME
            // getters will throw afterwards.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }
    

        /// <summary>
        /// The caller writes the enclosing start and end tags, as encodeContent does for each
        /// child. With ignoreContent true, only xsi:nil="true" is written, and the required-field
        /// checks in encodeContent are skipped.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    
        public PER_Gruendung_Typ() {}

    }

    /// <summary>
    /// Choice group of two text elements, UNR and UNRneu, with at most one active at a time as
    /// recorded in _whichField. It has no element of its own and is read and written inside the
    /// content of KEY_RTS_Typ.
    /// </summary>
    public class KEY_RTS_Typ_1
    {	
        public static readonly XBQualifiedName XSD_TYPE = 
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_RTS_Typ_1");

        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","UNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","UNRneu")
        };

        /// <summary>
        /// Lets the enclosing type test the lookahead element before creating an instance; it
        /// returns true only for the two names in particleInfo.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName) {
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                    return true;
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                    return true;
            return false;
        }

        /// <summary>
        /// None is the enum's zero value, so a new instance has no branch selected and encode
        /// throws until a setter runs.
        /// </summary>
        public enum Choice { None = 0,uNR,uNRneu }
        protected Choice _whichField;
        protected bool elementEmpty;

        /// <summary>
        /// Setting one branch leaves the other string in place, but that branch's getter checks
        /// _whichField and throws, so a stale value is never returned. Example: setUNR("a") then
        /// setUNRneu("b") keeps uNR as "a", yet getUNR throws.
        /// </summary>
        protected String uNR;
        public String getUNR()
            {
                if (_whichField != Choice.uNR)
                    throw new XBException("field uNR not set");
                return uNR;
            }
        
        public bool isSetUNR() { return _whichField == Choice.uNR; }

        public void setUNR(String value)
            {
                uNR = value;
                _whichField = Choice.uNR;
            }
        
        /// <summary>
        /// The overload without a value clears the selection to None whichever branch was active,
        /// so after setUNRneu("b"), calling setUNR() also makes isSetUNRneu false.
        /// </summary>
        public void setUNR()
            {
                _whichField = Choice.None;
            }
        
        public  String UNR {
            get { 
                if (_whichField != Choice.uNR)
                    throw new XBException("field uNR not set");
                return uNR;
            }
            set { 
                uNR = value;
                _whichField = Choice.uNR;
            }
        }
        
        protected String uNRneu;
        public String getUNRneu()
            {
                if (_whichField != Choice.uNRneu)
                    throw new XBException("field uNRneu not set");
                return uNRneu;
            }
        
        public bool isSetUNRneu() { return _whichField == Choice.uNRneu; }

        public void setUNRneu(String value)
            {
                uNRneu = value;
                _whichField = Choice.uNRneu;
            }
        
        public void setUNRneu()
            {
                _whichField = Choice.None;
            }
        
        public  String UNRneu {
            get { 
                if (_whichField != Choice.uNRneu)
                    throw new XBException("field uNRneu not set");
                return uNRneu;
            }
            set { 
                uNRneu = value;
                _whichField = Choice.uNRneu;
            }
        }
        
        public Choice getWhichField() { return _whichField; }

        /********
         *  XML decoding methods
         ********/
        public KEY_RTS_Typ_1() {}

        /// <summary>
        /// Unlike the other decoders, this one expects the reader to sit on the UNR or UNRneu
        /// element itself, not on a parent. The element text is read with ReadString and converted,
        /// then the reader moves on; the result of that move is ignored, and the caller checks for
        /// remaining content itself.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                String tmpLocalName = null;
                String tmpNsUri = null;
                tmpLocalName = reader.LocalName;
                tmpNsUri = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], tmpNsUri, tmpLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String unifiedText = reader.ReadString();
                    // UNR text goes through FBZifferGenau3 and UNRneu text through FB__A; encode
                    // pairs each branch with the same converter class.
                    uNR = FBZifferGenau3.decode(unifiedText, xbContext);
                    _whichField = Choice.uNR;
                    XMLStreamHelper.moveToContentElement(reader);
                } else if (XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], tmpNsUri, tmpLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String unifiedText = reader.ReadString();
                    uNRneu = FB__A.decode(unifiedText, xbContext);
                    _whichField = Choice.uNRneu;
                    XMLStreamHelper.moveToContentElement(reader);
                } else {
                    // Any other element name throws; KEY_RTS_Typ avoids this by calling
                    // acceptsElem first.
                    throw new XBException("Unexpected element: " +
                        XBQualifiedName.toString(tmpNsUri, tmpLocalName));
                }
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes only the element of the active branch, converting its value with the matching
        /// converter. A None selection throws before anything is written.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if (_whichField == Choice.None) {
                throw new XBException("no field set in choice group");
            }
            switch (_whichField) {
            case Choice.uNR:
                encoder.encodeStartElement("UNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String xml_uNR = FBZifferGenau3.encode(uNR, xbContext);
                encoder.encodeChars(xml_uNR);
                encoder.encodeEndElement();
                break;
            case Choice.uNRneu:
                encoder.encodeStartElement("UNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String xml_uNRneu = FB__A.encode(uNRneu, xbContext);
                encoder.encodeChars(xml_uNRneu);
                encoder.encodeEndElement();
                break;
            default:
                throw new XBException("no field set for choice group");
            }
        }
    }
    /// <summary>
    /// Content is a single KEY_RTS_Typ_1 choice with no elements of its own, which is why
    /// particleInfo is empty; decode and encode delegate to that choice object.
    /// </summary>
    public class KEY_RTS_Typ : XBComplexType {

        public static readonly XBQualifiedName XSD_TYPE = 
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY_RTS_Typ");
        protected bool elementEmpty;

        protected static object[] particleInfo = new object[0];
        protected KEY_RTS_Typ_1 kEY_RTS_Typ_1;
        public KEY_RTS_Typ_1 getKEY_RTS_Typ_1()
            {
                if (kEY_RTS_Typ_1 == null)
                    throw new XBException("field kEY_RTS_Typ_1 not set");
                return kEY_RTS_Typ_1;
            }
        
        public bool isSetKEY_RTS_Typ_1() { return kEY_RTS_Typ_1 != null; }

        public void setKEY_RTS_Typ_1(KEY_RTS_Typ_1 value)
            {
                kEY_RTS_Typ_1 = value;
            }
        
        public  KEY_RTS_Typ_1 KEY_RTS_Typ_1 {
            get { 
                if (kEY_RTS_Typ_1 == null)
                    throw new XBException("field kEY_RTS_Typ_1 not set");
                return kEY_RTS_Typ_1;
            }
            set { kEY_RTS_Typ_1 = value; }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags){}
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
            {
                return false;
            }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext){}

        /// <summary>
        /// Creates the choice object only if acceptsElem recognises the first child. The choice
        /// decode reads that one element, and isEndContent then decides whether anything follows;
        /// with decodeAllContent true, a second UNR or UNRneu throws.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElements;
                // An empty element lacks the required choice and throws XBOccurrencesException.
                if (elementEmpty)
                    moreElements = false;
                else
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                if (!moreElements)
                    throw new XBOccurrencesException(0);
                String tmpLocalName = null;
                String tmpNsUri = null;
                if (moreElements) {
                    tmpLocalName = reader.LocalName;
                    tmpNsUri = reader.NamespaceURI;
                }

                if (moreElements && Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.KEY_RTS_Typ_1.acceptsElem(
                        tmpNsUri, tmpLocalName)) {
                    kEY_RTS_Typ_1 = new KEY_RTS_Typ_1();
                    kEY_RTS_Typ_1.decode(reader, xbContext);
                    moreElements = !XMLStreamHelper.isEndContent(reader);
                } else {
                    if (moreElements) {
                        throw new XBUnexpectedElementException(tmpNsUri, tmpLocalName);
                    } else {
                        throw new XBOccurrencesException(0, "kEY_RTS_Typ_1");
                    }
                }
                if (decodeAllContent && moreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                
                return moreElements;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// The choice writes its own UNR or UNRneu tag directly, so no wrapper tag is opened here.
        /// A null choice throws here, and a choice with nothing selected throws inside its own
        /// encode.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (kEY_RTS_Typ_1 == null)
                throw new XBException("field kEY_RTS_Typ_1 not set");
            kEY_RTS_Typ_1.encode(encoder, xbContext);
        }
        /// <summary>
        /// Handles attributes the same way as PER_Gruendung_Typ.decode: instance and namespace
        /// attributes are skipped, decodeAttr ignores the rest, and a nilled element leaves the
        /// choice unset.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _moreAttrs = reader.MoveToFirstAttribute();
                 _moreAttrs;
                 _moreAttrs = reader.MoveToNextAttribute()) {
                    String text = reader.Value;
                    String ns = reader.NamespaceURI;
                    String name = reader.LocalName;
                    String prefix = reader.Prefix;
                    
                    if (ns != "http://www.w3.org/2001/XMLSchema-instance" && ns != "http://www.w3.org/2000/xmlns/") {
                        decodeAttr(name, ns, prefix, text, null, xbContext);
                    }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }
    

        /// <summary>
        /// With ignoreContent true, only xsi:nil is written; otherwise encodeContent requires the
        /// choice to be set.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    
        public KEY_RTS_Typ() {}

    }

    /// <summary>
    /// Conversion helpers for a simple type whose only allowed value is the empty string; both
    /// directions return the input unchanged when its length is zero.
    /// </summary>
    public class DKZ99_Typ {

        public static string encode(string value, XBContext xbContext) {
            // Any other length throws XBLengthVioException carrying that length; for example, "ab"
            // fails with 2.
            if (value.Length != (Int32)0)
                throw new XBLengthVioException(value.Length);
            else
                return value;
        }
        /// <summary>
        /// Decoding applies the same length check to the element text, so text made only of
        /// whitespace, such as " " with length 1, also fails.
        /// </summary>
        public static string decode(string text, XBContext xbContext) {
            if (text.Length != (Int32)0)
                throw new XBLengthVioException(text.Length);
            else
                return text;
        }
        /// <summary>
        /// The private constructor means the type can only be used through its static methods.
        /// </summary>
        private DKZ99_Typ() {}
    }
}
