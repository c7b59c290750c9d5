/*
 * Defines an XML element type that adds four optional attributes (three strings and one boolean)
 * to its base type and contributes no child elements of its own. Each attribute is stored as a
 * value paired with a presence flag. Setters raise the flag, getters throw while it is down, and
 * the no-argument setters lower it again. decode routes attributes through decodeAttr, validates
 * them, then hands child content to the base. encode emits xsi:type when needed, then the flagged
 * attributes, then either xsi:nil or the base content, so an unset attribute is left out rather
 * than written empty.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    public class PE_DKZ02_A_Typ : PE_NAME_A_Typ
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ02_A_Typ");
        /// <summary>
        /// Each value field below is meaningful only while its _set_ partner is true; storing null
        /// through a setter still raises the flag.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR;
        /// <summary>
        /// The bool's default false looks the same as an explicit false, so only _set_aUFRECHT
        /// tells whether the attribute was present.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Throws XBException when the attribute was never set or has been cleared, so callers
        /// should ask isSetVNR first instead of expecting null.
        /// </summary>
        public string getVNR()
        {
            if (!_set_vNR)
            {
                throw new XBException("field vNR not set");
            }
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
        /// Lowers only the flag. The old string stays in vNR, but the getters now throw and
        /// encodeAttrs skips it until a new value is set.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }

        /// <summary>
        /// Property form of getVNR/setVNR, with the same throw-when-unset rule.
        /// </summary>
        public string VNR
        {
            get
            {
                if (!_set_vNR)
                {
                    throw new XBException("field vNR not set");
                }
                return vNR;
            }
            set
            {
                vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary>
        /// Throws while unset rather than returning the default false.
        /// </summary>
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
            {
                throw new XBException("field aUFRECHT not set");
            }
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

        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                {
                    throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set
            {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        /// <summary>
        /// Same throw-when-unset rule as getVNR.
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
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
                {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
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
            {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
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

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Adds no checks for its own four attributes, so validation comes entirely from the base
        /// class.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Consumes an attribute only when both local name and namespace match; the same name with
        /// an empty or other namespace falls through to the base. A repeated attribute overwrites
        /// the earlier value. Returns true when the attribute was taken here.
        /// </summary>
        protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                // Collapsing first lets padded input such as " true " reach parseBoolean as
                // "true".
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Names not claimed above go to the base, whose answer is returned unchanged.
            return base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext);
        }

        /// <summary>
        /// Base attributes are written before this type's, and this type's follow in a fixed order.
        /// Reading through the throwing properties is safe here because each read sits behind its
        /// flag.
        /// </summary>
        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
            if (_set_vNR)
            {
                String strVNR = this.VNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strVNR);
            }
            if (_set_aUFRECHT)
            {
                // bool.ToString gives "True" or "False"; lower-casing yields "true" or "false",
                // the schema boolean form that decodeAttr parses back.
                String strAUFRECHT = AUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strAUFRECHT);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                String strMIT_FIRMA_GELOESCHT_DURCH_VNR = this.MIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strMIT_FIRMA_GELOESCHT_DURCH_VNR);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                String strMIT_ZWL_GELOESCHT_DURCH_VNR = this.MIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strMIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }

        /// <summary>
        /// Lets the base decode without demanding completeness. If the base then reports true while
        /// the caller wanted all content, the element under the reader is rejected, since this type
        /// declares no elements of its own.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            bool found = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && found == true)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            return found;
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
        }

        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Read before the attribute loop, which moves the reader off the element node onto its
            // attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute())
            {
                String strValue = reader.Value;
                String strNamespace = reader.NamespaceURI;
                String strName = reader.LocalName;
                String strPrefix = reader.Prefix;
                // Schema-instance attributes and namespace declarations are skipped, so only data
                // attributes reach decodeAttr; nil status comes in through isNilled instead.
                if (strNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || strNamespace.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                    continue;
                // The result is discarded and no presence flags are passed, so any rejection of an
                // unknown attribute has to come from the base's decodeAttr.
                decodeAttr(strName, strNamespace, strPrefix, strValue, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must be empty; after that assertion, content decoding is skipped.
            if (isNilled == true)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // Writes xsi:type only when the declared element type differs from this one, for
            // example a base type, so a reader can pick this subtype. A null declared type writes
            // none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // In the nil case the attributes are still emitted, followed by xsi:nil="true" and no
            // content.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent(encoder, xbContext);
        }
    }
}
