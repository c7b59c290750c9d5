/*
 * Binds the FBAntrag_Loeschung_Typ schema type: two optional attributes, FNR and PRUEFSUMME, and
 * an ordered sequence of three optional child elements, SACHVERHALT, FIRMA and KUMULIERTER_ANTRAG,
 * all in the FBAntragOG namespace. decode reads namespaces, records whether the element is empty,
 * passes each attribute other than xsi and xmlns attributes to decodeAttr and then hands the
 * children to decodeContent. encode follows the same order: it writes namespaces, an optional
 * xsi:type and the attributes, and then either xsi:nil or the children. Attributes record presence
 * in separate _set flags, while a child counts as present when it is not null.
 */
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG
{
    public class FBAntrag_Loeschung_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares the declared element type against this name and adds xsi:type only when
        /// they differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", 
                "FBAntrag_Loeschung_Typ");
        
        protected string fNR;
        /// <summary>
        /// Presence is tracked apart from the value, so isSetFNR reports this flag and not whether
        /// fNR is null.
        /// </summary>
        protected bool _set_fNR = false;
    
        
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME = false;
    
        /// <summary>
        /// Set by decode and read by decodeContent; true means the element had no content, so no
        /// children are read.
        /// </summary>
        protected bool elementEmpty = false;
        
        protected SACHVERHALT_Typ sACHVERHALT;
        
        protected FIRMA_Loeschung_Typ fIRMA;
        
        protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
        
        /// <summary>
        /// Order follows the schema sequence; decodeContent checks index 0, 1 and 2 in that order.
        /// </summary>
        protected static Object[] particleInfo =
	    {
	    	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG","SACHVERHALT"),
	    	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG","FIRMA"),
	    	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG","KUMULIERTER_ANTRAG"),
	    };	
	    
        public String getFNR()
        {
            // The flag decides here, so an earlier value still held in fNR is not returned once
            // the flag is cleared.
            if (!_set_fNR) throw new XBException("field fNR not set");
            return fNR;
        }

        public bool isSetFNR()
        {
            return _set_fNR;
        }

        public void setFNR(String value)
        {
            fNR = value;
            _set_fNR = true;
        }

        /// <summary>
        /// The overload without arguments clears only the flag; fNR keeps its old string, but the
        /// getter throws and encodeAttrs leaves FNR out.
        /// </summary>
        public void setFNR()
        {
            _set_fNR = false;
        }
        
        public String FNR
        {
        	get
        	{
        		if (!_set_fNR) throw new XBException("field fNR not set");
            	return fNR;
        	}
        	
        	set
        	{
        		fNR = value;
            	_set_fNR = true;
        	}
        }
    
        public String getPRUEFSUMME()
        {
            if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
            return pRUEFSUMME;
        }

        public bool isSetPRUEFSUMME()
        {
            return _set_pRUEFSUMME;
        }

        public void setPRUEFSUMME(String value)
        {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }

        /// <summary>
        /// Like setFNR(), this clears only the presence flag, so PRUEFSUMME is no longer written or
        /// readable.
        /// </summary>
        public void setPRUEFSUMME()
        {
            _set_pRUEFSUMME = false;
        }
        
        public String PRUEFSUMME
        {
        	get
        	{
        		if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
            	return pRUEFSUMME;
        	}
        	
        	set
        	{
        		pRUEFSUMME = value;
            	_set_pRUEFSUMME = true;
        	}
        }
        public SACHVERHALT_Typ getSACHVERHALT()
        {
            if (sACHVERHALT == null) throw new XBException("field sACHVERHALT not set");
            return sACHVERHALT;
        }

        public bool isSetSACHVERHALT()
        {
            return (sACHVERHALT != null);
        }

        public void setSACHVERHALT(SACHVERHALT_Typ value)
        {
            // Null unsets the child, and encodeContent then omits the SACHVERHALT element.
            sACHVERHALT = value;
        }

        public SACHVERHALT_Typ SACHVERHALT
        {
        	get
        	{
        		if (sACHVERHALT == null) throw new XBException("field sACHVERHALT not set");
            	return sACHVERHALT;
        	}
        	
        	set
        	{
        		sACHVERHALT = value;
        	}
        }
        public FIRMA_Loeschung_Typ getFIRMA()
        {
            if (fIRMA == null) throw new XBException("field fIRMA not set");
            return fIRMA;
        }

        public bool isSetFIRMA()
        {
            return (fIRMA != null);
        }

        public void setFIRMA(FIRMA_Loeschung_Typ value)
        {
            fIRMA = value;
        }

        public FIRMA_Loeschung_Typ FIRMA
        {
        	get
        	{
        		if (fIRMA == null) throw new XBException("field fIRMA not set");
            	return fIRMA;
        	}
        	
        	set
        	{
        		fIRMA = value;
        	}
        }
        public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
        {
            if (kUMULIERTER_ANTRAG == null) throw new XBException("field kUMULIERTER_ANTRAG not set");
            return kUMULIERTER_ANTRAG;
        }

        public bool isSetKUMULIERTER_ANTRAG()
        {
            return (kUMULIERTER_ANTRAG != null);
        }

        public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value)
        {
            kUMULIERTER_ANTRAG = value;
        }

        public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
        {
        	get
        	{
        		if (kUMULIERTER_ANTRAG == null) throw new XBException("field kUMULIERTER_ANTRAG not set");
            	return kUMULIERTER_ANTRAG;
        	}
        	
        	set
        	{
        		kUMULIERTER_ANTRAG = value;
        	}
        }
    
        /// <summary>
        /// Empty here and called with null flags; the method is virtual, so a subclass can add
        /// checks after all attributes are read.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
            
        }
    
        /// <summary>
        /// Returns true when it recognises the attribute; decode ignores the result, so
        /// unrecognised attributes are dropped without an error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[]  _attrPresenceFlags, XBContext xbContext)
        {
            //Attributes
        
            if ((name.CompareTo("FNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG") == 0))
            {
                // FNR text goes through FBFNR.decode, while PRUEFSUMME below is stored as the raw
                // attribute text.
                fNR = (String) FBFNR.decode(text, xbContext);
                _set_fNR = true;
                return true;
            }
        
            if ((name.CompareTo("PRUEFSUMME") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG") == 0))
            {
                pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }
        
            return false;
        }
    
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            //Attributes
        
            if (_set_fNR)
            {
                // FNR is converted back through FBFNR.encode; PRUEFSUMME is written exactly as
                // stored.
                String charData = (String) FBFNR.encode(fNR, xbContext);
                encoder.encodeAttr("FNR", _FdbAntragOG.NS_URI,
                    _FdbAntragOG.NS_PREFIX, charData);
            }
        
            if (_set_pRUEFSUMME)
            {
                String charData = pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragOG.NS_URI,
                    _FdbAntragOG.NS_PREFIX, charData);
            }
        
        }

        /// <summary>
        /// Returns true when an element is still unread after the three children; when
        /// decodeAllContent is true that case throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
        		bool foundMatch = false;
        		// An empty element has no children, so the reader is not advanced and all three
        		// children keep their current values.
        		if (elementEmpty) 
                    foundMatch = false;
                else foundMatch = XMLStreamHelper.moveToContentElement(reader);

                // decode elements in xsd:sequence
                
                if (foundMatch)
        		{
                    String elementName = null;
                    String elementNS = null;
        			elementName = reader.LocalName;
					elementNS = reader.NamespaceURI;
				        // Each particle is tested against the same current element, and a miss
				        // moves on to the next particle without reading. Example: children FIRMA
				        // then KUMULIERTER_ANTRAG fail index 0, match index 1, and after the name
				        // refresh match index 2. Children FIRMA then SACHVERHALT match FIRMA at
				        // index 1, SACHVERHALT is never tested again, and the check at the end
				        // throws.
				        if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elementNS,elementName))
				        {
				            sACHVERHALT = new SACHVERHALT_Typ(); 
				            xbContext.decodeSchemaLocationAttrs(reader);
				            sACHVERHALT.decode(reader, xbContext, false, false);
				            foundMatch =  XMLStreamHelper.moveToContentElement(reader);
				
				
				            // The name must be refreshed here, or the next test would compare
				            // against the element just decoded.
				            if (foundMatch)
				            {
				                elementName = reader.LocalName;
				                elementNS = reader.NamespaceURI;
				            }
				        }
				        if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elementNS,elementName))
				        {
				            fIRMA = new FIRMA_Loeschung_Typ(); 
				            xbContext.decodeSchemaLocationAttrs(reader);
				            fIRMA.decode(reader, xbContext, false, false);
				            foundMatch =  XMLStreamHelper.moveToContentElement(reader);
				
				
				            if (foundMatch)
				            {
				                elementName = reader.LocalName;
				                elementNS = reader.NamespaceURI;
				            }
				        }
				        if (foundMatch && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],elementNS,elementName))
				        {
				            kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ(); 
				            xbContext.decodeSchemaLocationAttrs(reader);
				            kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
				            // No refresh is needed after the last particle, because the final
				            // check reads the reader's name directly.
				            foundMatch =  XMLStreamHelper.moveToContentElement(reader);
				        }
				        // decode always passes true, so any element after the sequence is an error
				        // there.
				        if (decodeAllContent && foundMatch)
				        {
				            throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
				        }
        		}
                return foundMatch;
            }
            catch (XmlException xmle)
            {
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Children are written in schema order, whatever order they were set in, so
            // decodeContent can read the output back; a null child is simply omitted.
            if (sACHVERHALT != null)
            {
                encoder.encodeStartElement("SACHVERHALT",_FdbAntragOG.NS_URI, 
                _FdbAntragOG.NS_PREFIX);
                
                sACHVERHALT.encode(encoder, xbContext, null, false);
                
                encoder.encodeEndElement();
            }
            
            
            if (fIRMA != null)
            {
                encoder.encodeStartElement("FIRMA",_FdbAntragOG.NS_URI, 
                _FdbAntragOG.NS_PREFIX);
                
                fIRMA.encode(encoder, xbContext, null, false);
                
                encoder.encodeEndElement();
            }
            
            
            if (kUMULIERTER_ANTRAG != null)
            {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG",_FdbAntragOG.NS_URI, 
                _FdbAntragOG.NS_PREFIX);
                
                kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                
                encoder.encodeEndElement();
            }
            

        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
        	    // Namespace declarations are read first, while the reader is still on the
        	    // element's start tag.
        	    base.decodeNamespaces(reader);

			    // Emptiness is recorded before the loop moves the reader onto attributes, and
			    // decodeContent uses it later.
			    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			    
			    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			    {
			        String text = reader.Value;
			        String ns = reader.NamespaceURI;
			        String name = reader.LocalName;
			        String prefix = reader.Prefix;
			        
			        // Attributes in the xsi and xmlns namespaces are passed over, so type and nil
			        // markers and namespace declarations never reach decodeAttr.
			        if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) continue;
			        if(ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
			        
			        decodeAttr(name, ns, prefix, text, null, xbContext); 
			    }
			 
			    validateAttrs(null);
			
			    // A nilled element still keeps its attributes, but it must have no content, and
			    // the children are not touched.
			    if (isNilled)
			    {
			        XMLStreamHelper.assertEmptyElement(reader);
			        return;
			    }

			    decodeContent(reader,xbContext,true);
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
        	    base.encodeNamespaces(encoder);
            
            // The codec and encodeContent in this document pass null as the declared type, so no
            // xsi:type is written on those paths.
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
        
            encodeAttrs(encoder, xbContext);
        
            // xsi:nil="true" is written after the other attributes, and the children are skipped
            // even when they are set.
            if (ignoreContent)
            {
			    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		        return;
            }
            
	    	encodeContent(encoder, xbContext);
        }
    }
}
