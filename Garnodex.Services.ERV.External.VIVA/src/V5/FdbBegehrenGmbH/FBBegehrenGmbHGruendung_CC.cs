/*
 * Reads and writes a whole document whose root is FBBegehrenGmbHGruendung, with the root's
 * attributes and content handled by FBBegehrenGmbHGruendung_ELEM. decodeDocument prepares the
 * reader and calls decode, which accepts only that root name, decodes it and then refuses any
 * element after it. encodeDocument begins the document and calls encode, which writes the root
 * start tag, the schema location attributes held in the context, the element's content and the end
 * tag. Both entry points use _xbContext, so schema location attributes picked up while decoding
 * are emitted again when the same instance encodes.
 */
using System.Xml;
using com.objsys.xbinder.util;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGmbH
{
    /// <summary>
    ///  Document Interface (Codec) class for Document root element: 'FBBegehrenGmbHGruendung'.
    /// </summary>
    public class FBBegehrenGmbHGruendung_CC : XBDocumentCodec
    {
        /// <summary>
        /// Context used by both document methods; it keeps the root's schema location attributes
        /// between decoding and encoding.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /// <summary>
        /// Entry 0 holds the one root name decode accepts, matched by namespace and local name.
        /// </summary>
        protected static object[] particleInfo =
			{
				new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH", "FBBegehrenGmbHGruendung")
			};

        protected bool elementEmpty = false;
        /// <summary>
        /// Null until decoded or set; reading it through the getter or property, or encoding,
        /// throws while it is null.
        /// </summary>
        protected FBBegehrenGmbHGruendung_ELEM fBBegehrenGmbHGruendung = null;

        public FBBegehrenGmbHGruendung_ELEM getFBBegehrenGmbHGruendung()
        {
            if (fBBegehrenGmbHGruendung == null)
            {
                throw new XBException("field fBBegehrenGmbHGruendung not set");
            }

            return fBBegehrenGmbHGruendung;
        }

        public bool isSetFBBegehrenGmbHGruendung()
        {
            return fBBegehrenGmbHGruendung != null;
        }

        public void setFBBegehrenGmbHGruendung(FBBegehrenGmbHGruendung_ELEM value)
        {
            fBBegehrenGmbHGruendung = value;
        }

        public FBBegehrenGmbHGruendung_ELEM FBBegehrenGmbHGruendung
        {
            get
            {
                if (fBBegehrenGmbHGruendung == null)
                {
                    throw new XBException("field fBBegehrenGmbHGruendung not set");
                }

                return fBBegehrenGmbHGruendung;
            }
            set
            { fBBegehrenGmbHGruendung = value; }
        }

        /// <summary>
        /// Decodes a byte stream to create the root element.
        /// </summary>
        public void decodeDocument(System.Xml.XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        /// <summary>
        /// Encodes the root element to the byte stream.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Clears schema location attributes from any earlier document, then takes the name of the
        /// element the reader currently stands on.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {

                string elemName = null, elemURI = null;

                elemName = reader.LocalName;
                elemURI = reader.NamespaceURI;

                bool moreEvents = true;

                // element 'FBBegehrenGmbHGruendung'
                if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemURI, elemName))
                {
                    fBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM();
                    // Keeps the root's schema location attributes in the context for a later
                    // encode.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Decoded as neither nilled nor defaulted.
                    fBBegehrenGmbHGruendung.decode(reader, xbContext, false, false);
                    moreEvents = XMLStreamHelper.moveToContentElement(reader);
                }
                // this element is required
                else if (moreEvents)
                {
                    throw new XBUnexpectedElementException(elemURI, elemName);
                }
                else
                {
                    throw new XBOccurrencesException(0, "fBBegehrenGmbHGruendung");
                }

                // Any element after the root is reported as unexpected.
                if (moreEvents)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException xmle)
            {
                // Reader errors surface as XBException.
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenGmbHGruendung == null)
            {
                throw new XBException("field fBBegehrenGmbHGruendung not set");
            }

            encoder.encodeStartElement("FBBegehrenGmbHGruendung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);

            // Placed after the start tag and before the content, the only point where attributes
            // can still go on the root.
            xbContext.encodeSchemaLocationAttrs(encoder);

            fBBegehrenGmbHGruendung.encode(encoder, xbContext, null, false);

            encoder.encodeEndElement();
        }

    }
}
