/*
 * Binds an XML type with two optional attributes, FNR and PRUEFSUMME, and two optional child
 * elements, SACHVERHALT and FIRMA, in that order, all in the FBAntragEU namespace. Each attribute
 * has a separate presence flag, while the children count as present when they are non-null. decode
 * reads namespaces, records emptiness and hands non-xsi, non-xmlns attributes to decodeAttr, which
 * sets a value and its flag. Unless the element is nilled, decodeContent then reads the children
 * using the elementEmpty flag that decode stored. encode writes only the attributes whose flags
 * are set and only the non-null children, or xsi:nil in their place.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
	public class FBAntrag_Loeschung_Typ:XBComplexType
	{

	        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag_Loeschung_Typ");

	        /// <summary>
	        /// decodeContent matches index 0 to SACHVERHALT and index 1 to FIRMA, so the array
	        /// order is the accepted child order.
	        /// </summary>
	        protected static Object[] particleInfo = {
	        	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHVERHALT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA")
			};

	        // Declarations of attributes
	        protected String fNR;
        	/// <summary>
        	/// Presence is tracked apart from the value, so an attribute set to null still counts
        	/// as set and is still encoded.
        	/// </summary>
        	protected bool _set_fNR;
		protected String pRUEFSUMME;
        	protected bool _set_pRUEFSUMME;

	        /* Declarations of content */
	        protected bool elementEmpty;
	        protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
	        protected FIRMA_Loeschung_Typ fIRMA;
		/*-- Attribute accessor methods --*/
	        public String getFNR()
	        {
	            // Throws while the flag is false, even if a value was assigned earlier and then
	            // cleared by setFNR().
	            if (!_set_fNR) {
	                throw new XBException("field fNR not set");
	            }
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
	        /// Marks FNR absent without clearing the stored string; encodeAttrs then omits it and
	        /// the getter throws.
	        /// </summary>
	        public void setFNR()
	        {
	            _set_fNR = false;
	        }

	        public String FNR
	        {
	            get
	            {
	            if (!_set_fNR) {
	                throw new XBException("field fNR not set");
	            }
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
	            if (!_set_pRUEFSUMME) {
	                throw new XBException("field pRUEFSUMME not set");
	            }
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
	        /// Marks PRUEFSUMME absent; the old string stays in the field but is no longer read or
	        /// encoded.
	        /// </summary>
	        public void setPRUEFSUMME()
	        {
	            _set_pRUEFSUMME = false;
	        }

	        public String PRUEFSUMME
	        {
	            get
	            {
	            if (!_set_pRUEFSUMME) {
	                throw new XBException("field pRUEFSUMME not set");
	            }
	            return pRUEFSUMME;
	            }
	            set
	            {
	            	pRUEFSUMME = value;
	                _set_pRUEFSUMME = true;
	            }
	        }

		/*-- Content accessor methods --*/
	        public  Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
	        {
	            // Throws while no SACHVERHALT child is set or decoded; isSetSACHVERHALT tests
	            // without throwing.
	            if (sACHVERHALT == null) {
	                throw new XBException("field sACHVERHALT not set");
	            }
	            return sACHVERHALT;
	        }

	        public bool isSetSACHVERHALT() {
	            return sACHVERHALT != null;
	        }

	        public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ value) {
	            sACHVERHALT = value;
	        }

	        public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ SACHVERHALT
	        {
	            get
	            {
	            if (sACHVERHALT == null) {
	                throw new XBException("field sACHVERHALT not set");
	            }
	            return sACHVERHALT;
	            }
	            set
	            {
	            	sACHVERHALT = value;
	            }
	        }

	        public  FIRMA_Loeschung_Typ getFIRMA()
	        {
	            if (fIRMA == null) {
	                throw new XBException("field fIRMA not set");
	            }
	            return fIRMA;
	        }

	        public bool isSetFIRMA() {
	            return fIRMA != null;
	        }

	        public void setFIRMA(FIRMA_Loeschung_Typ value) {
	            fIRMA = value;
	        }

	        public FIRMA_Loeschung_Typ FIRMA
	        {
	            get
	            {
	            if (fIRMA == null) {
	                throw new XBException("field fIRMA not set");
	            }
	            return fIRMA;
	            }
	            set
	            {
	            	fIRMA = value;
	            }
	        }

		/// <summary>
		/// Nothing is enforced here: both attributes are optional, and decode passes null flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
                {
                }

		/**
		 * Decoding method for attributes
		 */
                protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
                {
	            // FNR is matched only in the FBAntragEU namespace and is converted through
	            // FBFNR.decode; an unqualified FNR attribute falls through and is ignored.
	            if (name.CompareTo("FNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU")==0)
		    { 
		        fNR =  Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBFNR.decode(text, xbContext);
                _set_fNR = true;
		        return true;
                    }

	            if (name.CompareTo("PRUEFSUMME")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU")==0)
		    { 
		        // PRUEFSUMME is stored as the raw attribute text with no conversion.
		        pRUEFSUMME =  text;
                _set_pRUEFSUMME = true;
		        return true;
                    }
	            // Any other attribute returns false, which decode ignores, so it is dropped.
	            return false;
		}


		/**
		 * Encoding method for attributes
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			if (_set_fNR)
			{
				// FNR is written through FBFNR.encode, the counterpart of the conversion applied
				// when decoding.
				String attrVal = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX, // "fb"
						attrVal);
			}
			if (_set_pRUEFSUMME)
			{
				String attrVal = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX, // "fb"
						attrVal);
			}
		}

		/**
		 * Decoding method for child particles (element/group/wildcard)
		 * @return true if there are more content elements to be read
		 */
		protected virtual bool decodeContent(XmlTextReader reader,
				XBContext xbContext,
				bool decodeAllContent) {
			try {
				bool contentMoreResult;
				// An empty element simply has no children; unlike a type with required children,
				// no exception follows, because both children are optional.
				if(elementEmpty){
					contentMoreResult=false;
				}else{
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
				}
				String localName=null;
				String namespaceURI = null;
				if(contentMoreResult){
					localName=reader.LocalName;
					namespaceURI=reader.NamespaceURI;
				}
				// SACHVERHALT is optional: if the first child is something else, the code moves on
				// and tests the same element against FIRMA.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ();         
					xbContext.decodeSchemaLocationAttrs(reader);
					sACHVERHALT.decode(reader, xbContext, false, false);
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
					if(contentMoreResult){
						localName=reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				// FIRMA may only follow SACHVERHALT. For example, with FIRMA then SACHVERHALT,
				// FIRMA is matched here, SACHVERHALT remains and the check below rejects it.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
					fIRMA = new FIRMA_Loeschung_Typ();         
					xbContext.decodeSchemaLocationAttrs(reader);
					fIRMA.decode(reader, xbContext, false, false);
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
				}
				// With decodeAllContent true, which is what decode passes, any element left
				// unmatched after both checks raises XBUnexpectedElementException.
				if (decodeAllContent & contentMoreResult) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return contentMoreResult;
			}
			catch (XmlException e) {
				// XmlException from the reader is rewrapped as XBException, with its full text as
				// the message.
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Encoding method for child particles (element/group/wildcard)
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, 
				com.objsys.xbinder.runtime.XBContext xbContext) {
			// A null child is left out entirely rather than written as an empty element.
			if(sACHVERHALT != null)
	            	{
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
	            	}

			if(fIRMA != null)
	            	{
				encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
				fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
	            	}
		}

	        public  virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
	        {
			base.decodeNamespaces(reader);
			// Recorded before the attribute loop so that decodeContent knows whether any children
			// can follow.
			elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
			for(bool attrExists=reader.MoveToFirstAttribute();attrExists;attrExists=reader.MoveToNextAttribute()){
					String attrValue=reader.Value;
					String attrNamespaceURI=reader.NamespaceURI;
					String attrLocalName=reader.LocalName;
					String prefix=reader.Prefix;
					// xsi attributes and namespace declarations are skipped; they are not data
					// attributes of this type.
					if(attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0
						&& attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0){
					  decodeAttr(attrLocalName, attrNamespaceURI,
							prefix, attrValue, null, xbContext
							);
					}
			}
			validateAttrs(null);
	        	// A nilled element must be empty; attributes are still decoded, but the children
	        	// are not read.
	        	if (isNilled) {
		        	XMLStreamHelper.assertEmptyElement(reader);
		        	return ;
		        }
			decodeContent(reader, xbContext, true);
		}

		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// xsi:type is added only when a declared type is given and differs from
			// FBAntrag_Loeschung_Typ.
			if (elemDeclType!=null && !(XSD_TYPE).equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// Attributes are written before this check, so a nil element still carries FNR and
			// PRUEFSUMME if they are set.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");       

				return ;
			}

			encodeContent(encoder, xbContext);

		}



	}
}
