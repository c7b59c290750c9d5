/*
 * Reads and writes a whole document whose root element is FBBegehrenOGGruendung, leaving the
 * root's namespaces, attributes and content to FBBegehrenOGGruendung_ELEM. decodeDocument prepares
 * the reader, then decode checks the root name, decodes it into the field and rejects anything
 * after it; encodeDocument starts the document, then encode writes the root from the field. Both
 * document methods use the instance's own _xbContext, which decode passes to
 * decodeSchemaLocationAttrs and encode to encodeSchemaLocationAttrs.
 */
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG
{
    public class FBBegehrenOGGruendung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
    {
        /// <summary>
        /// The only accepted root element name; decode compares the reader's current element
        /// against it.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG","FBBegehrenOGGruendung")
        };
        
        protected bool elementEmpty;
        
        /// <summary>
        /// Context used by decodeDocument and encodeDocument; calling decode or encode directly
        /// lets a different context be supplied.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
        
        protected FBBegehrenOGGruendung_ELEM fBBegehrenOGGruendung;
        
        /// <summary>
        /// Throws XBException until a root object has been decoded or set.
        /// </summary>
        public FBBegehrenOGGruendung_ELEM getFBBegehrenOGGruendung()
        {
            if(fBBegehrenOGGruendung == null) throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenOGGruendung not set");
            return fBBegehrenOGGruendung;
        }
        
        public bool isSetFBBegehrenOGGruendung()
        {
            return fBBegehrenOGGruendung != null;
        }
        
        public void setFBBegehrenOGGruendung(FBBegehrenOGGruendung_ELEM value)
        {
            fBBegehrenOGGruendung = value;
        }
        
        public FBBegehrenOGGruendung_ELEM FBBegehrenOGGruendung
        {
            get
            {
                if(fBBegehrenOGGruendung == null) throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenOGGruendung not set");
                return fBBegehrenOGGruendung;
            }
            set
            {
                fBBegehrenOGGruendung = value;
            }
        }

        /// <summary>
        /// decode reads the current element's name without moving the reader, so
        /// beginDocumentDecode is called first on the fresh reader.
        /// </summary>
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

        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Clears schema-location attributes left in the context by earlier use before this
            // root's are read.
            xbContext.clearSchemaLocationAttrs();    
            
            try
            {
                System.String localName = null;
                System.String ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                // moreInput starts true, so a root with another name or namespace always throws
                // XBUnexpectedElementException, never XBOccurrencesException.
                bool moreInput = true;
                if (moreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
                {
                    fBBegehrenOGGruendung = new FBBegehrenOGGruendung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenOGGruendung.decode(reader, xbContext, false, false);
                    moreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (moreInput)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                    else
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBBegehrenOGGruendung");
                }
                // Any element found after the root has been decoded is rejected.
                if (moreInput)
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Throws before anything is written if no root object is set.
            if(fBBegehrenOGGruendung == null) throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenOGGruendung not set");
            encoder.encodeStartElement("FBBegehrenOGGruendung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
        // Schema-location attributes are written onto the root's start tag before the root object
        // adds its own namespaces and attributes.
        xbContext.encodeSchemaLocationAttrs(encoder);
        fBBegehrenOGGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        public FBBegehrenOGGruendung_CC()
        {
        }
    }
}
