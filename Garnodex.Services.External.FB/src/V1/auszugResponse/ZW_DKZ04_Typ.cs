/*
 * Maps one element of the AuszugResponse schema namespace that extends ATTRIBUT_Typ and adds a
 * single optional DKZ04 child, stored as a DKZ04_Typ object. decode reads the namespace
 * declarations and attributes, passes the attributes to the base class, then calls decodeContent.
 * decodeContent lets the base class consume its own content first and then checks for DKZ04.
 * encode follows the same order: namespaces, an optional xsi:type, attributes, base content, then
 * the child. The dKZ04 field is the only added state, and the accessors, decoding and encoding all
 * share it.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	using System;
	using System.Xml;

	using com.objsys.xbinder.runtime;

public class ZW_DKZ04_Typ : ATTRIBUT_Typ
{
	/// <summary>
	/// Schema type name of this class; encode emits it as xsi:type only when the declared element
	/// type differs from it.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName (
				  "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
				  "ZW_DKZ04_Typ");


	 /// <summary>
	 /// Entry 0 is the qualified name of the DKZ04 child element that decodeContent matches against
	 /// the reader.
	 /// </summary>
	 protected static Object[] particleInfo = {
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","DKZ04")
	};
/* particles */

	protected DKZ04_Typ dKZ04;
	/// <summary>
	/// Throws XBException rather than returning null when no child was set or decoded; call
	/// isSetDKZ04 to check first.
	/// </summary>
	public DKZ04_Typ getDKZ04() { 
	if ( dKZ04 == null) throw new XBException("field dKZ04 not set");
	return dKZ04;
	} 

	 public Boolean isSetDKZ04() { 
	return dKZ04 != null;  
	}


	/// <summary>
	/// A null value clears the child: encodeContent then omits DKZ04 and both getters throw.
	/// </summary>
	public void setDKZ04(DKZ04_Typ value) {

	dKZ04 = value;
	}

 public DKZ04_Typ DKZ04 { 
	get {
	if ( dKZ04 == null) throw new XBException("field dKZ04 not set");
	return dKZ04;

	}
	set {
	dKZ04 = value;
	}
	}







	/* validate constraints */
	protected override void validateAttrs(bool[] _attrPresenceFlags)  {
	

	base.validateAttrs(_attrPresenceFlags);

	} // validateAttrs







	/* decode attrs */
	 protected override Boolean decodeAttr(String name, String ns,
								String prefix, String text,
								bool[] _attrPresenceFlags, XBContext xbContext) {

	if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
	    return true;


	return false;

     } // decodeAttr


	/* encode attrs */
	protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	 
	
	base.encodeAttrs(encoder, xbContext);




} // encodeAttrs


/* Decode child */
protected override  Boolean decodeContent(XmlTextReader reader, XBContext xbContext,
												bool  decodeAllContent) {
       try {
	// Base content precedes DKZ04 in the sequence; false keeps the base from rejecting the DKZ04
	// element, and the result tells whether another content element waits.
	Boolean others = base.decodeContent(reader, xbContext, false);
		 
	// Content ended inside the base part, so DKZ04 is absent and dKZ04 is left as it was.
	if ( !others ) {
	return others;
	};
	   String localName = null;
	   String namespaceURI = null;

	       
	localName = reader.LocalName;
	namespaceURI = reader.NamespaceURI;


/* decode follows sequenceGroup */
/* decode content of sequenceGroup */
				  if ( others && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], namespaceURI, localName ) ) {
				   // Only a matching element is decoded, into a fresh DKZ04_Typ; any other element
				   // is handled by the check below.
				   dKZ04 = new DKZ04_Typ();
				  xbContext.decodeSchemaLocationAttrs(reader);
				dKZ04.decode( reader, xbContext, false , false);

				// Advances past the child to the next content element, returning false at the end
				// of the content.
				others = XMLStreamHelper.moveToContentElement(reader);
				  }


			// With decodeAllContent set, a leftover element, for example a repeated DKZ04, raises
			// an error naming it.
			if ( decodeAllContent && others ) {
	     throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
	     };

	return others;
   }
   catch (XmlException e)  {
      // Reader parse failures surface as XBException, with the original as the inner exception.
      throw new XBException(e.ToString(), e);
   }

} /* decodeContent */


	/* encode content */ 
	protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext){
	 
	
	base.encodeContent(encoder, xbContext);






	// Follows the base content so the written order matches the order decodeContent reads.
	if ( dKZ04 != null) {

encoder.encodeStartElement("DKZ04", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);

dKZ04.encode(encoder, xbContext, null, false);
	encoder.encodeEndElement();
	};



} // encodeContent


	/* Decode element */
		 public override void decode( XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault ){


	decodeNamespaces( reader);
	// Checks for a self-closing element while the reader is still on the element itself, before
	// moving to attributes.
	elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);

	for (bool okAttr = reader.MoveToFirstAttribute(); okAttr ; okAttr = reader.MoveToNextAttribute()) {
	    String text = reader.Value;
	    String namespaceURI = reader.NamespaceURI;
	    String localName = reader.LocalName;
	    String prefix = reader.Prefix;
	    // Filters out xsi attributes, such as type and nil, and xmlns declarations, leaving only
	    // data attributes for decodeAttr.
	    if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
			 decodeAttr( localName, namespaceURI, prefix, text, null, xbContext);
		}
	} // for each attr

	
	// Called only after the attribute loop so the checks run on the complete set.
	validateAttrs(null);
	
	        // Element is empty and nilled


		if (isNilled) {
			// A nilled element must be empty; after that check the content is not decoded.
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		} // element is nill

		

	// True turns any element after DKZ04 into an error.
	decodeContent( reader, xbContext, true);


	} // decode



/* Encode element */
	public override void encode( XBXmlEncoder encoder, XBContext xbContext,  XBQualifiedName elemDeclType, bool ignoreContent ) {
	   encodeNamespaces(encoder);



	      // Example: declared as ATTRIBUT_Typ, xsi:type ZW_DKZ04_Typ is written so a reader can
	      // select this class; declared as ZW_DKZ04_Typ or null, nothing is written.
	      if ( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) ) {
		 encoder.encodeXsiType(XSD_TYPE);
	      }

	encodeAttrs(encoder, xbContext);

	
	  // Attributes go first since they belong to the start tag; with ignoreContent only
	  // xsi:nil="true" is added and the content is skipped.
	  if ( ignoreContent ) {
			 encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			       return;
	  }
	

	encodeContent(encoder, xbContext);


	} // encode






} // ZW_DKZ04_Typ
} // namespace
