/*
 * Reads and writes a whole XML document whose root is FBBegehrenOGAenderung and stores the decoded
 * root element in a single field. decodeDocument and encodeDocument start the document on the
 * reader or encoder, then call decode or encode with the codec's own _xbContext. That context
 * carries schema-location attributes from the decoded root to a later encode. decode requires
 * exactly one root element with the expected name, and encode requires that root to be set.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG
{
    public class FBBegehrenOGAenderung_CC : XBDocumentCodec
    {
        public FBBegehrenOGAenderung_CC()
        {
        }

        /// <summary>
        /// Shared by decodeDocument and encodeDocument, so schema-location attributes read during
        /// decoding are available when the same codec encodes.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected bool elementEmpty = false;

        /// <summary>
        /// Decoded root element; null means unset, and encode throws in that case.
        /// </summary>
        protected FBBegehrenOGAenderung_ELEM fBBegehrenOGAenderung = null;

        /// <summary>
        /// Throws while the root is unset; isSetFBBegehrenOGAenderung checks without throwing.
        /// </summary>
        public FBBegehrenOGAenderung_ELEM getFBBegehrenOGAenderung()
        {
            if (fBBegehrenOGAenderung == null)
            {
                throw new XBException("field fBBegehrenOGAenderung not set");
            }
            return fBBegehrenOGAenderung;
        }

        public bool isSetFBBegehrenOGAenderung()
        {
            return fBBegehrenOGAenderung != null;
        }

        public void setFBBegehrenOGAenderung(FBBegehrenOGAenderung_ELEM value)
        {
            fBBegehrenOGAenderung = value;
        }

        public FBBegehrenOGAenderung_ELEM FBBegehrenOGAenderung
        {
            get
            {
                if (fBBegehrenOGAenderung == null)
                {
                    throw new XBException("field fBBegehrenOGAenderung not set");
                }
                return fBBegehrenOGAenderung;
            }
            set
            {
                fBBegehrenOGAenderung = value;
            }
        }

        /// <summary>
        /// The document is prepared before decode inspects the reader's current element name.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        /// <summary>
        /// Writes the document start before the root element.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG", "FBBegehrenOGAenderung"),
        };

        /// <summary>
        /// Expects the reader on the root element and throws XBUnexpectedElementException when its
        /// name does not match particleInfo[0].
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Runs before decodeSchemaLocationAttrs below, so the context starts cleared for this
            // document.
            xbContext.clearSchemaLocationAttrs();
            string localName = null;
            string namespaceURI = null;
            try {
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            {
                bool particlesFound = true;
                if (particlesFound && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                    fBBegehrenOGAenderung = new FBBegehrenOGAenderung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenOGAenderung.decode(reader, xbContext, false, false);
                    // True means another element follows the root, which the next check rejects.
                    particlesFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (particlesFound) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fBBegehrenOGAenderung");
                    }
                }
                // Any element after the root makes the document invalid.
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
        /// Writes the root start element in the OG namespace, then the context's schema-location
        /// attributes, then the element's content.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenOGAenderung == null) {
                throw new XBException("field fBBegehrenOGAenderung not set");
            }
            encoder.encodeStartElement("FBBegehrenOGAenderung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            // Must follow encodeStartElement so these attributes belong to the root element.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenOGAenderung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        } // end: encode()

    } // end class FBBegehrenOGAenderung_CC
}
