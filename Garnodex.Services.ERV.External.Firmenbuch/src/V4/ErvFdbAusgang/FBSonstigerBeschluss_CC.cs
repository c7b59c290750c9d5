/*
 * Converts a one-element XML document to and from a SonstigerBeschlussTyp held in a single field.
 * Decoding starts at decodeDocument, which readies the reader, then decode matches the root
 * element's qualified name, creates the value and delegates its content to
 * SonstigerBeschlussTyp.decode. Encoding starts at encodeDocument, which opens the document and
 * lets encode write the root element with the package's default namespace around the value. Both
 * paths share the instance's _xbContext for schemaLocation attributes.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;


    public class FBSonstigerBeschluss_CC
        : XBDocumentCodec
    {


        public XBContext _xbContext = new XBContext();
        protected Boolean elementEmpty;
        /// <summary>
        /// Holds the only qualified name decode accepts for the root; namespace and local name must
        /// both match.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBSonstigerBeschluss"),
        };


        protected SonstigerBeschlussTyp fBSonstigerBeschluss;


        /// <summary>
        /// Unset state is signalled by XBException, not null; isSetFBSonstigerBeschluss is the
        /// non-throwing test.
        /// </summary>
        public SonstigerBeschlussTyp getFBSonstigerBeschluss() {
            if (this.fBSonstigerBeschluss == null) {
                throw new XBException("field fBSonstigerBeschluss not set");
            }
            return this.fBSonstigerBeschluss;
        }
        public Boolean isSetFBSonstigerBeschluss() {
            return (this.fBSonstigerBeschluss != null);
        }
        public void setFBSonstigerBeschluss(SonstigerBeschlussTyp value) {
            this.fBSonstigerBeschluss = value;
        }
        public SonstigerBeschlussTyp FBSonstigerBeschluss {
            get {
                if (this.fBSonstigerBeschluss == null) {
                    throw new XBException("field fBSonstigerBeschluss not set");
                }
                return this.fBSonstigerBeschluss;
            }
            set {
                this.fBSonstigerBeschluss = value;
            }
        }


        public void decodeDocument(XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, this._xbContext);
        }
        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, this._xbContext);
        }
        /// <summary>
        /// schemaLocation state is cleared first so attributes from a previous document are not
        /// carried into this one.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            xbContext.clearSchemaLocationAttrs();
            try {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                Boolean moreContent = true;
                if (moreContent && XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, name)) {
                    // The field is assigned before the child decodes, so if the child throws
                    // partway the codec is left holding a partly filled value.
                    this.fBSonstigerBeschluss = new SonstigerBeschlussTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBSonstigerBeschluss.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(ns, name);
                    }

                    throw new XBOccurrencesException(0, "fBSonstigerBeschluss");
                }
                // Any further element after the decoded value is reported as unexpected.
                if (moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                // Reader-level XML errors surface as XBException so callers handle a single
                // exception family.
                throw new XBException(e.ToString(), e);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if (this.fBSonstigerBeschluss == null) {
                throw new XBException("field fBSonstigerBeschluss not set");
            }
            // The root is written with the package's empty prefix, making its namespace the
            // default one.
            encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            this.fBSonstigerBeschluss.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
