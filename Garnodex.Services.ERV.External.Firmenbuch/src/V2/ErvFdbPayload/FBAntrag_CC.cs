/*
 * Reads and writes a whole document whose root must be a single FBAntrag element in the V1_7
 * namespace; the element's content is handed to FBAntrag_ELEM. decodeDocument prepares the reader
 * and calls decode. decode clears stored schema-location attributes, matches the root name,
 * decodes the element and rejects anything after it. encodeDocument starts the document and calls
 * encode, which writes the root, then the schema-location attributes from the same _xbContext,
 * then the element's content.
 */
#pragma warning disable 108,219

using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload {
    public class FBAntrag_CC : XBDocumentCodec {
        /// <summary>
        /// Used by both decodeDocument and encodeDocument on this instance.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        protected bool elementEmpty;

        protected FBAntrag_ELEM fBAntrag;

        /// <summary>
        /// Throws instead of returning null, so call isSetFBAntrag first when the root may be
        /// absent.
        /// </summary>
        public FBAntrag_ELEM getFBAntrag() {
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
            return fBAntrag;
        }

        public bool isSetFBAntrag() {
            return fBAntrag != null;
        }

        public void setFBAntrag(FBAntrag_ELEM value) {
            fBAntrag = value;
        }

        public FBAntrag_ELEM FBAntrag {
            get {
                if (fBAntrag == null) {
                    throw new XBException("field fBAntrag not set");
                }
                return fBAntrag;
            }
            set {
                fBAntrag = value;
            }
        }

        protected static Object[] particleInfo = new Object[] {
            (XBQualifiedName) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBAntrag")
        };

        public void decodeDocument(System.Xml.XmlTextReader reader) {
            // decode reads the current node's name at once, so the reader must be positioned on
            // the root element before it is called.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext) {
            // Drops schema-location attributes left in the context by an earlier decode before the
            // root's own are read.
            xbContext.clearSchemaLocationAttrs();
            try {
                String currName = null;
                String currNS = null;
                currName = reader.LocalName;
                currNS = reader.NamespaceURI;
                bool currElemIsContent = true;
                // A root with any other name is rejected as an unexpected element.
                if (currElemIsContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currNS, currName)) {
                    fBAntrag = new FBAntrag_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, false, false);
                    // After the root is decoded, any further content element is trailing data and
                    // is rejected.
                    currElemIsContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (currElemIsContent) {
                        throw new XBUnexpectedElementException(currNS, currName);
                    } else {
                        throw new XBOccurrencesException(0, "fBAntrag");
                    }
                }
                if (currElemIsContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (System.Xml.XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // Throws before the root element is written, although encodeDocument has already
            // started the document.
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
            // The root uses the payload namespace with its empty prefix. Schema-location
            // attributes are placed on it before FBAntrag_ELEM writes its content.
            encoder.encodeStartElement("FBAntrag", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntrag.encode(encoder, xbContext,  null, false);
            encoder.encodeEndElement();
        }

    }
}
