/*
 * Maps a schema type made of two required child elements, FNR and Pruefzeichen, to two string
 * fields, and converts between them and XML in that fixed order. The public decode reads the
 * element's attributes and, unless the element is nilled, hands the reader to decodeContent, which
 * checks each child's pattern and length before moving on. The public encode writes xsi:type and
 * xsi:nil as needed and then calls encodeContent, which repeats the same checks before writing.
 * Both fields must be set before encoding.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    using System.Xml;

    public class FirmenbuchnummerTyp: XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FirmenbuchnummerTyp");
        /// <summary>
        /// Holds the expected qualified names of the children in schema order: index 0 is FNR and
        /// index 1 is Pruefzeichen, and decodeContent compares the current element against these
        /// indexes.
        /// </summary>
        protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FNR"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")};
        /// <summary>
        /// Set by decode from the reader before decodeContent runs; when true no child is read, so
        /// a self-closed element ends with XBOccurrencesException(0) because both children are
        /// required.
        /// </summary>
        protected bool elementEmpty = false;
        protected string fNR;
        private static XBPatternValidator @fNR_patval;
        protected string pruefzeichen;
        private static XBPatternValidator @pruefzeichen_patval;

        /// <summary>
        /// Builds the two pattern validators once per type: FNR takes digits only, and Pruefzeichen
        /// takes a single character from a fixed set of lowercase letters. The digit pattern also
        /// admits an empty string, so the length check of 1 to 6 is what rejects it.
        /// </summary>
        static FirmenbuchnummerTyp()
        {
            @fNR_patval = new XBPatternValidator();
            @fNR_patval.addPattern(@"[0-9]*");
            @pruefzeichen_patval = new XBPatternValidator();
            @pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }

        public string getFNR()
        {
            return fNR;
        }
        public void setFNR(string value)
        {
            this.fNR = value;
        }
        public string FNR
        {
            get {
                return fNR;
            }
            set {
                this.fNR = value;
            }
        }
        public string getPruefzeichen()
        {
            return pruefzeichen;
        }
        public void setPruefzeichen(string value)
        {
            this.pruefzeichen = value;
        }
        public string Pruefzeichen
        {
            get {
                return pruefzeichen;
            }
            set {
                this.pruefzeichen = value;
            }
        }

        /// <summary>
        /// The schema type declares no attributes, so these three hooks do nothing, and decodeAttr
        /// returns false for every attribute it is handed.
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
        /// Reads the children in schema order and returns whether the reader still stands on a
        /// further content element. Each value is read as text, checked against its pattern and
        /// stored, and only then is its length checked, so a failing value stays in the field when
        /// the exception is thrown. With decodeAllContent true, any element after Pruefzeichen is
        /// rejected.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool _hasMoreContent;
                if (elementEmpty) {
                    _hasMoreContent = false;
                }
                else {
                    _hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (_hasMoreContent) {
                    string _elemLocalName = null;
                    string _elemNamespace = null;
                    _elemLocalName = reader.LocalName;
                    _elemNamespace = reader.NamespaceURI;
                    // FNR must come first; for example "123456" passes while "1234567" throws
                    // XBLengthVioException(7) after the digit pattern has passed.
                    if (_hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemNamespace, _elemLocalName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _text = reader.ReadString();
                        fNR_patval.validate(_text);
                        fNR = _text;
                        if ((fNR.Length < 1) || (fNR.Length > 6)) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(fNR.Length);
                        }
                        _hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_hasMoreContent) {
                            _elemLocalName = reader.LocalName;
                            _elemNamespace = reader.NamespaceURI;
                        }
                    }
                    else {
                        // Any other element in FNR's place is reported as unexpected; the
                        // occurrences exception is reached only when no element remains.
                        if (_hasMoreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elemNamespace, _elemLocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fNR");
                    }
                    if (_hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elemNamespace, _elemLocalName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _text = reader.ReadString();
                        pruefzeichen_patval.validate(_text);
                        pruefzeichen = _text;
                        // The two bounds together require exactly one character, so an empty value
                        // or "ab" both throw.
                        if ((pruefzeichen.Length < 1) || (pruefzeichen.Length > 1)) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(pruefzeichen.Length);
                        }
                        _hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (_hasMoreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elemNamespace, _elemLocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pruefzeichen");
                    }
                    // Any element still left after Pruefzeichen is rejected when the caller asked
                    // for all content to be consumed.
                    if (decodeAllContent & _hasMoreContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element has no child content at all, since FNR is required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return _hasMoreContent;
            }
                catch (XmlException e) {
                // XML parser errors are wrapped in XBException, so callers deal with a single
                // exception family.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes FNR and then Pruefzeichen in the schema namespace, checking length before pattern
        /// here, the reverse of decoding. A null field fails on the Length check, and a failure
        /// after FNR has been written leaves that element already sent to the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("FNR", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if ((fNR.Length < 1) || (fNR.Length > 6)) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(fNR.Length);
            }
            string value = fNR;
            fNR_patval.validate(value);
            encoder.encodeChars(value);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if ((pruefzeichen.Length < 1) || (pruefzeichen.Length > 1)) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(pruefzeichen.Length);
            }
            value = pruefzeichen;
            pruefzeichen_patval.validate(value);
            encoder.encodeChars(value);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Records namespace declarations and whether the element is empty, then walks its
        /// attributes, passing to decodeAttr every one that lies outside the xsi and xmlns
        /// namespaces. A nilled element must be empty and leaves both fields untouched, which is
        /// why content is decoded last.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool _docHasMoreAttrs = reader.MoveToFirstAttribute();
            while (_docHasMoreAttrs) {
                string _attrValue = reader.Value;
                string _attrNs = reader.NamespaceURI;
                string _attrLocalName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                if ((_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && 
                  (_attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(_attrLocalName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
                }
                _docHasMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return ;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes namespaces, the optional xsi:type and the attributes before any content, because
        /// attributes must precede child elements in the output.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when the caller gives a declared type that differs from
            // this one; a null elemDeclType never produces it.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is marked xsi:nil="true" and no child is written, so
            // the field checks in encodeContent do not run.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
