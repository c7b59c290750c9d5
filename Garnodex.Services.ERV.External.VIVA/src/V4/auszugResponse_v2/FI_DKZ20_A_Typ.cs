/*
 * Binds an XML complex type, named by XSD_TYPE in the response namespace, that extends DKZ20_A_Typ
 * with four optional attributes: VNR, AUFRECHT and the two ..._DURCH_VNR strings. Each value sits
 * beside a _set_ flag, so an absent attribute differs from a null string or a false value. The
 * accessors, decodeAttr and encodeAttrs all read or write these flags. Decoding runs decode, then
 * decodeAttr per attribute, then validateAttrs, then decodeContent. Encoding runs encode, then
 * encodeAttrs, then encodeContent, and each step also calls the matching base method. The type
 * adds no child elements of its own.
 */
using System;
using System.Xml;
using xbrt = com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    public class FI_DKZ20_A_Typ : DKZ20_A_Typ
    {
        /// <summary>
        /// Raw attribute value, meaningful only while _set_vNR is true; the three fields below use
        /// the same value and flag pairing.
        /// </summary>
        protected string vNR;
        /// <summary>
        /// Set by both setter forms, the VNR property setter and decodeAttr; cleared only by the
        /// parameterless setVNR().
        /// </summary>
        protected bool _set_vNR;
        /// <summary>
        /// Stored as a bool, so false cannot be told apart from unset without _set_aUFRECHT.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Throws XBException instead of returning null when the attribute was never set or was
        /// cleared, so callers should test isSetVNR() first.
        /// </summary>
        public string getVNR()
        {
            if (!_set_vNR)
                throw new xbrt.XBException("field vNR not set");
            return vNR;
        }

        public bool isSetVNR()
        {
            return _set_vNR;
        }

        public void setVNR(string value)
        {
            vNR = value;
            _set_vNR = true;
        }

        /// <summary>
        /// Clears only the flag; the old string stays in vNR but is no longer returned or encoded.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }

        /// <summary>
        /// Property form of getVNR and setVNR with the same rules, including the throw on an unset
        /// value.
        /// </summary>
        public string VNR
        {
            get
            {
                if (!_set_vNR)
                    throw new xbrt.XBException("field vNR not set");
                return vNR;
            }

            set
            {
                vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary>
        /// Throws when unset rather than returning false, so an absent AUFRECHT never reads as
        /// false.
        /// </summary>
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
                throw new xbrt.XBException("field aUFRECHT not set");
            return aUFRECHT;
        }

        public bool isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }

        public void setAUFRECHT(bool value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /// <summary>
        /// Marks AUFRECHT absent; encodeAttrs then omits it while the stored bool is kept.
        /// </summary>
        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                    throw new xbrt.XBException("field aUFRECHT not set");
                return aUFRECHT;
            }

            set
            {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new xbrt.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                    throw new xbrt.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }

            set
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new xbrt.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Unsets the attribute; the stored string is kept but ignored by the getter and by
        /// encodeAttrs.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                    throw new xbrt.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }

            set
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Adds no attribute checks of its own, so only the base rule applies.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Returns true once an attribute is consumed. Both the local name and the namespace URI
        /// must match, so an unprefixed VNR, which has an empty namespace, is not taken here and
        /// falls through to base.decodeAttr. False means no level recognized the attribute.
        /// </summary>
        protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, xbrt.XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }

            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                // Whitespace is collapsed before parsing, so an attribute written as ' true '
                // still reads as true.
                text = xbrt.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = xbrt.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }

            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }

            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }

            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;

            return false;
        }

        /// <summary>
        /// Base attributes are written first. After them come only the attributes whose flag is
        /// set, in the fixed order VNR, AUFRECHT, then the two ..._DURCH_VNR strings.
        /// </summary>
        protected override void encodeAttrs(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);

            if (_set_vNR)
            {
                string var__vNR;
                var__vNR = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__vNR);
            }

            if (_set_aUFRECHT)
            {
                string var__aUFRECHT;
                // bool.ToString() gives 'True' or 'False'; lowercasing yields the XML Schema forms
                // 'true' and 'false'.
                var__aUFRECHT = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__aUFRECHT);
            }

            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                string var__mIT_FIRMA_GELOESCHT_DURCH_VNR;
                var__mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__mIT_FIRMA_GELOESCHT_DURCH_VNR);
            }

            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                string var__mIT_ZWL_GELOESCHT_DURCH_VNR;
                var__mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__mIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }

        /// <summary>
        /// The base decodes its content with decodeAllContent false, so it reports a leftover
        /// element instead of throwing. This type adds no elements, so that leftover is rejected
        /// here when all content must be consumed.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, xbrt.XBContext xbContext, bool decodeAllContent)
        {
            bool hasNext = base.decodeContent(reader, xbContext, false);

            if (decodeAllContent & hasNext)
                throw new xbrt.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            return hasNext;
        }

        protected override void encodeContent(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// elementEmpty is captured while the reader is still on the start tag, before the loop
        /// moves it onto the attributes.
        /// </summary>
        public override void decode(XmlTextReader reader, xbrt.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = xbrt.XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrsPresent = reader.MoveToFirstAttribute(); attrsPresent; attrsPresent = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped. The result of decodeAttr is ignored, so an
                // attribute that no level recognizes is dropped without error.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, null, xbContext);
            }

            // Called with a null flags array, so no per-attribute presence flags are passed along.
            validateAttrs(null);

            // A nilled element may carry attributes but must have no content; assertEmptyElement
            // enforces this and content decoding is skipped.
            if (isNilled)
            {
                xbrt.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        public override void encode(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext, xbrt.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // Writes xsi:type only when a declared element type is given and differs, for example
            // when this subtype stands in for an element declared with another type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // With ignoreContent the attributes are still written, then xsi:nil="true" is added
            // and no content follows.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Qualified name of this type, compared against elemDeclType in encode.
        /// </summary>
        public static readonly xbrt.XBQualifiedName XSD_TYPE = new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ20_A_Typ");
    }
}
