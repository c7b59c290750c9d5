/*
 * Binds the AuszugResponse IDENT_Typ complex type to an object that holds an optional ZNR string
 * and a required IDENTNUMMER string, reading it from and writing it to XML through the XBinder
 * runtime. decode handles the element's attributes and then calls decodeContent, which accepts
 * ZNR, if present, followed by IDENTNUMMER in that order. encode emits namespaces, an optional
 * xsi:type, and then either xsi:nil or the two children through encodeContent. The _set_zNR flag
 * is shared between these paths: the decoder and the setters raise it, the parameterless setZNR
 * lowers it, and the ZNR getters and encodeContent read it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    
    /// <summary>
    /// <para>Class for AuszugResponse_v1.IDENT_Typ complex type.</para>
    /// </summary>
    public class IDENT_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Filled in by decode before decodeContent runs; when true, decodeContent sees no child
        /// element and throws, since IDENTNUMMER must occur.
        /// </summary>
        protected bool elementEmpty;

        protected string zNR;

        /// <summary>
        /// Records whether ZNR is present independently of zNR's value; the ZNR getters and
        /// encodeContent rely on this flag and not on a null check.
        /// </summary>
        protected bool _set_zNR;

        protected string iDENTNUMMER;

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "IDENT_Typ");

        /// <summary>
        /// Expected children in schema order: decodeContent matches the reader's current element
        /// against ZNR at index 0 and then IDENTNUMMER at index 1.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZNR"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "IDENTNUMMER")};

        /// <summary>
        /// Throws instead of returning null when ZNR is absent, whether never set or cleared, so
        /// call isSetZNR before reading.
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
        /// The parameterless overload only lowers the flag and leaves the previous zNR string in
        /// the field; afterwards encodeContent skips ZNR and getZNR throws.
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
        /// IDENTNUMMER has no presence flag, so these accessors never throw; the value is null
        /// until it is set or decoded.
        /// </summary>
        public string getIDENTNUMMER()
        {
            return iDENTNUMMER;
        }

        public void setIDENTNUMMER(String value)
        {
            iDENTNUMMER = value;
        }

        public string IDENTNUMMER
        {
            get
            {
                return this.iDENTNUMMER;
            }
            set
            {
                this.iDENTNUMMER = value;
            }
        }

        /// <summary>
        /// IDENT_Typ declares no attributes: validateAttrs and encodeAttrs are empty, and
        /// decodeAttr returns false for every attribute.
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
        /// The return value tells whether the reader stopped on a further element after
        /// IDENTNUMMER; decode passes decodeAllContent true, which turns such an element into an
        /// error.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                // IDENTNUMMER is mandatory, so content with no child element, including an empty
                // element, fails here with an occurrence error.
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
                // When the first child is not ZNR, this block is skipped and the same element is
                // checked as IDENTNUMMER. Example: <ZNR>7</ZNR><IDENTNUMMER>X</IDENTNUMMER> sets
                // zNR to "7" with the flag raised, then sets iDENTNUMMER to "X" and returns false.
                if (gotElement && XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), tmpNS, tmpLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string _decodedFieldZNR = reader.ReadString();
                    this.zNR = _decodedFieldZNR;
                    this._set_zNR = true;
                    // Step past ZNR and re-cache the name and namespace, so the IDENTNUMMER test
                    // looks at the next element rather than ZNR.
                    gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (gotElement) {
                        tmpLocalName = reader.LocalName;
                        tmpNS = reader.NamespaceURI;
                    }
                }
                if (gotElement && XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), tmpNS, tmpLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string _decodedFieldIDENTNUMMER = reader.ReadString();
                    this.iDENTNUMMER = _decodedFieldIDENTNUMMER;
                    gotElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    // IDENTNUMMER was not found: a different element is reported as unexpected
                    // under its own name, while content that ends after ZNR is reported as a
                    // missing iDENTNUMMER occurrence.
                    if (gotElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tmpNS, tmpLocalName);
                    }
                    else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "iDENTNUMMER");
                    }
                }
                // Under full decoding, a trailing element such as a repeated IDENTNUMMER is
                // rejected instead of being left for the caller.
                if (decodeAllContent && gotElement) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return gotElement;
            }
            catch (System.Xml.XmlException xbe) {
                // Reader-level XmlException errors are converted into XBException, with the source
                // exception kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(xbe.ToString(), xbe);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // ZNR is emitted only while its flag is up; IDENTNUMMER follows unconditionally, in
            // the same order that decodeContent requires.
            if (_set_zNR) {
                encoder.encodeStartElement("ZNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string _encodedField_zNR = this.zNR;
                encoder.encodeChars(_encodedField_zNR);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("IDENTNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            string _encodedField_iDENTNUMMER = this.iDENTNUMMER;
            encoder.encodeChars(_encodedField_iDENTNUMMER);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Emptiness is checked while the reader is positioned on the element, before the attribute
        /// loop moves it; a nilled element must be empty, and otherwise every child is decoded.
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
                // Schema-instance attributes such as xsi:type and xsi:nil, and xmlns declarations,
                // are filtered out before decodeAttr sees any attribute.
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
            // An explicit xsi:type appears only when a declared element type is supplied and is
            // not IDENT_Typ itself; passing null suppresses it.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is marked xsi:nil="true" and no children are written,
            // so neither ZNR nor IDENTNUMMER reaches the output.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
