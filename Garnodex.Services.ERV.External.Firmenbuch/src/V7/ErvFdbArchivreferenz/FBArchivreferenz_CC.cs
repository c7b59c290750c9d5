/*
 * Reads and writes an XML document whose root is a single FBArchivreferenz_ELEM. decodeDocument
 * prepares the reader and calls decode, which checks the root name against particleInfo, creates a
 * new element object and lets it read its own content. encodeDocument writes the document start
 * and calls encode, which writes the root tag around the element's content. Both entry points pass
 * the shared _xbContext: decode clears its schema-location attributes and then reads new ones, and
 * encode asks the same context to write them.
 */
using System.Xml;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbArchivreferenz
{
    public class FBArchivreferenz_CC : XBDocumentCodec {

        #region Properties
        /// <summary>
        /// Shared by decodeDocument and encodeDocument; it is public, so callers can read or
        /// replace it between calls.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// Required root content; null means unset, and the getter, the property getter and encode
        /// all reject null with an XBException.
        /// </summary>
        protected FBArchivreferenz_ELEM fBArchivreferenz; // minOccurs=1, maxOccurs=1

        public FBArchivreferenz_ELEM getFBArchivreferenz()
        {
            if (this.fBArchivreferenz == null) {
                throw new XBException("field fBArchivreferenz not set");
            }
            return(this.fBArchivreferenz);
        }

        /// <summary>
        /// Lets callers test for presence without the XBException that the getters throw on null.
        /// </summary>
        public bool isSetFBArchivreferenz() {
            return( this.fBArchivreferenz != null );
        }

        /// <summary>
        /// Accepts null, which puts the codec back into its unset state.
        /// </summary>
        public void setFBArchivreferenz(FBArchivreferenz_ELEM value)
        {
            this.fBArchivreferenz = value;
        }


        public FBArchivreferenz_ELEM FBArchivreferenz
        {
            get
            {
                if (this.fBArchivreferenz == null) {
                    throw new XBException("field fBArchivreferenz not set");
                }
                return(this.fBArchivreferenz);
            }
            set { this.fBArchivreferenz = value; }
        }
        #endregion


        /// <summary>
        /// decode compares the reader's current node name at once, so beginDocumentDecode runs
        /// first to prepare the reader for that.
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
            // Cleared first so that schema-location attributes from an earlier decode with the
            // same context are not carried into this one.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string name, nsURI                   ;
                name  = reader.LocalName ;
                nsURI = reader.NamespaceURI ;
                bool moreElements = true;
                // Both namespace and local name must match particleInfo[0]; for example, the right
                // local name in another namespace raises XBUnexpectedElementException.
                if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, name) ) 
                {
                    this.fBArchivreferenz = new FBArchivreferenz_ELEM( );
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBArchivreferenz.decode(reader, xbContext, false, false);
                    // A true result means another element follows the single allowed root, and the
                    // check below rejects it.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    if (moreElements) 
                        throw new XBUnexpectedElementException(nsURI, name);
                    else
                        throw new XBOccurrencesException(0, "fBArchivreferenz");
                }
                if (moreElements)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException e)
            {
                // Parse failures from the reader are reported as XBException, with the original
                // XmlException kept as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // An unset codec fails before the root start tag is written.
            if (this.fBArchivreferenz == null) {
                throw new XBException("field fBArchivreferenz not set");
            }
            encoder.encodeStartElement("FBArchivreferenz", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // With a null declared type the element writes no xsi:type, and with false it writes
            // its children instead of an xsi:nil marker.
            this.fBArchivreferenz.encode(encoder, xbContext,  null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Expected root name; index 0 is the only entry.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4","FBArchivreferenz")
        };
    } // FBArchivreferenz_CC
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbArchivreferenz
