/*
 * Reads and writes a whole XML document whose root is a single FBTypen container element, handing
 * that element's content to Container_ELEM. decodeDocument prepares the reader and calls decode,
 * and encodeDocument starts the document and calls encode; both pass the same _xbContext held by
 * the codec. The root must be the container element, and nothing may follow it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    public class Container_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        /// <summary>
        /// Used by decodeDocument and encodeDocument; callers that use decode or encode directly
        /// supply their own context.
        /// </summary>
        public  com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext ();
        protected Container_ELEM container;
        /// <summary>
        /// The only accepted root name; decode compares the reader's current element against it.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "container") };
        public Container_ELEM getContainer () {
            if (this.container == null) throw new XBException ("field container not set");
            return this.container;
        }
        public bool isSetContainer () {
            return (this.container != null);
        }
        public void setContainer (Container_ELEM value) {
            this.container = value;
        }
        public Container_ELEM Container {
            get {
                if (this.container == null) throw new XBException ("field container not set");
                return this.container;
            }
            set {
                this.container = value;
            }
        }
        public void decodeDocument (XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }
        public void encodeDocument (XBXmlEncoder encoder) {
            encoder.encodeStartDocument ();
            encode (encoder, _xbContext);
        }
        public virtual void decode (
            XmlTextReader                reader,
            com.objsys.xbinder.runtime.XBContext  xbContext)  {
            // Clears schema-location attributes held in the context, so a reused context does not
            // carry them over from a previous document.
            xbContext.clearSchemaLocationAttrs ();;
            try  {
                System.String localName=null, nsURI=null;
                localName = reader.LocalName;  nsURI = reader.NamespaceURI;
                bool notEnd = true;
                // The reader must already stand on the root element; any other name or namespace
                // is rejected as unexpected.
                if (notEnd && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], nsURI, localName))  {
                    container = new Container_ELEM ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    container.decode (reader, xbContext, false, false);
                    notEnd = XMLStreamHelper.moveToContentElement (reader);
                }
                else
                if (notEnd) {
                    throw new XBUnexpectedElementException (nsURI, localName);
                }
                else {
                    throw new XBOccurrencesException (0, "container");
                }
                // Content after the end of the root, such as a second root element, is reported as
                // unexpected.
                if (notEnd) {
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException ex) {
                throw new XBException (ex.ToString(), ex);
            }
        }
        public virtual void encode (
            XBXmlEncoder         encoder,
            com.objsys.xbinder.runtime.XBContext  xbContext)  {
            // Writing requires a container, and the exception is raised before anything is
            // written.
            if (this.container == null) throw new XBException ("field container not set");
            encoder.encodeStartElement ("container", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs (encoder);
            container.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        }
    }
}
