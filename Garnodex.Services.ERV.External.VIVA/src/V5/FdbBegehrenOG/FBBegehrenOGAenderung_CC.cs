/*
 * Codec for a whole XML document whose root element is FBBegehrenOGAenderung, held as one
 * FBBegehrenOGAenderung_ELEM. decodeDocument prepares the reader and calls decode, which checks
 * the root name, records the root's schema location attributes, lets the element object read its
 * content and rejects anything after the root. encodeDocument writes the document start, then the
 * root tag, the schema location attributes, the element's content and the end tag. Both entry
 * points pass the instance's own _xbContext, so decoding and encoding share the same context
 * object.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG
{
    public class FBBegehrenOGAenderung_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG", "FBBegehrenOGAenderung") };
        protected bool elementEmpty;
        /// <summary>
        /// Public and created with the instance. This context is what decodeDocument and
        /// encodeDocument pass down to the element.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected FBBegehrenOGAenderung_ELEM fBBegehrenOGAenderung;

        public FBBegehrenOGAenderung_ELEM getFBBegehrenOGAenderung()
        {
            if (fBBegehrenOGAenderung == null)
            {
                throw new XBException("field " + "fBBegehrenOGAenderung"
                   + " not set");
            }
            return fBBegehrenOGAenderung;
        }

        public bool isSetFBBegehrenOGAenderung()
        {
            return fBBegehrenOGAenderung != null;
        }

        public void setFBBegehrenOGAenderung(FBBegehrenOGAenderung_ELEM value)
        {
            this.fBBegehrenOGAenderung = value;
        }

        public FBBegehrenOGAenderung_ELEM FBBegehrenOGAenderung
        {
            get
            {
                if (fBBegehrenOGAenderung == null)
                {
                    throw new XBException("field " + "fBBegehrenOGAenderung"
                       + " not set");
                }
                return fBBegehrenOGAenderung;
            }
            set
            {
                this.fBBegehrenOGAenderung = value;
            }
        }

        /// <summary>
        /// beginDocumentDecode must run first so that decode finds the reader on the root element's
        /// name.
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
        /// Schema location attributes from an earlier decode are cleared, so only this document's
        /// attributes remain in the context.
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
                    fBBegehrenOGAenderung = new FBBegehrenOGAenderung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenOGAenderung.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (moreContent)
                {
                    // A root element with another name or namespace fails with the name that was
                    // actually found.
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                else
                {
                    throw new XBOccurrencesException(0, "fBBegehrenOGAenderung");
                }
                // Anything after the root element is rejected, so the document holds exactly one
                // FBBegehrenOGAenderung.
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
        /// Checks for the child before writing anything, so an unset value leaves the encoder
        /// untouched.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenOGAenderung == null)
            {
                throw new XBException("field " + "fBBegehrenOGAenderung"
                   + " not set");
            }
            encoder.encodeStartElement("FBBegehrenOGAenderung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            // Schema location attributes go on the root start tag, ahead of any namespaces and
            // attributes that the element writes.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenOGAenderung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
