/*
 * Reads and writes a document whose root is a single p element, held as a P_ELEM. decodeDocument
 * and encodeDocument wrap decode and encode with document start handling and pass the codec's own
 * context. decode requires the root to be p, delegates the element to P_ELEM and fails if anything
 * follows; encode requires p to be set and writes the root tag, schema location attributes and the
 * element's content.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class P_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.P_ELEM p;
        /// <summary>
        /// Throws XBException when p is unset; use isSetP to test first.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.P_ELEM getP() {
            if (p == null) {
                throw new com.objsys.xbinder.runtime.XBException("field p not set");
            }
            return p;
        }
    
        public bool isSetP() {
            return p != null;
        }
    
        public void setP(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.P_ELEM value) {
            p = value;
        }
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.P_ELEM P {
            get { if (p == null) { throw new com.objsys.xbinder.runtime.XBException("field p not set"); }return p; }
            set { p = value; }
        }
        /// <summary>
        /// Expected root element p, compared on namespace and local name.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "p")
        };
    
        /// <summary>
        /// One context per codec, reused across decodeDocument and encodeDocument calls.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = 
            new com.objsys.xbinder.runtime.XBContext();
    
        public void decodeDocument(System.Xml.XmlTextReader reader) {
            com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
    
        public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Resets schema location attributes from any earlier decode on this context.
            xbContext.clearSchemaLocationAttrs();

            try {
                string name = null;
                string ns = null;

                name = reader.LocalName;
                ns = reader.NamespaceURI;

                bool cont = true;
                // A root with another name raises XBUnexpectedElementException with that name.
                if (cont && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name)) {
                    p = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.P_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    p.decode(reader, xbContext, false, false);
                    // A further element after p is rejected below.
                    cont = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (cont) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                    } else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "p");
                    }
                }

                if (cont) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Without p there is nothing to write, so encoding fails.
            if (p == null) {
                throw new com.objsys.xbinder.runtime.XBException("field p not set");
            } else {
                // The root tag uses the shared FBTypen namespace and prefix from _FdbTypen.
                encoder.encodeStartElement("p", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
                // Schema location attributes are written on the root start tag before the content.
                xbContext.encodeSchemaLocationAttrs(encoder);
                p.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
}
