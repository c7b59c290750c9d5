/*
 * Reads and writes a whole SUCHEFIRMARESPONSE XML document whose single root element is held as a
 * SUCHEFIRMARESPONSE_ELEM. On decode, the current element's name and namespace must match the one
 * expected root. The element is then handed to SUCHEFIRMARESPONSE_ELEM.decode, and anything after
 * it is rejected. On encode, the root start tag is written first, then the element adds its
 * attributes and children before the tag is closed. The document-level methods both use the
 * instance's own XBContext, which picks up schema-location attributes from the root when decoding
 * and writes them out when encoding.
 */
using System;


using System.Xml;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.External.FB.V2.sucheFirmaResponse {
    public class SUCHEFIRMARESPONSE_CC : XBDocumentCodec {
    
        /// <summary>
        /// Used only by decodeDocument and encodeDocument; decode and encode take a context
        /// parameter, so callers can pass their own instead.
        /// </summary>
        public XBContext _xbContext = new XBContext();
    
        protected bool elementEmpty;

        protected SUCHEFIRMARESPONSE_ELEM  sUCHEFIRMARESPONSE;

        protected static Object[] particleInfo = new Object[] {
                                               new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "SUCHEFIRMARESPONSE")   
                                               };

        public SUCHEFIRMARESPONSE_CC() {
        } 

        /// <summary>
        /// Throws XBException rather than returning null while no root element has been decoded or
        /// set; use isSetSUCHEFIRMARESPONSE to test first.
        /// </summary>
        public SUCHEFIRMARESPONSE_ELEM  getSUCHEFIRMARESPONSE() { 
            if (this.sUCHEFIRMARESPONSE == null) {
                throw new XBException("field sUCHEFIRMARESPONSE not set");
            }
            return this.sUCHEFIRMARESPONSE; 
        }

        public bool isSetSUCHEFIRMARESPONSE() {
            return (this.sUCHEFIRMARESPONSE != null);
        }

        public void setSUCHEFIRMARESPONSE(SUCHEFIRMARESPONSE_ELEM value) {
            this.sUCHEFIRMARESPONSE = value;
        }

        public SUCHEFIRMARESPONSE_ELEM  SUCHEFIRMARESPONSE {
            get { 
                if (this.sUCHEFIRMARESPONSE == null) {
                    throw new XBException("field sUCHEFIRMARESPONSE not set");
                }
                return this.sUCHEFIRMARESPONSE; 
            }
            set { 
                this.sUCHEFIRMARESPONSE = value; 
            }
        }

        /// <summary>
        /// decode reads the element name from the reader's current node, so beginDocumentDecode has
        /// to run first to position the reader for the root.
        /// </summary>
        public void decodeDocument(XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, this._xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, this._xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Schema-location attributes held in the context are cleared before the root's own are
            // read, so an earlier decode's values do not mix with this one.
            xbContext.clearSchemaLocationAttrs();

            try {
                String elementName = null;
                String elementNS = null;

                elementName = reader.LocalName;
                elementNS = reader.NamespaceURI; 
                bool hasMoreContent = true;


                /* decode SUCHEFIRMARESPONSE */
                if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNS, elementName)) {
                    // A fresh element object replaces any previous root each time the name
                    // matches.
                    this.sUCHEFIRMARESPONSE = new SUCHEFIRMARESPONSE_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.sUCHEFIRMARESPONSE.decode(reader, xbContext, false, false);
                    // After the root, the helper reports whether another element follows; the
                    // check below rejects any such element, since the document has exactly one
                    // root.
                    hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (hasMoreContent) {
                        throw new XBUnexpectedElementException(elementNS, elementName);
                    } else {
                        throw new XBOccurrencesException(0, "sUCHEFIRMARESPONSE");
                    }
                }

                if (hasMoreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

            } catch (XmlException xe) {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Requires the root to be set, then writes its start tag with NS_URI and NS_PREFIX, then
        /// the schema-location attributes, then lets the element add its attributes and children
        /// before the end tag.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {

            /* encode sUCHEFIRMARESPONSE */
            if ((this.sUCHEFIRMARESPONSE == null)) {
                throw new XBException("field sUCHEFIRMARESPONSE not set");
            }
            encoder.encodeStartElement("SUCHEFIRMARESPONSE", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            this.sUCHEFIRMARESPONSE.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
