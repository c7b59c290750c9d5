/*
 * Reads and writes a document made of one root text element, held as a Text_ELEM. decodeDocument
 * prepares the reader and decodes with the codec's own context; decode accepts only a root named
 * text, lets Text_ELEM read it and rejects any element that follows. encodeDocument starts the
 * document and encodes; encode needs text set and writes the root start tag, schema location
 * attributes, the element's content and the end tag.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class Text_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Text_ELEM text;
        /// <summary>
        /// Throws XBException rather than returning null; isSetText tests without throwing.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Text_ELEM getText() {
            if (text == null) {
                throw new com.objsys.xbinder.runtime.XBException("field text not set");
            }
            return text;
        }
    
        public bool isSetText() {
            return text != null;
        }
    
        public void setText(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Text_ELEM value) {
            text = value;
        }
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Text_ELEM Text {
            get { if (text == null) { throw new com.objsys.xbinder.runtime.XBException("field text not set"); }return text; }
            set { text = value; }
        }
        /// <summary>
        /// Only accepted root name: text in the FBTypen namespace.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "text")
        };
    
        /// <summary>
        /// Context passed by both document methods, so decode and a later encode share its state.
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
            // Schema location attributes from a previous decode on this context are cleared first.
            xbContext.clearSchemaLocationAttrs();

            try {
                string name = null;
                string ns = null;

                name = reader.LocalName;
                ns = reader.NamespaceURI;

                bool cont = true;
                // Any other root name ends in XBUnexpectedElementException naming it.
                if (cont && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name)) {
                    text = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.Text_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    text.decode(reader, xbContext, false, false);
                    // Reports whether an element remains after text; one that does is rejected
                    // below.
                    cont = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (cont) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                    } else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "text");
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
            // An unset text makes encoding fail, as no document can be written without its root.
            if (text == null) {
                throw new com.objsys.xbinder.runtime.XBException("field text not set");
            } else {
                encoder.encodeStartElement("text", Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
                // Schema location attributes belong on the root start tag, so they precede the
                // content.
                xbContext.encodeSchemaLocationAttrs(encoder);
                text.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
}
