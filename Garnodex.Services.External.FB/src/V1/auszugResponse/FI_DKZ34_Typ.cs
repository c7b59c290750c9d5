using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

using Garnodex.Services.External.FB.V1.auszugResponse;


namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	/// <summary>
	/// Holds one FI_DKZ34_Typ record: optional REVVON and REVBIS strings followed by any number of
	/// REVJJJJ strings, on top of the attributes and content handled by ATTRIBUT_Typ.
	/// </summary>
	public class FI_DKZ34_Typ : ATTRIBUT_Typ
	{
		/***** Field REVVON */
		protected System.String rEVVON;
		/// <summary>
		/// Tracks presence apart from the value, so a field explicitly set to null still counts as
		/// set and is written as an empty REVVON element.
		/// </summary>
		protected bool _set_rEVVON;
		
		/// <summary>
		/// Returns the value of the REVVON field.
		/// </summary>
		public System.String getREVVON()
		{
		  // Reading an unset field throws instead of returning null, so callers must check
		  // isSetREVVON first.
		  if (!this._set_rEVVON)
		    throw new XBException ("field rEVVON not set");
		  return this.rEVVON;
		}
		
		/// <summary>
		/// Returns true if the REVVON field has been set, and has a value.
		/// </summary>
		public bool isSetREVVON()
		{
		  return this._set_rEVVON;
		}
		
		/// <summary>
		/// Sets the value of the REVVON field.
		/// </summary>
		public void setREVVON(System.String value)
		{
		  this.rEVVON = value;
		  this._set_rEVVON = true;
		}
		
		/// <summary>
		/// Sets the REVVON field to the default value.
		/// </summary>
		public void setREVVON()
		{
		  // Only clears the presence flag; the old value stays in the field but is no longer read
		  // or encoded.
		  this._set_rEVVON = false;
		}
		
				public System.String REVVON
		{
		  get {
		    if (!this._set_rEVVON)
		    throw new XBException ("field rEVVON not set");
		    return this.rEVVON;
		  }
		  set {
		    this.rEVVON = value;
		    this._set_rEVVON = true;
		  }
		}
		
		/***** Field REVBIS */
		protected System.String rEVBIS;
		protected bool _set_rEVBIS;
		
		/// <summary>
		/// Returns the value of the REVBIS field.
		/// </summary>
		public System.String getREVBIS()
		{
		  if (!this._set_rEVBIS)
		    throw new XBException ("field rEVBIS not set");
		  return this.rEVBIS;
		}
		
		/// <summary>
		/// Returns true if the REVBIS field has been set, and has a value.
		/// </summary>
		public bool isSetREVBIS()
		{
		  return this._set_rEVBIS;
		}
		
		/// <summary>
		/// Sets the value of the REVBIS field.
		/// </summary>
		public void setREVBIS(System.String value)
		{
		  this.rEVBIS = value;
		  this._set_rEVBIS = true;
		}
		
		/// <summary>
		/// Sets the REVBIS field to the default value.
		/// </summary>
		public void setREVBIS()
		{
		  // As with REVVON, only the flag is cleared, so REVBIS is left out of the next encode.
		  this._set_rEVBIS = false;
		}
		
				public System.String REVBIS
		{
		  get {
		    if (!this._set_rEVBIS)
		    throw new XBException ("field rEVBIS not set");
		    return this.rEVBIS;
		  }
		  set {
		    this.rEVBIS = value;
		    this._set_rEVBIS = true;
		  }
		}
		
		/***** Field REVJJJJ */
		protected IList<System.String> rEVJJJJ;
		
		/// <summary>
		/// Returns the value of the REVJJJJ field.
		/// </summary>
		public IList<System.String> getREVJJJJ()
		{
		  // The list is created on first read, so calling this getter makes isSetREVJJJJ true and
		  // makes encode emit the (possibly empty) list.
		  if (this.rEVJJJJ == null) {
		    this.rEVJJJJ = new List<System.String>();
		  }
		
		  return this.rEVJJJJ;
		}
		
		/// <summary>
		/// Returns true if the REVJJJJ field has been set, and has a value.
		/// </summary>
		public bool isSetREVJJJJ()
		{
		  return this.rEVJJJJ != null;
		}
		
		/// <summary>
		/// Unsets the REVJJJJ field.
		/// </summary>
		public void unsetREVJJJJ()
		{
		  // A null list means absent; an empty list is set but writes no REVJJJJ elements.
		  this.rEVJJJJ = null;
		}
		
				public IList<System.String> REVJJJJ
		{
		  get {
		    if (this.rEVJJJJ == null) {
		      this.rEVJJJJ = new List<System.String>();
		    }
		
		    return this.rEVJJJJ;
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
		    // The base type consumes its own leading elements first; false keeps it from rejecting
		    // the REVVON, REVBIS and REVJJJJ elements that follow.
		    bool hasContentElement = base.decodeContent(reader, xbContext, false);
        
        System.String ePname = null;
        System.String eNSname = null;
        if (hasContentElement) {
          ePname = reader.LocalName;
          eNSname = reader.NamespaceURI;
        
            
      // Elements are matched strictly in schema order: REVVON, then REVBIS, then REVJJJJ. An
      // element out of that order is left unread and ends up rejected by the check below.
      if (hasContentElement &&
       XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], eNSname, ePname)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        System.String value = reader.ReadString();
      
        this.rEVVON = value;
        this._set_rEVVON = true;
      
        // Advances past the text to the next element, if any; false means the parent's content has
        // ended.
        hasContentElement = XMLStreamHelper.moveToContentElement(reader);
        if (hasContentElement) {
          ePname = reader.LocalName;
          eNSname = reader.NamespaceURI;
        }
      }
      
            
      if (hasContentElement &&
       XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], eNSname, ePname)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        System.String value = reader.ReadString();
      
        this.rEVBIS = value;
        this._set_rEVBIS = true;
      
        hasContentElement = XMLStreamHelper.moveToContentElement(reader);
        if (hasContentElement) {
          ePname = reader.LocalName;
          eNSname = reader.NamespaceURI;
        }
      }
      
            
      // The count is kept but never checked, so any number of REVJJJJ items, including zero, is
      // accepted.
      int rEVJJJJCount = 0;
      // Replaces any earlier list, so after a decode isSetREVJJJJ is true even when no REVJJJJ
      // element was present.
      this.rEVJJJJ = new List <System.String> ();
      if (hasContentElement) {    
        while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], 
        eNSname, ePname)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          System.String listItemValue;
          listItemValue = reader.ReadString();
      
          this.rEVJJJJ.Add(listItemValue);
          rEVJJJJCount++;
          
          hasContentElement = XMLStreamHelper.moveToContentElement(reader);
          if (! hasContentElement)
            break;
          ePname = reader.LocalName;
          eNSname = reader.NamespaceURI;
        } 
      }
      
      // Only the outermost call rejects leftovers; for example, a REVBIS placed before REVVON
      // stays current here and raises XBUnexpectedElementException.
      if (decodeAllContent && hasContentElement) {
        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
      }
        }
      
		    return hasContentElement;
		  }
		  catch (XmlException e) {
		    // XmlException is wrapped so callers only have to handle XBException.
		    throw new XBException(e.ToString(), e);
		  }
		}
	
		/// <summary>
		/// Base content goes first, then the fields in schema order, so that decodeContent can read
		/// back what this writes.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
      base.encodeContent(encoder, xbContext);
      if (this._set_rEVVON) {
        encoder.encodeStartElement("REVVON", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
        System.String val = this.rEVVON;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if (this._set_rEVBIS) {
        encoder.encodeStartElement("REVBIS", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
        System.String val = this.rEVBIS;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if (this.rEVJJJJ != null) {
        
        foreach(var item in rEVJJJJ) {
          encoder.encodeStartElement("REVJJJJ", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          System.String val = item;
          encoder.encodeChars(val);
          encoder.encodeEndElement();
        }
      }
		}
		
			/// <summary>
		/// Decode the contents of a FI_DKZ34_Typ object from the given XML stream reader.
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
        // xsi and xmlns attributes are left to the runtime; every other attribute goes to
        // decodeAttr, and a null flags array means presence is not tracked.
        if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          attNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr (attLocal, attNS, attPrefix, attVal, null, xbContext);
        }
		  }
		  
		    this.validateAttrs(null);
	
		  // A nilled element must be empty, and its fields keep whatever values they had before.
		  if (isNilled) {
		    XMLStreamHelper.assertEmptyElement(reader);
		    return;
      }
		  this.decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Encode the contents of a FI_DKZ34_Typ object to the given XML stream.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
		  base.encodeNamespaces(encoder);
		  // xsi:type is written only when the declared element type differs from this type, so
		  // that a reader picks this subclass.
		  if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
		  // With ignoreContent, attributes are still written, but the content is replaced by
		  // xsi:nil="true".
		  if (ignoreContent) {
		    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		    return;
		  }
		  encodeContent(encoder, xbContext);
		}
		
		public FI_DKZ34_Typ()
		{
		}

		/// <summary the type name in the schema, and the element name that this class represents. />
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ34_Typ");
		
		/// <summary>
		/// Indexes 0, 1 and 2 are used by decodeContent; reordering these entries changes which
		/// element fills which field.
		/// </summary>
		protected static object[] particleInfo = {
		/* particle 0 
		 a protected field named REVVON
		 */ 
		 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "REVVON"),
		
		/* particle 1 
		 a protected field named REVBIS
		 */ 
		 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "REVBIS"),
		
		/* particle 2
		 a protected field named REVJJJJ
		>> occurrence:unbounded
		*/
		 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "REVJJJJ")
		};
	}
}
