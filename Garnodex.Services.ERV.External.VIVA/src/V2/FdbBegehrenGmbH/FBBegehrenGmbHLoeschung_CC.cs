/*
 * Reads and writes a whole document whose root element is FBBegehrenGmbHLoeschung, holding the
 * decoded root as an FBBegehrenGmbHLoeschung_ELEM. decodeDocument and encodeDocument prepare the
 * reader or encoder and then call decode or encode with this instance's _xbContext. Because of
 * that, one instance shares its schema location state between a decode and a later encode. decode
 * accepts exactly one root of the expected name, delegates its body to the ELEM type and throws on
 * any further element. encode wraps the ELEM's output in the root tag.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenGmbH
{
    public class FBBegehrenGmbHLoeschung_CC : XBDocumentCodec
    {
        /// <summary> 
        ///      Global element codec for FBBegehrenGmbHLoeschung element.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        /// <summary>
        /// The single root name this codec accepts; decode matches the reader's current element
        /// against index 0.
        /// </summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", 
                                 "FBBegehrenGmbHLoeschung" ),
        };
        /// <summary>
        ///     Construct an FBBegehrenGmbHLoeschung_CC object
        /// </summary>
        public FBBegehrenGmbHLoeschung_CC()
        {
        }
        protected bool elementEmpty;
        /// <summary>
        /// The root element object; it stays null until decode or a setter fills it, and reading or
        /// encoding it while null throws XBException.
        /// </summary>
        protected FBBegehrenGmbHLoeschung_ELEM fBBegehrenGmbHLoeschung;

        /// <summary> Accessor function for element fBBegehrenGmbHLoeschung 
        /// </summary>
        public  FBBegehrenGmbHLoeschung_ELEM getFBBegehrenGmbHLoeschung() {
            // Use isSetFBBegehrenGmbHLoeschung to check for a root without triggering this
            // exception.
            if (fBBegehrenGmbHLoeschung == null) {
                throw new XBException(
                  "field fBBegehrenGmbHLoeschung not set");
            }
            return fBBegehrenGmbHLoeschung;
        }
        /// <summary> Accessor function to test optional element fBBegehrenGmbHLoeschung
        /// </summary>
        public bool isSetFBBegehrenGmbHLoeschung() {
            return fBBegehrenGmbHLoeschung != null;
        }
        /// <summary> Accessor function for element fBBegehrenGmbHLoeschung 
        /// </summary>
        public void setFBBegehrenGmbHLoeschung(FBBegehrenGmbHLoeschung_ELEM value) {
            // Setting null puts the codec back into the state in which encode throws.
            fBBegehrenGmbHLoeschung = value;
        }
        public FBBegehrenGmbHLoeschung_ELEM FBBegehrenGmbHLoeschung
        {
            set
            { fBBegehrenGmbHLoeschung = value; }
            get
            {
                if (fBBegehrenGmbHLoeschung == null) 
                {
                    throw new XBException(
                      "field fBBegehrenGmbHLoeschung not set");
                }
                return fBBegehrenGmbHLoeschung;
            }
        }

        /// <summary>
        ///     Decode a FBBegehrenGmbHLoeschung_CC stored as XML in a file or string
        /// </summary>
        public  void decodeDocument(XmlTextReader reader) 
        {
        
            // Runs before decode, which takes the root name from the reader's current node without
            // advancing it.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        /// <summary>
        ///     Encode a FBBegehrenGmbHLoeschung_CC as an XML file
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            // encode writes only the root element, so the document start is emitted here first.
            encoder.encodeStartDocument();
            encode( encoder, _xbContext );
        }
        /// <summary>
        ///     Decode an instance of a FBBegehrenGmbHLoeschung_CC document from the current position 
        ///     in the XML stream 
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) 
        {
            // Clears schema location attributes kept from a previous decode, so only this
            // document's values remain in the context.
            xbContext.clearSchemaLocationAttrs();
            try 
            {
                string localName= null;
                string nsUri = null;
                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;

                bool done = true;
                // The reader's current name alone decides the outcome; for example, an
                // FBBegehrenGmbHAenderung root does not match and raises
                // XBUnexpectedElementException naming it.
                if (done && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[0],
                                nsUri, localName))
                {
                        fBBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBBegehrenGmbHLoeschung.decode(reader, xbContext, false, false);
                        // True here means another element follows the root, which the check below
                        // treats as an error.
                        done = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    if (done) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    } 
                    throw new XBOccurrencesException(0, 
                      "fBBegehrenGmbHLoeschung");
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
                // XmlException is converted to XBException with its full text and the original as
                // the inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Nothing is written when the root is unset, since this check precedes the start tag.
            if (fBBegehrenGmbHLoeschung == null) {
                throw new XBException(
                  "field fBBegehrenGmbHLoeschung not set");
            }
            encoder.encodeStartElement("FBBegehrenGmbHLoeschung", 
                                _FdbBegehrenGmbH.NS_URI, 
                                _FdbBegehrenGmbH.NS_PREFIX);
            // Schema location attributes are placed on the open root start tag before the root's
            // body is encoded.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenGmbHLoeschung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
