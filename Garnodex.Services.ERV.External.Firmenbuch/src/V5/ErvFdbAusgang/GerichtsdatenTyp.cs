// --------------------------------------------------------------------------
//  The source code contained in this file was generated from an XML
//  schema using the XML Data Binding compiler (xbc). Do not, repeat, DO
//  NOT modify its contents in any way. Doing so will cause unexpected
//  program behavior and most likely result in lost data.
//
// --------------------------------------------------------------------------

using com.objsys.xbinder.runtime;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
    /// <summary>
    /// Binds the court data type: it extends the address type with an optional Code, checked by
    /// GerichtscodeTyp, and an optional Bankverbindung, which follow the inherited content in that
    /// order. decode gathers namespaces, emptiness and ordinary attributes, then calls
    /// decodeContent. decodeContent lets the base class read its elements before matching Code and
    /// Bankverbindung in turn, and it rejects anything left over. encodeContent writes the base
    /// content, then Code if its flag is set, then Bankverbindung if it is non-null, keeping the
    /// order decodeContent expects.
    /// </summary>
    public
    class GerichtsdatenTyp : AdresseTyp
    {
        public GerichtsdatenTyp() {
        }


      /// <summary>
      /// Names of the two elements this type adds after the base content; decodeContent uses index
      /// 0 for Code and index 1 for Bankverbindung.
      /// </summary>
      protected static object[] particleInfo = new object[] { 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Code"), 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung")
        };

        /// <summary>
        /// Qualified name of the XML Schema type that corresponds to this class.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "GerichtsdatenTyp");

        /// <summary>
        /// Code text, which counts only while _set_code is true; the getters and encodeContent test
        /// the flag rather than the string.
        /// </summary>
        protected
        string code;
        protected
        bool _set_code;

        public
        String getCode ()
        {
            if (! _set_code) {
                throw new XBException ("field code not set");
            }
            return code;

        }

        public
        bool isSetCode ()
        {
            return _set_code;
        }

        public
        void setCode (String value)
        {
            code = value;
            _set_code = true;

        }

        /// <summary>
        /// Clears only the flag: the old string stays in the field, but the getters throw and
        /// encodeContent omits Code.
        /// </summary>
        public
        void setCode ()
        {
            _set_code = false;
        }
        public string Code {
            get {
                if (!_set_code) {
                    throw new XBException ("field code not set");
                }
                return code;
            }
            // Marks Code present whatever the value, including null.
            set {
                code = value;
                _set_code = true;
        
            }
        }

        /// <summary>
        /// Optional child that uses null for absent, so encodeContent omits it and the getter
        /// throws.
        /// </summary>
        protected
        BankverbindungTyp bankverbindung;

        public
        BankverbindungTyp getBankverbindung ()
        {
            if (bankverbindung == null) {
                throw new XBException ("field bankverbindung not set");
            }
            return bankverbindung;
        }

        public
        bool isSetBankverbindung ()
        {
            return bankverbindung != null;
        }

        public
        void setBankverbindung (BankverbindungTyp value)
        {
            bankverbindung = value;
        }

        public BankverbindungTyp Bankverbindung {
            get {
                if (bankverbindung == null) {
                    throw new XBException ("field bankverbindung not set");
                }
                return bankverbindung;
            }
            set {
                bankverbindung = value;
            }
        }

        /// <summary>
        /// Adds no attributes of its own; checking is left entirely to the base class.
        /// </summary>
        protected override
        void validateAttrs (bool[] _attrPresenceFlags)
        {
            base.validateAttrs (_attrPresenceFlags);
        }

        protected override
        bool decodeAttr (String name, String ns, String prefix, String text,
                         bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags,
                                 xbContext)) {
                return true;
            }
            return false;
        }

        protected override
        void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs (encoder, xbContext);
        }

        protected override
        bool decodeContent (XmlTextReader reader,
                            XBContext xbContext,
                            bool decodeAllContent)
        {
            try {
            // Process content elements
                bool hasMoreContent = base.decodeContent (reader, xbContext, false);
                if (hasMoreContent) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;

                    // Both elements are optional and tried in order; a name that matches neither
                    // leaves the reader in place for the trailing check.
                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0],
                                                    namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        String text = reader.ReadString ();
                        code = GerichtscodeTyp.decode (text, xbContext);
                        _set_code = true;
                        hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
                        // The current name is refreshed so the Bankverbindung test compares
                        // against the element after Code.
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }

                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1],
                                                    namespaceURI, localName)) {
                        // A new instance is created on each decode, so nothing from an earlier
                        // Bankverbindung survives.
                        bankverbindung = new BankverbindungTyp ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        bankverbindung.decode (reader, xbContext, false, false);
                        hasMoreContent = XMLStreamHelper.moveToContentElement (
                                                    reader);
                    }

                    // E.g. base content followed by Bankverbindung and then Code fails here on
                    // Code, because Code is accepted only before Bankverbindung.
                    if (decodeAllContent && hasMoreContent) {
                        throw new XBUnexpectedElementException (reader.NamespaceURI,
                                                       reader.LocalName);
                    }
                }
                // With decodeAllContent true, this value is always false by the time it is
                // returned, because remaining content has already thrown.
                return hasMoreContent;

            }
            catch (XmlException ex) {
                throw new XBException (ex.ToString(), ex);
            }
        }

        protected override
        void encodeContent (XBXmlEncoder encoder,
                            XBContext xbContext)
        {
            base.encodeContent (encoder, xbContext);
            // Code follows the base content and comes before Bankverbindung, matching the order in
            // which decodeContent reads them.
            if (_set_code) {
                encoder.encodeStartElement ("Code",
                                           _ErvFdbAusgang.NS_URI,
                                           _ErvFdbAusgang.NS_PREFIX);
                String text = GerichtscodeTyp.encode (code, xbContext);
                encoder.encodeChars (text);
                encoder.encodeEndElement ();
            }

            // A null Bankverbindung is simply left out, because the element is optional.
            if (bankverbindung != null) {
                encoder.encodeStartElement ("Bankverbindung",
                                           _ErvFdbAusgang.NS_URI,
                                          _ErvFdbAusgang.NS_PREFIX);
                bankverbindung.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }

        public override
        void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces (reader);

              // Emptiness is recorded while the reader still sits on the element node, because the
              // attribute loop below moves the reader onto attribute nodes.
              elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

              for (bool moreAttrs = reader.MoveToFirstAttribute ();
                   moreAttrs;
                   moreAttrs = reader.MoveToNextAttribute ()) {
                  String aValue = reader.Value;
                  String aUri = reader.NamespaceURI;
                  String aName = reader.LocalName;
                  String aPrefix = reader.Prefix;
                  // Attributes in the xsi and xmlns namespaces are skipped, so only ordinary
                  // attributes reach decodeAttr; its return value is ignored.
                  if (aUri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                      aUri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
                      decodeAttr (aName, aUri, aPrefix, aValue, null, xbContext);
                  }
              }
              validateAttrs (null);

              // A nilled element must be empty; its content is not decoded, and the fields keep
              // whatever they held before.
              if (isNilled) {
                  XMLStreamHelper.assertEmptyElement (reader);
                  return;
              }

              // Process element content
              decodeContent (reader, xbContext, true);
        }

        public override
        void encode (XBXmlEncoder encoder,
                     XBContext xbContext,
                     XBQualifiedName elemDeclType,
                     bool ignoreContent)
        {
            base.encodeNamespaces (encoder);
            // xsi:type is emitted only when the caller passes a non-null declared type that
            // differs from GerichtsdatenTyp.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }
            encodeAttrs (encoder, xbContext);
            // Attributes are written before xsi:nil, so a nilled element still carries them but no
            // child content.
            if (ignoreContent) {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
                return;
            }

            // Encode our content
            encodeContent (encoder, xbContext);
        }
    }
}
