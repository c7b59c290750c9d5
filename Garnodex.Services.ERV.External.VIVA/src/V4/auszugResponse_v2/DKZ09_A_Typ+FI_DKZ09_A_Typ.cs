/*
 * Binds an XML complex type with four optional child elements, HRAHRB, HGALT, BGALT and DATERST,
 * to an object. Its subtype FI_DKZ09_A_Typ adds four namespace-qualified attributes and keeps the
 * same children. Reading runs through decode, which records whether the element is empty, passes
 * each ordinary attribute to the virtual decodeAttr and then calls the virtual decodeContent to
 * match children in a fixed order. Writing runs through encode, which may emit xsi:type, then
 * calls encodeAttrs and then encodeContent. String and bool values carry a separate _set_ presence
 * flag, CODE_TEXT_Typ values count as present when non-null, and getters throw XBException for
 * absent values.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    using System;
    using System.Xml;
    
    
    public class DKZ09_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// Qualified schema type name, compared in createObject and in encode to decide whether
        /// xsi:type has to be written; FI_DKZ09_A_Typ hides it with its own value.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DKZ09_A_Typ");
        
        /// <summary>
        /// Set by decode from checkEmptyElement before decodeContent runs; when true, decodeContent
        /// reads no children, so a self-closing element leaves every child field unset. Each decode
        /// call on the instance overwrites it.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Value and presence are kept apart so that an empty or null string still counts as
        /// present; encodeContent writes HRAHRB only when _set_hRAHRB is true.
        /// </summary>
        protected string hRAHRB;
        
        protected bool _set_hRAHRB;
        
        /// <summary>
        /// No flag here: for both CODE_TEXT_Typ fields, null means absent in the getters, the isSet
        /// methods and encodeContent alike.
        /// </summary>
        protected CODE_TEXT_Typ hGALT;
        
        protected CODE_TEXT_Typ bGALT;
        
        protected string dATERST;
        
        protected bool _set_dATERST;
        
        /// <summary>
        /// Expected child names in schema order. decodeContent indexes this array by position 0 to
        /// 3, so reordering the entries changes which element each branch reads.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "HRAHRB"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "HGALT"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "BGALT"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DATERST")};
        
        /// <summary>
        /// Maps a qualified type name to a new instance. Null or this type's name gives the base
        /// class, the FI and ZW names give those subclasses, and any other name throws
        /// XBValidationException with the name in the message. The new modifier hides an inherited
        /// static of the same name, so calls through DKZ09_A_Typ land here.
        /// </summary>
        new public static DKZ09_A_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type) {
            // The (Object) cast makes this a plain reference test against null; type.equals is
            // reached only for a non-null name.
            if ((Object)type == null || type.equals(DKZ09_A_Typ.XSD_TYPE)) {
                return new DKZ09_A_Typ();
            }
            else if (type.equals(FI_DKZ09_A_Typ.XSD_TYPE)) {
                return new FI_DKZ09_A_Typ();
            }
            else if (type.equals(ZW_DKZ09_A_Typ.XSD_TYPE)) {
                return new ZW_DKZ09_A_Typ();
            }
            else {
                throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
            }
        }
        
        /// <summary>
        /// Throws instead of returning null when absent, so a caller that may see a missing HRAHRB
        /// should call isSetHRAHRB first.
        /// </summary>
        public string getHRAHRB() {
            if ((this._set_hRAHRB == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field hRAHRB not set");
            }
            return hRAHRB;
        }
        
        public bool isSetHRAHRB() {
            return _set_hRAHRB;
        }
        
        /// <summary>
        /// Marks the value present even when value is null.
        /// </summary>
        public void setHRAHRB(string value) {
            this.hRAHRB = value;
            this._set_hRAHRB = true;
        }
        
        /// <summary>
        /// Clears only the flag. The old string stays in the field but is no longer returned or
        /// encoded, and a later setHRAHRB(value) replaces it.
        /// </summary>
        public void setHRAHRB() {
            this._set_hRAHRB = false;
        }
        
        /// <summary>
        /// Property form with the same rules as getHRAHRB and setHRAHRB(string); clearing presence
        /// is only possible through the parameterless setHRAHRB.
        /// </summary>
        public string HRAHRB {
            get {
                if ((this._set_hRAHRB == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field hRAHRB not set");
                }
                return hRAHRB;
            }
            set {
                this.hRAHRB = value;
                this._set_hRAHRB = true;
            }
        }
        
        /// <summary>
        /// Absence here is null, so there is no clearing overload: setHGALT(null) makes isSetHGALT
        /// false, and encodeContent then skips HGALT.
        /// </summary>
        public CODE_TEXT_Typ getHGALT() {
            if ((Object)(hGALT) == null) {
                throw new com.objsys.xbinder.runtime.XBException("field hGALT not set");
            }
            return hGALT;
        }
        
        public bool isSetHGALT() {
            return ((Object)(hGALT) != null);
        }
        
        public void setHGALT(CODE_TEXT_Typ value) {
            this.hGALT = value;
        }
        
        public CODE_TEXT_Typ HGALT {
            get {
                if ((Object)(this.hGALT) == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field hGALT not set");
                }
                return hGALT;
            }
            set {
                this.hGALT = value;
            }
        }
        
        public CODE_TEXT_Typ getBGALT() {
            if ((Object)(bGALT) == null) {
                throw new com.objsys.xbinder.runtime.XBException("field bGALT not set");
            }
            return bGALT;
        }
        
        public bool isSetBGALT() {
            return ((Object)(bGALT) != null);
        }
        
        public void setBGALT(CODE_TEXT_Typ value) {
            this.bGALT = value;
        }
        
        public CODE_TEXT_Typ BGALT {
            get {
                if ((Object)(this.bGALT) == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field bGALT not set");
                }
                return bGALT;
            }
            set {
                this.bGALT = value;
            }
        }
        
        /// <summary>
        /// DATERST is held as a raw string; neither decodeContent nor encodeContent parses it or
        /// checks its format.
        /// </summary>
        public string getDATERST() {
            if ((this._set_dATERST == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field dATERST not set");
            }
            return dATERST;
        }
        
        public bool isSetDATERST() {
            return _set_dATERST;
        }
        
        public void setDATERST(string value) {
            this.dATERST = value;
            this._set_dATERST = true;
        }
        
        /// <summary>
        /// Clears only the presence flag; the last DATERST string stays in the field but is hidden
        /// from getters and encoding.
        /// </summary>
        public void setDATERST() {
            this._set_dATERST = false;
        }
        
        public string DATERST {
            get {
                if ((this._set_dATERST == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATERST not set");
                }
                return dATERST;
            }
            set {
                this.dATERST = value;
                this._set_dATERST = true;
            }
        }
        
        /// <summary>
        /// Hook for checking attributes once decode has read them all. The base type has no
        /// attributes, so it does nothing, and decode passes null for the flags array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns false for every attribute. decode ignores the result, so an attribute that no
        /// override claims is dropped without an error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// The base type contributes no attributes; overrides call this first and then write their
        /// own.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the optional children in fixed order. Each branch consumes one matching element,
        /// advances to the next element and refreshes localName and namespaceURI, so the following
        /// branch tests the new current element. Returns true when an element remains that none of
        /// the four branches took.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            string localName;
            string namespaceURI;
            string _hRAHRBStr;
            string _dATERSTStr;
            try {
                bool gotElement;
                if (elementEmpty) {
                    gotElement = false;
                }
                else {
                    // For a non-empty element, advances to the first child element; the code
                    // treats false as no child element being present.
                    gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (gotElement) {
                    localName = null;
                    namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if ((gotElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString collects the element's text, which is stored unchanged with
                        // no whitespace handling.
                        _hRAHRBStr = reader.ReadString();
                        hRAHRB = _hRAHRBStr;
                        _set_hRAHRB = true;
                        gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (gotElement) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if ((gotElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))) {
                        // A fresh CODE_TEXT_Typ is created before decoding, so any earlier HGALT
                        // on this instance is replaced, not merged.
                        hGALT = new CODE_TEXT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        hGALT.decode(reader, xbContext, false, false);
                        gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (gotElement) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if ((gotElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName))) {
                        // As with HGALT, a new object replaces any earlier BGALT before its nested
                        // decode runs.
                        bGALT = new CODE_TEXT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        bGALT.decode(reader, xbContext, false, false);
                        gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (gotElement) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if ((gotElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], namespaceURI, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _dATERSTStr = reader.ReadString();
                        dATERST = _dATERSTStr;
                        _set_dATERST = true;
                        // localName is not refreshed here because no later branch compares names;
                        // the check below reads the names straight from the reader.
                        gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Example: children DATERST then HGALT. Branches 0 to 2 do not match DATERST,
                    // branch 3 reads it and moves on, and HGALT is then current with gotElement
                    // true. With decodeAllContent true this throws XBUnexpectedElementException
                    // naming HGALT. A subclass passes false so that it can read its own elements
                    // afterwards.
                    if ((decodeAllContent 
                                && gotElement)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return gotElement;
            }
            catch (XmlException xe) {
                throw new com.objsys.xbinder.runtime.XBException(xe.ToString(), xe);
            }
        }
        
        /// <summary>
        /// Writes children in the same order as particleInfo, so the output decodes back through
        /// decodeContent. Each child appears only when present: by flag for the strings and by
        /// non-null for CODE_TEXT_Typ.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (this._set_hRAHRB) {
                encoder.encodeStartElement("HRAHRB", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string tmpString = hRAHRB;
                // The set flag decides whether the element appears, so a value marked present but
                // empty still yields an HRAHRB element.
                encoder.encodeChars(tmpString);
                encoder.encodeEndElement();
            }
            if ((Object)(hGALT) != null) {
                encoder.encodeStartElement("HGALT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                // The nested object writes its own content between the start and end written here;
                // the null elemDeclType means it adds no xsi:type.
                hGALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((Object)(bGALT) != null) {
                encoder.encodeStartElement("BGALT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                bGALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this._set_dATERST) {
                encoder.encodeStartElement("DATERST", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string tmpString = dATERST;
                encoder.encodeChars(tmpString);
                encoder.encodeEndElement();
            }
        }
        
        /// <summary>
        /// Reads the reader's current element in this order: namespaces, the empty flag, the
        /// attributes, validateAttrs, and then either the nil check or the content. hasDefault is
        /// not used.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            string attrValue;
            string attrNamespaceURI;
            string attrLocalName;
            string attrPrefix;
            this.decodeNamespaces(reader);
            // Recorded before decodeContent is called, because decodeContent relies on it to skip
            // reading children of an empty element.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool hasAttr;
            hasAttr = reader.MoveToFirstAttribute();
            while (hasAttr) {
                attrValue = reader.Value;
                attrNamespaceURI = reader.NamespaceURI;
                attrLocalName = reader.LocalName;
                attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are skipped. Every other attribute goes to the
                // virtual decodeAttr, so an override in a subclass sees it.
                if (attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) {
                    if (attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        this.decodeAttr(attrLocalName, attrNamespaceURI, attrPrefix, attrValue, null, xbContext);
                    }
                }
                hasAttr = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element still has its attributes decoded above. It must then be empty, and
            // no content is read, which leaves every child field as it was.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passes true so that leftover elements raise XBUnexpectedElementException; the
            // boolean result is not needed here and is discarded.
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Writes attributes and then either xsi:nil or the children. Attributes go first because
        /// none can follow child content inside the same element.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // Example: a base instance encoded with DKZ09_A_Typ.XSD_TYPE matches and gets no
            // xsi:type, and a null elemDeclType also writes none. An FI_DKZ09_A_Typ instance
            // compares against its own hidden XSD_TYPE, which differs, so xsi:type names
            // FI_DKZ09_A_Typ.
            if ((((Object)(elemDeclType) != null) 
                        && !XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, xsi:nil="true" follows the attributes and the method
            // returns, so any child values set on the object are not written.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
        
        public DKZ09_A_Typ() {
        }
    }
    
    /// <summary>
    /// Subtype with the same four children plus four attributes, each attribute with its own
    /// presence flag.
    /// </summary>
    public class FI_DKZ09_A_Typ : DKZ09_A_Typ {
        
        /// <summary>
        /// Hides the base XSD_TYPE, so every reference inside this class, including in encode,
        /// resolves to this name.
        /// </summary>
        new public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ09_A_Typ");
        
        protected string vNR;
        
        protected bool _set_vNR;
        
        /// <summary>
        /// Kept as a bool with a separate flag because false is a real value, not absence.
        /// </summary>
        protected bool aUFRECHT;
        
        protected bool _set_aUFRECHT;
        
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        public string getVNR() {
            if ((this._set_vNR == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return vNR;
        }
        
        public bool isSetVNR() {
            return _set_vNR;
        }
        
        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        /// <summary>
        /// Clears only the flag; the stored VNR string stays but is neither returned nor encoded.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }
        
        public string VNR {
            get {
                if ((this._set_vNR == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return vNR;
            }
            set {
                this.vNR = value;
                this._set_vNR = true;
            }
        }
        
        public bool getAUFRECHT() {
            if ((this._set_aUFRECHT == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        /// <summary>
        /// Clears presence only; aUFRECHT keeps its last bool, but getAUFRECHT throws and
        /// encodeAttrs skips it.
        /// </summary>
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }
        
        public bool AUFRECHT {
            get {
                if ((this._set_aUFRECHT == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }
        
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        /// <summary>
        /// Passes straight through to the base, which checks nothing.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Matches on local name and namespace together. An AUFRECHT attribute with no namespace
        /// fails every test here, falls to the base, which returns false, and is ignored by decode.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((name.CompareTo("VNR") == 0 
                        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if ((name.CompareTo("AUFRECHT") == 0 
                        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                // Example: an AUFRECHT value of " true " collapses to "true" before parseBoolean.
                // The three string attributes are stored as given, with no collapsing.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 
                        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 
                        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Names not matched here go to the base decodeAttr, so attributes declared at the base
            // level keep working.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes the base attributes first, then VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and
        /// MIT_ZWL_GELOESCHT_DURCH_VNR in that order, each only when its flag is set.
        /// </summary>
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
            if (this._set_vNR) {
                string tmpString = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpString);
            }
            if (this._set_aUFRECHT) {
                // bool.ToString gives "True" or "False"; ToLower turns these into "true" and
                // "false", the lexical forms that parseBoolean reads back.
                string tmpString = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpString);
            }
            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string tmpString = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpString);
            }
            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string tmpString = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpString);
            }
        }
        
        /// <summary>
        /// Calls the base with false so that it does not throw on leftovers, then applies the check
        /// at this level. With no child elements of its own, the outcome matches the base check.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            bool gotElement;
            gotElement = base.decodeContent(reader, xbContext, false);
            if ((decodeAllContent 
                        && gotElement)) {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return gotElement;
        }
        
        /// <summary>
        /// Adds no children of its own, so the output is exactly the base sequence.
        /// </summary>
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }
        
        /// <summary>
        /// Same sequence as the base decode. Here this.decodeAttr dispatches to the override above,
        /// so VNR and the other attributes are captured, and decodeContent runs this class's
        /// version.
        /// </summary>
        public override void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            string attrValue;
            string attrNamespaceURI;
            string attrLocalName;
            string attrPrefix;
            this.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool hasAttr;
            hasAttr = reader.MoveToFirstAttribute();
            while (hasAttr) {
                attrValue = reader.Value;
                attrNamespaceURI = reader.NamespaceURI;
                attrLocalName = reader.LocalName;
                attrPrefix = reader.Prefix;
                if (attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) {
                    if (attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        this.decodeAttr(attrLocalName, attrNamespaceURI, attrPrefix, attrValue, null, xbContext);
                    }
                }
                hasAttr = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Same steps as the base encode, but XSD_TYPE is this class's hidden field, so xsi:type is
        /// written whenever the declared type is anything else.
        /// </summary>
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if ((((Object)(elemDeclType) != null) 
                        && !XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
        
        public FI_DKZ09_A_Typ() {
        }
    }
}
