/*
 * Binds a schema type of the response whose own content is an unbounded run of TEXT strings, added
 * on top of whatever the ATTRIBUT_Typ base class reads and writes. decode filters the attributes
 * and then calls decodeContent, which lets the base consume its children before collecting TEXT
 * elements. encode writes the attributes, an optional xsi:type or xsi:nil, then one TEXT element
 * per list entry. The tEXT field is the shared state: null means unset.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

using Garnodex.Services.External.FB.V1.auszugResponse;


namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ40_Typ : ATTRIBUT_Typ
	{
		/***** Field TEXT */
		protected IList<System.String> tEXT;
		
		/// <summary>
		/// Returns the value of the TEXT field.
		/// </summary>
		public IList<System.String> getTEXT()
		{
		  // Creates an empty list on first access, so just reading TEXT makes isSetTEXT return
		  // true, and callers can add items to the returned list directly.
		  if (this.tEXT == null) {
		    this.tEXT = new List<System.String>();
		  }
		
		  return this.tEXT;
		}
		
		/// <summary>
		/// Returns true if the TEXT field has been set, and has a value.
		/// </summary>
		public bool isSetTEXT()
		{
		  return this.tEXT != null;
		}
		
		/// <summary>
		/// Unsets the TEXT field.
		/// </summary>
		public void unsetTEXT()
		{
		  this.tEXT = null;
		}
		
				public IList<System.String> TEXT
		{
		  get {
		    if (this.tEXT == null) {
		      this.tEXT = new List<System.String>();
		    }
		
		    return this.tEXT;
		  }
		}
		
		
		protected override void validateAttrs(bool[] _attrPresenceFlags)
    {
		    base.validateAttrs(_attrPresenceFlags);
    }
    
		protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
		    if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
		      return true;
		    }
		    return false;
    }

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeAttrs(encoder, xbContext);
    }

		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
		  try {
		    // The base decodes its own leading children with decodeAllContent false, so it stops
		    // at the first element it does not own instead of throwing. The reader is then left on
		    // that element, or the result is false when none remains.
		    bool hasContentElement = base.decodeContent(reader, xbContext, false);
        
        System.String ePname = null;
        System.String eNSname = null;
        if (hasContentElement) {
          ePname = reader.LocalName;
          eNSname = reader.NamespaceURI;
        
            
      int tEXTCount = 0;
      // Runs only when children remain, and a new list replaces any earlier one, so decoding twice
      // does not append. With no children left, the field is untouched and a fresh object keeps
      // isSetTEXT false.
      this.tEXT = new List <System.String> ();
      if (hasContentElement) {    
        // Collects consecutive TEXT children in document order. For example, TEXT "a", TEXT "b"
        // and then the closing tag yield ["a", "b"] and leave hasContentElement false.
        while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], 
        eNSname, ePname)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          System.String listItemValue;
          listItemValue = reader.ReadString();
      
          this.tEXT.Add(listItemValue);
          tEXTCount++;
          
          hasContentElement = XMLStreamHelper.moveToContentElement(reader);
          if (! hasContentElement)
            break;
          ePname = reader.LocalName;
          eNSname = reader.NamespaceURI;
        } 
      }
      
      // Any element left after the TEXT run throws when the whole content must be consumed. For
      // example, TEXT followed by an element X raises an error naming X.
      if (decodeAllContent && hasContentElement) {
        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
      }
        }
      
		    return hasContentElement;
		  }
		  catch (XmlException e) {
		    throw new XBException(e.ToString(), e);
		  }
		}
	
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
      base.encodeContent(encoder, xbContext);
      // A null list and an empty list both write no TEXT element.
      if (this.tEXT != null) {
        
        foreach(var item in tEXT) {
          encoder.encodeStartElement("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          System.String val = item;
          encoder.encodeChars(val);
          encoder.encodeEndElement();
        }
      }
		}
		
			/// <summary>
		/// Decode the contents of a FI_DKZ40_Typ object from the given XML stream reader.
		/// </summary>
		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
		  base.decodeNamespaces(reader);
      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		  
		  for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
		    System.String attVal = reader.Value;
        System.String attNS = reader.NamespaceURI;
        System.String attLocal = reader.LocalName;
        System.String attPrefix = reader.Prefix;
        // Namespace declarations and attributes in the XML Schema instance namespace are skipped;
        // every other attribute goes to decodeAttr.
        if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          attNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr (attLocal, attNS, attPrefix, attVal, null, xbContext);
        }
		  }
		  
		    this.validateAttrs(null);
	
		  // A nilled element must be empty, and its content is not decoded, so the TEXT list keeps
		  // its earlier state.
		  if (isNilled) {
		    XMLStreamHelper.assertEmptyElement(reader);
		    return;
      }
		  this.decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Encode the contents of a FI_DKZ40_Typ object to the given XML stream.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
		  base.encodeNamespaces(encoder);
		  // xsi:type is written only when a declared element type is passed and it differs from
		  // this type's qualified name.
		  if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
		  if (ignoreContent) {
		    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    return;
		  }
		  encodeContent(encoder, xbContext);
		}
		
		public FI_DKZ40_Typ()
		{
		}

		/// <summary the type name in the schema, and the element name that this class represents. />
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ40_Typ");
		
		protected static object[] particleInfo = {
		/* particle 0
		 a protected field named TEXT
		>> occurrence:unbounded
		*/
		 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "TEXT")
		};
	}
}
