namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Binds FI_DKZ33_A_Typ: four attributes (VNR, AUFRECHT and the two GELOESCHT_DURCH_VNR values)
    /// and one optional KOBILANZ child element. Each value has a _set_ flag, so an unset value is
    /// neither read nor written.
    /// </summary>
    public class FI_DKZ33_A_Typ : XBComplexType {

        /// Defines element VNR of type string.

        protected string vNR;

        /// Flag to determine if vNR has been explicitly set.

        protected bool _set_vNR;

        /// Gets the value of vNR.

        public string getVNR() {
            // The flag, not the stored value, decides whether a value exists, so a null string set
            // through setVNR still counts as set and is returned without an exception.
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            return vNR;
        }

        /// Tests whether vNR has been explicitly set.
        /// True if vNR has been set.

        public bool isSetVNR() {
            return _set_vNR;
        }

        /// Assigns the vNR property a value.
        /// @param value the value to set.

        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }

        /// Resets vNR to not being set.

        public void setVNR() {
            // Clears only the flag and leaves the old string in the field; a later getVNR throws,
            // and encodeAttrs skips the attribute.
            _set_vNR = false;
        }

        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new XBException("field vNR not set");
                }
                return vNR;
            }
            set {
                this.vNR = value;
                this._set_vNR = true;
            }
        }

        /// Defines element AUFRECHT of type boolean.

        protected bool aUFRECHT;

        /// Flag to determine if aUFRECHT has been explicitly set.

        protected bool _set_aUFRECHT;

        /// Gets the value of aUFRECHT.

        public bool getAUFRECHT() {
            // A bool defaults to false, so the flag is the only way to tell an absent AUFRECHT
            // from one decoded as false.
            if (!_set_aUFRECHT)
                throw new XBException("field aUFRECHT not set");
            return aUFRECHT;
        }

        /// Tests whether aUFRECHT has been explicitly set.
        /// True if aUFRECHT has been set.

        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        /// Assigns the aUFRECHT property a value.
        /// @param value the value to set.

        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /// Resets aUFRECHT to not being set.

        public void setAUFRECHT() {
            // After a reset, AUFRECHT is left out of encoded output and getAUFRECHT throws, even
            // though the field still holds its last value.
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }

        /// Defines element MIT_FIRMA_GELOESCHT_DURCH_VNR of type string.

        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;

        /// Flag to determine if mIT_FIRMA_GELOESCHT_DURCH_VNR has been explicitly set.

        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        /// Gets the value of mIT_FIRMA_GELOESCHT_DURCH_VNR.

        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// Tests whether mIT_FIRMA_GELOESCHT_DURCH_VNR has been explicitly set.
        /// True if mIT_FIRMA_GELOESCHT_DURCH_VNR has been set.

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// Assigns the mIT_FIRMA_GELOESCHT_DURCH_VNR property a value.
        /// @param value the value to set.

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /// Resets mIT_FIRMA_GELOESCHT_DURCH_VNR to not being set.

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// Defines element MIT_ZWL_GELOESCHT_DURCH_VNR of type string.

        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// Flag to determine if mIT_ZWL_GELOESCHT_DURCH_VNR has been explicitly set.

        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// Gets the value of mIT_ZWL_GELOESCHT_DURCH_VNR.

        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// Tests whether mIT_ZWL_GELOESCHT_DURCH_VNR has been explicitly set.
        /// True if mIT_ZWL_GELOESCHT_DURCH_VNR has been set.

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// Assigns the mIT_ZWL_GELOESCHT_DURCH_VNR property a value.
        /// @param value the value to set.

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /// Resets mIT_ZWL_GELOESCHT_DURCH_VNR to not being set.

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// Flag to determine if the decoded element was empty.

        protected bool elementEmpty;

        /// Defines element KOBILANZ of type string.

        protected string kOBILANZ;

        /// Flag to determine if kOBILANZ has been explicitly set.

        protected bool _set_kOBILANZ;

        /// Gets the value of kOBILANZ.

        public string getKOBILANZ() {
            if (!_set_kOBILANZ)
                throw new XBException("field kOBILANZ not set");
            return kOBILANZ;
        }

        /// Tests whether kOBILANZ has been explicitly set.
        /// True if kOBILANZ has been set.

        public bool isSetKOBILANZ() {
            return _set_kOBILANZ;
        }

        /// Assigns the kOBILANZ property a value.
        /// @param value the value to set.

        public void setKOBILANZ(string value) {
            kOBILANZ = value;
            _set_kOBILANZ = true;
        }

        /// Resets kOBILANZ to not being set.

        public void setKOBILANZ() {
            _set_kOBILANZ = false;
        }

        public string KOBILANZ {
            get {
                if (!_set_kOBILANZ) {
                    throw new XBException("field kOBILANZ not set");
                }
                return kOBILANZ;
            }
            set {
                this.kOBILANZ = value;
                this._set_kOBILANZ = true;
            }
        }

        ///  XML Schema defined type namespace qualified name
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ33_A_Typ");

        /// <summary>
        /// Empty because none of the attributes is required; the null presence array passed from
        /// decode is never read here.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns true only when the local name and the response namespace both match. An
        /// attribute with the right name in any other namespace, or with no prefix (empty
        /// namespace), is ignored, so the value stays unset.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (((name.CompareTo("VNR") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if (((name.CompareTo("AUFRECHT") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                // Whitespace is collapsed before parsing, so a value such as " true " is accepted;
                // a value the parser rejects makes the whole decode fail.
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if (((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Attributes are written in a fixed order (VNR, AUFRECHT, then the two deletion values),
        /// and only those whose flag is set.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {

            if (this._set_vNR) {
                string value = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }

            if (this._set_aUFRECHT) {
                // bool.ToString gives "True" or "False", so it is lowercased to the XML Schema
                // boolean form "true" or "false".
                string value = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }

            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }

            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string value = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }
        }

        /// <summary>
        /// Reads the optional KOBILANZ child. Returns true if an element is still waiting in the
        /// reader; with decodeAllContent set, any such extra element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                // A self-closing element has no content, so the reader must not move forward into
                // the parent's next sibling.
                if (elementEmpty) {
                    moreContent = false;
                } else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string bname = null;
                    string bns = null;
                    bname = reader.LocalName;
                    bns = reader.NamespaceURI;
                    // KOBILANZ is optional: when the first child has another name, nothing is read
                    // here, and the strict check below rejects that child.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], bns, bname)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString returns only text content, so KOBILANZ is taken as a plain
                        // string with no whitespace changes.
                        string cval = reader.ReadString();
                        this.kOBILANZ = cval;
                        this._set_kOBILANZ = true;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    if (decodeAllContent && moreContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreContent;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

            if (this._set_kOBILANZ) {
                encoder.encodeStartElement("KOBILANZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string value = kOBILANZ;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Order matters: namespaces and the empty-element check come first, while the reader still
        /// sits on the start tag, and only then does it move through the attributes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

            decodeNamespaces(reader);
            // This must be captured before the attribute loop moves the reader; once the reader is
            // on an attribute, the element can no longer be checked for being empty.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool b;

            for (b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
                string val = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                // xsi attributes (type, nil, schemaLocation) and namespace declarations are
                // handled elsewhere, so they are not passed on as data attributes.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) {
                    continue;
                }

                // The return value is ignored, so unknown attributes are silently dropped rather
                // than rejected.
                decodeAttr(name, ns, prefix, val, null, xbContext);
            }

            validateAttrs(null);

            // A nilled element keeps its attributes but must have no content; assertEmptyElement
            // enforces that.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

            encodeNamespaces(encoder);

            // An xsi:type is written only when the declared element type is a different type, for
            // example a base type, so readers can tell which derived type this is.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // When ignoreContent is set, the attributes are still written, then xsi:nil="true" is
            // added and the child elements are left out.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Index 0 is the name that decodeContent matches for KOBILANZ; the position must follow
        /// the schema order.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KOBILANZ") };

        public FI_DKZ33_A_Typ() : base() {
        }

    } // end of class FI_DKZ33_A_Typ
}
