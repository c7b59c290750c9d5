/*
 * Maps the RTS_DKZ50 element of the AuszugResponse namespace to an object. It extends
 * RTS_DKZ50_A_Typ with four optional attributes, each held in a value field beside a presence
 * flag. decode reads the namespaces, walks the element's attributes through decodeAttr, then hands
 * child content to the base type's decoder and rejects any element left over. encode writes the
 * namespaces, an optional xsi:type, the base attributes followed by this type's own, and then
 * either xsi:nil or the base content. RECHTSTATSACHE_Typ builds one instance per RTS_DKZ50 child
 * and calls decode(reader, ctx, false, false) and encode(encoder, ctx, null, false) on it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    public class RTS_DKZ50_Typ : Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.RTS_DKZ50_A_Typ
    {
        /// <summary>
        /// Each value field is paired with a _set_ flag. Getters and property getters throw
        /// XBException while the flag is false, and encodeAttrs writes an attribute only when its
        /// flag is true, so callers of optional attributes should test isSet first.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR;
        /// <summary>
        /// The flag is needed here because the bool field defaults to false, which cannot by itself
        /// tell an absent attribute from AUFRECHT="false".
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        // 'VNR' attribute.
        public string getVNR() {
            // An attribute that was never decoded or assigned, or one cleared through setVNR(),
            // ends up here instead of returning null.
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
        /// This parameterless overload only clears the flag. The old string stays in vNR but is
        /// hidden: the getter throws and encoding omits the attribute until a value is set again.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }

        /// <summary>
        /// The property follows the same rules as getVNR and setVNR(string), but it offers no way
        /// to clear the flag.
        /// </summary>
        public string VNR {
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

        // 'AUFRECHT' attribute.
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

        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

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

        // 'MIT_FIRMA_GELOESCHT_DURCH_VNR' attribute.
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
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        // 'MIT_ZWL_GELOESCHT_DURCH_VNR' attribute.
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
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        // See if all required attributes were decoded.
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            // Adds no checks of its own. decode passes null, so whatever the base checks gets no
            // presence-flag array.
            base.validateAttrs(_attrPresenceFlags);
        }

        // Decode an attribute in this type or any super type.
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Process attributes in this type.
            if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // A match needs both the local name and the AuszugResponse namespace. An attribute
                // whose name matches but whose namespace differs, such as an unprefixed one with
                // an empty namespace, is passed on to base.decodeAttr.
                vNR = text;
                _set_vNR = true;
                return true;
            } else if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // Surrounding whitespace is collapsed before parsing, so " true " is read as
                // "true".
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            } else if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            } else if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Call super-type's decode method.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }

        // Encode all attributes in this type and any super type.
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Call super-type's encode method.
            base.encodeAttrs(encoder, xbContext);
            // Process attributes in this type.
            if (_set_vNR) {
                // The base attributes are written before these, and these four always come in the
                // same fixed order.
                string strValue = vNR;
                encoder.encodeAttr("VNR", Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
            if (_set_aUFRECHT) {
                // bool.ToString() gives "True" or "False". Lowering it yields "true" or "false",
                // the lexical forms that XML Schema boolean accepts.
                string strValue = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string strValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string strValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
        }

        // Decode any elements in the content of this type or any super type.
        // Return 'true' if any elements were decoded.
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            // Passing false keeps the base from rejecting trailing elements itself, so the check
            // below, at this level, makes that decision.
            bool result = base.decodeContent(reader, xbContext, false);
            // Decode all of this type's content if it has a "who's on
            // first" sequence);
            if (decodeAllContent & result) {
                // Reached only when the full content is being decoded and the base reports true.
                // The exception names the element the reader is on at that point.
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return result;
        }

        // Encode the content in this type and any super type.
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Call super-type's encode method.
            base.encodeContent(encoder, xbContext);
        }

        // Decode an element from its XML form.
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // The steps run in order: namespaces first, then the empty-element check, then
            // attributes, then content. The empty flag is stored in the inherited elementEmpty
            // field, where content decoding reads it.
            base.decodeNamespaces(reader);
            // Is there any content in this element's content?
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Process all attributes.
            for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute()) {
                // The value and the qualified name are read from the attribute the reader is on in
                // this iteration.
                string strValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                // Don't try to decode "xsi" and "xmlns" pre-defined attributes,
                // since they'll just choke our attribute decoders later and most
                // times don't really need to be processed.
                if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) & (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    // Only attributes outside the xsi and xmlns namespaces get here.
                    decodeAttr(attrName, attrNS, prefix, strValue, null, xbContext);
                }
            }
            // Attribute validation runs once, after every attribute has been seen.
            validateAttrs(null);
            // A nilled element must have no content. RECHTSTATSACHE_Typ always passes false, so
            // its children always go through decodeContent.
            if (isNilled) {
                // Make sure there is no content for a 'nil' element.
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // true makes decodeContent reject any element that remains after the base content.
                decodeContent(reader, xbContext, true);
            }
        }

        // Encode this element in its XML form.
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // Namespace declarations are written first, before the xsi:type and any other
            // attribute.
            base.encodeNamespaces(encoder);
            // If element's declared type is different from this element's type,
            // it must be encoded via 'xsi:type' attribute.
            if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType))) {
                // xsi:type is written only when the caller supplies a declared type that differs
                // from XSD_TYPE. A null elemDeclType, as RECHTSTATSACHE_Typ passes, never adds
                // one.
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes are encoded before xsi:nil and before content, so they belong to the
            // current start tag.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent the regular attributes are still written, but xsi:nil="true"
                // takes the place of the content.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// This qualified name of the schema type is compared against elemDeclType in encode to
        /// decide whether xsi:type is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_DKZ50_Typ");
    }
}
