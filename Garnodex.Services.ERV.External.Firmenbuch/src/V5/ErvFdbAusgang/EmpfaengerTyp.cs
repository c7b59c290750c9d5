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
    /// Binds the recipient XML type: it extends the address type with one optional Code element
    /// that follows the inherited content. Decoding enters through decode, which records namespaces
    /// and emptiness, passes each attribute outside the xsi and xmlns namespaces to decodeAttr, and
    /// then calls decodeContent. decodeContent lets the base class consume its elements first and
    /// only then looks for Code. Encoding keeps the same order, writing base content before Code,
    /// so both directions depend on one element sequence. The _set_code flag, not the string value,
    /// decides whether Code exists.
    /// </summary>
    public
    class EmpfaengerTyp : AdresseTyp
    {
        public EmpfaengerTyp() {
        }


      /// <summary>
      /// Expected child element names, indexed by decodeContent; entry 0 is the only element this
      /// class adds after the base content.
      /// </summary>
      protected static object[] particleInfo = new object[] { 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Code")
        };

        /// <summary>
        /// Qualified name of the XML Schema type that corresponds to this class.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EmpfaengerTyp");

        /// <summary>
        /// Holds the Code text, which counts only while _set_code is true; the getters and
        /// encodeContent test the flag, never the string for null.
        /// </summary>
        protected
        string code;
        protected
        bool _set_code;

        /// <summary>
        /// Throws instead of returning a default when Code was never set or has been cleared, so
        /// callers test isSetCode first.
        /// </summary>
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
        /// Clears only the flag: the old string stays in the field, but getCode, Code and
        /// encodeContent all treat it as absent.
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
            // Like setCode(value), this marks the field present even for null; a null code then
            // fails in CodeTyp.encode when its Length is read.
            set {
                code = value;
                _set_code = true;
        
            }
        }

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
            // Base content is decoded with decodeAllContent false, so the trailing-element check
            // is left to this level; a true result means the reader sits on an element the base
            // did not consume.
            try {
            // Process content elements
                bool hasMoreContent = base.decodeContent (reader, xbContext, false);
                if (hasMoreContent) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;

                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0],
                                                    namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        String text = reader.ReadString ();
                        // CodeTyp.decode checks the text against [A-Z0-9]* and a maximum of 7
                        // characters, e.g. "ABCDEFGH" has length 8 and throws
                        // XBLengthVioException(8).
                        code = CodeTyp.decode (text, xbContext);
                        _set_code = true;
                        hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
                    }

                    // With decodeAllContent true, anything left after Code is an error; if Code
                    // was absent, the element that failed to match is the one reported.
                    if (decodeAllContent && hasMoreContent) {
                        throw new XBUnexpectedElementException (reader.NamespaceURI,
                                                       reader.LocalName);
                    }
                }
                return hasMoreContent;

            }
            catch (XmlException ex) {
                // Reader XmlExceptions are rethrown as XBException with the original kept as the
                // inner exception.
                throw new XBException (ex.ToString(), ex);
            }
        }

        protected override
        void encodeContent (XBXmlEncoder encoder,
                            XBContext xbContext)
        {
            base.encodeContent (encoder, xbContext);
            // Code is written after the base content so the output order matches what
            // decodeContent reads.
            if (_set_code) {
                encoder.encodeStartElement ("Code",
                                           _ErvFdbAusgang.NS_URI,
                                           _ErvFdbAusgang.NS_PREFIX);
                String text = CodeTyp.encode (code, xbContext);
                encoder.encodeChars (text);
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
            // differs from EmpfaengerTyp; null suppresses it.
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
