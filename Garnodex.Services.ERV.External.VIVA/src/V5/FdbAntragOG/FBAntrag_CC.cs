/*
 * Reads and writes an XML document whose root element is FBAntrag and whose content is one
 * FBAntrag_Typ. decodeDocument and encodeDocument are the usual entry points and pass the codec's
 * own _xbContext to decode and encode. decode accepts only a root with the FBAntragOG namespace
 * and the local name FBAntrag, delegates the content to a new FBAntrag_Typ and rejects a following
 * element. encode throws when nothing has been set, and otherwise writes the root tag and
 * schema-location attributes and delegates the rest.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG
{
    public class FBAntrag_CC : XBDocumentCodec
    {
        protected bool elementEmpty = false;
        
        protected FBAntrag_Typ fBAntrag;
        
        /// <summary>
        /// decodeDocument and encodeDocument always use this per-instance context; callers of
        /// decode or encode supply their own.
        /// </summary>
        public XBContext _xbContext = new XBContext();
    
        protected static Object[] particleInfo =
	    {
	    	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG","FBAntrag"),
	    };
	
        public FBAntrag_Typ getFBAntrag()
        {
            // Unset means null; this throws XBException instead of returning null.
            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            return (fBAntrag != null);
        }

        public void setFBAntrag(FBAntrag_Typ value)
        {
            // Null is accepted and returns the codec to the unset state.
            fBAntrag = value;
        }

        public FBAntrag_Typ FBAntrag
        {
        	get
        	{
        		if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            	return fBAntrag;
        	}
        	
        	set
        	{
        		fBAntrag = value;
        	}
        }
    
        public void decodeDocument(XmlTextReader reader)
        {
	    	XMLStreamHelper.beginDocumentDecode(reader);
	        // The reader must already be on the FBAntrag root element once this helper returns,
	        // because decode reads its name right away.
	        decode(reader, _xbContext);
        }
    
        public void encodeDocument(XBXmlEncoder encoder)
        {
        	encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
    
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
    	 {
            // Clearing before decoding keeps schema-location attributes seen in a previous
            // document out of this one.
            xbContext.clearSchemaLocationAttrs();

            try
            {
                bool foundMatch;
                String elementName = null;
                String elementNS = null;
                foundMatch = true;
                elementName = reader.LocalName;
                elementNS = reader.NamespaceURI;
                
                // Matching compares the namespace URI and the local name, not the prefix, so any
                // prefix bound to the FBAntragOG namespace is accepted.
                if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elementNS,elementName))
                {
                    fBAntrag = new FBAntrag_Typ(); 
	            	    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAntrag.decode(reader, xbContext, false, false);
                    // Returns true when a further element exists; the document may have only one
                    // root, so that case throws below.
                    foundMatch = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (foundMatch) throw new XBUnexpectedElementException(elementNS, elementName);
                    else throw new XBOccurrencesException(0, "fBAntrag");
                }

                if (foundMatch)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                }
            }
            catch (XmlException xmle)
            {
                // The wrapped message is the full ToString of the XmlException.
                throw new XBException(xmle.ToString(), xmle);
            }
    	 }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBAntrag == null)
                throw new XBException("field fBAntrag not set");
            
            // encodeSchemaLocationAttrs follows so that those attributes go on this start tag and
            // not on a child element.
            encoder.encodeStartElement("FBAntrag",
                _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
	        xbContext.encodeSchemaLocationAttrs(encoder);
            fBAntrag.encode(encoder, xbContext, null, false);
            
            encoder.encodeEndElement();

        }
    }
}
