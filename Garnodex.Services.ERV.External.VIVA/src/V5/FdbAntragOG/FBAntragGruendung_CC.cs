/*
 * Reads and writes an XML document whose root element is FBAntragGruendung and whose content is
 * one FBAntrag_Gruendung_Typ. decodeDocument prepares the reader and calls decode, which checks
 * the root name, lets the typed object read its own content and rejects any element after it.
 * encodeDocument starts the document and calls encode, which writes the root start tag and
 * schema-location attributes and then hands the content to the typed object. Both entry points use
 * the codec's own _xbContext, while decode and encode can also be called with another context.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG
{
    public class FBAntragGruendung_CC : XBDocumentCodec
    {
        protected bool elementEmpty = false;
        
        protected FBAntrag_Gruendung_Typ fBAntragGruendung;
        
        /// <summary>
        /// Created once for each codec instance; decodeDocument and encodeDocument always pass this
        /// context, so schema-location data from one call stays in it until the next decode clears
        /// it.
        /// </summary>
        public XBContext _xbContext = new XBContext();
    
        /// <summary>
        /// Holds the one qualified name the root element must have; decode compares it against the
        /// namespace and local name together.
        /// </summary>
        protected static Object[] particleInfo =
	    {
	    	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG","FBAntragGruendung"),
	    };
	
        public FBAntrag_Gruendung_Typ getFBAntragGruendung()
        {
            // Throws instead of returning null, so callers should test isSetFBAntragGruendung
            // first.
            if (fBAntragGruendung == null) throw new XBException("field fBAntragGruendung not set");
            return fBAntragGruendung;
        }

        public bool isSetFBAntragGruendung()
        {
            return (fBAntragGruendung != null);
        }

        public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value)
        {
            // Passing null makes the field unset again, and encode will then throw.
            fBAntragGruendung = value;
        }

        public FBAntrag_Gruendung_Typ FBAntragGruendung
        {
        	get
        	{
        		if (fBAntragGruendung == null) throw new XBException("field fBAntragGruendung not set");
            	return fBAntragGruendung;
        	}
        	
        	set
        	{
        		fBAntragGruendung = value;
        	}
        }
    
        public void decodeDocument(XmlTextReader reader)
        {
	    	XMLStreamHelper.beginDocumentDecode(reader);
	        // decode reads reader.LocalName at once, so the reader must be on the root element
	        // when this call starts.
	        decode(reader, _xbContext);
        }
    
        public void encodeDocument(XBXmlEncoder encoder)
        {
        	encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
    
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
    	 {
            // Schema-location attributes from an earlier document would otherwise stay in a reused
            // context.
            xbContext.clearSchemaLocationAttrs();

            try
            {
                bool foundMatch;
                String elementName = null;
                String elementNS = null;
                foundMatch = true;
                elementName = reader.LocalName;
                elementNS = reader.NamespaceURI;
                
                // Both parts must match; an element named FBAntragGruendung in any other namespace
                // goes to the else branch and fails with XBUnexpectedElementException.
                if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elementNS,elementName))
                {
                    fBAntragGruendung = new FBAntrag_Gruendung_Typ(); 
	            	    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntragGruendung.decode(reader, xbContext, false, false);
                    // True here means another element follows the root content, which the check
                    // below treats as an error.
                    foundMatch = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (foundMatch) throw new XBUnexpectedElementException(elementNS, elementName);
                    else throw new XBOccurrencesException(0, "fBAntragGruendung");
                }

                if (foundMatch)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                }
            }
            catch (XmlException xmle)
            {
                // Wrapping means callers see XBException for low-level XML parse errors as well as
                // for schema mismatches.
                throw new XBException(xmle.ToString(), xmle);
            }
    	 }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBAntragGruendung == null)
                throw new XBException("field fBAntragGruendung not set");
            
            encoder.encodeStartElement("FBAntragGruendung",
                _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
	        // Schema-location attributes must be written while the root start tag is still open,
	        // before the content adds child elements.
	        xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntragGruendung.encode(encoder, xbContext, null, false);
            
            encoder.encodeEndElement();

        }
    }
}
