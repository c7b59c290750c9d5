/*
 * Extends DKZ03_A_Typ with four optional XML attributes and leaves the element's children to the
 * base class. Values live in protected fields, each guarded by a boolean that records whether it
 * holds data. Decoding reads the start tag's attributes into those fields, runs validation, and
 * either checks a nil element for emptiness or passes child decoding to the base. Encoding mirrors
 * that order: optional xsi:type, base and own attributes, then xsi:nil or the base's content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    public class PE_DKZ03_A_Typ : DKZ03_A_Typ
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ03_A_Typ");
        /// <summary>
        /// A value here counts only while _set_vNR is true; the guard, not a null check, decides
        /// presence.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR;
        /// <summary>
        /// A false here is ambiguous until _set_aUFRECHT is checked.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Unset or cleared attributes raise XBException here instead of yielding null.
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
        /// Overload with no argument acts as an unset: it drops the flag and keeps the stale
        /// string, which the getters then refuse to return and encodeAttrs omits.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }

        /// <summary>
        /// Same rules as getVNR/setVNR, expressed as a property.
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
        /// An absent boolean raises XBException rather than reading as false.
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
        /// Throws while unset, like every getter in this type.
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
        /// Contributes no rule of its own, so whatever validation happens lives in the base.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Both the name and the namespace must match for a field to take the text, so an
        /// unqualified attribute of the same name is passed to the base. A later duplicate replaces
        /// the earlier value; true signals the attribute was handled here.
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
                // Normalises whitespace so a value such as "\ttrue " parses as "true".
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
            // Anything not matched is left to the base, and its result is returned as is.
            return base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext);
        }

        /// <summary>
        /// Order of output is base attributes, then VNR, AUFRECHT and the two remaining strings.
        /// The getters cannot throw here because each call is reached only when its flag is set.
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
                // ToString on a bool yields "True"/"False"; ToLower gives "true"/"false" as schema
                // boolean text.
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
        /// Passes false so the base does not enforce completeness itself. When the caller requires
        /// all content and the base still reports true, the element at the reader is treated as
        /// unexpected, because nothing is declared at this level.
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
            // Must come before MoveToFirstAttribute, while the reader is still on the element
            // itself.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute())
            {
                String strValue = reader.Value;
                String strNamespace = reader.NamespaceURI;
                String strName = reader.LocalName;
                String strPrefix = reader.Prefix;
                // Skipping these namespaces keeps xsi:type, xsi:nil and xmlns declarations away
                // from decodeAttr.
                if (strNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || strNamespace.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                    continue;
                // The returned bool is not checked and presence flags are null, so the base's
                // decodeAttr decides what happens to unknown attributes.
                decodeAttr(strName, strNamespace, strPrefix, strValue, null, xbContext);
            }
            validateAttrs(null);
            // For a nilled element, emptiness is asserted and no content is read.
            if (isNilled == true)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations go out first so the attribute prefixes used below are in
            // scope.
            base.encodeNamespaces(encoder);
            // An xsi:type naming this type is added when the element is declared with another
            // type; a matching or null declared type adds none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes the attributes plus xsi:nil="true" and skips content encoding
            // entirely.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent(encoder, xbContext);
        }
    }
}
