/*
 * Reads and writes an XML document whose only root is FBBegehrenOGLoeschung and keeps the decoded
 * root element in one field. decodeDocument and encodeDocument prepare the reader or encoder and
 * then call decode or encode with the codec's own _xbContext, so schema-location attributes seen
 * on decode can be written again on encode. decode rejects a root with another name and any
 * element after the root. encode throws XBException while the root is unset.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG
{
    public class FBBegehrenOGLoeschung_CC : XBDocumentCodec
    {
        public FBBegehrenOGLoeschung_CC()
        {
        }

        /// <summary>
        /// One context serves both directions, carrying schema-location attributes from a decoded
        /// document into a later encode by this codec.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected bool elementEmpty = false;

        /// <summary>
        /// Root element produced by decode or given through the setter; null means unset.
        /// </summary>
        protected FBBegehrenOGLoeschung_ELEM fBBegehrenOGLoeschung = null;

        /// <summary>
        /// Throws XBException instead of returning null when no root is set.
        /// </summary>
        public FBBegehrenOGLoeschung_ELEM getFBBegehrenOGLoeschung()
        {
            if (fBBegehrenOGLoeschung == null)
            {
                throw new XBException("field fBBegehrenOGLoeschung not set");
            }
            return fBBegehrenOGLoeschung;
        }

        public bool isSetFBBegehrenOGLoeschung()
        {
            return fBBegehrenOGLoeschung != null;
        }

        public void setFBBegehrenOGLoeschung(FBBegehrenOGLoeschung_ELEM value)
        {
            fBBegehrenOGLoeschung = value;
        }

        public FBBegehrenOGLoeschung_ELEM FBBegehrenOGLoeschung
        {
            get
            {
                if (fBBegehrenOGLoeschung == null)
                {
                    throw new XBException("field fBBegehrenOGLoeschung not set");
                }
                return fBBegehrenOGLoeschung;
            }
            set
            {
                fBBegehrenOGLoeschung = value;
            }
        }

        /// <summary>
        /// Prepares the document, then decodes from the reader's current element.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        /// <summary>
        /// Starts the document before encoding the root element.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG", "FBBegehrenOGLoeschung"),
        };

        /// <summary>
        /// The reader's current element must be FBBegehrenOGLoeschung in the OG namespace, or
        /// XBUnexpectedElementException is thrown.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Clears the context before the root's schema-location attributes are read into it.
            xbContext.clearSchemaLocationAttrs();
            string localName = null;
            string namespaceURI = null;
            try {
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            {
                bool particlesFound = true;
                if (particlesFound && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                    fBBegehrenOGLoeschung = new FBBegehrenOGLoeschung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenOGLoeschung.decode(reader, xbContext, false, false);
                    // Reports whether another element follows the root, which is then rejected.
                    particlesFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (particlesFound) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fBBegehrenOGLoeschung");
                    }
                }
                // Only one root element is accepted.
                if (particlesFound) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }

            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        } // end: decode()


        /// <summary>
        /// Requires the root, then writes its start tag, the context's schema-location attributes,
        /// its content and the end tag, in that order.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenOGLoeschung == null) {
                throw new XBException("field fBBegehrenOGLoeschung not set");
            }
            encoder.encodeStartElement("FBBegehrenOGLoeschung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            // Placed right after the start element so the attributes attach to the root.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenOGLoeschung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        } // end: encode()

    } // end class FBBegehrenOGLoeschung_CC
}
