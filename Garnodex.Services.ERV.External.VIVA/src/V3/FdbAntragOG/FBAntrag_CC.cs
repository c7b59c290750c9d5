/*
 * Reads and writes an XML document whose sole root element is FBAntrag in the FBAntragOG
 * namespace, and keeps that root's content as an FBAntrag_Typ. decodeDocument readies the reader
 * and passes control to decode, which matches the root name, lets FBAntrag_Typ decode the element,
 * and fails if another element follows. encodeDocument begins the document and calls encode, which
 * emits the root start tag, schema location attributes and the content, and then closes the root.
 * The instance's _xbContext is shared by both directions, so schema locations seen on input are
 * reproduced on output.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
    /// <summary>
    /// This class represents element FBAntrag defined in  schema with target
    /// ns "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG".
    /// </summary>
    public class FBAntrag_CC : XBDocumentCodec {

        /// <summary>
        /// An XBContext object containing schema location attributes found
        /// in the most recent decoded XML document.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected bool elementEmpty;

        /// <summary>
        /// Unset while null. The getter, the property and encode throw in that state, and
        /// isSetFBAntrag is the check that does not throw.
        /// </summary>
        protected FBAntrag_Typ fBAntrag;

        protected static object[] particleInfo = {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FBAntrag")
        };

        public FBAntrag_Typ getFBAntrag() {
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
        
            return fBAntrag;
        }
    
        public bool isSetFBAntrag() {
            return (fBAntrag == null) ? false : true;
        }
    
        /// <summary>
        /// Accepts null, which puts the codec back into the unset state.
        /// </summary>
        public void setFBAntrag(FBAntrag_Typ value) {
            fBAntrag = value;
        }

        public FBAntrag_Typ FBAntrag {
            get {
                if (fBAntrag == null) {
                    throw new XBException("field fBAntrag not set");
                }
        
                return fBAntrag;
            }
            set
            {
                fBAntrag = value;
            }
        }

        public void decodeDocument(XmlTextReader reader) {
            // Has to precede decode, which reads the name and namespace of the current node
            // without moving the reader first.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Removes schema location attributes from any earlier document before reading this
            // one.
            xbContext.clearSchemaLocationAttrs();

            try {
                String xbName = null;
                String xbNs = null;
            
        
                xbName = reader.LocalName;
                xbNs = reader.NamespaceURI;
        
                bool inElement = true;
        
            
                // The root must be FBAntrag in the FBAntragOG namespace. Any other element is
                // rejected, and the found name is carried in the exception.
                if (inElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xbNs, xbName)) {
                    fBAntrag = new FBAntrag_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, false, false);
            
                    inElement = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (inElement) {
                        throw new XBUnexpectedElementException(xbNs, xbName);
                    }
                    else throw new XBOccurrencesException(0, "fBAntrag");
                }

                // Rejects any element remaining after the single root has been read.
                if (inElement) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                // Wraps parser errors so they surface as XBException with the XmlException as
                // cause.
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // No output is produced when the content is missing.
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
            // Writes the stored schema location attributes inside the root start tag, before the
            // content's own attributes.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    } // End of FBAntrag_CC
}
