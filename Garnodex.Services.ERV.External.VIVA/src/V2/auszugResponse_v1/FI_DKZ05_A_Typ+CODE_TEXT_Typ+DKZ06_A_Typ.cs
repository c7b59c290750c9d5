/*
 * Binds three XML element types of the auszugResponse_v1 namespace so they can read and write
 * themselves through the xbinder runtime. Each type's decode notes whether the element is empty
 * and passes its non-xsi attributes to decodeAttr. Unless the element is nilled, it then hands the
 * reader to decodeContent, which walks the child elements in the order given by particleInfo.
 * encode mirrors this: it writes namespaces, an optional xsi:type, the attributes, and then either
 * xsi:nil or the children. Optional scalar fields pair a value with a _set flag, while object and
 * list fields use null for absence; DKZ06_A_Typ nests CODE_TEXT_Typ for its ORTNR child and
 * delegates that child's decoding and encoding to it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;
    
    
    /// <summary>
    /// Carries four optional attributes and a repeated TEXT child list; each attribute's presence
    /// lives in a _set flag, so an unset attribute is left out on encode and throws when read.
    /// </summary>
    public class FI_DKZ05_A_Typ : XBComplexType {
        
        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ05_A_Typ");
        
        /// <summary>
        /// Child element names in content order; decodeContent tests the reader's current element
        /// against index 0 to recognise each TEXT entry.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
        
        protected string vNR;

        /// <summary>
        /// Presence of VNR is decided by this flag, not by a null check, so a null passed to setVNR
        /// still counts as set.
        /// </summary>
        protected bool _set_vNR;

        /// <summary>
        /// Throws XBException rather than returning a value when the attribute was never set or was
        /// cleared, so callers should check isSetVNR first.
        /// </summary>
        public string getVNR() {
            if ((this._set_vNR == false)) {
                throw new XBException("field vNR not set");
            }
            return this.vNR;
        }

        public bool isSetVNR() {
            return this._set_vNR;
        }

        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }

        /// <summary>
        /// Clears only the flag; the old string stays in vNR but is no longer returned or encoded
        /// until a value is set again.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }

        /// <summary>
        /// Property form of getVNR/setVNR with the same rule: reading throws while the flag is
        /// false.
        /// </summary>
        public string VNR
        {
            get
            {
                if ((this._set_vNR == false)) {
                    throw new XBException("field vNR not set");
                }
                return this.vNR;
            }
            set
            {
                this.vNR = value;
                this._set_vNR = true;
            }
        }

        /// <summary>
        /// A bool defaults to false, so without _set_aUFRECHT an explicit false could not be told
        /// apart from an absent attribute.
        /// </summary>
        protected bool aUFRECHT;

        protected bool _set_aUFRECHT;

        public bool getAUFRECHT() {
            if ((this._set_aUFRECHT == false)) {
                throw new XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }

        public bool isSetAUFRECHT() {
            return this._set_aUFRECHT;
        }

        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }

        /// <summary>
        /// Marks AUFRECHT absent so encodeAttrs omits it; the stored bool is kept but unreadable
        /// until set again.
        /// </summary>
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }

        public bool AUFRECHT
        {
            get
            {
                if ((this._set_aUFRECHT == false)) {
                    throw new XBException("field aUFRECHT not set");
                }
                return this.aUFRECHT;
            }
            set
            {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }

        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR == false)) {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Clears the presence flag only, leaving the last string in the field.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR == false)) {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set
            {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;

        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR == false)) {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Clears the presence flag only, leaving the last string in the field.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR == false)) {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set
            {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Set by decode before the attributes are read; when true, decodeContent does not move the
        /// reader, because a self-closing element has no children to look for.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Null means TEXT is absent; any list, even an empty one, counts as set.
        /// </summary>
        protected System.Collections.Generic.IList<string> tEXT;

        /// <summary>
        /// Lazily creates an empty list, so merely calling this getter makes isSetTEXT return true;
        /// an empty list still encodes no TEXT elements.
        /// </summary>
        public System.Collections.Generic.IList<string> getTEXT() {
            if ((this.tEXT == null)) {
                this.tEXT = new System.Collections.Generic.List<string>();
            }
            return this.tEXT;
        }

        public bool isSetTEXT() {
            return (this.tEXT != null);
        }

        /// <summary>
        /// Resets to null so isSetTEXT reports false and encodeContent skips the list entirely.
        /// </summary>
        public void unsetTEXT() {
            this.tEXT = null;
        }

        /// <summary>
        /// Read-only property; callers change the content by adding to or removing from the
        /// returned list.
        /// </summary>
        public System.Collections.Generic.IList<string> TEXT
        {
            get
            {
                if ((this.tEXT == null)) {
                    this.tEXT = new System.Collections.Generic.List<string>();
                }
                return this.tEXT;
            }
        }

        /// <summary>
        /// No attribute is required here, so nothing is checked; decode passes null for the
        /// presence array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Matches an attribute by local name and namespace, stores it and sets its flag, then
        /// returns true. Any other attribute returns false, and since decode ignores that result,
        /// unrecognised attributes are dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (((name.CompareTo("VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if (((name.CompareTo("AUFRECHT") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                // Whitespace is collapsed before parsing, so padding such as ' true ' reaches
                // parseBoolean as 'true'.
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if (((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes only the attributes whose _set flag is true, in the fixed order VNR, AUFRECHT,
        /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, all under the namespace URI
        /// and prefix of _auszugResponse_v1.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this._set_vNR == true)) {
                string encodeAttrTemp = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeAttrTemp);
            }
            if ((this._set_aUFRECHT == true)) {
                // .NET formats a bool as 'True' or 'False'; lower-casing turns it into 'true' or
                // 'false', the lowercase form a schema boolean uses.
                string encodeAttrTemp = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeAttrTemp);
            }
            if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR == true)) {
                string encodeAttrTemp = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeAttrTemp);
            }
            if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR == true)) {
                string encodeAttrTemp = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeAttrTemp);
            }
        }

        /// <summary>
        /// Returns true when the reader is left on a child element this type did not consume; when
        /// decodeAllContent is true, such a leftover throws XBUnexpectedElementException instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                // A self-closing element skips the reader move, so tEXT keeps whatever it held
                // before this decode.
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int tEXTCount = 0;
                    // The list is replaced whenever a first child exists, which discards items
                    // from an earlier decode even if that child turns out not to be TEXT.
                    this.tEXT = new System.Collections.Generic.List<string>();
                    if (moreContent) {
                        // Consumes consecutive TEXT elements; for example, children TEXT, TEXT,
                        // OTHER add two strings and stop with the reader on OTHER.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string newElem = reader.ReadString();
                            this.tEXT.Add(newElem);
                            tEXTCount = (tEXTCount + 1);
                            // Advances the reader to the next content element before its name is
                            // read; a false result ends the loop with no element pending.
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (moreContent == false) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // When all content must be consumed, a leftover element fails the decode; for
                    // example, TEXT followed by OTHER throws for OTHER.
                    if ((decodeAllContent == true)) {
                        if ((moreContent == true)) {
                            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        }
                    }
                }
                return moreContent;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes one TEXT element per list item, in list order; a null list writes nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.tEXT != null)) {
                foreach (string encodeElemTemp in this.tEXT) {
                    encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string encodeTemp = encodeElemTemp;
                    encoder.encodeChars(encodeTemp);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Decodes the element the reader is on: records whether it is empty, routes its
        /// attributes, then decodes the children unless the element is nilled.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Taken while the reader still sits on the element's start tag, before the attribute
            // loop moves it onto the attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool flag = reader.MoveToFirstAttribute();
            while (flag) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Skips attributes in the xsi namespace and namespace declarations, so xsi:type,
                // xsi:nil and xmlns attributes never reach decodeAttr.
                if ((((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) 
                            && (((name.CompareTo("type") == 0) 
                                && (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)) == false))) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                flag = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must be empty; its children are not decoded and the list keeps its
            // current value.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true requires every child to be consumed, so when this returns the flag is
            // always false; otherwise an exception was thrown.
            bool moreContent = this.decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and its name differs from
            // XSD_TYPE; a null elemDeclType never adds it.
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) == false))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes come before xsi:nil and the child content because they all belong to the
            // start tag, which is still open.
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
    
    /// <summary>
    /// Element with two required children, CODE then TEXT, both plain strings without presence
    /// flags; null just means no value has been stored.
    /// </summary>
    public class CODE_TEXT_Typ : XBComplexType {
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE_TEXT_Typ");
        
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE"), 
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
        
        /// <summary>
        /// Set in decode from the element's empty state; a self-closing element leads decodeContent
        /// to throw, because CODE is required.
        /// </summary>
        protected bool elementEmpty;

        protected string cODE;

        public string getCODE() {
            return this.cODE;
        }

        public void setCODE(string value) {
            this.cODE = value;
        }

        public string CODE
        {
            get
            {
                return this.cODE;
            }
            set
            {
                this.cODE = value;
            }
        }

        protected string tEXT;

        public string getTEXT() {
            return this.tEXT;
        }

        public void setTEXT(string value) {
            this.tEXT = value;
        }

        public string TEXT
        {
            get
            {
                return this.tEXT;
            }
            set
            {
                this.tEXT = value;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Declares no attributes, so every attribute offered by decode is rejected, and
        /// encodeAttrs writes none.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Enforces exactly one CODE followed by one TEXT: an empty element throws
        /// XBOccurrencesException, a wrong first child throws XBUnexpectedElementException, and a
        /// missing TEXT throws XBOccurrencesException naming tEXT.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if ((moreContent 
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string newElem = reader.ReadString();
                        this.cODE = newElem;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else {
                        // A first child other than CODE is rejected as unexpected, naming that
                        // child's namespace and local name.
                        if (moreContent) {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        throw new XBOccurrencesException(0, "cODE");
                    }
                    // After CODE, the next element must be TEXT; for example, CODE alone throws
                    // the tEXT occurrences error, and CODE followed by OTHER throws for OTHER.
                    if ((moreContent 
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string newElem = reader.ReadString();
                        this.tEXT = newElem;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (moreContent) {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        throw new XBOccurrencesException(0, "tEXT");
                    }
                    if ((decodeAllContent == true)) {
                        if ((moreContent == true)) {
                            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        }
                    }
                }
                else {
                    // A self-closing or childless element is missing the required CODE.
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes both children in schema order every time, whether or not CODE and TEXT were
        /// assigned.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("CODE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            string encodeTemp = this.cODE;
            encoder.encodeChars(encodeTemp);
            encoder.encodeEndElement();
            encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encodeTemp = this.tEXT;
            encoder.encodeChars(encodeTemp);
            encoder.encodeEndElement();
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool flag = reader.MoveToFirstAttribute();
            while (flag) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if ((((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) 
                            && (((name.CompareTo("type") == 0) 
                                && (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)) == false))) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                flag = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            bool moreContent = this.decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) == false))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
    
    /// <summary>
    /// Element with an optional ORTNR, a nested CODE_TEXT_Typ, and an optional SITZ string, each
    /// tracked for presence; createObject picks this class or one of two derived classes.
    /// </summary>
    public class DKZ06_A_Typ : XBComplexType {
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ06_A_Typ");
        
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ORTNR"), 
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "SITZ")};
        
        protected bool elementEmpty;

        /// <summary>
        /// Chooses the concrete class for a qualified type name: null or this type's name yields
        /// DKZ06_A_Typ, the FI_ and ZW_ names yield those derived classes, and any other name
        /// throws XBValidationException.
        /// </summary>
        public static DKZ06_A_Typ createObject(XBQualifiedName type) {
            if (((type == null) 
                        || type.equals(XSD_TYPE))) {
                return new DKZ06_A_Typ();
            }
            if (type.equals(FI_DKZ06_A_Typ.XSD_TYPE)) {
                return new FI_DKZ06_A_Typ();
            }
            if (type.equals(ZW_DKZ06_A_Typ.XSD_TYPE)) {
                return new ZW_DKZ06_A_Typ();
            }
            throw new XBValidationException(("unknown type:" + type));
        }

        /// <summary>
        /// Null marks ORTNR as absent: the getters then throw and encodeContent skips the element.
        /// </summary>
        protected CODE_TEXT_Typ oRTNR;
        
        public CODE_TEXT_Typ getORTNR() {
            if ((this.oRTNR == null)) {
                throw new XBException("field oRTNR not set");
            }
            return this.oRTNR;
        }

        public bool isSetORTNR() {
            return (this.oRTNR != null);
        }

        /// <summary>
        /// Passing null unsets ORTNR, because presence is judged by null.
        /// </summary>
        public void setORTNR(CODE_TEXT_Typ value) {
            this.oRTNR = value;
        }

        public CODE_TEXT_Typ ORTNR
        {
            get
            {
                if ((this.oRTNR == null)) {
                    throw new XBException("field oRTNR not set");
                }
                return this.oRTNR;
            }
            set
            {
                this.oRTNR = value;
            }
        }

        protected string sITZ;

        protected bool _set_sITZ;

        public string getSITZ() {
            if ((this._set_sITZ == false)) {
                throw new XBException("field sITZ not set");
            }
            return this.sITZ;
        }

        public bool isSetSITZ() {
            return this._set_sITZ;
        }

        public void setSITZ(string value) {
            this.sITZ = value;
            this._set_sITZ = true;
        }

        /// <summary>
        /// Clears only the SITZ flag; the string remains stored but is neither returned nor
        /// encoded.
        /// </summary>
        public void setSITZ() {
            this._set_sITZ = false;
        }

        public string SITZ
        {
            get
            {
                if ((this._set_sITZ == false)) {
                    throw new XBException("field sITZ not set");
                }
                return this.sITZ;
            }
            set
            {
                this.sITZ = value;
                this._set_sITZ = true;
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
        /// Both children are optional but must come in the order ORTNR then SITZ; for example, SITZ
        /// followed by ORTNR consumes SITZ and then fails on ORTNR when all content is required.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // When the first child is not ORTNR, the saved names stay unchanged, so the
                    // SITZ test below checks that same element.
                    if ((moreContent 
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, localName))) {
                        // A fresh nested object is created on each decode, so no CODE or TEXT
                        // value from an earlier ORTNR carries over.
                        this.oRTNR = new CODE_TEXT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Decoded as not nilled, so the nested object requires its own CODE and
                        // TEXT children.
                        this.oRTNR.decode(reader, xbContext, false, false);
                        // The reader is advanced after the nested decode so that the SITZ test
                        // sees the element that follows ORTNR.
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((moreContent 
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string newElem = reader.ReadString();
                        this.sITZ = newElem;
                        // Decoding sets the flag directly, so an empty SITZ string still counts as
                        // present.
                        this._set_sITZ = true;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    if ((decodeAllContent == true)) {
                        if ((moreContent == true)) {
                            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        }
                    }
                }
                return moreContent;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes ORTNR when it is non-null and SITZ when its flag is set, in schema order; the
        /// ORTNR wrapper element is written here, while the nested object writes only what goes
        /// inside it.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.oRTNR != null)) {
                encoder.encodeStartElement("ORTNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // A null declared type keeps the nested encode from adding xsi:type, and false
                // makes it write CODE and TEXT rather than xsi:nil.
                this.oRTNR.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this._set_sITZ == true)) {
                encoder.encodeStartElement("SITZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string encodeTemp = this.sITZ;
                encoder.encodeChars(encodeTemp);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Follows the same steps as the other types' decode; because this type declares no
        /// attributes, decodeAttr rejects every attribute it is given.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool flag = reader.MoveToFirstAttribute();
            while (flag) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if ((((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) 
                            && (((name.CompareTo("type") == 0) 
                                && (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)) == false))) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                flag = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            bool moreContent = this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Follows the same order as the other types' encode: namespaces, an optional xsi:type,
        /// attributes, then xsi:nil or the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) == false))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
