/*
 * Binds the AuszugResponse EUID_Typ complex type to an object that holds an optional ZNR string
 * and a required EUID string, reading it from and writing it to XML through the XBinder runtime.
 * decode reads the element's attributes and then passes control to decodeContent, which expects
 * ZNR, if present, followed by EUID in that order. encode writes namespaces, an optional xsi:type,
 * and then either xsi:nil or the child elements through encodeContent. The _set_zNR flag is shared
 * state: decoding and the setters raise it, the parameterless setZNR clears it, and the ZNR
 * getters and encodeContent check it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    
    /// <summary>
    /// <para>Class for AuszugResponse_v1.EUID_Typ complex type.</para>
    /// </summary>
    public class EUID_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent finds no child element
        /// and fails at once, because EUID is required.
        /// </summary>
        protected bool elementEmpty;

        protected string zNR;

        /// <summary>
        /// Tracks whether the optional ZNR is present independently of zNR's value; only a raised
        /// flag lets the ZNR getters return and makes encodeContent write the ZNR element.
        /// </summary>
        protected bool _set_zNR;

        protected string eUID;

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID_Typ");

        /// <summary>
        /// Expected child names in schema order; decodeContent compares the reader's current
        /// element with index 0 (ZNR) and then index 1 (EUID).
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZNR"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID")};

        /// <summary>
        /// Throws rather than returning null when ZNR was never set or has been cleared, so callers
        /// should test isSetZNR first.
        /// </summary>
        public string getZNR()
        {
            if (!_set_zNR) {
                throw new com.objsys.xbinder.runtime.XBException("field zNR not set");
            }
            return zNR;
        }

        public bool isSetZNR()
        {
            return _set_zNR;
        }

        public void setZNR(String value)
        {
            zNR = value;
            _set_zNR = true;
        }

        /// <summary>
        /// This overload only lowers the presence flag and keeps the old zNR value; afterwards
        /// encodeContent omits ZNR and getZNR throws.
        /// </summary>
        public void setZNR()
        {
            _set_zNR = false;
        }

        public string ZNR
        {
            get
            {
                if (!_set_zNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field zNR not set");
                }
                return this.zNR;
            }
            set
            {
                this.zNR = value;
                _set_zNR = true;
            }
        }

        /// <summary>
        /// EUID has no presence flag, so its accessors never throw; they return null until a value
        /// is assigned or decoded.
        /// </summary>
        public string getEUID()
        {
            return eUID;
        }

        public void setEUID(String value)
        {
            eUID = value;
        }

        public string EUID
        {
            get
            {
                return this.eUID;
            }
            set
            {
                this.eUID = value;
            }
        }

        /// <summary>
        /// The type declares no attributes: validateAttrs and encodeAttrs do nothing, and
        /// decodeAttr reports every attribute as not handled.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns whether the reader is still on an element after EUID; with decodeAllContent
        /// false a caller can continue from that sibling, with true any trailing element is an
        /// error.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                // At least one child element is needed because EUID is required, so an empty
                // element or a body without elements ends here with an occurrence error.
                bool gotElement = !elementEmpty && com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                string tmpLocalName = null;
                string tmpNS = null;
                if (gotElement) {
                    tmpLocalName = reader.LocalName;
                    tmpNS = reader.NamespaceURI;
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                // ZNR is optional: if the first element is not ZNR, the cached names stay
                // unchanged and the same element is tried as EUID below. Example: content of only
                // <EUID>A</EUID> skips this block, leaves _set_zNR false and sets eUID to "A".
                if (gotElement && XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), tmpNS, tmpLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string _decodedFieldZNR = reader.ReadString();
                    this.zNR = _decodedFieldZNR;
                    this._set_zNR = true;
                    // Advance past ZNR and refresh the cached names so that the EUID check below
                    // sees the following element.
                    gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (gotElement) {
                        tmpLocalName = reader.LocalName;
                        tmpNS = reader.NamespaceURI;
                    }
                }
                if (gotElement && XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), tmpNS, tmpLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string _decodedFieldEUID = reader.ReadString();
                    this.eUID = _decodedFieldEUID;
                    gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    // EUID is missing here: any other element gives an unexpected-element error
                    // that names it, and running out of elements (for example, content of only
                    // <ZNR>1</ZNR>) gives an occurrence error for eUID.
                    if (gotElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tmpNS, tmpLocalName);
                    }
                    else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eUID");
                    }
                }
                // In full decoding, anything left after EUID, such as a second EUID, is rejected.
                if (decodeAllContent && gotElement) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return gotElement;
            }
            catch (System.Xml.XmlException xbe) {
                // XML reader errors are rewrapped as XBException, with the original kept as the
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException(xbe.ToString(), xbe);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // ZNR is written only when its flag is raised; EUID is always written after it, in the
            // order that decodeContent expects.
            if (_set_zNR) {
                encoder.encodeStartElement("ZNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string _encodedField_zNR = this.zNR;
                encoder.encodeChars(_encodedField_zNR);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("EUID", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            string _encodedField_eUID = this.eUID;
            encoder.encodeChars(_encodedField_eUID);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Records emptiness while the reader is still on the element itself, before the attribute
        /// loop moves it onto attributes; when isNilled is set, the element must be empty and no
        /// content is decoded.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrsExist = reader.MoveToFirstAttribute(); attrsExist; attrsExist = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the xsi namespace and namespace declarations are not passed to
                // decodeAttr.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when the caller passes a declared type that differs from
            // EUID_Typ; a null elemDeclType writes none.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and no child elements, so the ZNR and EUID
            // values are not serialized.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
