/*
 * Reads and writes an XML document whose single root element is FBBegehrenEUGruendung in the
 * FBBegehrenEU namespace, keeping its content in one FBBegehrenEUGruendung_ELEM. decodeDocument
 * and encodeDocument prepare the reader or encoder, then call decode or encode with the shared
 * _xbContext. decode checks the root's qualified name, delegates the element to the ELEM's decode,
 * and rejects anything that follows. encode writes the start tag, the context's schema-location
 * attributes, the ELEM content and the end tag. The element has to be set, by decoding or through
 * a setter, before encode or a getter is used.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU
{
    public class FBBegehrenEUGruendung_CC : XBDocumentCodec
    {

        protected bool elementEmpty;
        /// <summary>
        /// Shared by both document entry points. decode clears and then refills its schema-location
        /// attributes from the root, and encode writes whatever it holds, so reading and then
        /// writing with one instance carries them over.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected FBBegehrenEUGruendung_ELEM fBBegehrenEUGruendung;

        /// <summary>
        /// Throws XBException rather than returning null; test with isSetFBBegehrenEUGruendung when
        /// the element may be unset.
        /// </summary>
        public FBBegehrenEUGruendung_ELEM getFBBegehrenEUGruendung()
        {
            if (fBBegehrenEUGruendung == null)
            {
                throw new XBException("field fBBegehrenEUGruendung not set");
            }
            return fBBegehrenEUGruendung;
        }

        public bool isSetFBBegehrenEUGruendung()
        {
            return (fBBegehrenEUGruendung != null);
        }

        /// <summary>
        /// Null is accepted and leaves the element unset, after which encode and the getters throw.
        /// </summary>
        public void setFBBegehrenEUGruendung(FBBegehrenEUGruendung_ELEM value)
        {
            fBBegehrenEUGruendung = value;
        }

        public FBBegehrenEUGruendung_ELEM FBBegehrenEUGruendung
        {
            get
            {
                if (fBBegehrenEUGruendung == null)
                {
                    throw new XBException("field fBBegehrenEUGruendung not set");
                }
                return fBBegehrenEUGruendung;
            }
            set { fBBegehrenEUGruendung = value; }
        }

        /// <summary>
        /// decode takes the reader's current node as the root, so beginDocumentDecode must prepare
        /// a fresh reader first.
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
        /// The one root name accepted; both namespace and local name are compared.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU", "FBBegehrenEUGruendung")};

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

                // Any other root, for example FBBegehrenEULoeschung, ends in
                // XBUnexpectedElementException.
                if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
                {
                    fBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM();
                    // Read while the reader is still on the root, before the child decode advances
                    // it.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenEUGruendung.decode(reader, xbContext, false, false);
                    // Reports whether another element comes after the decoded one.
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
                        throw new XBOccurrencesException(0, "fBBegehrenEUGruendung");
                    }
                }

                // Only one root element is allowed; a following element is rejected.
                if (hasContent == true)
                {
                    throw new XBUnexpectedElementException(
                            reader.NamespaceURI,
                            reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                // Reader errors become XBException, keeping the original as the inner exception.
                throw new XBException(e.ToString(), e);
            }

        }

        /// <summary>
        /// Fails before writing anything if the element is unset. The null declared type and false
        /// flag give no xsi:type and no xsi:nil, so the content is always written.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenEUGruendung == null)
            {
                throw new XBException("field fBBegehrenEUGruendung not set");
            }

            encoder.encodeStartElement("FBBegehrenEUGruendung", _FdbBegehrenEU.NS_URI,
               _FdbBegehrenEU.NS_PREFIX);
            // Must come directly after the start tag, since attributes precede the child's
            // content.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenEUGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
