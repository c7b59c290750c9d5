/*
 * Codec for an XML document whose single root element is FBBegehrenOGGruendung, stored as one
 * FBBegehrenOGGruendung_ELEM. decodeDocument readies the reader and calls decode, which matches
 * the root name, stores its schema location attributes in the context, has the element object
 * decode the rest and fails if any further element follows. encodeDocument starts the document and
 * then writes the root tag, the schema location attributes, the element and the closing tag. The
 * public _xbContext is the context both entry points use.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG
{
    public class FBBegehrenOGGruendung_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBBegehrenOGGruendung") };
        protected bool elementEmpty;
        /// <summary>
        /// The context shared by decodeDocument and encodeDocument. Callers may also pass their own
        /// context to decode and encode directly.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected FBBegehrenOGGruendung_ELEM fBBegehrenOGGruendung;

        public FBBegehrenOGGruendung_ELEM getFBBegehrenOGGruendung()
        {
            if (fBBegehrenOGGruendung == null)
            {
                throw new XBException("field " + "fBBegehrenOGGruendung"
                   + " not set");
            }
            return fBBegehrenOGGruendung;
        }

        public bool isSetFBBegehrenOGGruendung()
        {
            return fBBegehrenOGGruendung != null;
        }

        public void setFBBegehrenOGGruendung(FBBegehrenOGGruendung_ELEM value)
        {
            this.fBBegehrenOGGruendung = value;
        }

        public FBBegehrenOGGruendung_ELEM FBBegehrenOGGruendung
        {
            get
            {
                if (fBBegehrenOGGruendung == null)
                {
                    throw new XBException("field " + "fBBegehrenOGGruendung"
                       + " not set");
                }
                return fBBegehrenOGGruendung;
            }
            set
            {
                this.fBBegehrenOGGruendung = value;
            }
        }

        /// <summary>
        /// The reader is positioned by beginDocumentDecode before decode reads the root element's
        /// name and namespace.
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
        /// Clearing first keeps schema location attributes from a previous document out of this
        /// decode.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                System.String localName = null;
                System.String nsUri = null;
                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
                bool moreContent = true;
                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
                {
                    fBBegehrenOGGruendung = new FBBegehrenOGGruendung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenOGGruendung.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (moreContent)
                {
                    // An unexpected root name or namespace raises XBUnexpectedElementException
                    // carrying the name that was found.
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                else
                {
                    throw new XBOccurrencesException(0, "fBBegehrenOGGruendung");
                }
                // Any element after the root fails, so the document holds only one
                // FBBegehrenOGGruendung.
                if (moreContent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Throws before the first write when no element is set, leaving the encoder output
        /// unchanged.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenOGGruendung == null)
            {
                throw new XBException("field " + "fBBegehrenOGGruendung"
                   + " not set");
            }
            encoder.encodeStartElement("FBBegehrenOGGruendung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            // The schema location attributes that the context holds are written onto the root
            // start tag before the element's own content.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenOGGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
