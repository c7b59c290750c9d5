/*
 * Reads and writes an XML document whose single root element is FBBegehrenEULoeschung in the
 * FBBegehrenEU namespace, keeping its content in one FBBegehrenEULoeschung_ELEM. decodeDocument
 * and encodeDocument set up the reader or encoder, then call decode or encode with the shared
 * _xbContext. decode verifies the root's qualified name, passes the element to the ELEM's decode,
 * and rejects any trailing element. encode emits the start tag, the context's schema-location
 * attributes, the ELEM content and the end tag. Encoding or calling a getter requires the element
 * to have been decoded or set first.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU
{
    public class FBBegehrenEULoeschung_CC : XBDocumentCodec
    {

        protected bool elementEmpty;
        /// <summary>
        /// Used by both document entry points. decode clears and then refills its schema-location
        /// attributes from the root, and encode writes whatever it holds, so one instance used to
        /// read and then write reuses them.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected FBBegehrenEULoeschung_ELEM fBBegehrenEULoeschung;

        /// <summary>
        /// Throws XBException when unset rather than returning null; isSetFBBegehrenEULoeschung
        /// checks first.
        /// </summary>
        public FBBegehrenEULoeschung_ELEM getFBBegehrenEULoeschung()
        {
            if (fBBegehrenEULoeschung == null)
            {
                throw new XBException("field fBBegehrenEULoeschung not set");
            }
            return fBBegehrenEULoeschung;
        }

        public bool isSetFBBegehrenEULoeschung()
        {
            return (fBBegehrenEULoeschung != null);
        }

        /// <summary>
        /// Setting null returns the codec to the unset state, so encode will then throw.
        /// </summary>
        public void setFBBegehrenEULoeschung(FBBegehrenEULoeschung_ELEM value)
        {
            fBBegehrenEULoeschung = value;
        }

        public FBBegehrenEULoeschung_ELEM FBBegehrenEULoeschung
        {
            get
            {
                if (fBBegehrenEULoeschung == null)
                {
                    throw new XBException("field fBBegehrenEULoeschung not set");
                }
                return fBBegehrenEULoeschung;
            }
            set { fBBegehrenEULoeschung = value; }
        }

        /// <summary>
        /// decode treats the reader's current node as the root, so a fresh reader needs
        /// beginDocumentDecode first.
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

        /// <summary>
        /// The single acceptable root; both namespace and local name must match.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBBegehrenEULoeschung")};

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string elemName = null;
                string elemNS = null;

                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;

                bool hasContent = true;

                // Any other root, such as FBBegehrenEUAenderung, is rejected with
                // XBUnexpectedElementException.
                if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
                {
                    fBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM();
                    // Taken from the root before the child decode moves the reader on.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenEULoeschung.decode(reader, xbContext, false, false);
                    // Reports whether another element follows the decoded one.
                    hasContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (hasContent == true)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fBBegehrenEULoeschung");
                    }
                }

                // A document with any element after the root is rejected.
                if (hasContent == true)
                {
                    throw new XBUnexpectedElementException(
                            reader.NamespaceURI,
                            reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                // Reader errors are rewrapped as XBException with the original as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }

        }

        /// <summary>
        /// Throws before any output if the element is unset. The null declared type and false flag
        /// suppress xsi:type and xsi:nil, so the content is always encoded.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenEULoeschung == null)
            {
                throw new XBException("field fBBegehrenEULoeschung not set");
            }

            encoder.encodeStartElement("FBBegehrenEULoeschung", _FdbBegehrenEU.NS_URI,
               _FdbBegehrenEU.NS_PREFIX);
            // Placed straight after the start tag, because attributes must precede the child's
            // content.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenEULoeschung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
