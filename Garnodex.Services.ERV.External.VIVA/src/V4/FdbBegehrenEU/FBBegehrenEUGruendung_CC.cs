/*
 * Reads and writes an XML document whose only root is the FBBegehrenEUGruendung element, storing
 * what it decodes in one FBBegehrenEUGruendung_ELEM field. decodeDocument positions the reader and
 * calls decode, which verifies the root name, creates a new element object and lets it read its
 * content. encodeDocument starts the document and calls encode, which opens the root tag, lets the
 * element write itself and closes the tag. The instance's _xbContext is what both document-level
 * calls pass, so schema-location attribute state is cleared and filled on decode and read on
 * encode.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU
{
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    using Garnodex.Services.ERV.External.VIVA.V4;
    
    public class FBBegehrenEUGruendung_CC : XBDocumentCodec
    {
        
        /// <summary>
        /// Context for decodeDocument and encodeDocument only; direct calls to decode or encode
        /// take one as a parameter.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        
        protected bool elementEmpty;
        
        protected FBBegehrenEUGruendung_ELEM fBBegehrenEUGruendung;
        
        /// <summary>
        /// Single expected root name; decode compares it with the reader's namespace and local
        /// name.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBBegehrenEUGruendung")};
        
        /// <summary>
        /// Throws XBException when the field is still null, so test with isSetFBBegehrenEUGruendung
        /// if it may be unset.
        /// </summary>
        public FBBegehrenEUGruendung_ELEM getFBBegehrenEUGruendung()
        {
            if ((fBBegehrenEUGruendung == null))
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
        /// Setting null makes the getters and encode throw again.
        /// </summary>
        public void setFBBegehrenEUGruendung(FBBegehrenEUGruendung_ELEM value)
        {
            fBBegehrenEUGruendung = value;
        }
        
        public FBBegehrenEUGruendung_ELEM FBBegehrenEUGruendung
        {
            get
            {
                if ((fBBegehrenEUGruendung == null))
                {
                    throw new XBException("field fBBegehrenEUGruendung not set");
                }
                return fBBegehrenEUGruendung;
            }
            set
            {
                fBBegehrenEUGruendung = value;
            }
        }
        
        /// <summary>
        /// The reader must be on the root element when decode starts, which beginDocumentDecode is
        /// relied on to arrange.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        
        /// <summary>
        /// Without this method's encodeStartDocument call, encode produces only the root element.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Drops attributes kept from any earlier decode with this context.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string elemName = null;
                string elemNS = null;
                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;
                bool foundElem = true;
                // Any root other than FBBegehrenEUGruendung in this namespace is rejected as an
                // unexpected element.
                if (((foundElem && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNS, elemName)) 
                            == true))
                {
                    // Each decode builds a fresh object, replacing rather than merging a
                    // previously held value.
                    this.fBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBBegehrenEUGruendung.decode(reader, xbContext, false, false);
                    foundElem = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (foundElem)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemName);
                    }
                    throw new XBOccurrencesException(0, "fBBegehrenEUGruendung");
                }
                // A second element after the root is an error; the document has exactly one root.
                if ((foundElem == true))
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                // XmlException from the reader is rethrown as XBException, with the original kept
                // as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Fails before any output, so no half-written start tag is left in the encoder.
            if ((fBBegehrenEUGruendung == null))
            {
                throw new XBException("field fBBegehrenEUGruendung not set");
            }
            // The tag uses the namespace and prefix from _FdbBegehrenEU; attributes from the
            // context follow, then the element's content.
            encoder.encodeStartElement("FBBegehrenEUGruendung", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            this.fBBegehrenEUGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
