/*
 * Reads and writes an XML document whose root is a single ZahlungTyp in the Ausgang namespace.
 * decode checks the root name against particleInfo, creates a new ZahlungTyp, lets it read its
 * content and rejects any element after the root. encode checks that the value is set and writes
 * it inside a root tag. The document entry points add reader setup or a document start and route
 * both directions through the shared _xbContext, which carries schema-location attributes.
 */
using System.Xml;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class FBZahlung_CC : XBDocumentCodec {

        #region Properties
        /// <summary>
        /// Shared context for decodeDocument and encodeDocument; public, so callers can replace it.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// Required root content; null marks it unset and makes the getters and encode throw
        /// XBException.
        /// </summary>
        protected ZahlungTyp fBZahlung; // minOccurs=1, maxOccurs=1

        public ZahlungTyp getFBZahlung()
        {
            if (this.fBZahlung == null) {
                throw new XBException("field fBZahlung not set");
            }
            return(this.fBZahlung);
        }

        /// <summary>
        /// Checks presence without throwing.
        /// </summary>
        public bool isSetFBZahlung() {
            return( this.fBZahlung != null );
        }

        public void setFBZahlung(ZahlungTyp value)
        {
            this.fBZahlung = value;
        }


        public ZahlungTyp FBZahlung
        {
            get
            {
                if (this.fBZahlung == null) {
                    throw new XBException("field fBZahlung not set");
                }
                return(this.fBZahlung);
            }
            set { this.fBZahlung = value; }
        }
        #endregion


        /// <summary>
        /// beginDocumentDecode prepares the reader before decode compares the current node's name.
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
            // Clears schema-location attributes left from any earlier decode.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string name, nsURI                   ;
                name  = reader.LocalName ;
                nsURI = reader.NamespaceURI ;
                bool moreElements = true;
                // Namespace and local name must both match particleInfo[0].
                if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, name) ) 
                {
                    this.fBZahlung = new ZahlungTyp( );
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBZahlung.decode(reader, xbContext, false, false);
                    // A second top-level element makes this true and is rejected below.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    if (moreElements) 
                        throw new XBUnexpectedElementException(nsURI, name);
                    else
                        throw new XBOccurrencesException(0, "fBZahlung");
                }
                if (moreElements)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException e)
            {
                // Reader errors surface as XBException with the XmlException as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Fails before writing the root tag when no value is set.
            if (this.fBZahlung == null) {
                throw new XBException("field fBZahlung not set");
            }
            encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // No declared type and no nil flag: the content is written without xsi:type.
            this.fBZahlung.encode(encoder, xbContext,  null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// The only accepted root name.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4","FBZahlung")
        };
    } // FBZahlung_CC
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
