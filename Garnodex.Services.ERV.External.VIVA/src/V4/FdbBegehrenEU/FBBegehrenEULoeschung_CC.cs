/*
 * Reads and writes an XML document whose root must be the FBBegehrenEULoeschung element, holding
 * the result in one FBBegehrenEULoeschung_ELEM field. decodeDocument readies the reader and calls
 * decode, which matches the root name, creates a new element object and passes it the reader.
 * encodeDocument writes the document start and calls encode, which places the element's output
 * inside the root tag. Both use the instance's _xbContext, so the schema-location attributes that
 * decode clears and refills are the ones encode later writes from.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU
{
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    using Garnodex.Services.ERV.External.VIVA.V4;
    
    public class FBBegehrenEULoeschung_CC : XBDocumentCodec
    {
        
        /// <summary>
        /// Only the document-level methods use this context; decode and encode receive theirs as an
        /// argument.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        
        protected bool elementEmpty;
        
        protected FBBegehrenEULoeschung_ELEM fBBegehrenEULoeschung;
        
        /// <summary>
        /// The single root name decode will accept, checked on namespace and local name together.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBBegehrenEULoeschung")};
        
        /// <summary>
        /// Throws XBException instead of returning null when unset; isSetFBBegehrenEULoeschung
        /// tests without throwing.
        /// </summary>
        public FBBegehrenEULoeschung_ELEM getFBBegehrenEULoeschung()
        {
            if ((fBBegehrenEULoeschung == null))
            {
                throw new XBException("field fBBegehrenEULoeschung not set");
            }
            return fBBegehrenEULoeschung;
        }
        
        public bool isSetFBBegehrenEULoeschung()
        {
            return (fBBegehrenEULoeschung != null);
        }
        
        /// <summary>
        /// Null is accepted and puts the codec back into the unset state.
        /// </summary>
        public void setFBBegehrenEULoeschung(FBBegehrenEULoeschung_ELEM value)
        {
            fBBegehrenEULoeschung = value;
        }
        
        public FBBegehrenEULoeschung_ELEM FBBegehrenEULoeschung
        {
            get
            {
                if ((fBBegehrenEULoeschung == null))
                {
                    throw new XBException("field fBBegehrenEULoeschung not set");
                }
                return fBBegehrenEULoeschung;
            }
            set
            {
                fBBegehrenEULoeschung = value;
            }
        }
        
        /// <summary>
        /// decode reads the node name without moving the reader, so beginDocumentDecode must first
        /// bring it to the root element.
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
        /// Also callable directly with a reader already on the root element and a caller-owned
        /// context.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string elemName = null;
                string elemNS = null;
                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;
                bool foundElem = true;
                // A different name or namespace on the root ends in XBUnexpectedElementException.
                if (((foundElem && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNS, elemName)) 
                            == true))
                {
                    this.fBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The element reads its own attributes, its base content, then FBAuszug and
                    // FBAntrag, leaving the reader after its end.
                    this.fBBegehrenEULoeschung.decode(reader, xbContext, false, false);
                    foundElem = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (foundElem)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemName);
                    }
                    throw new XBOccurrencesException(0, "fBBegehrenEULoeschung");
                }
                // Exactly one root is allowed, so any element following it is rejected.
                if ((foundElem == true))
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
        /// Throws before writing, so an unset element produces no partial output.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((fBBegehrenEULoeschung == null))
            {
                throw new XBException("field fBBegehrenEULoeschung not set");
            }
            encoder.encodeStartElement("FBBegehrenEULoeschung", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // Null as declared type means FBBegehrenEULoeschung_ELEM.encode writes no xsi:type,
            // and false means content is written rather than xsi:nil.
            this.fBBegehrenEULoeschung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
