/*
 * Binds an entire XML document to a single FBAntrag_Typ under the root element named in
 * particleInfo. Callers either set the payload with setFBAntrag or the property and then call
 * encodeDocument, or call decodeDocument and read the payload back. Both entry points route
 * through the overridable decode and encode with the instance's _xbContext. Decoding rejects a
 * root with any other name and any element after the root, and wraps a reader XmlException in
 * XBException so callers see one exception type.
 */
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG
{
    public class FBAntrag_CC : com.objsys.xbinder.runtime.XBDocumentCodec
    {
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
        protected bool elementEmpty;
        protected FBAntrag_Typ fBAntrag;

        public FBAntrag_Typ getFBAntrag()
        {
            if (fBAntrag == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            }
            return fBAntrag;
        }

        /// <summary>
        /// Only way to test for a value without an exception, since getFBAntrag and the FBAntrag
        /// getter throw XBException while the field is null.
        /// </summary>
        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        public void setFBAntrag(FBAntrag_Typ value)
        {
            this.fBAntrag = value;
        }

        public FBAntrag_Typ FBAntrag
        {
            get
            {
                if (fBAntrag == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
                }
                return fBAntrag;
            }
            set
            {
                this.fBAntrag = value;
            }
        }

        public void decodeDocument(System.Xml.XmlTextReader reader)
        {
            com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        protected static object[] particleInfo = new object[] 
                                     { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "FBAntrag")
                                     };

        /// <summary>
        /// Virtual so a subclass can change how the root is matched or decoded; decodeDocument
        /// always goes through this method.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String _localName = null;
                String _nsUri = null;
                _localName = reader.LocalName;
                _nsUri = reader.NamespaceURI;
                bool contentParsed = true;
                // Compares both namespace URI and local name, so an FBAntrag element in any other
                // namespace falls to the unexpected-element branch.
                if (contentParsed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nsUri, _localName))
                {
                    this.fBAntrag = new FBAntrag_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBAntrag.decode(reader, xbContext, false, false);
                    contentParsed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (contentParsed)
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_nsUri, _localName);
                else
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
                if (contentParsed)
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException xmle)
            {
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
            }
        }
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Encoding an unset codec fails here, before any start tag is written, so the encoder
            // is never left with a half-open root element.
            if (fBAntrag == null)
                throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag",
                                       _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            // Schema-location attributes must be written while the start tag is still open, which
            // is why this step comes before the nested encode that writes child content.
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
