/*
 * Reads and writes a whole XML document whose single root element is FBBegehrenOGAenderung,
 * holding it as an FBBegehrenOGAenderung_ELEM. decodeDocument and encodeDocument prepare the
 * reader or encoder and then call decode or encode with the instance's own context. The context
 * carries the root's schema-location attributes from reading to writing.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenOG
{
    public class FBBegehrenOGAenderung_CC : XBDocumentCodec
    {
        /// <summary>
        /// Shared by decodeDocument and encodeDocument, so schema-location attributes read by one
        /// call are there for a later encode on the same instance.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG", "FBBegehrenOGAenderung") };
        /// <summary>
        /// Null until set or decoded; encode throws while it is null.
        /// </summary>
        protected FBBegehrenOGAenderung_ELEM fBBegehrenOGAenderung;

        public FBBegehrenOGAenderung_ELEM getFBBegehrenOGAenderung()
        {
            if (this.fBBegehrenOGAenderung != null)
            {
                return this.fBBegehrenOGAenderung;
            }
            throw new XBException("field fBBegehrenOGAenderung not set");
        }

        public bool isSetFBBegehrenOGAenderung()
        {
            return this.fBBegehrenOGAenderung != null;
        }

        public void setFBBegehrenOGAenderung(FBBegehrenOGAenderung_ELEM value)
        {
            this.fBBegehrenOGAenderung = value;
        }

        public FBBegehrenOGAenderung_ELEM FBBegehrenOGAenderung
        {
            get
            {
                if (this.fBBegehrenOGAenderung != null)
                {
                    return this.fBBegehrenOGAenderung;
                }
                throw new XBException("field fBBegehrenOGAenderung not set");
            }
            set
            {
                this.fBBegehrenOGAenderung = value;
            }
        }

        /// <summary>
        /// Prepares the reader for the document and then matches the root element.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, this._xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, this._xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Drops schema-location attributes left in the context before this root's own ones are
            // read.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string localName = reader.LocalName;
                string namespaceURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    this.fBBegehrenOGAenderung = new FBBegehrenOGAenderung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBBegehrenOGAenderung.decode(reader, xbContext, false, false);
                    // Any content element after the root end is rejected, so a document holds
                    // exactly one root.
                    if (XMLStreamHelper.moveToContentElement(reader))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                    return;
                }
                throw new XBUnexpectedElementException(namespaceURI, localName);
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), (Exception)e);
            }
        }

        /// <summary>
        /// Writes the root start element with the context's schema-location attributes on it, then
        /// the element's own content.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this.fBBegehrenOGAenderung != null)
            {
                encoder.encodeStartElement("FBBegehrenOGAenderung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
                xbContext.encodeSchemaLocationAttrs(encoder);
                this.fBBegehrenOGAenderung.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
                return;
            }
            throw new XBException("field fBBegehrenOGAenderung not set");
        }
    }
}
