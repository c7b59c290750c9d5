/*
 * Maps one element of the AuszugResponse schema namespace that extends ATTRIBUT_Typ and adds a
 * sequence of TEXT child elements, kept as a list of strings. decode reads the namespace
 * declarations and attributes, then decodeContent lets the base class consume its own content.
 * After that, decodeContent collects the text of every consecutive TEXT element in document order.
 * encode writes namespaces, an optional xsi:type, attributes and base content, then one TEXT
 * element per list entry. The tEXT list is the only added state, and the accessors, decoding and
 * encoding all share it.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	using System;
	using System.Xml;
	using System.Collections;
	using System.Collections.Generic;

	using com.objsys.xbinder.runtime;

public class ZW_DKZ05_Typ : ATTRIBUT_Typ
{
	/// <summary>
	/// Schema type name of this class; encode writes it as xsi:type when the declared element type
	/// has another name.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName (
				  "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse",
				  "ZW_DKZ05_Typ");


	 /// <summary>
	 /// Entry 0 is the qualified name of the TEXT element that the decode loop matches each child
	 /// against.
	 /// </summary>
	 protected static Object[] particleInfo = {
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","TEXT")
	};
/* particles */

	protected IList<System.String> tEXT;
	 /* Primative Multiple Value */
	 public IList<System.String> getTEXT() { 
	  // Creates an empty list on first access, so callers never get null and can add to the
	  // returned list directly; this also makes isSetTEXT return true.
	  if ( tEXT == null) tEXT = new List<System.String>();

	 return tEXT;
	  }

	 public Boolean isSetTEXT() { 
	// True once the list exists, even when it is empty, for example after a getter ran or after
	// any decode.
	return tEXT != null;   
	}
	  /// <summary>
	  /// After this, encodeContent writes no TEXT elements until the list is created again.
	  /// </summary>
	  public void unsetTEXT() { tEXT = null; }




	 /* Primative Multiple Value */
	 public  IList<System.String> TEXT { 
	  get { 
	   // Same lazy creation as getTEXT; there is no setter, so callers change the list's contents
	   // rather than replace it.
	   if ( tEXT == null) tEXT = new List<System.String>();

	  return tEXT;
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
	// Base content comes first in the sequence; false stops the base from rejecting the TEXT
	// elements, and the result tells whether a content element is waiting.
	Boolean others = base.decodeContent(reader, xbContext, false);
		 
	// Content ended inside the base part; the list is not touched in this case.
	if ( !others ) {
	return others;
	};
	   String localName = null;
	   String namespaceURI = null;

	   int tEXT_SIndex = 0;      
	localName = reader.LocalName;
	namespaceURI = reader.NamespaceURI;


/* decode follows sequenceGroup */
/* decode content of sequenceGroup */
				tEXT = new List<System.String>();
 				  // The list created above replaces any earlier one on each decode, so old entries
 				  // are dropped even when no TEXT element follows.
 				  if ( others ) {
				    // Reads TEXT elements until a different element appears or content ends; for
				    // example, three TEXT elements followed by the end give a list of three, and
				    // others becomes false.
				    while ( XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], namespaceURI, localName ) ) {
				  xbContext.decodeSchemaLocationAttrs(reader);
				// ReadString takes the element's text content, which becomes one list entry.
				System.String __tEXT_LVal = (System.String)reader.ReadString();
		tEXT.Add(__tEXT_LVal);
		tEXT_SIndex++;
		others = XMLStreamHelper.moveToContentElement(reader);
	             // Leaves the loop at the end of content, before names are read from a reader that
	             // has no element left.
	             if ( !others ) break;
		localName = reader.LocalName;
	    	namespaceURI = reader.NamespaceURI;

				    } //while
				 } // end if


			// With decodeAllContent set, any element other than TEXT that follows the run is
			// rejected by name.
			if ( decodeAllContent && others ) {
	     throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
	     };

	return others;
   }
   catch (XmlException e)  {
      // Parse errors from the reader are rethrown as XBException, with the original as the inner
      // exception.
      throw new XBException(e.ToString(), e);
   }

} /* decodeContent */


	/* encode content */ 
	protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext){
	 
	
	base.encodeContent(encoder, xbContext);






	if ( tEXT != null) {
	// Each entry becomes its own TEXT element in list order; an empty list writes nothing.
	foreach (System.String value in tEXT) {
	encoder.encodeStartElement("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
			    System.String _valueTEXT = value;
	encoder.encodeChars(_valueTEXT);
		encoder.encodeEndElement();
		} // foreach
		} // end check for null


} // encodeContent


	/* Decode element */
		 public override void decode( XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault ){


	decodeNamespaces( reader);
	// Notes whether the element is self-closing before the reader moves onto its attributes.
	elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);

	for (bool okAttr = reader.MoveToFirstAttribute(); okAttr ; okAttr = reader.MoveToNextAttribute()) {
	    String text = reader.Value;
	    String namespaceURI = reader.NamespaceURI;
	    String localName = reader.LocalName;
	    String prefix = reader.Prefix;
	    // Skips xsi attributes such as type and nil, and namespace declarations, so decodeAttr
	    // sees only data attributes.
	    if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
			 decodeAttr( localName, namespaceURI, prefix, text, null, xbContext);
		}
	} // for each attr

	
	// Runs after all attributes were read, so validation covers the full set.
	validateAttrs(null);
	
	        // Element is empty and nilled


		if (isNilled) {
			// A nilled element must be empty; the list is then left untouched and no content is
			// decoded.
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		} // element is nill

		

	// True makes any element after the TEXT run an error.
	decodeContent( reader, xbContext, true);


	} // decode



/* Encode element */
	public override void encode( XBXmlEncoder encoder, XBContext xbContext,  XBQualifiedName elemDeclType, bool ignoreContent ) {
	   encodeNamespaces(encoder);



	      // Example: declared as ATTRIBUT_Typ, xsi:type ZW_DKZ05_Typ is written so a reader can
	      // select this class; declared as ZW_DKZ05_Typ or null, it is not.
	      if ( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) ) {
		 encoder.encodeXsiType(XSD_TYPE);
	      }

	encodeAttrs(encoder, xbContext);

	
	  // Attributes are written before content because they belong to the start tag; with
	  // ignoreContent only xsi:nil="true" is added and the TEXT elements are omitted.
	  if ( ignoreContent ) {
			 encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			       return;
	  }
	

	encodeContent(encoder, xbContext);


	} // encode






} // ZW_DKZ05_Typ
} // namespace
