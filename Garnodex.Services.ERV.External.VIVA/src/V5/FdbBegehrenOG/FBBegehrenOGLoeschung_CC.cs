/*
 * Codec for an XML document whose only root element is FBBegehrenOGLoeschung, kept as one
 * FBBegehrenOGLoeschung_ELEM. decodeDocument prepares the reader, and decode then checks the root
 * name, saves its schema location attributes in the context, delegates the content to the element
 * object and rejects trailing elements. encodeDocument writes the document start, the root start
 * tag with the schema location attributes, the element's content and the end tag. Both directions
 * run through the instance's public _xbContext.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG
{
    public class FBBegehrenOGLoeschung_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBBegehrenOGLoeschung") };
        protected bool elementEmpty;
        /// <summary>
        /// Created once per codec and passed to every decode and encode issued through
        /// decodeDocument or encodeDocument.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected FBBegehrenOGLoeschung_ELEM fBBegehrenOGLoeschung;

        public FBBegehrenOGLoeschung_ELEM getFBBegehrenOGLoeschung()
        {
            if (fBBegehrenOGLoeschung == null)
            {
                throw new XBException("field " + "fBBegehrenOGLoeschung"
                   + " not set");
            }
            return fBBegehrenOGLoeschung;
        }

        public bool isSetFBBegehrenOGLoeschung()
        {
            return fBBegehrenOGLoeschung != null;
        }

        public void setFBBegehrenOGLoeschung(FBBegehrenOGLoeschung_ELEM value)
        {
            this.fBBegehrenOGLoeschung = value;
        }

        public FBBegehrenOGLoeschung_ELEM FBBegehrenOGLoeschung
        {
            get
            {
                if (fBBegehrenOGLoeschung == null)
                {
                    throw new XBException("field " + "fBBegehrenOGLoeschung"
                       + " not set");
                }
                return fBBegehrenOGLoeschung;
            }
            set
            {
                this.fBBegehrenOGLoeschung = value;
            }
        }

        /// <summary>
        /// Call order matters: beginDocumentDecode must place the reader on the root before decode
        /// reads its name.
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
        /// Clears leftover schema location attributes so they do not mix with those of this
        /// document.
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
                    fBBegehrenOGLoeschung = new FBBegehrenOGLoeschung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenOGLoeschung.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (moreContent)
                {
                    // A root with the wrong name or namespace is reported by the name that was
                    // actually found.
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                else
                {
                    throw new XBOccurrencesException(0, "fBBegehrenOGLoeschung");
                }
                // A second element after the root is an error, which enforces a single
                // FBBegehrenOGLoeschung per document.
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
        /// An unset element throws before any output, so nothing partial is written.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenOGLoeschung == null)
            {
                throw new XBException("field " + "fBBegehrenOGLoeschung"
                   + " not set");
            }
            encoder.encodeStartElement("FBBegehrenOGLoeschung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            // Schema location attributes from the context are placed on the root start tag, before
            // anything the element writes.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenOGLoeschung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
