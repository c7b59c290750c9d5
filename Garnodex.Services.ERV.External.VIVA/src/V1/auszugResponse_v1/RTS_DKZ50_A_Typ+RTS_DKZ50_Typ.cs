/*
 * Holds one complex XML type from the response schema, plus a derived type, and converts each
 * between objects and XML. RTS_DKZ50_A_Typ keeps a required CODE string, four optional strings
 * that each have a presence flag, two optional nested objects where null means absent, and two
 * repeated string lists. decode reads the attributes through the virtual decodeAttr, then calls
 * decodeContent, which walks the child elements in a fixed schema order. encode writes xsi:type
 * when needed, then the attributes, then either xsi:nil or the children in that same order.
 * RTS_DKZ50_Typ adds four attributes and reuses the base content, and createObject picks between
 * the two classes by the xsi:type name.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    /// <summary>
    /// Base form of the type. Its virtual hooks (validateAttrs, decodeAttr, encodeAttrs,
    /// decodeContent, encodeContent) either do nothing or handle only elements, so RTS_DKZ50_Typ
    /// can extend them while decode and encode keep the same call order.
    /// </summary>
    public class RTS_DKZ50_A_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified schema name of this type. createObject maps it to this class, and encode
        /// compares it with the declared element type to decide whether to write xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RTS_DKZ50_A_Typ");
        /// <summary>
        /// Child element names in schema order. decodeContent matches indexes 0 to 8 against the
        /// reader's current element one after another, so this array order must stay in step with
        /// the order of the matching blocks there.
        /// </summary>
        protected static System.Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","CODE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TXTZUS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","DATUM_VOM"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZEICHEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ABSCDE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RTS_NAME"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RTS_ADRESSE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RTS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TEXT")
        };
        /// <summary>
        /// Set by decode when the element has no content. decodeContent then reads no children and
        /// throws, because CODE is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Required element, so it has no presence flag. Its getter returns null until it is set or
        /// decoded, and encodeContent writes it every time, even when it is null.
        /// </summary>
        protected System.String cODE;
        protected System.String tXTZUS;
        /// <summary>
        /// Presence flag for tXTZUS. The getter throws while it is false, and encodeContent writes
        /// the element only when it is true. The other _set_ fields follow the same pairing.
        /// </summary>
        protected bool _set_tXTZUS;
        protected System.String dATUM_VOM;
        protected bool _set_dATUM_VOM;
        protected System.String zEICHEN;
        protected bool _set_zEICHEN;
        protected System.String aBSCDE;
        protected bool _set_aBSCDE;
        /// <summary>
        /// Optional nested elements: null means absent, so they need no separate flag.
        /// </summary>
        protected PE_NAME_A_Typ rTS_NAME;
        protected DKZ03_A_Typ rTS_ADRESSE;
        /// <summary>
        /// Repeated elements. Null means no list has been created yet; decodeContent replaces both
        /// lists with new ones on every decode, even when no element matches.
        /// </summary>
        protected System.Collections.Generic.IList<string> rTS;
        protected System.Collections.Generic.IList<string> tEXT;
        /// <summary>
        /// Builds the instance for an xsi:type name read from XML. A null name or this type's name
        /// gives the base class, the derived type's name gives RTS_DKZ50_Typ, and any other name
        /// throws XBValidationException.
        /// </summary>
        public static RTS_DKZ50_A_Typ createObject (XBQualifiedName type)  
        { 
            if (type == null || type.equals(XSD_TYPE)) 
                return new RTS_DKZ50_A_Typ(); 
            if (type.equals(RTS_DKZ50_Typ.XSD_TYPE)) 
                return new RTS_DKZ50_Typ(); 
            throw new XBValidationException("unknown type:"+type); 
        }
        /// <summary>
        /// Unlike the optional fields, reading CODE never throws.
        /// </summary>
        public System.String getCODE () { return cODE; }
        public void setCODE (System.String value) { cODE = value; }
        public System.String CODE {
            get {
                    return cODE;
            }
            set { 
                    cODE = value;
            }
        }
        /// <summary>
        /// Throws XBException instead of returning null when the field is absent, so callers should
        /// check isSetTXTZUS first. Setting null through the setter still counts as set.
        /// </summary>
        public System.String getTXTZUS ()  { if (!_set_tXTZUS) throw new XBException("field tXTZUS not set"); return tXTZUS; }
        public bool isSetTXTZUS ()  { return _set_tXTZUS; }
        public void setTXTZUS (System.String value) { tXTZUS = value; _set_tXTZUS = true; }
        /// <summary>
        /// The parameterless overload only clears the flag. The old string stays in the field but
        /// is no longer returned or encoded.
        /// </summary>
        public void setTXTZUS () { _set_tXTZUS = false; }
        public System.String TXTZUS {
            get {
                    if (!_set_tXTZUS) throw new XBException("field tXTZUS not set");
                    return tXTZUS;
            }
            set { 
                    tXTZUS = value;
                    _set_tXTZUS = true;
            }
        }
        /// <summary>
        /// Same flag rules as TXTZUS. On decode, this is the one element whose text has its
        /// whitespace collapsed.
        /// </summary>
        public System.String getDATUM_VOM ()  { if (!_set_dATUM_VOM) throw new XBException("field dATUM_VOM not set"); return dATUM_VOM; }
        public bool isSetDATUM_VOM ()  { return _set_dATUM_VOM; }
        public void setDATUM_VOM (System.String value) { dATUM_VOM = value; _set_dATUM_VOM = true; }
        public void setDATUM_VOM () { _set_dATUM_VOM = false; }
        public System.String DATUM_VOM {
            get {
                    if (!_set_dATUM_VOM) throw new XBException("field dATUM_VOM not set");
                    return dATUM_VOM;
            }
            set { 
                    dATUM_VOM = value;
                    _set_dATUM_VOM = true;
            }
        }
        /// <summary>
        /// Same pattern as TXTZUS: the getter throws unless the flag is set, and the parameterless
        /// setter clears the flag.
        /// </summary>
        public System.String getZEICHEN ()  { if (!_set_zEICHEN) throw new XBException("field zEICHEN not set"); return zEICHEN; }
        public bool isSetZEICHEN ()  { return _set_zEICHEN; }
        public void setZEICHEN (System.String value) { zEICHEN = value; _set_zEICHEN = true; }
        public void setZEICHEN () { _set_zEICHEN = false; }
        public System.String ZEICHEN {
            get {
                    if (!_set_zEICHEN) throw new XBException("field zEICHEN not set");
                    return zEICHEN;
            }
            set { 
                    zEICHEN = value;
                    _set_zEICHEN = true;
            }
        }
        public System.String getABSCDE ()  { if (!_set_aBSCDE) throw new XBException("field aBSCDE not set"); return aBSCDE; }
        public bool isSetABSCDE ()  { return _set_aBSCDE; }
        public void setABSCDE (System.String value) { aBSCDE = value; _set_aBSCDE = true; }
        public void setABSCDE () { _set_aBSCDE = false; }
        public System.String ABSCDE {
            get {
                    if (!_set_aBSCDE) throw new XBException("field aBSCDE not set");
                    return aBSCDE;
            }
            set { 
                    aBSCDE = value;
                    _set_aBSCDE = true;
            }
        }
        /// <summary>
        /// The getter throws while the nested object is null. Passing null to the setter or the
        /// property makes the element absent again.
        /// </summary>
        public PE_NAME_A_Typ getRTS_NAME ()  { if (rTS_NAME == null) throw new XBException("field rTS_NAME not set"); return rTS_NAME; }
        public bool isSetRTS_NAME ()  { return rTS_NAME != null; }
        public void setRTS_NAME (PE_NAME_A_Typ value) { rTS_NAME = value; }
        public PE_NAME_A_Typ RTS_NAME {
            get {
                    if (rTS_NAME == null) throw new XBException("field rTS_NAME not set");
                    return rTS_NAME;
            }
            set { 
                    rTS_NAME = value;
            }
        }
        /// <summary>
        /// Same null-means-absent rules as RTS_NAME.
        /// </summary>
        public DKZ03_A_Typ getRTS_ADRESSE ()  { if (rTS_ADRESSE == null) throw new XBException("field rTS_ADRESSE not set"); return rTS_ADRESSE; }
        public bool isSetRTS_ADRESSE ()  { return rTS_ADRESSE != null; }
        public void setRTS_ADRESSE (DKZ03_A_Typ value) { rTS_ADRESSE = value; }
        public DKZ03_A_Typ RTS_ADRESSE {
            get {
                    if (rTS_ADRESSE == null) throw new XBException("field rTS_ADRESSE not set");
                    return rTS_ADRESSE;
            }
            set { 
                    rTS_ADRESSE = value;
            }
        }
        /// <summary>
        /// Creates an empty list on first access, so after this call isSetRTS returns true even
        /// when the list holds no items. unsetRTS sets it back to null.
        /// </summary>
        public System.Collections.Generic.IList<string> getRTS ()  { if (rTS == null) rTS = new List<string> (); return rTS; }
        public bool isSetRTS ()  { return rTS != null; }
        public void unsetRTS () { rTS = null; }
        /// <summary>
        /// There is no setter; callers change the contents through the list that is returned.
        /// </summary>
        public System.Collections.Generic.IList<string> RTS {
            get {
                    if (rTS == null) rTS = new List<string> ();
                    return rTS;
            }
        }
        /// <summary>
        /// Same lazy creation and unset behaviour as the RTS list.
        /// </summary>
        public System.Collections.Generic.IList<string> getTEXT ()  { if (tEXT == null) tEXT = new List<string> (); return tEXT; }
        public bool isSetTEXT ()  { return tEXT != null; }
        public void unsetTEXT () { tEXT = null; }
        public System.Collections.Generic.IList<string> TEXT {
            get {
                    if (tEXT == null) tEXT = new List<string> ();
                    return tEXT;
            }
        }

        /// <summary>
        /// The base type has no attributes, so these three hooks do nothing here; RTS_DKZ50_Typ
        /// overrides them.
        /// </summary>
        protected virtual void validateAttrs (System.Boolean[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Returning false marks the attribute as not recognised. decode ignores this result, so
        /// unknown attributes are dropped silently.
        /// </summary>
        protected virtual System.Boolean decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Reads the child elements in particleInfo order and returns whether the reader still
        /// stands on an unread element. Each optional step runs only when the current element name
        /// matches; otherwise the same element is tried against the next step. With
        /// decodeAllContent true, a leftover element is an error. The derived class passes false so
        /// it can run that check itself.
        /// </summary>
        protected virtual System.Boolean decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool isMainFlow /* dummy value to keep compiler happy, e.g. for empty complexTypes */= false;
                System.String elementName = null;
                System.String elementNamespace = null;
                // For an empty element there are no children to read, and the required CODE check
                // below then throws.
                if (elementEmpty)
                    isMainFlow = false;
                else
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                // With no child element at all, CODE is missing, which is reported as zero
                // occurrences.
                if (!isMainFlow)
                    throw new XBOccurrencesException(0);
                elementName = reader.LocalName;
                elementNamespace = reader.NamespaceURI;
                int particleOccurrences;
                // CODE must be the first child. Any other first element throws
                // XBUnexpectedElementException.
                if (isMainFlow && XBQualifiedName.namesMatch(particleInfo[0], elementNamespace, elementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString takes the element's text. moveToContentElement then moves to the
                    // next element, and its name is stored for the next match. When no element
                    // remains, isMainFlow becomes false and every later step is skipped.
                    System.String tmpText = reader.ReadString();
                    cODE = tmpText;
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                    if (isMainFlow) { 
                        elementName = reader.LocalName;
                        elementNamespace = reader.NamespaceURI;
                    }
                }
                else {
                    if (isMainFlow)
                        throw new XBUnexpectedElementException(elementNamespace, elementName);
                    else
                        throw new XBOccurrencesException(0,"cODE");
                }
                if (isMainFlow && XBQualifiedName.namesMatch(particleInfo[1], elementNamespace, elementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String tmpText = reader.ReadString();
                    tXTZUS = tmpText;
                    _set_tXTZUS = true;
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                    if (isMainFlow) { 
                        elementName = reader.LocalName;
                        elementNamespace = reader.NamespaceURI;
                    }
                }
                if (isMainFlow && XBQualifiedName.namesMatch(particleInfo[2], elementNamespace, elementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String tmpText = reader.ReadString();
                    // Collapsing replaces tabs and newlines with spaces, merges runs of spaces and
                    // trims the ends, so "  a \n b " is stored as "a b".
                    tmpText = XBSimpleType.whitespaceCollapse(tmpText);
                    dATUM_VOM = tmpText;
                    _set_dATUM_VOM = true;
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                    if (isMainFlow) { 
                        elementName = reader.LocalName;
                        elementNamespace = reader.NamespaceURI;
                    }
                }
                if (isMainFlow && XBQualifiedName.namesMatch(particleInfo[3], elementNamespace, elementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String tmpText = reader.ReadString();
                    zEICHEN = tmpText;
                    _set_zEICHEN = true;
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                    if (isMainFlow) { 
                        elementName = reader.LocalName;
                        elementNamespace = reader.NamespaceURI;
                    }
                }
                if (isMainFlow && XBQualifiedName.namesMatch(particleInfo[4], elementNamespace, elementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String tmpText = reader.ReadString();
                    aBSCDE = tmpText;
                    _set_aBSCDE = true;
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                    if (isMainFlow) { 
                        elementName = reader.LocalName;
                        elementNamespace = reader.NamespaceURI;
                    }
                }
    
                if (isMainFlow && XBQualifiedName.namesMatch(particleInfo[5], elementNamespace, elementName)) {
                    // The nested class is chosen from the element's xsi:type before decoding, so a
                    // subtype named in the XML produces the matching subclass. isNilled is passed
                    // as false, so its content is always read.
                    rTS_NAME = PE_NAME_A_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    rTS_NAME.decode(reader, xbContext, false, false);
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                    if (isMainFlow) { 
                        elementName = reader.LocalName;
                        elementNamespace = reader.NamespaceURI;
                    }
                }
                if (isMainFlow && XBQualifiedName.namesMatch(particleInfo[6], elementNamespace, elementName)) {
                    // Same steps as RTS_NAME, for the address object.
                    rTS_ADRESSE = DKZ03_A_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    rTS_ADRESSE.decode(reader, xbContext, false, false);
                    isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                    if (isMainFlow) { 
                        elementName = reader.LocalName;
                        elementNamespace = reader.NamespaceURI;
                    }
                }
    
                particleOccurrences = 0;
                // The list is recreated rather than cleared, so decoding the same object twice
                // does not add to the items from an earlier decode.
                rTS = new List<string>();
                if (isMainFlow) {
                    // Loops while the following elements are named RTS, so RTS items must be next
                    // to each other. The loop stops on the first other name, or breaks when no
                    // element remains. For example, RTS, RTS, TEXT gives two RTS items and leaves
                    // TEXT for the next loop.
                    while (XBQualifiedName.namesMatch(particleInfo[7], elementNamespace, elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String tmpText = reader.ReadString();
                        rTS.Add (tmpText);
                        particleOccurrences++;
                        isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                        if (isMainFlow) { 
                            elementName = reader.LocalName;
                            elementNamespace = reader.NamespaceURI;
                        } else break;
                    }
                }
                particleOccurrences = 0;
                tEXT = new List<string>();
                if (isMainFlow) {
                    // Same loop for TEXT. An element after the last TEXT, or one out of schema
                    // order, is left unread and reaches the check below.
                    while (XBQualifiedName.namesMatch(particleInfo[8], elementNamespace, elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String tmpText = reader.ReadString();
                        tEXT.Add (tmpText);
                        particleOccurrences++;
                        isMainFlow = XMLStreamHelper.moveToContentElement(reader);
                        if (isMainFlow) { 
                            elementName = reader.LocalName;
                            elementNamespace = reader.NamespaceURI;
                        } else break;
                    }
                }
                // Anything still unread here is unknown or out of order, so a full decode rejects
                // it. When decodeAllContent is false, the caller receives true and handles it.
                if (decodeAllContent && isMainFlow)
                    throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                return isMainFlow;
            }
            catch (XmlException xmlException) {
                // Caught to throw XBException instead
                throw new XBException(xmlException.ToString(), xmlException);
            }
        }
        /// <summary>
        /// Writes the children in the order decodeContent expects, so a decoded object encodes back
        /// in schema order. Optional strings are written only when their flag is set, objects only
        /// when non-null, and each list item as its own element. A null list and an empty list both
        /// write nothing.
        /// </summary>
        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            // CODE is written without any check, so the element appears even when it was never
            // set.
            encoder.encodeStartElement ("CODE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            System.String val = cODE;
            encoder.encodeChars(val);
            encoder.encodeEndElement();
            if (_set_tXTZUS) {
                encoder.encodeStartElement ("TXTZUS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                val = tXTZUS;
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            if (_set_dATUM_VOM) {
                encoder.encodeStartElement ("DATUM_VOM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                val = dATUM_VOM;
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            if (_set_zEICHEN) {
                encoder.encodeStartElement ("ZEICHEN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                val = zEICHEN;
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            if (_set_aBSCDE) {
                encoder.encodeStartElement ("ABSCDE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                val = aBSCDE;
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }

            if (rTS_NAME != null) {
                encoder.encodeStartElement ("RTS_NAME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // The declared type is passed along so the nested encode writes xsi:type only when
                // the object belongs to a subclass.
                rTS_NAME.encode(encoder, xbContext, PE_NAME_A_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (rTS_ADRESSE != null) {
                encoder.encodeStartElement ("RTS_ADRESSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                rTS_ADRESSE.encode(encoder, xbContext, DKZ03_A_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            // Each string becomes a separate RTS element, in list order.
            if (rTS != null)
                foreach (System.String val2 in rTS) {
                    encoder.encodeStartElement ("RTS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val = val2;
                    encoder.encodeChars(val);
                    encoder.encodeEndElement();
                }
            if (tEXT != null)
                foreach (System.String val2 in tEXT) {
                    encoder.encodeStartElement ("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val = val2;
                    encoder.encodeChars(val);
                    encoder.encodeEndElement();
                }
        }

        /// <summary>
        /// Decodes the element at the reader's position: namespace declarations, emptiness,
        /// attributes, then content. elementEmpty must be recorded before the attribute loop moves
        /// the reader onto attributes. When isNilled is true the element must be empty and its
        /// content is skipped. Otherwise all content is read, so an unknown trailing child throws.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault)
        {
            decodeNamespaces(reader);
    
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrMoreFlag = reader.MoveToFirstAttribute(); attrMoreFlag;
                 attrMoreFlag = reader.MoveToNextAttribute()) {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; all
                // others go to decodeAttr.
                if (ns.CompareTo(XMLStreamHelper.XSI_NS_URI) != 0
                    && ns.CompareTo(XMLStreamHelper.XMLNS_NS_URI) != 0) {
                    /* ignore xmlns: attributes */
    
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            // Called with null, so no presence array is checked at this level.
            validateAttrs(null);
    
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes namespace declarations, then xsi:type when needed, then the attributes, and
        /// finally either xsi:nil="true" with no content or the child elements. The caller writes
        /// the start and end tags around this.
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, System.Boolean ignoreContent)
        {
            encodeNamespaces(encoder);
            // A null declared type, or one equal to this type, writes no xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
    
            encodeAttrs(encoder,xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", XMLStreamHelper.XSI_NS_URI, "xsi", "true");
            }
            else {
                encodeContent(encoder,xbContext);
            }
        }
        public RTS_DKZ50_A_Typ()
        {
        }
    }

    /// <summary>
    /// Derived type: the same child elements as the base plus four attributes, each with a presence
    /// flag.
    /// </summary>
    public class RTS_DKZ50_Typ : RTS_DKZ50_A_Typ
    {
        /// <summary>
        /// Hides the base XSD_TYPE with new, so code in this class, including encode, compares
        /// against the derived name.
        /// </summary>
        public static readonly new XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RTS_DKZ50_Typ");
        protected System.String vNR;
        protected bool _set_vNR;
        /// <summary>
        /// Because this is a value type, only the flag shows whether the attribute exists; false is
        /// a valid set value.
        /// </summary>
        protected System.Boolean aUFRECHT;
        protected bool _set_aUFRECHT;
        protected System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Same accessor pattern as the base optional strings: the getters throw when the flag is
        /// unset, and the parameterless setters clear the flag.
        /// </summary>
        public System.String getVNR ()  { if (!_set_vNR) throw new XBException("field vNR not set"); return vNR; }
        public bool isSetVNR ()  { return _set_vNR; }
        public void setVNR (System.String value) { vNR = value; _set_vNR = true; }
        public void setVNR () { _set_vNR = false; }
        public System.String VNR {
            get {
                    if (!_set_vNR) throw new XBException("field vNR not set");
                    return vNR;
            }
            set { 
                    vNR = value;
                    _set_vNR = true;
            }
        }
        /// <summary>
        /// Returns the parsed boolean. It throws when the attribute was absent rather than
        /// returning false.
        /// </summary>
        public System.Boolean getAUFRECHT ()  { if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT; }
        public bool isSetAUFRECHT ()  { return _set_aUFRECHT; }
        public void setAUFRECHT (System.Boolean value) { aUFRECHT = value; _set_aUFRECHT = true; }
        public void setAUFRECHT () { _set_aUFRECHT = false; }
        public System.Boolean AUFRECHT {
            get {
                    if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
                    return aUFRECHT;
            }
            set { 
                    aUFRECHT = value;
                    _set_aUFRECHT = true;
            }
        }
        public System.String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()  { if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR; }
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()  { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (System.String value) { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () { _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; }
        public System.String MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set { 
                    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        public System.String getMIT_ZWL_GELOESCHT_DURCH_VNR ()  { if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR; }
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()  { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR (System.String value) { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR () { _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; }
        public System.String MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                    return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set { 
                    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        protected override void validateAttrs (System.Boolean[] _attrPresenceFlags)
        {
            base.validateAttrs (_attrPresenceFlags);
        }
        /// <summary>
        /// Matches each of the four attributes by local name and the response namespace. A matching
        /// name in another namespace is not accepted here and falls through to the base, which
        /// accepts nothing. Returns true only for a recognised attribute.
        /// </summary>
        protected override System.Boolean decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // The text is whitespace-collapsed and then parsed as an XML boolean before it is
                // stored.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Passing the call to the base keeps the chain open for any attributes the base type
            // handles.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;
            return false;
        }
        /// <summary>
        /// Base attributes come first, then each of the four attributes whose flag is set.
        /// </summary>
        protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs (encoder, xbContext);
            if (_set_vNR) {
                System.String value = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }
            if (_set_aUFRECHT) {
                // bool.ToString gives "True" or "False"; lowercasing yields the XML forms "true"
                // and "false", which decodeAttr parses back.
                System.String value = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                System.String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                System.String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }
        }
        protected override System.Boolean decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // The base reads all elements with decodeAllContent false, so it does not throw; the
            // leftover check is done here instead. This type adds no elements, so any leftover
            // element is unexpected.
            bool _moreFlag = base.decodeContent (reader, xbContext, false);
            if (decodeAllContent && _moreFlag)
                throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
            return _moreFlag;
        }
        /// <summary>
        /// There are no extra elements, so the content is exactly what the base writes.
        /// </summary>
        protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent (encoder, xbContext);
        }

        /// <summary>
        /// Same steps as the base decode. The four attributes reach the overriding decodeAttr and
        /// are stored with their flags set.
        /// </summary>
        public override void decode (XmlTextReader reader, XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault)
        {
            decodeNamespaces(reader);
    
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrMoreFlag = reader.MoveToFirstAttribute(); attrMoreFlag;
                 attrMoreFlag = reader.MoveToNextAttribute()) {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                if (ns.CompareTo(XMLStreamHelper.XSI_NS_URI) != 0
                    && ns.CompareTo(XMLStreamHelper.XMLNS_NS_URI) != 0) {
                    /* ignore xmlns: attributes */
    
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

        public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, System.Boolean ignoreContent)
        {
            encodeNamespaces(encoder);
            // Example: a RTS_DKZ50_Typ object encoded where RTS_DKZ50_A_Typ is declared has a
            // different name, so xsi:type is written, and the base createObject on the reading
            // side builds this subclass again.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
    
            encodeAttrs(encoder,xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", XMLStreamHelper.XSI_NS_URI, "xsi", "true");
            }
            else {
                encodeContent(encoder,xbContext);
            }
        }
        public RTS_DKZ50_Typ()
        {
        }
    }


}
