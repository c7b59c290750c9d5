/*
 * Reads and writes a whole document whose root element is FBBegehrenGmbHAenderung, and holds the
 * decoded root as an FBBegehrenGmbHAenderung_ELEM. decodeDocument and encodeDocument first start
 * the document on the reader or encoder. They then run decode or encode with the instance's own
 * _xbContext, so what decode leaves in that context, such as schema location attributes, is what a
 * later encodeDocument on the same instance writes out. decode checks the root name, hands the
 * element to the ELEM type and rejects anything after it. encode writes the root tag around the
 * ELEM's output.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenGmbH
{
    public class FBBegehrenGmbHAenderung_CC : XBDocumentCodec
    {
        /// <summary> 
        ///      Global element codec for FBBegehrenGmbHAenderung element.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        /// <summary>
        /// The expected root element name, in the v2 FBBegehrenGmbH namespace; decode compares the
        /// reader's current element against it.
        /// </summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", 
                                 "FBBegehrenGmbHAenderung" ),
        };
        /// <summary>
        ///     Construct an FBBegehrenGmbHAenderung_CC object
        /// </summary>
        public FBBegehrenGmbHAenderung_CC()
        {
        }
        protected bool elementEmpty;
        /// <summary>
        /// The decoded or assigned root; null means unset, which the getter, the property getter
        /// and encode reject with XBException.
        /// </summary>
        protected FBBegehrenGmbHAenderung_ELEM fBBegehrenGmbHAenderung;

        /// <summary> Accessor function for element fBBegehrenGmbHAenderung 
        /// </summary>
        public  FBBegehrenGmbHAenderung_ELEM getFBBegehrenGmbHAenderung() {
            // Throws instead of returning null; use isSetFBBegehrenGmbHAenderung to test first.
            if (fBBegehrenGmbHAenderung == null) {
                throw new XBException(
                  "field fBBegehrenGmbHAenderung not set");
            }
            return fBBegehrenGmbHAenderung;
        }
        /// <summary> Accessor function to test optional element fBBegehrenGmbHAenderung
        /// </summary>
        public bool isSetFBBegehrenGmbHAenderung() {
            return fBBegehrenGmbHAenderung != null;
        }
        /// <summary> Accessor function for element fBBegehrenGmbHAenderung 
        /// </summary>
        public void setFBBegehrenGmbHAenderung(FBBegehrenGmbHAenderung_ELEM value) {
            // Null is accepted, and encode then fails until a value is set again.
            fBBegehrenGmbHAenderung = value;
        }
        public FBBegehrenGmbHAenderung_ELEM FBBegehrenGmbHAenderung
        {
            set
            { fBBegehrenGmbHAenderung = value; }
            get
            {
                if (fBBegehrenGmbHAenderung == null) 
                {
                    throw new XBException(
                      "field fBBegehrenGmbHAenderung not set");
                }
                return fBBegehrenGmbHAenderung;
            }
        }

        /// <summary>
        ///     Decode a FBBegehrenGmbHAenderung_CC stored as XML in a file or string
        /// </summary>
        public  void decodeDocument(XmlTextReader reader) 
        {
        
            // Called first because decode reads the root's name from the reader's current node and
            // does not move the reader itself.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        /// <summary>
        ///     Encode a FBBegehrenGmbHAenderung_CC as an XML file
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            // The document start is written here, because encode writes only the root element.
            encoder.encodeStartDocument();
            encode( encoder, _xbContext );
        }
        /// <summary>
        ///     Decode an instance of a FBBegehrenGmbHAenderung_CC document from the current position 
        ///     in the XML stream 
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) 
        {
            // Schema location attributes left from an earlier decode are cleared, so the context
            // reflects only this document.
            xbContext.clearSchemaLocationAttrs();
            try 
            {
                string localName= null;
                string nsUri = null;
                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;

                bool done = true;
                // Only the name decides the match here; for example, a root named
                // FBBegehrenGmbHLoeschung fails it and throws XBUnexpectedElementException with
                // that name.
                if (done && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[0],
                                nsUri, localName))
                {
                        fBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBBegehrenGmbHAenderung.decode(reader, xbContext, false, false);
                        // After the root, done is true only if another element follows, and the
                        // next check rejects that as unexpected content.
                        done = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    if (done) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    } 
                    throw new XBOccurrencesException(0, 
                      "fBBegehrenGmbHAenderung");
                }
                if (done) 
                {
                    throw new XBUnexpectedElementException(
                      reader.NamespaceURI, 
                      reader.LocalName);
                }
           }
            catch (XmlException ex) 
            {
                // An XmlException from the reader becomes an XBException carrying its full text
                // and the inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Checked before any output, so an unset root writes nothing.
            if (fBBegehrenGmbHAenderung == null) {
                throw new XBException(
                  "field fBBegehrenGmbHAenderung not set");
            }
            encoder.encodeStartElement("FBBegehrenGmbHAenderung", 
                                _FdbBegehrenGmbH.NS_URI, 
                                _FdbBegehrenGmbH.NS_PREFIX);
            // Schema location attributes are written right after the root start tag, while it is
            // still open and before the root's own content.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenGmbHAenderung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
