/*
 * Two XML binding types for the AuszugResponse namespace, built on the xbinder runtime.
 * PE_NAME_A_Typ is a choice: _whichField records whether it holds one nested PE_NAME_A_Typ_1 or a
 * list of BEZEICHNUNG strings. RTS_DKZ50_A_Typ is a fixed sequence of a required CODE, optional
 * strings and optional nested objects, and two repeating string lists; its nested RTS_NAME is a
 * PE_NAME_A_Typ. Both types decode in the same way: decode reads namespaces, the empty-element
 * flag and the attributes, then decodeContent walks the child elements in schema order using
 * particleInfo names. encode writes namespaces, an xsi:type if needed, attributes, and then either
 * xsi:nil or encodeContent. createObject turns an xsi:type name into the matching concrete class
 * before decode is called on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
    /// <summary>
    /// Choice type: only the branch named by _whichField is returned or encoded. Switching branches
    /// changes _whichField but leaves the other branch's field value in place.
    /// </summary>
    public class PE_NAME_A_Typ : XBComplexType {

        /// <summary>
        /// Qualified name used by createObject to recognise its own type, and by encode to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_NAME_A_Typ");

        /// <summary>
        /// Starts as Choice.None, the enum's first member, so a new object has no branch and
        /// encodeContent writes no children for it.
        /// </summary>
        protected Choice _whichField;
        /// <summary>
        /// Set by decode before the attributes are read. When true, decodeContent does not try to
        /// move to child elements.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Index 0 holds the BEZEICHNUNG element name that decodeContent compares child elements
        /// against.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZEICHNUNG")};
        protected PE_NAME_A_Typ_1 pE_NAME_A_Typ_1;
        protected IList<string> bEZEICHNUNG;

        public enum Choice {
            None,
            pE_NAME_A_Typ_1,
            bEZEICHNUNG
        }


        /// <summary>
        /// Picks the class to instantiate from an xsi:type name. A null name (no xsi:type) or this
        /// type's own name gives a plain PE_NAME_A_Typ, and the PE_DKZ02_A_Typ name gives that
        /// subtype. Any other name throws XBValidationException, which aborts the decode of the
        /// parent.
        /// </summary>
        public static PE_NAME_A_Typ createObject(XBQualifiedName type) {
            if (null == type || type.equals(XSD_TYPE))
                return new PE_NAME_A_Typ();
            if (type.equals(PE_DKZ02_A_Typ.XSD_TYPE))
                return new PE_DKZ02_A_Typ();
            
            throw new XBValidationException("unknown type:"+type);
        }

        /// <summary>
        /// Throws unless the PE_NAME_A_Typ_1 branch is active, so check isSetPE_NAME_A_Typ_1 or
        /// getWhichField first.
        /// </summary>
        public PE_NAME_A_Typ_1 getPE_NAME_A_Typ_1() {
            if (_whichField != Choice.pE_NAME_A_Typ_1)
                throw new XBException("field pE_NAME_A_Typ_1 not set");
            return pE_NAME_A_Typ_1;
        }

        public bool isSetPE_NAME_A_Typ_1() {
            return _whichField == Choice.pE_NAME_A_Typ_1;
        }

        /// <summary>
        /// Makes PE_NAME_A_Typ_1 the active branch whatever value is passed, null included.
        /// </summary>
        public void setPE_NAME_A_Typ_1(PE_NAME_A_Typ_1 value) {
            pE_NAME_A_Typ_1 = value;
            _whichField = Choice.pE_NAME_A_Typ_1;
        }

        public PE_NAME_A_Typ_1 PE_NAME_A_Typ_1 {
            get {
                if (_whichField != Choice.pE_NAME_A_Typ_1)
                    throw new XBException("field pE_NAME_A_Typ_1 not set");
                return pE_NAME_A_Typ_1;
            }
            set {
                pE_NAME_A_Typ_1 = value;
                _whichField = Choice.pE_NAME_A_Typ_1;
            }
        }

        /// <summary>
        /// Unlike the BEZEICHNUNG property, this getter never throws. If another branch (or none)
        /// is active, it switches the choice to BEZEICHNUNG and creates a new empty list. Repeated
        /// calls on the active branch return the same list. A list left empty makes encodeContent
        /// throw, so add at least one entry.
        /// </summary>
        public IList<string> getBEZEICHNUNG() {
            if (_whichField != Choice.bEZEICHNUNG) {
                bEZEICHNUNG = new List<string>();
                _whichField = Choice.bEZEICHNUNG;
            }
            return bEZEICHNUNG;
        }

        public bool isSetBEZEICHNUNG() {
            return _whichField == Choice.bEZEICHNUNG;
        }

        /// <summary>
        /// Resets the choice to None whatever branch was active, so calling it while
        /// PE_NAME_A_Typ_1 is active also deactivates that branch.
        /// </summary>
        public void unsetBEZEICHNUNG() {
            bEZEICHNUNG = null;
            _whichField = Choice.None;
        }

        /// <summary>
        /// Read-only and throwing: use getBEZEICHNUNG to start a list when nothing has been
        /// decoded.
        /// </summary>
        public IList<string> BEZEICHNUNG {
            get {
                if (_whichField != Choice.bEZEICHNUNG)
                    throw new XBException("field bEZEICHNUNG not set");
                return bEZEICHNUNG;
            }
        }

        /// <summary>
        /// Lets callers switch on the active branch before calling a getter that would otherwise
        /// throw.
        /// </summary>
        public Choice getWhichField() {
            return _whichField;
        }

        /// <summary>
        /// The attribute hooks do nothing because this type declares no attributes. decode passes
        /// null presence flags, and decodeAttr returns false for every attribute.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether the reader is still on an element after this type's children. decode
        /// passes decodeAllContent as true, so any leftover element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            
            try
            {
                bool moved;
				// A self-closing element has no children to move to, so moved stays false and
				// nothing is decoded.
				if (elementEmpty) 
					moved = false;
				else
					moved = XMLStreamHelper.moveToContentElement(reader);

                if (moved)
                {
                    string name = null;
                    string ns = null;

                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // The nested PE_NAME_A_Typ_1 group is checked first. If it accepts the current
                    // element, it decodes its own elements, and moved becomes false once the
                    // content ends.
                    if (Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1.PE_NAME_A_Typ_1.acceptsElem(ns, name))
                    {
                        pE_NAME_A_Typ_1 = new PE_NAME_A_Typ_1();
                        pE_NAME_A_Typ_1.decode(reader, xbContext);
                        _whichField = Choice.pE_NAME_A_Typ_1;
                        moved = !XMLStreamHelper.isEndContent(reader);
                    }
                    else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                    {
                        int occurrences = 0;
                        bEZEICHNUNG = new List<string>();
                        // do-while, because the first BEZEICHNUNG has already matched. It keeps
                        // reading while consecutive siblings are BEZEICHNUNG. For example, three
                        // BEZEICHNUNG elements followed by the closing tag give a three-item list
                        // and leave moved false.
                        do
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Reads the element's text content as the list item, with no
                            // whitespace processing.
                            string tmp__bEZEICHNUNG = reader.ReadString();
                            this.bEZEICHNUNG.Add(tmp__bEZEICHNUNG);
                            _whichField = Choice.bEZEICHNUNG;
                            occurrences++;
                            moved = XMLStreamHelper.moveToContentElement(reader);
                            if (moved == false)
                                break;
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name));
                    }
                    // An element that matched neither branch, or that followed the chosen branch,
                    // is rejected here when all content must be consumed.
                    if(decodeAllContent && moved)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

                return moved;
            }
            catch (System.Xml.XmlException xmlException)
            {
                // Wraps XML parser errors in XBException, keeping the original as the inner
                // exception, so callers only need to catch runtime exceptions.
                throw new XBException(xmlException.ToString(), xmlException);
            }
        }

        /// <summary>
        /// Writes only the children of the active branch. The start and end tags of this element
        /// are written by the caller.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (_whichField == Choice.None)
                return ;

            switch (_whichField) {
            case Choice.pE_NAME_A_Typ_1:
                pE_NAME_A_Typ_1.encode(encoder, xbContext);
                break;

            case Choice.bEZEICHNUNG:
                // BEZEICHNUNG needs at least one item. For example, a null list throws
                // XBOccurrencesException(0) and an empty list throws with count 0.
                if (bEZEICHNUNG == null || bEZEICHNUNG.Count < 1)
                    throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : bEZEICHNUNG.Count);
                if (bEZEICHNUNG != null) {
                    foreach (string data_bEZEICHNUNG in bEZEICHNUNG) {
                        // Each string becomes its own BEZEICHNUNG element, in list order.
                        encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                        string tmp__bEZEICHNUNG = data_bEZEICHNUNG;
                        encoder.encodeChars(tmp__bEZEICHNUNG);
                        encoder.encodeEndElement();
                    }
                }
                break;

            // The three enum values are all handled above, so this case is reached only for a
            // number cast into Choice outside the declared members.
            default:
                throw new XBException("no field set for choice group");
            }
        }

        /// <summary>
        /// The order of steps matters. The empty-element check runs while the reader is still on
        /// the element, before the attribute loop moves it onto the attributes. hasDefault is not
        /// used here.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			bool moved;

            decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Attributes in the XML Schema instance and xmlns namespaces are skipped; every other
            // attribute goes to decodeAttr, which ignores it in this class.
            for (moved = reader.MoveToFirstAttribute(); moved; moved = reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string ns = reader.NamespaceURI;                
                string name = reader.LocalName;
                string prefix = reader.Prefix;


                if (0 == ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance"))
                    continue;
                else if (0 == ns.CompareTo("http://www.w3.org/2000/xmlns/"))
                    continue;
                else
                    decodeAttr(name, ns, prefix, value,null,xbContext);
            }
            validateAttrs(null);
	        
			// A nilled element must have no content. The children are not decoded, so _whichField
			// keeps its previous value.
			if (isNilled){
                XMLStreamHelper.assertEmptyElement(reader);
            	return;
            }

			// The return value is not needed because decodeAllContent true already throws on any
			// leftover element.
			decodeContent(reader, xbContext, true);

        }

        /// <summary>
        /// Writes into an element the caller has already opened. xsi:type is written only when a
        /// declared type is given and differs from XSD_TYPE, so a null or matching elemDeclType
        /// writes none.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);

            if (elemDeclType != null && (XSD_TYPE.equals(elemDeclType) == false)) 
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, the element is marked xsi:nil="true" and no children are
            // written. Attributes are still written before the nil marker.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
            	return;
            }

            encodeContent(encoder, xbContext);

        }
    }

    /// <summary>
    /// Sequence type. CODE has no presence flag. Each of TXTZUS, DATUM_VOM, ZEICHEN and ABSCDE has
    /// a _set flag. RTS_NAME and RTS_ADRESSE are present when non-null, and RTS and TEXT are lists.
    /// </summary>
    public class RTS_DKZ50_A_Typ : XBComplexType {

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_DKZ50_A_Typ");

        protected bool elementEmpty;
        /// <summary>
        /// Element names in the exact order decodeContent expects them. Index 0 is CODE and indexes
        /// 1 to 4 are the optional strings. Indexes 5 and 6 are the nested objects, and indexes 7
        /// and 8 are the repeating RTS and TEXT.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TXTZUS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATUM_VOM"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZEICHEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ABSCDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_NAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_ADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
        protected string cODE;
        protected string tXTZUS;
        /// <summary>
        /// Presence is tracked by this flag, not by null, so setting null still counts as present
        /// and is encoded.
        /// </summary>
        protected bool _set_tXTZUS;
        protected string dATUM_VOM;
        protected bool _set_dATUM_VOM;
        protected string zEICHEN;
        protected bool _set_zEICHEN;
        protected string aBSCDE;
        protected bool _set_aBSCDE;
        protected PE_NAME_A_Typ rTS_NAME;
        protected DKZ03_A_Typ rTS_ADRESSE;
        protected IList<string> rTS;
        protected IList<string> tEXT;


        /// <summary>
        /// Same xsi:type dispatch as PE_NAME_A_Typ.createObject. A null name or this type's name
        /// gives the base class, RTS_DKZ50_Typ gives that subtype, and anything else throws.
        /// </summary>
        public static RTS_DKZ50_A_Typ createObject(XBQualifiedName type) {
            if (null == type || type.equals(XSD_TYPE))
                return new RTS_DKZ50_A_Typ();
            if (type.equals(RTS_DKZ50_Typ.XSD_TYPE))
                return new RTS_DKZ50_Typ();
            
            throw new XBValidationException("unknown type:"+type);
        }

        /// <summary>
        /// CODE is not optional: encodeContent always writes it, even if it was never set.
        /// </summary>
        public string getCODE() {
            return cODE;
        }

        public void setCODE(string value) {
            cODE = value;
        }


        public string CODE {
            get {
                return cODE;
            }
            set {
                cODE = value;
            }
        }

        public string getTXTZUS() {
            if (!_set_tXTZUS)
                throw  new XBException("field tXTZUS not set");
            return tXTZUS;
        }

        public bool isSetTXTZUS() {
            return _set_tXTZUS;
        }

        public void setTXTZUS(string value) {
            tXTZUS = value;
            _set_tXTZUS = true;
        }

        /// <summary>
        /// This parameterless overload clears the presence flag only. The old string stays in the
        /// field but is no longer returned or encoded. The other three optional strings work the
        /// same way.
        /// </summary>
        public void setTXTZUS() {
            _set_tXTZUS = false;
        }

        public string TXTZUS {
            get {
                if (!_set_tXTZUS)
                    throw  new XBException("field tXTZUS not set");
                return tXTZUS;
            }
            set {
                tXTZUS = value;
                _set_tXTZUS = true;
            }
        }

        public string getDATUM_VOM() {
            if (!_set_dATUM_VOM)
                throw  new XBException("field dATUM_VOM not set");
            return dATUM_VOM;
        }

        public bool isSetDATUM_VOM() {
            return _set_dATUM_VOM;
        }

        public void setDATUM_VOM(string value) {
            dATUM_VOM = value;
            _set_dATUM_VOM = true;
        }

        public void setDATUM_VOM() {
            _set_dATUM_VOM = false;
        }

        public string DATUM_VOM {
            get {
                if (!_set_dATUM_VOM)
                    throw  new XBException("field dATUM_VOM not set");
                return dATUM_VOM;
            }
            set {
                dATUM_VOM = value;
                _set_dATUM_VOM = true;
            }
        }

        public string getZEICHEN() {
            if (!_set_zEICHEN)
                throw  new XBException("field zEICHEN not set");
            return zEICHEN;
        }

        public bool isSetZEICHEN() {
            return _set_zEICHEN;
        }

        public void setZEICHEN(string value) {
            zEICHEN = value;
            _set_zEICHEN = true;
        }

        public void setZEICHEN() {
            _set_zEICHEN = false;
        }

        public string ZEICHEN {
            get {
                if (!_set_zEICHEN)
                    throw  new XBException("field zEICHEN not set");
                return zEICHEN;
            }
            set {
                zEICHEN = value;
                _set_zEICHEN = true;
            }
        }

        public string getABSCDE() {
            if (!_set_aBSCDE)
                throw  new XBException("field aBSCDE not set");
            return aBSCDE;
        }

        public bool isSetABSCDE() {
            return _set_aBSCDE;
        }

        public void setABSCDE(string value) {
            aBSCDE = value;
            _set_aBSCDE = true;
        }

        public void setABSCDE() {
            _set_aBSCDE = false;
        }

        public string ABSCDE {
            get {
                if (!_set_aBSCDE)
                    throw  new XBException("field aBSCDE not set");
                return aBSCDE;
            }
            set {
                aBSCDE = value;
                _set_aBSCDE = true;
            }
        }

        /// <summary>
        /// For RTS_NAME, presence means non-null. Passing null to setRTS_NAME removes it, and the
        /// getter then throws.
        /// </summary>
        public PE_NAME_A_Typ getRTS_NAME() {
            if (rTS_NAME == null)
                throw  new XBException("field rTS_NAME not set");
            return rTS_NAME;
        }

        public bool isSetRTS_NAME() {
            return rTS_NAME != null;
        }

        public void setRTS_NAME(PE_NAME_A_Typ value) {
            rTS_NAME = value;
        }

        public PE_NAME_A_Typ RTS_NAME {
            get {
                if (rTS_NAME == null)
                    throw  new XBException("field rTS_NAME not set");
                return rTS_NAME;
            }
            set {
                rTS_NAME = value;
            }
        }

        public DKZ03_A_Typ getRTS_ADRESSE() {
            if (rTS_ADRESSE == null)
                throw  new XBException("field rTS_ADRESSE not set");
            return rTS_ADRESSE;
        }

        public bool isSetRTS_ADRESSE() {
            return rTS_ADRESSE != null;
        }

        public void setRTS_ADRESSE(DKZ03_A_Typ value) {
            rTS_ADRESSE = value;
        }

        public DKZ03_A_Typ RTS_ADRESSE {
            get {
                if (rTS_ADRESSE == null)
                    throw  new XBException("field rTS_ADRESSE not set");
                return rTS_ADRESSE;
            }
            set {
                rTS_ADRESSE = value;
            }
        }

        /// <summary>
        /// Creates the list on first use, so isSetRTS becomes true even if nothing is added. An
        /// empty list encodes no RTS elements.
        /// </summary>
        public IList<string> getRTS() {
            if (rTS == null)
                rTS = new List<string>();
            return rTS;
        }

        public bool isSetRTS() {
            return rTS != null;
        }

        public void unsetRTS() {
            rTS = null;
        }

        /// <summary>
        /// Reading this property also creates the list, so it changes isSetRTS from false to true.
        /// </summary>
        public IList<string> RTS {
            get {
                if (rTS == null)
                    rTS = new List<string>();
                return rTS;
            }
        }

        public IList<string> getTEXT() {
            if (tEXT == null)
                tEXT = new List<string>();
            return tEXT;
        }

        public bool isSetTEXT() {
            return tEXT != null;
        }

        public void unsetTEXT() {
            tEXT = null;
        }

        public IList<string> TEXT {
            get {
                if (tEXT == null)
                    tEXT = new List<string>();
                return tEXT;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Children are matched strictly in particleInfo order, and an optional element that
        /// doesn't match is simply skipped. An element out of order is left unread and rejected at
        /// the end. For example, CODE, ZEICHEN, TXTZUS reads CODE and ZEICHEN, then throws
        /// XBUnexpectedElementException on TXTZUS.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            
            try
            {
                bool moved;
				// An empty element has no children. It falls through to the final else and throws
				// XBOccurrencesException(0), because CODE is required.
				if (elementEmpty) 
					moved = false;
				else
					moved = XMLStreamHelper.moveToContentElement(reader);

                if (moved)
                {
				    string name = null;
                    string ns = null;

                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
				    int occurrences = 0;
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp__CODE = reader.ReadString();
                        cODE = tmp__CODE;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // The first child must be CODE. Any other first element is reported as
                        // unexpected.
                        if (moved)
                            throw new XBUnexpectedElementException(ns, name);
                        else
                            throw new XBOccurrencesException(0, "cODE");
                    }

                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp__TXTZUS = reader.ReadString();
                        tXTZUS = tmp__TXTZUS;
                        _set_tXTZUS = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp__DATUM_VOM = reader.ReadString();
                        // Only DATUM_VOM is whitespace-collapsed, so "  x   y " becomes "x y". The
                        // other strings are kept exactly as read.
                        tmp__DATUM_VOM = XBSimpleType.whitespaceCollapse(tmp__DATUM_VOM);
                        dATUM_VOM = tmp__DATUM_VOM;
                        _set_dATUM_VOM = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp__ZEICHEN = reader.ReadString();
                        zEICHEN = tmp__ZEICHEN;
                        _set_zEICHEN = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmp__ABSCDE = reader.ReadString();
                        aBSCDE = tmp__ABSCDE;
                        _set_aBSCDE = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
                    {
                        // The xsi:type is read before decoding so createObject can return the
                        // matching subclass. An unrecognised type name throws here.
                        rTS_NAME = PE_NAME_A_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rTS_NAME.decode(reader, xbContext, false, false);
                        // After the nested object has consumed its subtree, this moves on to the
                        // next sibling, which may be RTS_ADRESSE or a later element.
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name))
                    {
                        rTS_ADRESSE = DKZ03_A_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rTS_ADRESSE.decode(reader, xbContext, false, false);
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // Both lists are replaced with new empty lists on every decode, even when no
                    // RTS or TEXT elements follow. isSetRTS and isSetTEXT are therefore true after
                    // any non-nilled decode.
                    rTS = new List<string>();
                    if (moved)
                    {

                        // A while loop rather than do-while, so zero RTS elements are allowed. It
                        // stops at the first sibling with a different name.
                        while (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string data_RTS = reader.ReadString();
                            rTS.Add(data_RTS);
                            occurrences++;
                            moved = XMLStreamHelper.moveToContentElement(reader);
                            if (moved == false)
                                break;
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }

                    }
                    occurrences = 0;
                    tEXT = new List<string>();
                    if (moved)
                    {

                        // TEXT repeats in the same way, zero or more times, and only after all RTS
                        // elements.
                        while (moved && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, name))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string data_TEXT = reader.ReadString();
                            tEXT.Add(data_TEXT);
                            occurrences++;
                            moved = XMLStreamHelper.moveToContentElement(reader);
                            if (moved == false)
                                break;
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }

                    }
                    // Any element that remains after TEXT, including one that was out of order
                    // earlier, is rejected here.
                    if(decodeAllContent && moved)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

                }
                else
                    throw new XBOccurrencesException(0);

                return moved;
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XBException(xmlException.ToString(), xmlException);
            }
        }

        /// <summary>
        /// Writes children in the same order decodeContent reads them. The optional strings are
        /// written only when flagged, nested objects only when non-null, and lists item by item.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("CODE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            string tmp__cODE = cODE;
            encoder.encodeChars(tmp__cODE);
            encoder.encodeEndElement();
            if(_set_tXTZUS){
                encoder.encodeStartElement("TXTZUS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string tmp__tXTZUS = tXTZUS;
                encoder.encodeChars(tmp__tXTZUS);
                encoder.encodeEndElement();
            }
            if (_set_dATUM_VOM) {
                encoder.encodeStartElement("DATUM_VOM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string tmp__DATUM_VOM = dATUM_VOM;
                encoder.encodeChars(tmp__DATUM_VOM);
                encoder.encodeEndElement();
            }
            if (_set_zEICHEN) {
                encoder.encodeStartElement("ZEICHEN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string tmp__zEICHEN = zEICHEN;
                encoder.encodeChars(tmp__zEICHEN);
                encoder.encodeEndElement();
            }
            if (_set_aBSCDE) {
                encoder.encodeStartElement("ABSCDE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string tmp__aBSCDE = aBSCDE;
                encoder.encodeChars(tmp__aBSCDE);
                encoder.encodeEndElement();
            }
			// Each nested object is wrapped in its own element. Passing its declared type means a
			// plain PE_NAME_A_Typ gets no xsi:type attribute.
			if (rTS_NAME != null) {
				encoder.encodeStartElement("RTS_NAME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				rTS_NAME.encode(encoder, xbContext, PE_NAME_A_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (rTS_ADRESSE != null) {
				encoder.encodeStartElement("RTS_ADRESSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				rTS_ADRESSE.encode(encoder, xbContext, DKZ03_A_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			// A null list and an empty list both produce no RTS elements.
			if (rTS != null) {
				foreach (string data_RTS in rTS) {
					encoder.encodeStartElement("RTS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string tmp__RTS = data_RTS;
					encoder.encodeChars(tmp__RTS);
					encoder.encodeEndElement();
				}
			}
			if (tEXT != null) {
				foreach (string data_TEXT in tEXT) {
					encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string tmp__TEXT = data_TEXT;
					encoder.encodeChars(tmp__TEXT);
					encoder.encodeEndElement();
				}
			}


        }

        /// <summary>
        /// Same steps as PE_NAME_A_Typ.decode. Here, a non-nilled element with no children throws,
        /// because decodeContent requires CODE.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			bool moved;

            decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (moved = reader.MoveToFirstAttribute(); moved; moved = reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string ns = reader.NamespaceURI;                
                string name = reader.LocalName;
                string prefix = reader.Prefix;


                if (0 == ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance"))
                    continue;
                else if (0 == ns.CompareTo("http://www.w3.org/2000/xmlns/"))
                    continue;
                else
                    decodeAttr(name, ns, prefix, value,null,xbContext);
            }
            validateAttrs(null);
	        
			if (isNilled){
                XMLStreamHelper.assertEmptyElement(reader);
            	return;
            }

			decodeContent(reader, xbContext, true);

        }

        /// <summary>
        /// Same steps as PE_NAME_A_Typ.encode: the caller opens and closes the element, and this
        /// writes its xsi:type, xsi:nil or children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);

            if (elemDeclType != null && (XSD_TYPE.equals(elemDeclType) == false)) 
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
            	return;
            }

            encodeContent(encoder, xbContext);

        }
    }

}
