/*
 * Reads and writes an XML document whose root element is FBAntragLoeschung and whose content is
 * one FBAntrag_Loeschung_Typ. decodeDocument prepares the reader and calls decode with the codec's
 * own context. decode then checks the root name, creates the typed object, lets it read attributes
 * and children, and fails if another element follows. encodeDocument and encode do the reverse:
 * they write the root start tag in the FBAntragOG namespace, add any schema-location attributes
 * and let the typed object write the rest.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG
{
    public class FBAntragLoeschung_CC : XBDocumentCodec
    {
        protected bool elementEmpty = false;
        
        protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
        
        /// <summary>
        /// Created once for each codec instance; the two document-level methods always pass it,
        /// while decode and encode accept any context.
        /// </summary>
        public XBContext _xbContext = new XBContext();
    
        protected static Object[] particleInfo =
	    {
	    	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG","FBAntragLoeschung"),
	    };
	
        public FBAntrag_Loeschung_Typ getFBAntragLoeschung()
        {
            // An unset field throws here; isSetFBAntragLoeschung is the check that does not throw.
            if (fBAntragLoeschung == null) throw new XBException("field fBAntragLoeschung not set");
            return fBAntragLoeschung;
        }

        public bool isSetFBAntragLoeschung()
        {
            return (fBAntragLoeschung != null);
        }

        public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value)
        {
            // Null clears the value, after which encode refuses to write the document.
            fBAntragLoeschung = value;
        }

        public FBAntrag_Loeschung_Typ FBAntragLoeschung
        {
        	get
        	{
        		if (fBAntragLoeschung == null) throw new XBException("field fBAntragLoeschung not set");
            	return fBAntragLoeschung;
        	}
        	
        	set
        	{
        		fBAntragLoeschung = value;
        	}
        }
    
        public void decodeDocument(XmlTextReader reader)
        {
	    	XMLStreamHelper.beginDocumentDecode(reader);
	        decode(reader, _xbContext);
        }
    
        public void encodeDocument(XBXmlEncoder encoder)
        {
        	encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
    
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
    	 {
            // Clearing first keeps schema-location attributes from an earlier document out of this
            // result.
            xbContext.clearSchemaLocationAttrs();

            try
            {
                bool foundMatch;
                String elementName = null;
                String elementNS = null;
                foundMatch = true;
                elementName = reader.LocalName;
                elementNS = reader.NamespaceURI;
                
                // The namespace must match as well as the local name, for example
                // FBAntragLoeschung in the FBAntragKG namespace is rejected.
                if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elementNS,elementName))
                {
                    fBAntragLoeschung = new FBAntrag_Loeschung_Typ(); 
	            	    xbContext.decodeSchemaLocationAttrs(reader);
                    // Passing false for isNilled means FBAntrag_Loeschung_Typ.decode always reads
                    // the element's child content and never treats the element as nil.
                    fBAntragLoeschung.decode(reader, xbContext, false, false);
                    // After the typed object returns, any further content element is left over and
                    // makes the next check throw.
                    foundMatch = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (foundMatch) throw new XBUnexpectedElementException(elementNS, elementName);
                    else throw new XBOccurrencesException(0, "fBAntragLoeschung");
                }

                if (foundMatch)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                }
            }
            catch (XmlException xmle)
            {
                // XML syntax errors from the reader come out as XBException, wrapping the original
                // exception.
                throw new XBException(xmle.ToString(), xmle);
            }
    	 }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBAntragLoeschung == null)
                throw new XBException("field fBAntragLoeschung not set");
            
            encoder.encodeStartElement("FBAntragLoeschung",
                _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
	        xbContext.encodeSchemaLocationAttrs(encoder);
            // Null as the declared type means FBAntrag_Loeschung_Typ.encode writes no xsi:type,
            // and false means it writes content instead of xsi:nil.
            fBAntragLoeschung.encode(encoder, xbContext, null, false);
            
            encoder.encodeEndElement();

        }
    }
}
