/*
 * Reads and writes a document whose root is a single container element. decodeDocument prepares
 * the reader and calls decode with the codec's own context; decode accepts only a root named
 * container, hands it to Container_ELEM and rejects anything found after it. encodeDocument starts
 * the document and calls encode, which writes the root start tag with schema location attributes,
 * the content and the end tag; container must be set first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class Container_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM container;
        /// <summary>
        /// Throws XBException when unset; isSetContainer tests without throwing.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM getContainer() {
            if (container == null) {
                throw new com.objsys.xbinder.runtime.XBException("field container not set");
            }
            return container;
        }
    
        public bool isSetContainer() {
            return container != null;
        }
    
        public void setContainer(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM value) {
            container = value;
        }
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM Container {
            get { if (container == null) { throw new com.objsys.xbinder.runtime.XBException("field container not set"); }return container; }
            set { container = value; }
        }
        /// <summary>
        /// The only accepted root name, matched by namespace and local name.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "container")
        };
    
        /// <summary>
        /// decodeDocument and encodeDocument both pass this context, so a decode and a later encode
        /// through this codec see the same schema location state.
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
            // Clears schema location attributes left from an earlier decode on the same context
            // before this document's are collected.
            xbContext.clearSchemaLocationAttrs();

            try {
                string name = null;
                string ns = null;

                name = reader.LocalName;
                ns = reader.NamespaceURI;

                bool cont = true;
                // Any other root name fails with XBUnexpectedElementException carrying that name.
                if (cont && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name)) {
                    container = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Container_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    container.decode(reader, xbContext, false, false);
                    // If another element is still found after the container, it is rejected below.
                    cont = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (cont) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                    } else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "container");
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
            // Encoding needs the container; there is no empty document form.
            if (container == null) {
                throw new com.objsys.xbinder.runtime.XBException("field container not set");
            } else {
                encoder.encodeStartElement("container", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
                // Schema location attributes go on the root start tag, before any content.
                xbContext.encodeSchemaLocationAttrs(encoder);
                container.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
}
