/*
 * Maps one element of the AuszugResponse schema namespace that extends ATTRIBUT_Typ and adds a
 * single optional DKZ09 child, stored as a DKZ09_Typ object. decode reads the namespace
 * declarations and attributes, passes the attributes to the base class, then calls decodeContent.
 * decodeContent consumes the base content before checking for DKZ09. encode follows the same
 * order: namespaces, an optional xsi:type, attributes, base content, then the child. The dKZ09
 * field is the only added state, and the accessors, decoding and encoding all share it.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	using System;
	using System.Xml;

	using com.objsys.xbinder.runtime;

public class ZW_DKZ09_Typ : ATTRIBUT_Typ
{
	/// <summary>
	/// Schema type name of this class; encode emits it as xsi:type when the caller's declared type
	/// is a different name.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName (
				  "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
				  "ZW_DKZ09_Typ");


	 /// <summary>
	 /// Entry 0 is the qualified name of the DKZ09 child element, matched in decodeContent.
	 /// </summary>
	 protected static Object[] particleInfo = {
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","DKZ09")
	};
/* particles */

	protected DKZ09_Typ dKZ09;
	/// <summary>
	/// Throws XBException instead of returning null when nothing was set or decoded; check with
	/// isSetDKZ09 first.
	/// </summary>
	public DKZ09_Typ getDKZ09() { 
	if ( dKZ09 == null) throw new XBException("field dKZ09 not set");
	return dKZ09;
	} 

	 public Boolean isSetDKZ09() { 
	return dKZ09 != null;  
	}


	/// <summary>
	/// A null argument clears the child, so no DKZ09 element is encoded and both getters throw.
	/// </summary>
	public void setDKZ09(DKZ09_Typ value) {

	dKZ09 = value;
	}

 public DKZ09_Typ DKZ09 { 
	get {
	if ( dKZ09 == null) throw new XBException("field dKZ09 not set");
	return dKZ09;

	}
	set {
	dKZ09 = value;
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
	// Base content precedes DKZ09; false keeps the base from rejecting the DKZ09 element, and the
	// result tells whether a content element is still waiting.
	Boolean others = base.decodeContent(reader, xbContext, false);
		 
	// Content ended in the base part, so DKZ09 is absent and dKZ09 keeps its previous value.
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
				   // Only a matching element is decoded, into a fresh DKZ09_Typ; any other element
				   // falls through to the check below.
				   dKZ09 = new DKZ09_Typ();
				  xbContext.decodeSchemaLocationAttrs(reader);
				dKZ09.decode( reader, xbContext, false , false);

				// Moves past the child to the next content element, returning false at the end of
				// the content.
				others = XMLStreamHelper.moveToContentElement(reader);
				  }


			// With decodeAllContent set, any remaining element, for example a repeated DKZ09, is
			// rejected by name.
			if ( decodeAllContent && others ) {
	     throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
	     };

	return others;
   }
   catch (XmlException e)  {
      // Reader parse errors surface as XBException, with the original as the inner exception.
      throw new XBException(e.ToString(), e);
   }

} /* decodeContent */


	/* encode content */ 
	protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext){
	 
	
	base.encodeContent(encoder, xbContext);






	// Comes after the base content so the written order matches the order decodeContent reads.
	if ( dKZ09 != null) {

encoder.encodeStartElement("DKZ09", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);

dKZ09.encode(encoder, xbContext, null, false);
	encoder.encodeEndElement();
	};



} // encodeContent


	/* Decode element */
		 public override void decode( XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault ){


	decodeNamespaces( reader);
	// Records whether the element is self-closing before the reader moves onto its attributes.
	elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);

	for (bool okAttr = reader.MoveToFirstAttribute(); okAttr ; okAttr = reader.MoveToNextAttribute()) {
	    String text = reader.Value;
	    String namespaceURI = reader.NamespaceURI;
	    String localName = reader.LocalName;
	    String prefix = reader.Prefix;
	    // Leaves out xsi attributes such as type and nil, and namespace declarations, so only data
	    // attributes reach decodeAttr.
	    if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
			 decodeAttr( localName, namespaceURI, prefix, text, null, xbContext);
		}
	} // for each attr

	
	// Runs after every attribute was read, so the base checks see the complete set.
	validateAttrs(null);
	
	        // Element is empty and nilled


		if (isNilled) {
			// A nilled element must be empty; that is asserted and the content is not decoded.
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		} // element is nill

		

	// True makes any element after DKZ09 an error.
	decodeContent( reader, xbContext, true);


	} // decode



/* Encode element */
	public override void encode( XBXmlEncoder encoder, XBContext xbContext,  XBQualifiedName elemDeclType, bool ignoreContent ) {
	   encodeNamespaces(encoder);



	      // Example: declared as ATTRIBUT_Typ, xsi:type ZW_DKZ09_Typ is written so a reader can
	      // select this class; declared as ZW_DKZ09_Typ or null, nothing is written.
	      if ( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) ) {
		 encoder.encodeXsiType(XSD_TYPE);
	      }

	encodeAttrs(encoder, xbContext);

	
	  // Attributes precede content since they belong to the start tag; with ignoreContent only
	  // xsi:nil="true" is added and no child is written.
	  if ( ignoreContent ) {
			 encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			       return;
	  }
	

	encodeContent(encoder, xbContext);


	} // encode






} // ZW_DKZ09_Typ
} // namespace
