/*
 * Converts a document with a single text root element from the FBTypen namespace to and from a
 * Text_ELEM. Callers decode through decodeDocument, which prepares the reader and passes the
 * codec's own _xbContext to decode. They encode through encodeDocument, which starts the output
 * document before calling encode. Any other root name, or any content after the root, fails
 * decoding, and encoding fails when no text is set.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    public class Text_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext ();
        /// <summary>
        /// Null until decode or setText assigns it; encode and the getters throw while it is null.
        /// </summary>
        protected Text_ELEM text;
        protected static object[] particleInfo = {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "text") };
        public Text_ELEM getText () {
            if (this.text == null) throw new XBException ("field text not set");
            return this.text;
        }
        public bool isSetText () {
            return (this.text != null);
        }
        public void setText (Text_ELEM value) {
            this.text = value;
        }
        public Text_ELEM Text {
            get {
                if (this.text == null) throw new XBException ("field text not set");
                return this.text;
            }
            set {
                this.text = value;
            }
        }
        public void decodeDocument (XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }
        public void encodeDocument (XBXmlEncoder encoder) {
            encoder.encodeStartDocument ();
            encode (encoder, _xbContext);
        }
        public virtual void decode (
            XmlTextReader                reader,
            com.objsys.xbinder.runtime.XBContext  xbContext)  {
            // Starts from an empty schema-location list, so attributes from an earlier decode with
            // this context do not leak into this one.
            xbContext.clearSchemaLocationAttrs ();;
            try  {
                System.String localName=null, nsURI=null;
                localName = reader.LocalName;  nsURI = reader.NamespaceURI;
                bool notEnd = true;
                // Name and namespace must both match; a text element in another namespace is
                // rejected as unexpected.
                if (notEnd && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], nsURI, localName))  {
                    text = new Text_ELEM ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    text.decode (reader, xbContext, false, false);
                    // After the element is read, true here means a further element remains.
                    notEnd = XMLStreamHelper.moveToContentElement (reader);
                }
                else
                if (notEnd) {
                    throw new XBUnexpectedElementException (nsURI, localName);
                }
                else {
                    throw new XBOccurrencesException (0, "text");
                }
                if (notEnd) {
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException ex) {
                // Reader-level XML errors are rethrown as XBException, with the original kept as
                // inner exception.
                throw new XBException (ex.ToString(), ex);
            }
        }
        public virtual void encode (
            XBXmlEncoder         encoder,
            com.objsys.xbinder.runtime.XBContext  xbContext)  {
            // Checked first, so an unset text produces no partial output.
            if (this.text == null) throw new XBException ("field text not set");
            encoder.encodeStartElement ("text", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Writes the context's schema-location attributes on the root before its content.
            xbContext.encodeSchemaLocationAttrs (encoder);
            text.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        }
    }
}
