/*
 * Converts between an XML document and a single SonstigerBeschlussTyp held as its root element.
 * decodeDocument sets up the reader and calls decode, which checks the root name, creates a new
 * SonstigerBeschlussTyp, lets it decode itself and refuses any element that follows.
 * encodeDocument starts the document and calls encode, which requires the object to be set and
 * writes it inside a root tag in the Ausgang namespace. The shared _xbContext carries
 * schema-location attributes: decode clears and reads them, and encode writes them on the root
 * tag.
 */
using System.Xml;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class FBSonstigerBeschluss_CC : XBDocumentCodec {

        #region Properties
        /// <summary>
        /// Context used by decodeDocument and encodeDocument; public, so it can be inspected or
        /// replaced.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// Root content; null means unset and makes the getters and encode throw XBException.
        /// </summary>
        protected SonstigerBeschlussTyp fBSonstigerBeschluss; // minOccurs=1, maxOccurs=1

        public SonstigerBeschlussTyp getFBSonstigerBeschluss()
        {
            if (this.fBSonstigerBeschluss == null) {
                throw new XBException("field fBSonstigerBeschluss not set");
            }
            return(this.fBSonstigerBeschluss);
        }

        /// <summary>
        /// Returns false instead of throwing when nothing is set.
        /// </summary>
        public bool isSetFBSonstigerBeschluss() {
            return( this.fBSonstigerBeschluss != null );
        }

        /// <summary>
        /// null is accepted and leaves the codec unset.
        /// </summary>
        public void setFBSonstigerBeschluss(SonstigerBeschlussTyp value)
        {
            this.fBSonstigerBeschluss = value;
        }


        public SonstigerBeschlussTyp FBSonstigerBeschluss
        {
            get
            {
                if (this.fBSonstigerBeschluss == null) {
                    throw new XBException("field fBSonstigerBeschluss not set");
                }
                return(this.fBSonstigerBeschluss);
            }
            set { this.fBSonstigerBeschluss = value; }
        }
        #endregion


        /// <summary>
        /// decode reads the current node's name at once, so the reader is first prepared by
        /// beginDocumentDecode.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);			
            this.decode(reader, this._xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            this.encode(encoder, this._xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Stops schema-location attributes from an earlier decode with the same context from
            // carrying over.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string name, nsURI                   ;
                name  = reader.LocalName ;
                nsURI = reader.NamespaceURI ;
                bool moreElements = true;
                // A root with another local name or namespace raises XBUnexpectedElementException.
                if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, name) ) 
                {
                    this.fBSonstigerBeschluss = new SonstigerBeschlussTyp( );
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // SonstigerBeschlussTyp.decode is called as not nilled, so it reads the
                    // element's content with the full-content check.
                    this.fBSonstigerBeschluss.decode(reader, xbContext, false, false);
                    // A further element after the root makes this true and is rejected below.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    if (moreElements) 
                        throw new XBUnexpectedElementException(nsURI, name);
                    else
                        throw new XBOccurrencesException(0, "fBSonstigerBeschluss");
                }
                if (moreElements)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException e)
            {
                // The XmlException is wrapped in XBException, keeping the original as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // An unset codec fails before any root tag is written.
            if (this.fBSonstigerBeschluss == null) {
                throw new XBException("field fBSonstigerBeschluss not set");
            }
            encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // A null declared type means SonstigerBeschlussTyp.encode writes no xsi:type, and
            // false means it writes content rather than xsi:nil.
            this.fBSonstigerBeschluss.encode(encoder, xbContext,  null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Expected root name, checked at index 0 by decode.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4","FBSonstigerBeschluss")
        };
    } // FBSonstigerBeschluss_CC
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
