/*
 * Reads and writes a whole document whose single root element is FBErgebnis, holding its content
 * in an FBErgebnis_ELEM. decodeDocument prepares the reader and calls decode, which requires the
 * root name to match, delegates the content and rejects anything that follows. encodeDocument
 * starts the document and calls encode, which requires the content to be set. Both paths use the
 * codec's own XBContext.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbErgebnis
{
    using System.Xml;

    public class FBErgebnis_CC: XBDocumentCodec
    {
        /// <summary>
        /// One context per codec instance is shared by decodeDocument and encodeDocument; decode
        /// clears its schema location attributes first, so they do not carry over from one document
        /// to the next.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")};
        protected bool elementEmpty = false;
        protected FBErgebnis_ELEM fBErgebnis;

        /// <summary>
        /// Both this getter and the property throw instead of returning null; isSetFBErgebnis is
        /// the way to test without an exception.
        /// </summary>
        public FBErgebnis_ELEM getFBErgebnis()
        {
            if ((fBErgebnis == null)) {
                throw new XBException("field fBErgebnis not set");
            }
            return fBErgebnis;
        }
        public bool isSetFBErgebnis()
        {
            return (fBErgebnis != null);
        }
        public void setFBErgebnis(FBErgebnis_ELEM value)
        {
            this.fBErgebnis = value;
        }
        public FBErgebnis_ELEM FBErgebnis
        {
            get {
                if ((fBErgebnis == null)) {
                    throw new XBException("field fBErgebnis not set");
                }
                return fBErgebnis;
            }
            set {
                this.fBErgebnis = value;
            }
        }

        /// <summary>
        /// beginDocumentDecode runs first so that decode finds the reader positioned on the root
        /// element, whose name it reads directly.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try {
                string _elemLocalName = null;
                string _elemNamespace = null;
                _elemLocalName = reader.LocalName;
                _elemNamespace = reader.NamespaceURI;
                bool _hasMoreContent = true;
                // A root element with any other name is reported as unexpected; a fresh
                // FBErgebnis_ELEM replaces any previous content only on a match.
                if (_hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemNamespace, _elemLocalName)) {
                    fBErgebnis = new FBErgebnis_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBErgebnis.decode(reader, xbContext, false, false);
                    _hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (_hasMoreContent) {
                        throw new XBUnexpectedElementException(_elemNamespace, _elemLocalName);
                    }
                    throw new XBOccurrencesException(0, "fBErgebnis");
                }
                // After the root element nothing else may follow, so any further element fails the
                // whole decode.
                if (_hasMoreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Encoding requires the content to be set; schema location attributes from the context are
        /// written on the root before its content, and passing a null declared type keeps xsi:type
        /// off the root.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((fBErgebnis == null)) {
                throw new XBException("field fBErgebnis not set");
            }
            encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBErgebnis.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
