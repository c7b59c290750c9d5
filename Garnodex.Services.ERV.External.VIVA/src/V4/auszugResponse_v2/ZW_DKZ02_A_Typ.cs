/*
 * Maps one XML complex type onto an object with four optional attributes, three strings and one
 * boolean, each tracked by a presence flag, and a repeated text child held as a list of strings.
 * decode passes each attribute outside the schema-instance and xmlns namespaces to decodeAttr,
 * which parses the boolean from whitespace-collapsed text. decodeContent then reads consecutive
 * BEZEICHNUNG elements as plain strings. encode writes the flagged attributes, an xsi:type or
 * xsi:nil when asked, and then one element per list entry. The accessors and the decode path share
 * the same fields, so decoding overwrites values set earlier.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    public class ZW_DKZ02_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        protected string vNR;
        protected bool _set_vNR;
        /// <summary>
        /// Defaults to false. Because the getter throws when the attribute is unset, isSetAUFRECHT
        /// is the only way to tell a real false from an absent attribute.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Set by decode before the attributes are read; when true, decodeContent skips the
        /// BEZEICHNUNG search and leaves the list as it was.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Holds the text of each BEZEICHNUNG child in document order. Null means not set, and any
        /// decode that finds child content replaces the list.
        /// </summary>
        protected System.Collections.Generic.IList<string> bEZEICHNUNG;
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ02_A_Typ");
        public ZW_DKZ02_A_Typ() {
        }
        /// <summary>
        /// Single expected child name, used by the one loop in decodeContent.
        /// </summary>
        protected static object[] particleInfo = { 
          new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "BEZEICHNUNG")
        };
        /// <summary>
        /// Throws XBException until VNR has been set or decoded, so absence never shows up as a
        /// null return.
        /// </summary>
        public string getVNR() {
            if (!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return vNR;
        }
        public bool isSetVNR() {
            return _set_vNR;
        }
        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// Clears only the flag. The previous text stays in the field but is no longer returned or
        /// encoded.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }
        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return this.vNR;
            } set {
                this.vNR = value;
                _set_vNR = true;
            }
        }
        /// <summary>
        /// Unlike a plain bool read, this throws when the attribute is absent instead of returning
        /// the default false.
        /// </summary>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }
        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        /// <summary>
        /// Clears the flag only, so encodeAttrs stops writing AUFRECHT even though the field keeps
        /// its last value.
        /// </summary>
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return this.aUFRECHT;
            } set {
                this.aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        /// <summary>
        /// Same flag pattern as VNR: it throws until the attribute is assigned or decoded.
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            } set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        /// <summary>
        /// Reading before a set or decode throws, as with the other attributes.
        /// </summary>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            } set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        /// <summary>
        /// Allocates an empty list on first call, so isSetBEZEICHNUNG becomes true even if nothing
        /// is added.
        /// </summary>
        public System.Collections.Generic.IList<string> getBEZEICHNUNG() {
            if (bEZEICHNUNG == null) {
                bEZEICHNUNG = new System.Collections.Generic.List<string>();
            }
            return this.bEZEICHNUNG;
        }
        public bool isSetBEZEICHNUNG() {
            return this.bEZEICHNUNG != null;
        }
        /// <summary>
        /// Back to null: encodeContent then writes no BEZEICHNUNG elements, and the next getter
        /// call creates a fresh list.
        /// </summary>
        public void unsetBEZEICHNUNG() {
            this.bEZEICHNUNG = null;
        }
        /// <summary>
        /// Read-only property over the same live list. Callers add or remove names on the returned
        /// instance.
        /// </summary>
        public System.Collections.Generic.IList<string> BEZEICHNUNG {
            get {
                if (this.bEZEICHNUNG == null) {
                    this.bEZEICHNUNG = new System.Collections.Generic.List<string>();
                }
                return this.bEZEICHNUNG;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Matches name and namespace exactly. An attribute without the expected namespace returns
        /// false and is ignored by decode.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                this.vNR = text;
                _set_vNR = true;
                return true;
            }
            if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                // Whitespace is collapsed before parsing, so an attribute value such as " true "
                // reaches parseBoolean as "true".
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_set_vNR) {
                string tmp = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp);
            }
            if (_set_aUFRECHT) {
                // bool.ToString yields "True" or "False", so the value is lowercased to give the
                // XML Schema literals true and false.
                string tmp = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string tmp = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string tmp = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp);
            }
        }
        /// <summary>
        /// Returns true when an element other than BEZEICHNUNG remains after the loop; with
        /// decodeAllContent true, that case throws instead. An empty element returns false without
        /// reading anything.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool flg;
                if (this.elementEmpty) {
                    flg = false;
                } else {
                    flg = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (flg) {
                    string localName = null;
                    string nsName = null;
                    localName = reader.LocalName;
                    nsName = reader.NamespaceURI;
                    int idx = 0;
                    // Replaced before the loop, so a decode with child content but no BEZEICHNUNG
                    // leaves an empty list rather than null.
                    bEZEICHNUNG = new System.Collections.Generic.List<string>();
                    if (flg) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), nsName, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Collects the element's text content as one string; an empty
                            // BEZEICHNUNG element yields an empty string, not null.
                            string tmp = reader.ReadString();
                            this.bEZEICHNUNG.Add(tmp);
                            idx++;
                            // Moves on to the next child element. When none is found, flg is false
                            // and the loop ends without reading further names.
                            flg = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!flg) {
                                break;
                            }
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    // Fires when the loop stopped on a name it does not accept, for example a
                    // second element type after the BEZEICHNUNG run.
                    if (decodeAllContent & flg) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return flg;
            } catch (System.Xml.XmlException e) {
                // Malformed XML surfaces as XBException, with the reader's exception kept as the
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Each string is written as character data inside its own element; a list of two entries
        /// gives two sibling BEZEICHNUNG elements in list order.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (bEZEICHNUNG != null) {
                foreach (string item in bEZEICHNUNG) {
                    encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string tmp = item;
                    encoder.encodeChars(tmp);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Emptiness and namespaces are captured before the reader moves onto the attributes.
        /// Schema-instance and xmlns attributes are skipped. A nilled element must be empty and
        /// gets no content decode.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool flg = reader.MoveToFirstAttribute(); flg; flg = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                }
                decodeAttr(localName, ns, prefix, value, null, xbContext);
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        /// <summary>
        /// The attributes are written before any xsi:nil, so a nil element still carries VNR,
        /// AUFRECHT and the other flagged attributes, but no BEZEICHNUNG children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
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
