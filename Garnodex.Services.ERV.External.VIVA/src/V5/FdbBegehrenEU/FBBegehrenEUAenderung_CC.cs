/*
 * Reads and writes an XML document whose single root element is FBBegehrenEUAenderung in the
 * FBBegehrenEU namespace, keeping that element's content in one FBBegehrenEUAenderung_ELEM.
 * decodeDocument and encodeDocument are the entry points: each prepares the reader or encoder,
 * then calls decode or encode with the shared _xbContext. decode checks the root's qualified name,
 * hands the element to the ELEM's own decode, and rejects anything after it. encode writes the
 * start tag, the context's schema-location attributes, the ELEM content and the end tag. The
 * element must be set, by decoding or through a setter, before encode or a getter is used.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU
{
    public class FBBegehrenEUAenderung_CC : XBDocumentCodec
    {

        protected bool elementEmpty;
        /// <summary>
        /// Shared by decodeDocument and encodeDocument; decode clears and then refills its
        /// schema-location attributes from the root, and encode writes whatever it then holds, so
        /// one instance used to read and then write carries them over.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected FBBegehrenEUAenderung_ELEM fBBegehrenEUAenderung;

        /// <summary>
        /// Throws XBException instead of returning null, so call isSetFBBegehrenEUAenderung first
        /// when the element may be unset.
        /// </summary>
        public FBBegehrenEUAenderung_ELEM getFBBegehrenEUAenderung()
        {
            if (fBBegehrenEUAenderung == null)
            {
                throw new XBException("field fBBegehrenEUAenderung not set");
            }
            return fBBegehrenEUAenderung;
        }

        public bool isSetFBBegehrenEUAenderung()
        {
            return (fBBegehrenEUAenderung != null);
        }

        /// <summary>
        /// Accepts null, which makes the element unset again so that encode and the getters throw.
        /// </summary>
        public void setFBBegehrenEUAenderung(FBBegehrenEUAenderung_ELEM value)
        {
            fBBegehrenEUAenderung = value;
        }

        public FBBegehrenEUAenderung_ELEM FBBegehrenEUAenderung
        {
            get
            {
                if (fBBegehrenEUAenderung == null)
                {
                    throw new XBException("field fBBegehrenEUAenderung not set");
                }
                return fBBegehrenEUAenderung;
            }
            set { fBBegehrenEUAenderung = value; }
        }

        /// <summary>
        /// decode reads the name of whatever node the reader stands on, so beginDocumentDecode has
        /// to run first on a fresh reader.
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
        /// The one qualified name accepted as root; both namespace and local name must match.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBBegehrenEUAenderung")};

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

                // A root with another name or namespace, for example FBBegehrenEUGruendung, is
                // rejected with XBUnexpectedElementException.
                if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
                {
                    fBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM();
                    // Schema-location attributes are read while the reader is still on the root,
                    // before the child decode moves past it.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenEUAenderung.decode(reader, xbContext, false, false);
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
                        throw new XBOccurrencesException(0, "fBBegehrenEUAenderung");
                    }
                }

                // The document may hold only the one root element; any element after it is
                // rejected.
                if (hasContent == true)
                {
                    throw new XBUnexpectedElementException(
                            reader.NamespaceURI,
                            reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                // Reader errors are rewrapped so callers only need to catch XBException; the
                // original stays as the inner exception.
                throw new XBException(e.ToString(), e);
            }

        }

        /// <summary>
        /// Nothing is written when the element is unset. The null declared type and false flag mean
        /// the element gets no xsi:type and no xsi:nil, and its content is always encoded.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenEUAenderung == null)
            {
                throw new XBException("field fBBegehrenEUAenderung not set");
            }

            encoder.encodeStartElement("FBBegehrenEUAenderung", _FdbBegehrenEU.NS_URI,
               _FdbBegehrenEU.NS_PREFIX);
            // Written right after the start tag, because attributes must come before the child's
            // content.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenEUAenderung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
