/*
 * Reads and writes an XML document whose single root element is FBAntragGruendung in the
 * FBAntragOG namespace, and holds the root's content as one FBAntrag_Gruendung_Typ object.
 * decodeDocument first positions the reader at the root and then hands over to decode. decode
 * checks the root name, lets the content type consume the whole element, and rejects anything left
 * after it. encodeDocument writes the document start, and encode then wraps the content in the
 * root element. Both document methods pass the shared _xbContext, so schema location attributes
 * read by a decode are written again by a later encode on the same instance.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
    /// <summary>
    /// This class represents element FBAntragGruendung defined in  schema with
    /// target ns "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG".
    /// </summary>
    public class FBAntragGruendung_CC : XBDocumentCodec {

        /// <summary>
        /// An XBContext object containing schema location attributes found
        /// in the most recent decoded XML document.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected bool elementEmpty;

        /// <summary>
        /// Decoded or assigned root content. Null counts as unset, so the getter, the property and
        /// encode all throw while it is null.
        /// </summary>
        protected FBAntrag_Gruendung_Typ fBAntragGruendung;

        protected static object[] particleInfo = {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FBAntragGruendung")
        };

        public FBAntrag_Gruendung_Typ getFBAntragGruendung() {
            if (fBAntragGruendung == null) {
                throw new XBException("field fBAntragGruendung not set");
            }
        
            return fBAntragGruendung;
        }
    
        /// <summary>
        /// Lets a caller test for content first, because the getter and the property throw instead
        /// of returning null.
        /// </summary>
        public bool isSetFBAntragGruendung() {
            return (fBAntragGruendung == null) ? false : true;
        }
    
        /// <summary>
        /// Passing null here unsets the content again, and encode will then refuse to run.
        /// </summary>
        public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value) {
            fBAntragGruendung = value;
        }

        public FBAntrag_Gruendung_Typ FBAntragGruendung {
            get {
                if (fBAntragGruendung == null) {
                    throw new XBException("field fBAntragGruendung not set");
                }
        
                return fBAntragGruendung;
            }
            set
            {
                fBAntragGruendung = value;
            }
        }

        public void decodeDocument(XmlTextReader reader) {
            // Must run before decode, because decode reads the name of whatever node the reader
            // currently sits on.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Drops schema location attributes left over from an earlier document, so they are
            // neither mixed with this one's nor re-emitted by a later encode.
            xbContext.clearSchemaLocationAttrs();

            try {
                String xbName = null;
                String xbNs = null;
            
        
                xbName = reader.LocalName;
                xbNs = reader.NamespaceURI;
        
                bool inElement = true;
        
            
                // The reader must already be on the root start element. A different local name or
                // namespace is reported together with the name that was actually found.
                if (inElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xbNs, xbName)) {
                    fBAntragGruendung = new FBAntrag_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The content type reads the root's attributes and children and leaves the
                    // reader after the root element.
                    fBAntragGruendung.decode(reader, xbContext, false, false);
            
                    inElement = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (inElement) {
                        throw new XBUnexpectedElementException(xbNs, xbName);
                    }
                    else throw new XBOccurrencesException(0, "fBAntragGruendung");
                }

                // An element found after the root has been fully consumed is rejected, so a
                // document with more than one root element fails here.
                if (inElement) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                // XmlException from the reader is wrapped with the original as inner exception, so
                // callers catch XBException rather than parser exceptions.
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // Encoding without content fails before anything is written, so the encoder is not
            // left holding a half-open start element.
            if (fBAntragGruendung == null) {
                throw new XBException("field fBAntragGruendung not set");
            }
            encoder.encodeStartElement("FBAntragGruendung", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
            // Schema location attributes held in the context go onto the root start tag, ahead of
            // the attributes the content type writes.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntragGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    } // End of FBAntragGruendung_CC
}
