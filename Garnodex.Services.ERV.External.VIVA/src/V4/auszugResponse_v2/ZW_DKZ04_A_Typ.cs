/*
 * Represents the schema type ZW_DKZ04_A_Typ, a subtype of DKZ04_A_Typ that adds four optional
 * attributes in the AuszugResponse namespace. Each attribute keeps its value beside a _set_ flag,
 * and only that flag governs reading and encoding it. Decoding takes namespaces and attributes
 * from an XmlTextReader and leaves element content to the base class. Encoding emits namespaces,
 * xsi:type when the declared type differs, base and own attributes, and then content or an xsi:nil
 * marker.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {

    ///<summary>
    ///Schema component: complexType/complexContent/extension
    ///</summary>
    public class ZW_DKZ04_A_Typ : DKZ04_A_Typ {
        /// <summary>
        /// Compared by encode with the declared element type; a mismatch causes an xsi:type
        /// attribute naming this type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","ZW_DKZ04_A_Typ");

        /** field schema comp: attribute/[VNR]*/
        protected string vNR;
        /// <summary>
        /// False until a value is assigned, so a fresh object reports VNR as absent and omits it
        /// when encoded.
        /// </summary>
        protected bool _set_vNR = false;

        /**
         * Get the value of field vNR
         */
        public string getVNR() {
            // Throws XBException whenever the flag is false, whatever string vNR still holds.
            if (!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return vNR;
        }

        /**
         * Check if the field vNR is set
         */
        public bool isSetVNR() {
            return _set_vNR;
        }

        /**
         * Set the value of field vNR
         */
        public void setVNR(string value) {
            // Marks the field present even for a null argument.
            vNR = value;
            _set_vNR = true;
        }

        /**
         * Clear the field vNR
         */
        public void setVNR() {
            // Leaves the stored string in place and only resets the flag, hiding the value from
            // getters and encodeAttrs.
            _set_vNR = false;
        }

        /**
         * Get the value of field vNR
         */
        public string VNR {
            // Behaves like getVNR and setVNR, including the exception for an unset field.
            get {
                if (!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }

        /** field schema comp: attribute/[AUFRECHT]*/
        protected bool aUFRECHT;
        /// <summary>
        /// Needed because aUFRECHT alone cannot show whether false was decoded or the attribute was
        /// absent.
        /// </summary>
        protected bool _set_aUFRECHT = false;

        /**
         * Get the value of field aUFRECHT
         */
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }

        /**
         * Check if the field aUFRECHT is set
         */
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        /**
         * Set the value of field aUFRECHT
         */
        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /**
         * Clear the field aUFRECHT
         */
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        /**
         * Get the value of field aUFRECHT
         */
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        /** field schema comp: attribute/[MIT_FIRMA_GELOESCHT_DURCH_VNR]*/
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Controls whether MIT_FIRMA_GELOESCHT_DURCH_VNR is readable and whether it is encoded.
        /// </summary>
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

        /**
         * Get the value of field mIT_FIRMA_GELOESCHT_DURCH_VNR
         */
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /**
         * Check if the field mIT_FIRMA_GELOESCHT_DURCH_VNR is set
         */
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /**
         * Set the value of field mIT_FIRMA_GELOESCHT_DURCH_VNR
         */
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /**
         * Clear the field mIT_FIRMA_GELOESCHT_DURCH_VNR
         */
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        /**
         * Get the value of field mIT_FIRMA_GELOESCHT_DURCH_VNR
         */
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /** field schema comp: attribute/[MIT_ZWL_GELOESCHT_DURCH_VNR]*/
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Controls whether MIT_ZWL_GELOESCHT_DURCH_VNR is readable and whether it is encoded.
        /// </summary>
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

        /**
         * Get the value of field mIT_ZWL_GELOESCHT_DURCH_VNR
         */
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /**
         * Check if the field mIT_ZWL_GELOESCHT_DURCH_VNR is set
         */
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /**
         * Set the value of field mIT_ZWL_GELOESCHT_DURCH_VNR
         */
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /**
         * Clear the field mIT_ZWL_GELOESCHT_DURCH_VNR
         */
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        /**
         * Get the value of field mIT_ZWL_GELOESCHT_DURCH_VNR
         */
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Delegates to the base class without extra checks.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }

        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Local name and namespace must both match; an unprefixed attribute carries no
            // namespace in XML and is left to the base class.
            if (name.CompareTo("VNR") == 0  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0  ) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0  ) {
                // Collapsing whitespace first lets padded input parse, so "\n false " yields
                // false.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0  ) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0  ) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Unrecognized names go to the base class, whose result is passed back unchanged.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }

        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Base attributes come first, then VNR, AUFRECHT and the two MIT_ attributes, each
            // only when set.
            base.encodeAttrs(encoder, xbContext);
            if (_set_vNR) {
                string attrVal = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI,  _auszugResponse_v2.NS_PREFIX, attrVal);
            }
            if (_set_aUFRECHT) {
                // Lowercasing turns bool.ToString output such as "False" into "false", matching
                // what decodeAttr parses.
                string attrVal = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI,  _auszugResponse_v2.NS_PREFIX, attrVal);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string attrVal = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI,  _auszugResponse_v2.NS_PREFIX, attrVal);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string attrVal = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI,  _auszugResponse_v2.NS_PREFIX, attrVal);
            }
        }

        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            // The base is called with decodeAllContent false; this override throws
            // XBUnexpectedElementException with the reader's current element when the caller
            // requested all content and the base returned true.
            bool matched = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && matched) {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return matched;
        }

        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Adds no content; encoding is left entirely to the base class.
            base.encodeContent(encoder, xbContext);
        }

        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {

            // Namespace declarations are taken from the reader before attributes.
            base.decodeNamespaces(reader);

            // Checked before the loop, because MoveToFirstAttribute shifts the reader from the
            // element to its attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs;

            for (moreAttrs = reader.MoveToFirstAttribute() ; moreAttrs ; moreAttrs = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are excluded; decodeAttr's result is
                // ignored, so unrecognized attributes are dropped without error.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrName, namespaceURI, attrPrefix, value, null, xbContext);
                }
            }

            // No presence flags were gathered, so null is passed on.
            validateAttrs(null);

            // A nilled element is asserted to be empty; otherwise content decoding runs with
            // decodeAllContent true.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {

            base.encodeNamespaces(encoder);

            /* use xsi:type attribute */
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                // Emitted only if elemDeclType is non-null and not equal to this type, letting a
                // reader expecting the base type resolve the subtype.
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes must go out before the nil marker or any child content.
            encodeAttrs(encoder, xbContext);

            // ignoreContent replaces all content with xsi:nil="true".
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Every set flag starts false, so nothing of this class is encoded until values are
        /// assigned.
        /// </summary>
        public ZW_DKZ04_A_Typ() {
        }
    }

}
