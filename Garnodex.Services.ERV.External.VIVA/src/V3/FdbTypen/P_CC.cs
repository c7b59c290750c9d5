/*
 * Document-level codec for an XML document whose root element is p in the FBTypen namespace;
 * P_ELEM handles that element's own content. decodeDocument and encodeDocument wrap decode and
 * encode with document start handling and pass the codec's _xbContext. Decoding accepts exactly
 * one p root with nothing after it, and encoding refuses to start without a p value.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    public class P_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        /// <summary>
        /// Context passed by decodeDocument and encodeDocument; decode and encode accept any
        /// context.
        /// </summary>
        public  com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext ();
        protected P_ELEM p;
        protected static object[] particleInfo = {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "p") };
        /// <summary>
        /// Throws rather than returning null; isSetP tells whether a value exists.
        /// </summary>
        public P_ELEM getP () {
            if (this.p == null) throw new XBException ("field p not set");
            return this.p;
        }
        public bool isSetP () {
            return (this.p != null);
        }
        public void setP (P_ELEM value) {
            this.p = value;
        }
        public P_ELEM P {
            get {
                if (this.p == null) throw new XBException ("field p not set");
                return this.p;
            }
            set {
                this.p = value;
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
            // Resets the schema-location attributes in the context before reading this document.
            xbContext.clearSchemaLocationAttrs ();;
            try  {
                System.String localName=null, nsURI=null;
                localName = reader.LocalName;  nsURI = reader.NamespaceURI;
                bool notEnd = true;
                // The current element must already be p; a different root raises
                // XBUnexpectedElementException naming that element.
                if (notEnd && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], nsURI, localName))  {
                    p = new P_ELEM ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    // P_ELEM reads the element's attributes and content; the reader then moves to
                    // the next content element, if there is one.
                    p.decode (reader, xbContext, false, false);
                    notEnd = XMLStreamHelper.moveToContentElement (reader);
                }
                else
                if (notEnd) {
                    throw new XBUnexpectedElementException (nsURI, localName);
                }
                else {
                    throw new XBOccurrencesException (0, "p");
                }
                // A true value means something follows the root element, which this document type
                // does not allow.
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
            if (this.p == null) throw new XBException ("field p not set");
            encoder.encodeStartElement ("p", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Schema-location attributes held in the context are written on the root element right
            // after its start tag.
            xbContext.encodeSchemaLocationAttrs (encoder);
            p.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        }
    }
}
