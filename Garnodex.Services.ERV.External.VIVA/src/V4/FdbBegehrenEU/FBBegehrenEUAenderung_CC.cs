/*
 * Reads and writes an XML document whose root must be the FBBegehrenEUAenderung element, keeping
 * the decoded content in one FBBegehrenEUAenderung_ELEM field. decodeDocument prepares the reader
 * and then calls decode, which checks the root name, builds a new element object and hands it the
 * reader. encodeDocument writes the document start and then calls encode, which wraps the
 * element's own output in the root tag. Both document-level calls pass the instance's own
 * _xbContext, which decode clears and refills with schema-location attributes and encode reads
 * from.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU
{
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    using Garnodex.Services.ERV.External.VIVA.V4;
    
    public class FBBegehrenEUAenderung_CC : XBDocumentCodec
    {
        
        /// <summary>
        /// Used only by decodeDocument and encodeDocument; callers of decode or encode pass their
        /// own context instead.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        
        protected bool elementEmpty;
        
        protected FBBegehrenEUAenderung_ELEM fBBegehrenEUAenderung;
        
        /// <summary>
        /// Holds one entry, the only root name decode accepts, matched on both namespace and local
        /// name.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBBegehrenEUAenderung")};
        
        /// <summary>
        /// Throws XBException rather than returning null while nothing has been decoded or set, so
        /// check isSetFBBegehrenEUAenderung first.
        /// </summary>
        public FBBegehrenEUAenderung_ELEM getFBBegehrenEUAenderung()
        {
            if ((fBBegehrenEUAenderung == null))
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
        /// Accepts null, after which the getters and encode throw until a value is set again.
        /// </summary>
        public void setFBBegehrenEUAenderung(FBBegehrenEUAenderung_ELEM value)
        {
            fBBegehrenEUAenderung = value;
        }
        
        public FBBegehrenEUAenderung_ELEM FBBegehrenEUAenderung
        {
            get
            {
                if ((fBBegehrenEUAenderung == null))
                {
                    throw new XBException("field fBBegehrenEUAenderung not set");
                }
                return fBBegehrenEUAenderung;
            }
            set
            {
                fBBegehrenEUAenderung = value;
            }
        }
        
        /// <summary>
        /// decode reads the current node's name directly, so beginDocumentDecode has to run first
        /// to place the reader on the root element.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        
        /// <summary>
        /// Calling encode alone writes the root element without the document start.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Clears attributes left from an earlier decode on the same context before the root's
            // own are read.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string elemName = null;
                string elemNS = null;
                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;
                bool foundElem = true;
                // A root with another name, or the right name in another namespace, ends in
                // XBUnexpectedElementException.
                if (((foundElem && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNS, elemName)) 
                            == true))
                {
                    // A new element object is built on each decode, so an earlier value is
                    // replaced, not merged.
                    this.fBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBBegehrenEUAenderung.decode(reader, xbContext, false, false);
                    foundElem = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (foundElem)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemName);
                    }
                    throw new XBOccurrencesException(0, "fBBegehrenEUAenderung");
                }
                // Only one root element is allowed; any element found after it is reported as
                // unexpected.
                if ((foundElem == true))
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                // Parser errors from System.Xml are rewrapped so callers deal with XBException
                // alone.
                throw new XBException(e.ToString(), e);
            }
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Checked before anything is written, so an unset element leaves the encoder
            // untouched.
            if ((fBBegehrenEUAenderung == null))
            {
                throw new XBException("field fBBegehrenEUAenderung not set");
            }
            // Root tag first, then schema-location attributes from the context, then the element's
            // own attributes and content.
            encoder.encodeStartElement("FBBegehrenEUAenderung", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            this.fBBegehrenEUAenderung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
