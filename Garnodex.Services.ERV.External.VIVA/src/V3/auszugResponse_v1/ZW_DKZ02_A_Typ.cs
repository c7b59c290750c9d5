/*
 * Binds an XML complex type with four optional attributes and one repeating child that carries
 * only text. Three attributes are strings and AUFRECHT is a boolean, each tracked by its own
 * presence flag; the BEZEICHNUNG children are kept as plain strings rather than nested objects.
 * decode reads the attributes, records whether the element is empty, then calls decodeContent to
 * collect consecutive BEZEICHNUNG elements. encode writes namespaces, an optional xsi:type, the
 * set attributes, then either xsi:nil or the text children.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {

    using com.objsys.xbinder.runtime;

    public class ZW_DKZ02_A_Typ : XBComplexType {

        /// <summary>
        /// Compared with the declared element type in encode; a mismatch makes encode write
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ02_A_Typ");

        /// <summary>
        /// The only expected child name; decodeContent tests each element against index 0.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZEICHNUNG")
        };

        /// <summary>
        /// Each string attribute is paired with a _set_ flag. The flag decides whether getters
        /// throw and whether encodeAttrs writes the attribute, independent of whether the string is
        /// null.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR;
        
        /// <summary>
        /// aUFRECHT is a value type and defaults to false when never set. Only _set_aUFRECHT tells
        /// an explicit false apart from absence.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        /// <summary>
        /// Set from XMLStreamHelper.checkEmptyElement in decode; when true, decodeContent skips the
        /// child scan.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Null until accessed or decoded. Null and an empty list both encode no BEZEICHNUNG
        /// elements, but only a non-null list counts as set.
        /// </summary>
        protected System.Collections.Generic.IList<string> bEZEICHNUNG;

        /// <summary>
        /// Throws XBException rather than returning null when VNR is absent.
        /// </summary>
        public string getVNR() {
            if (!_set_vNR) {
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
        /// Marks VNR absent without clearing the stored string; getters then throw and the
        /// attribute is not encoded.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }
        
        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new XBException("field vNR not set");
                }
                return this.vNR;
            }
            set {
                this.vNR = value;
                this._set_vNR = true;
            }
        }

        /// <summary>
        /// Throws when the flag is unset rather than returning the default false, so callers must
        /// check isSetAUFRECHT first when the attribute is optional.
        /// </summary>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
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
        /// Clears only the flag; the stored bool stays in the field but is no longer returned or
        /// encoded.
        /// </summary>
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }
        
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new XBException("field aUFRECHT not set");
                }
                return this.aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }

        /// <summary>
        /// The two string attributes below follow the same flag pattern as VNR.
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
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

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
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

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Creates an empty list on first access, which also makes isSetBEZEICHNUNG return true
        /// from then on.
        /// </summary>
        public System.Collections.Generic.IList<string> getBEZEICHNUNG() {
            if (this.bEZEICHNUNG == null) {
                this.bEZEICHNUNG = new System.Collections.Generic.List<string>();
            }
            return this.bEZEICHNUNG;
        }

        public bool isSetBEZEICHNUNG() {
            return (this.bEZEICHNUNG != null);
        }

        /// <summary>
        /// Resetting to null makes encodeContent write no BEZEICHNUNG elements and lets the next
        /// access start a fresh list.
        /// </summary>
        public void unsetBEZEICHNUNG(){
            this.bEZEICHNUNG = null;
        }
        
        /// <remarks>
        /// Generator comment:
        ///  element is repeating
        /// </remarks>
        public System.Collections.Generic.IList<string> BEZEICHNUNG {
            get {
                if (this.bEZEICHNUNG == null) {
                    this.bEZEICHNUNG = new System.Collections.Generic.List<string>();
                }
                return this.bEZEICHNUNG;
            }
        }

        /// <summary>
        /// No attribute is checked for required presence; decode passes null for the flags array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Unknown names or namespaces return false, which decode ignores. Only AUFRECHT is
        /// normalized: its text is whitespace-collapsed before parseBoolean, so " true " becomes
        /// "true" and parses as true. The other three keep their text unchanged.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes set attributes in the fixed order VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR,
        /// MIT_ZWL_GELOESCHT_DURCH_VNR.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_vNR) {
                string strValue = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strValue);
            }

            if (this._set_aUFRECHT) {
                // bool.ToString yields "True" or "False"; lowering gives the XML Schema boolean
                // literals, for example true becomes "True" and then "true".
                string strValue = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strValue);
            }

            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string strValue = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strValue);
            }

            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string strValue = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strValue);
            }
        }

        /// <summary>
        /// Returns true when an element remains after the BEZEICHNUNG run. With decodeAllContent
        /// true, that case throws instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContentElements;
                // An empty element has no children; the scan is skipped and bEZEICHNUNG keeps its
                // previous value.
                if (this.elementEmpty) {
                    moreContentElements = false;
                }
                else {
                    moreContentElements = XMLStreamHelper.moveToContentElement(reader);
                }

                if (moreContentElements) {
                    string curName = null;
                    string curNamespace = null;
                    curName = reader.LocalName;
                    curNamespace = reader.NamespaceURI;
                    int count = 0;
                    // Replaced with a new list only when content exists, so after decoding
                    // non-empty content isSetBEZEICHNUNG is true even if no BEZEICHNUNG element
                    // matched.
                    this.bEZEICHNUNG = new System.Collections.Generic.List<string>();
                    if (moreContentElements) {
                        // Each match contributes its text content via ReadString, then the reader
                        // moves to the next content element. Example: three BEZEICHNUNG siblings
                        // yield a three-string list in document order, and the loop breaks with
                        // moreContentElements false if nothing follows.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNamespace, curName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string strValue = reader.ReadString();
                            this.bEZEICHNUNG.Add(strValue);
                            count++;
                            moreContentElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContentElements) {
                                break;
                            }
                            curName = reader.LocalName;
                            curNamespace = reader.NamespaceURI;
                        }
                    }
                    // Any element other than BEZEICHNUNG at this point raises
                    // XBUnexpectedElementException when all content must be consumed.
                    if (decodeAllContent && moreContentElements) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreContentElements;
            }
            catch (System.Xml.XmlException ex) {
                // XML parse errors are rethrown as XBException, with the original kept as the
                // inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Each string becomes one BEZEICHNUNG element whose text is written by encodeChars, in
        /// list order; a null list writes nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (this.bEZEICHNUNG != null) {
                foreach( string item in this.bEZEICHNUNG ) {
                    encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string item2 = item;
                    encoder.encodeChars(item2);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Namespaces and the empty-element check are taken on the start tag before the reader
        /// moves onto attributes. Attributes in the XML Schema instance namespace and namespace
        /// declarations are not decoded as data.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();
            while (more) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must be empty; assertEmptyElement checks that, and returning here
            // leaves bEZEICHNUNG untouched.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Attributes, including xsi:type when the declared type differs, are written before any
        /// text children. With ignoreContent, xsi:nil="true" is added instead and no BEZEICHNUNG
        /// elements are written.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))){
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
