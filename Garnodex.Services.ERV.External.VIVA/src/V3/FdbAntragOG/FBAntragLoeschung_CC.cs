/*
 * Reads and writes an XML document whose only root element is FBAntragLoeschung in the FBAntragOG
 * namespace, and keeps that root's content as a FBAntrag_Loeschung_Typ. decodeDocument prepares
 * the reader and calls decode. decode checks the root's qualified name, delegates the element's
 * attributes and children to FBAntrag_Loeschung_Typ.decode, and then refuses any trailing element.
 * encodeDocument starts the document and calls encode, which wraps FBAntrag_Loeschung_Typ.encode
 * in the root tags. Both document methods use the instance's own _xbContext, which carries schema
 * location attributes from decoding through to encoding.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
    /// <summary>
    /// This class represents element FBAntragLoeschung defined in  schema with
    /// target ns "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG".
    /// </summary>
    public class FBAntragLoeschung_CC : XBDocumentCodec {

        /// <summary>
        /// An XBContext object containing schema location attributes found
        /// in the most recent decoded XML document.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected bool elementEmpty;

        /// <summary>
        /// Null means unset: the getter, the property and encode then throw instead of returning or
        /// writing nothing.
        /// </summary>
        protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

        protected static object[] particleInfo = {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FBAntragLoeschung")
        };

        public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
            if (fBAntragLoeschung == null) {
                throw new XBException("field fBAntragLoeschung not set");
            }
        
            return fBAntragLoeschung;
        }
    
        /// <summary>
        /// Returns false while nothing has been decoded or set, which makes it the non-throwing way
        /// to probe the content.
        /// </summary>
        public bool isSetFBAntragLoeschung() {
            return (fBAntragLoeschung == null) ? false : true;
        }
    
        public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) {
            fBAntragLoeschung = value;
        }

        public FBAntrag_Loeschung_Typ FBAntragLoeschung {
            get {
                if (fBAntragLoeschung == null) {
                    throw new XBException("field fBAntragLoeschung not set");
                }
        
                return fBAntragLoeschung;
            }
            set
            {
                fBAntragLoeschung = value;
            }
        }

        public void decodeDocument(XmlTextReader reader) {
            // Positions the reader on the root before decode inspects LocalName and NamespaceURI,
            // so this order is required.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Context state from a previous decode is cleared first, so the context reflects only
            // the document now being read.
            xbContext.clearSchemaLocationAttrs();

            try {
                String xbName = null;
                String xbNs = null;
            
        
                xbName = reader.LocalName;
                xbNs = reader.NamespaceURI;
        
                bool inElement = true;
        
            
                // Only an FBAntragLoeschung element in the FBAntragOG namespace is accepted as
                // root. Any other root raises an unexpected element error naming what was found.
                if (inElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xbNs, xbName)) {
                    fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Reads FNR and PRUEFSUMME attributes and the optional SACHVERHALT, FIRMA and
                    // KUMULIERTER_ANTRAG children, leaving the reader after this element.
                    fBAntragLoeschung.decode(reader, xbContext, false, false);
            
                    inElement = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (inElement) {
                        throw new XBUnexpectedElementException(xbNs, xbName);
                    }
                    else throw new XBOccurrencesException(0, "fBAntragLoeschung");
                }

                // Another element after the root means the document has more than one root, which
                // is rejected.
                if (inElement) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                // Converts reader errors into XBException with the original attached, so callers
                // deal with one exception family.
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // Refuses to encode without content, before any output is produced for the root.
            if (fBAntragLoeschung == null) {
                throw new XBException("field fBAntragLoeschung not set");
            }
            encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
            // The context's schema location attributes are written on the root tag first. The
            // content then adds its namespaces, attributes and children inside the same element.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntragLoeschung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    } // End of FBAntragLoeschung_CC
}
