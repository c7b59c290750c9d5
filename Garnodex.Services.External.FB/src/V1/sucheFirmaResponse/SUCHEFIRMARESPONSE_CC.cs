/*
 * Reads and writes one XML document whose single root element is the search-response element in
 * the shown namespace, and holds that element's content as a SUCHEFIRMARESPONSE_ELEM.
 * decodeDocument and encodeDocument are the entry points. Each passes the shared _xbContext to
 * decode or encode, which hand the reader or encoder on to the element object for its attributes
 * and children. Reading the getter or the property before a decode or a set throws XBException.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.FB.V1.sucheFirmaResponse;
namespace Garnodex.Services.External.FB.V1.sucheFirmaResponse {
	public class SUCHEFIRMARESPONSE_CC : XBDocumentCodec {

	protected bool elementEmpty;

        /// <summary>
        /// Expected qualified name of the root element; decode compares the reader's current
        /// element against entry 0.
        /// </summary>
        protected static Object[] particleInfo = new Object[]
	    { new XBQualifiedName
	      ("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "SUCHEFIRMARESPONSE")};

        protected SUCHEFIRMARESPONSE_ELEM sUCHEFIRMARESPONSE;
       
	    // Gets the value of the sUCHEFIRMARESPONSE field.

	   public SUCHEFIRMARESPONSE_ELEM getSUCHEFIRMARESPONSE()
           {
		   if (sUCHEFIRMARESPONSE==null){
			   throw new XBException
				   ("field sUCHEFIRMARESPONSE not set");
		   }
		   return sUCHEFIRMARESPONSE;
	   }

	   // Determines if the sUCHEFIRMARESPONSE field is set.

	   public bool isSetSUCHEFIRMARESPONSE()
           {
		   return this.sUCHEFIRMARESPONSE != null;
	   }

	   // Sets the field sUCHEFIRMARESPONSE to the specified value.

	   public void setSUCHEFIRMARESPONSE(SUCHEFIRMARESPONSE_ELEM value)
           {
		   this.sUCHEFIRMARESPONSE = value;
	   }

	   // Property for field sUCHEFIRMARESPONSE

	   public SUCHEFIRMARESPONSE_ELEM SUCHEFIRMARESPONSE
           {
		   set {
			   this.sUCHEFIRMARESPONSE = value;
		   }
		   get {
			   if (sUCHEFIRMARESPONSE == null){
				   throw new XBException
					   ("field sUCHEFIRMARESPONSE not set");
			   }
			   return sUCHEFIRMARESPONSE;
		   }
	   }

	

	/// <summary>
	/// One context instance serves both decodeDocument and encodeDocument, so the schema-location
	/// state that decode records in it is the same state encode writes from.
	/// </summary>
	public XBContext _xbContext = new XBContext();
        
	public  void decodeDocument(XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }
   

	 public void encodeDocument(XBXmlEncoder encoder) { 
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

   
	public virtual void decode(XmlTextReader reader, XBContext xbContext) {
		// Cleared first so that schema-location attributes from an earlier decode with the same
		// context do not carry over.
		xbContext.clearSchemaLocationAttrs();

		try {
			bool nextElement; 
			String elementName = null;
			String nsURI =  null;
			elementName = reader.LocalName; 
			nsURI = reader.NamespaceURI; 
			nextElement = true;
			// The reader must already be on the root element; if its local name or namespace
			// differs, an XBUnexpectedElementException naming that element is thrown and the field
			// stays unset.
			if (nextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, elementName)){
				sUCHEFIRMARESPONSE = new SUCHEFIRMARESPONSE_ELEM();
				xbContext.decodeSchemaLocationAttrs(reader);
				sUCHEFIRMARESPONSE.decode(reader, xbContext, false, false);
				// After the root element is consumed, a true result means another element follows
				// it, which the check below rejects.
				nextElement = XMLStreamHelper.moveToContentElement(reader); 
			}else if (nextElement){
				throw new XBUnexpectedElementException(nsURI, elementName);
			}else{
				throw new XBOccurrencesException(0, "sUCHEFIRMARESPONSE");
			}

			if (nextElement){ 
				throw new XBUnexpectedElementException
					(reader.NamespaceURI, reader.LocalName); 
			}

		} catch (XmlException e){
			// XmlException from the reader is rewrapped so callers only need to handle
			// XBException.
			throw new XBException(e.ToString(), e);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) { 
		if (sUCHEFIRMARESPONSE == null){
			throw new XBException
				("field sUCHEFIRMARESPONSE not set");
		}
		// Written with the "fb" prefix from _sucheFirmaResponse; null is passed below as the
		// declared type, so the element gets no xsi:type.
		encoder.encodeStartElement("SUCHEFIRMARESPONSE", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		sUCHEFIRMARESPONSE.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
	}  // class SUCHEFIRMARESPONSE_CC
}	// package Garnodex.Services.External.FB.V1.sucheFirmaResponse
