/*
 * Reads and writes an XML document whose root is one AktenzeichenRueckmeldungTyp in the Ausgang
 * namespace. decodeDocument prepares the reader and hands over to decode, which accepts only the
 * root name in particleInfo, creates a fresh content object, lets it read the element and then
 * rejects anything after it. encodeDocument starts the document and calls encode, which wraps the
 * object's content in a start and end tag using the Ausgang namespace and prefix from
 * _ErvFdbAusgang. Both paths use the shared _xbContext for schema-location attributes.
 */
using System.Xml;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class FBAktenzeichenRueckmeldung_CC : XBDocumentCodec {

        #region Properties
        /// <summary>
        /// Used by both document entry points; public, so a caller can swap it between a decode and
        /// an encode.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// Exactly one root child is required; null stands for unset, and the getters and encode
        /// throw XBException on it.
        /// </summary>
        protected AktenzeichenRueckmeldungTyp fBAktenzeichenRueckmeldung; // minOccurs=1, maxOccurs=1

        public AktenzeichenRueckmeldungTyp getFBAktenzeichenRueckmeldung()
        {
            if (this.fBAktenzeichenRueckmeldung == null) {
                throw new XBException("field fBAktenzeichenRueckmeldung not set");
            }
            return(this.fBAktenzeichenRueckmeldung);
        }

        /// <summary>
        /// Presence test that does not throw, unlike the getters.
        /// </summary>
        public bool isSetFBAktenzeichenRueckmeldung() {
            return( this.fBAktenzeichenRueckmeldung != null );
        }

        /// <summary>
        /// Storing null makes the codec unset again, so a later encode fails.
        /// </summary>
        public void setFBAktenzeichenRueckmeldung(AktenzeichenRueckmeldungTyp value)
        {
            this.fBAktenzeichenRueckmeldung = value;
        }


        public AktenzeichenRueckmeldungTyp FBAktenzeichenRueckmeldung
        {
            get
            {
                if (this.fBAktenzeichenRueckmeldung == null) {
                    throw new XBException("field fBAktenzeichenRueckmeldung not set");
                }
                return(this.fBAktenzeichenRueckmeldung);
            }
            set { this.fBAktenzeichenRueckmeldung = value; }
        }
        #endregion


        /// <summary>
        /// beginDocumentDecode prepares the reader before decode inspects the current node's name.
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
            // Removes schema-location attributes left in the context by an earlier decode before
            // this root's attributes are read.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string name, nsURI                   ;
                name  = reader.LocalName ;
                nsURI = reader.NamespaceURI ;
                bool moreElements = true;
                // The root must match particleInfo[0] in both namespace and local name, or
                // XBUnexpectedElementException is raised with the name that was found.
                if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, name) ) 
                {
                    // A new object is created on each decode, so values from an earlier decode are
                    // not mixed into this one.
                    this.fBAktenzeichenRueckmeldung = new AktenzeichenRueckmeldungTyp( );
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
                    // True here means a second element follows the root, which the check below
                    // rejects.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    if (moreElements) 
                        throw new XBUnexpectedElementException(nsURI, name);
                    else
                        throw new XBOccurrencesException(0, "fBAktenzeichenRueckmeldung");
                }
                if (moreElements)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException e)
            {
                // Any XmlException from the reader comes out as XBException, with the original
                // kept as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Checked before the start tag is written, so an unset codec writes no root element.
            if (this.fBAktenzeichenRueckmeldung == null) {
                throw new XBException("field fBAktenzeichenRueckmeldung not set");
            }
            encoder.encodeStartElement("FBAktenzeichenRueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // With a null declared type no xsi:type is requested, and false asks for the content
            // rather than a nil marker.
            this.fBAktenzeichenRueckmeldung.encode(encoder, xbContext,  null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Accepted root name; decode uses index 0 only.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4","FBAktenzeichenRueckmeldung")
        };
    } // FBAktenzeichenRueckmeldung_CC
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
