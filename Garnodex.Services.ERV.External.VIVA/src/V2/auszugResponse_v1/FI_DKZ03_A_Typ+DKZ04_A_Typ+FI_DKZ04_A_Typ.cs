/*
 * Maps XML elements of the AuszugResponse namespace to objects and back. DKZ04_A_Typ holds
 * optional VON and BIS child elements and a repeated TEXT element, and FI_DKZ04_A_Typ and
 * FI_DKZ03_A_Typ add four attributes (VNR, AUFRECHT and two further VNR references) on top of
 * their base types. Each stored value is paired with a set flag, so an absent value can be told
 * apart from an empty or false one, and getters throw while the flag is clear. Reading runs
 * decode, then decodeAttr for each attribute, then validateAttrs and then decodeContent, with
 * subclasses handling their own names before delegating to the base. Writing runs encode, then
 * encodeAttrs and then encodeContent, and createObject picks the class to instantiate from a type
 * name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	/// <summary>
	/// Adds four optional attributes to DKZ03_A_Typ and adds no child elements of its own, so
	/// content reading and writing is left entirely to the base class.
	/// </summary>
	public class FI_DKZ03_A_Typ : DKZ03_A_Typ
	{
		/// <summary>
		/// Schema type name of this class, compared in encode against the declared element type to
		/// decide whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ03_A_Typ");
		protected string vNR;
		/// <summary>
		/// Records whether VNR was given, because a null string alone cannot tell an absent
		/// attribute from one that was never assigned.
		/// </summary>
		protected bool _set_vNR = false;

/// <summary>
/// Throws XBException instead of returning null when the attribute is absent, so callers should
/// check isSetVNR first.
/// </summary>
public string getVNR() {if ( ! _set_vNR) throw new XBException("field vNR not set"); return vNR;}
public bool isSetVNR() {return _set_vNR;}
public void setVNR(string value) {vNR = value; _set_vNR = true;}

/// <summary>
/// The parameterless overload clears only the flag and keeps the old string, which is then neither
/// returned nor encoded.
/// </summary>
public void setVNR() {
  _set_vNR = false;
}
public string VNR {get {if ( ! _set_vNR) throw new XBException("field vNR not set"); return vNR;} set {vNR = value; _set_vNR = true;}}
		/// <summary>
		/// A bool defaults to false, so without _set_aUFRECHT an absent AUFRECHT attribute could
		/// not be told apart from AUFRECHT="false".
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT = false;

public  bool getAUFRECHT() {if ( ! _set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT;}
public bool isSetAUFRECHT() {return _set_aUFRECHT;}
public void setAUFRECHT(bool value) {aUFRECHT = value; _set_aUFRECHT = true;}

public void setAUFRECHT() {
  _set_aUFRECHT = false;
}
public bool AUFRECHT {get {if ( ! _set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT;} set {aUFRECHT = value; _set_aUFRECHT = true;}}
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {if ( ! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR;}
public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;}
public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}

public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
  _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
}
public string MIT_FIRMA_GELOESCHT_DURCH_VNR {get {if ( ! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR;} set {mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}}
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {if ( ! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR;}
public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;}
public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}

public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
  _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
}
public string MIT_ZWL_GELOESCHT_DURCH_VNR {get {if ( ! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR;} set {mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}}

protected override void validateAttrs(bool[] _attrPresenceFlags)
{
  base.validateAttrs(_attrPresenceFlags);
}

/// <summary>
/// Matches on both local name and exact namespace URI, so an attribute named VNR in another or no
/// namespace is not taken here and falls through to the base. Returns true once an attribute is
/// consumed. decode ignores the result, so an unknown attribute is dropped without error.
/// </summary>
protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
  {
  
	if(name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		vNR = text;
		_set_vNR = true;
		return true;
	}
	if(name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		// Collapses whitespace before parsing, so a value such as " true " still parses as true.
		// Whether invalid text throws is left to parseBoolean.
		text = XBSimpleType.whitespaceCollapse(text);
aUFRECHT = XBSimpleType.parseBoolean(text);
		_set_aUFRECHT = true;
		return true;
	}
	if(name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		return true;
	}
	if(name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		mIT_ZWL_GELOESCHT_DURCH_VNR = text;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		return true;
	}
	// Names not owned by this class are offered to the base class, so the base's attributes keep
	// working in the subclass.
	if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
	{
	  return true;
	}
	return false;
}
/// <summary>
/// Writes the base class attributes first, then its own in a fixed order. Only attributes whose set
/// flag is true are written.
/// </summary>
protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
  base.encodeAttrs(encoder, xbContext);
  if (_set_vNR) {
		string text = vNR;
		encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
  }

  if (_set_aUFRECHT) {
	// bool.ToString gives "True" or "False", and lowering it gives the "true"/"false" form that
	// parseBoolean reads back when decoding.
	string txt = aUFRECHT.ToString().ToLower();
	encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, txt);
  }

  if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
		string text = mIT_FIRMA_GELOESCHT_DURCH_VNR;
		encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
  }

  if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
		string text = mIT_ZWL_GELOESCHT_DURCH_VNR;
		encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
  }
}

/// <summary>
/// Calls the base with decodeAllContent false so the base returns instead of throwing on leftover
/// elements. This class then applies the strict check itself, since it adds no elements of its own.
/// </summary>
protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{
  bool hasMoreContent = base.decodeContent(reader, xbContext, false);
  if (decodeAllContent && hasMoreContent)
  {
    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  	
  }
  return hasMoreContent;
}

protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
  base.encodeContent(encoder, xbContext);
}

/// <summary>
/// Attributes are read before content because decodeContent needs elementEmpty, which is set here
/// from the start tag.
/// </summary>
public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
  decodeNamespaces(reader);
  elementEmpty = XMLStreamHelper.checkEmptyElement(reader); 

  bool methodRes = reader.MoveToFirstAttribute();
  while (methodRes) {
    string text = reader.Value;
	string attrNS = reader.NamespaceURI;
	string attrName = reader.LocalName;
	string prefix = reader.Prefix;
        
    // skip xsi:type, xsi:nil and namespace declarations
    if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&  attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	  // Null presence flags are passed, and validateAttrs receives null as well, so no
	  // per-attribute presence tracking happens on this path.
	  decodeAttr(attrName, attrNS, prefix, text, null, xbContext);
	}
	methodRes = reader.MoveToNextAttribute();
  }
  validateAttrs(null);
  // A nilled element must have no content, so only the emptiness is asserted and content decoding
  // is skipped.
  if (isNilled) {
  	XMLStreamHelper.assertEmptyElement(reader);
  	return;
  }
  decodeContent(reader, xbContext, true);
}

/// <summary>
/// Example: if the element is declared as DKZ03_A_Typ but holds this subclass, the declared name
/// differs from XSD_TYPE and xsi:type="FI_DKZ03_A_Typ" is written so a reader can choose the right
/// class. A null declared type writes nothing.
/// </summary>
public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
  encodeNamespaces(encoder);
  if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
  	encoder.encodeXsiType(XSD_TYPE);
  }
  encodeAttrs(encoder, xbContext);
  // ignoreContent writes xsi:nil="true" after the attributes and omits all child content.
  if (ignoreContent) {
	encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	return;
  }
  encodeContent(encoder, xbContext);
}
		
	public  FI_DKZ03_A_Typ() {}
	}
	/// <summary>
	/// Holds an optional VON, an optional BIS and any number of TEXT child elements, which are read
	/// and written in that order, and it has no attributes of its own.
	/// </summary>
	public class DKZ04_A_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","DKZ04_A_Typ");
		/// <summary>
		/// Expected child element names in schema order. decodeContent uses index 0 for VON, 1 for
		/// BIS and 2 for TEXT, so reordering this array changes which element fills which field.
		/// </summary>
		protected static object[] particleInfo = new object [] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","VON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","BIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TEXT"),
		}; 
		/// <summary>
		/// Set by decode from the start tag and read by decodeContent, so decodeContent is only
		/// correct after decode has run on the same reader position.
		/// </summary>
		protected bool elementEmpty = false;
		protected string vON;
		protected bool _set_vON = false;

public string getVON() {if ( ! _set_vON) throw new XBException("field vON not set"); return vON;}
public bool isSetVON() {return _set_vON;}
public void setVON(string value) {vON = value; _set_vON = true;}

public void setVON() {
  _set_vON = false;
}
public string VON {get {if ( ! _set_vON) throw new XBException("field vON not set"); return vON;} set {vON = value; _set_vON = true;}}
		protected string bIS;
		protected bool _set_bIS = false;

public string getBIS() {if ( ! _set_bIS) throw new XBException("field bIS not set"); return bIS;}
public bool isSetBIS() {return _set_bIS;}
public void setBIS(string value) {bIS = value; _set_bIS = true;}

public void setBIS() {
  _set_bIS = false;
}
public string BIS {get {if ( ! _set_bIS) throw new XBException("field bIS not set"); return bIS;} set {bIS = value; _set_bIS = true;}}
		/// <summary>
		/// Null means the list is unset. The getter and the TEXT property create an empty list on
		/// first access, which makes isSetTEXT true even if nothing is added.
		/// </summary>
		protected IList<string> tEXT;

public IList<string> getTEXT() {if ( tEXT == null ) tEXT = new List<string> (); return tEXT;}
public bool isSetTEXT() {return tEXT != null;}
public void unsetTEXT() {tEXT = null;}
public IList<string> TEXT {get {if ( tEXT == null ) tEXT = new List<string> (); return tEXT;}}

/// <summary>
/// A null or own type name gives a plain DKZ04_A_Typ and the two known subclass names give those
/// classes. Any other name throws XBValidationException with the name in the message.
/// </summary>
public static DKZ04_A_Typ createObject(XBQualifiedName type) {
  if (type == null || type.equals(XSD_TYPE)) {return new DKZ04_A_Typ();}
  if (type.equals(FI_DKZ04_A_Typ.XSD_TYPE)) {return new FI_DKZ04_A_Typ();}
  if (type.equals(ZW_DKZ04_A_Typ.XSD_TYPE)) {return new ZW_DKZ04_A_Typ();}
  throw new XBValidationException("unknown type:" + type);
}
/// <summary>
/// No attributes are required at this level, so there is nothing to validate. Subclasses call it
/// through base.validateAttrs.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{
}

/// <summary>
/// This class owns no attributes, so it reports every attribute as not handled.
/// </summary>
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
  {
  
	return false;
}
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
}

/// <summary>
/// Reads the sequence VON?, BIS?, TEXT*, where each step only consumes a matching element. Example:
/// &lt;BIS&gt;b&lt;/BIS&gt;&lt;TEXT&gt;x&lt;/TEXT&gt;&lt;TEXT&gt;y&lt;/TEXT&gt; leaves VON unset,
/// sets bIS to "b" and fills tEXT with ["x","y"]. In &lt;BIS/&gt;&lt;VON/&gt;, VON arrives out of
/// order, so it is left over and causes an XBUnexpectedElementException when decodeAllContent is
/// true.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{
  bool hasMoreContent;
  try
  {
    // For a self-closing element the reader must not be advanced, because that would move it into
    // the following sibling's content.
    if (!elementEmpty) {
      hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
    }
    else {
      hasMoreContent = false;
    }
	if (hasMoreContent) {
      string elementName = reader.LocalName;
	  string elementNS = reader.NamespaceURI;

	if (hasMoreContent &&  XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNS, elementName))
	{
	  xbContext.decodeSchemaLocationAttrs(reader);
      // ReadString takes the element's text, and moveToContentElement then steps to the next child
      // start element, returning false when the parent's children are exhausted.
      string text = reader.ReadString();
	  vON = text;
	  _set_vON = true;
		// advance to next element
	  hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
	  if(hasMoreContent){
		elementName = reader.LocalName;
		elementNS = reader.NamespaceURI;
	  }
	}

	if (hasMoreContent &&  XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elementNS, elementName))
	{
	  xbContext.decodeSchemaLocationAttrs(reader);
      string text = reader.ReadString();
	  bIS = text;
	  _set_bIS = true;
		// advance to next element
	  hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
	  if(hasMoreContent){
		elementName = reader.LocalName;
		elementNS = reader.NamespaceURI;
	  }
	}

  int count = 0;
  // The list is replaced only when the element had at least one child, so previous TEXT values are
  // discarded then. An empty element leaves tEXT as it was.
  tEXT = new List<string> ();
  if (hasMoreContent ) {
	// Collects consecutive TEXT elements in document order and stops at the first element with
	// another name or at the end of the children.
	while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elementNS, elementName))
	{
	  xbContext.decodeSchemaLocationAttrs(reader);
      string text = reader.ReadString();
	  tEXT.Add(text);
              count++;
        
		// advance to next element
		hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
		if (!hasMoreContent) break;
	    elementName = reader.LocalName;
		elementNS = reader.NamespaceURI;
	}
  }
  // With decodeAllContent true, an element that matched none of the three names is an error. With
  // false, the true return value tells a subclass caller that elements remain for it to handle.
  if (decodeAllContent && hasMoreContent)
  {
    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  	
  }
	}
  return hasMoreContent;
  }
  catch(XmlException e)
  {
  throw new XBException("" + e, e);
  }
  
}

/// <summary>
/// Writes VON, BIS and then TEXT in the same order decodeContent expects, so encoded output decodes
/// again. Unset fields and a null list produce no elements, and an empty list also produces none.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
  if (_set_vON) {
		encoder.encodeStartElement("VON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		string text2 = vON;
		encoder.encodeChars(text2);
		encoder.encodeEndElement();
  }

  if (_set_bIS) {
		encoder.encodeStartElement("BIS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		string text2 = bIS;
		encoder.encodeChars(text2);
		encoder.encodeEndElement();
  }

	if(tEXT != null) {
      foreach (string temp in tEXT) {
		encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		string text2 = temp;
		encoder.encodeChars(text2);
		encoder.encodeEndElement();
	  }
	}
}

/// <summary>
/// Same flow as the subclasses: namespaces, empty-element check, attributes, validation, then
/// either the nil check or strict content decoding.
/// </summary>
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
  decodeNamespaces(reader);
  elementEmpty = XMLStreamHelper.checkEmptyElement(reader); 

  bool methodRes = reader.MoveToFirstAttribute();
  while (methodRes) {
    string text = reader.Value;
	string attrNS = reader.NamespaceURI;
	string attrName = reader.LocalName;
	string prefix = reader.Prefix;
        
    // skip xsi:type, xsi:nil and namespace declarations
    if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&  attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	  decodeAttr(attrName, attrNS, prefix, text, null, xbContext);
	}
	methodRes = reader.MoveToNextAttribute();
  }
  validateAttrs(null);
  if (isNilled) {
  	XMLStreamHelper.assertEmptyElement(reader);
  	return;
  }
  decodeContent(reader, xbContext, true);
}

/// <summary>
/// xsi:type is written only when a declared type is given and differs from DKZ04_A_Typ. Attributes
/// always precede either the nil marker or the content.
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
  encodeNamespaces(encoder);
  if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
  	encoder.encodeXsiType(XSD_TYPE);
  }
  encodeAttrs(encoder, xbContext);
  if (ignoreContent) {
	encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	return;
  }
  encodeContent(encoder, xbContext);
}
		
	public  DKZ04_A_Typ() {}
	}
	/// <summary>
	/// Adds the same four attributes as FI_DKZ03_A_Typ to the DKZ04_A_Typ content model. TEXT, VON
	/// and BIS handling is inherited unchanged.
	/// </summary>
	public class FI_DKZ04_A_Typ : DKZ04_A_Typ
	{
		/// <summary>
		/// Returned by createObject's second branch and written as xsi:type when this object is
		/// encoded under a DKZ04_A_Typ declaration.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ04_A_Typ");
		protected string vNR;
		protected bool _set_vNR = false;

public string getVNR() {if ( ! _set_vNR) throw new XBException("field vNR not set"); return vNR;}
public bool isSetVNR() {return _set_vNR;}
public void setVNR(string value) {vNR = value; _set_vNR = true;}

public void setVNR() {
  _set_vNR = false;
}
public string VNR {get {if ( ! _set_vNR) throw new XBException("field vNR not set"); return vNR;} set {vNR = value; _set_vNR = true;}}
		/// <summary>
		/// Needs its own flag for the same reason as in FI_DKZ03_A_Typ, because false is also the
		/// default value.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT = false;

public  bool getAUFRECHT() {if ( ! _set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT;}
public bool isSetAUFRECHT() {return _set_aUFRECHT;}
public void setAUFRECHT(bool value) {aUFRECHT = value; _set_aUFRECHT = true;}

public void setAUFRECHT() {
  _set_aUFRECHT = false;
}
public bool AUFRECHT {get {if ( ! _set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT;} set {aUFRECHT = value; _set_aUFRECHT = true;}}
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {if ( ! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR;}
public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;}
public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}

public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
  _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
}
public string MIT_FIRMA_GELOESCHT_DURCH_VNR {get {if ( ! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR;} set {mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}}
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {if ( ! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR;}
public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;}
public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}

public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
  _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
}
public string MIT_ZWL_GELOESCHT_DURCH_VNR {get {if ( ! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR;} set {mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}}

protected override void validateAttrs(bool[] _attrPresenceFlags)
{
  base.validateAttrs(_attrPresenceFlags);
}

/// <summary>
/// Checks its four attribute names first and passes every other attribute to DKZ04_A_Typ, which
/// consumes none.
/// </summary>
protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
  {
  
	if(name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		vNR = text;
		_set_vNR = true;
		return true;
	}
	if(name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		// Whitespace is collapsed before parsing, matching the handling in FI_DKZ03_A_Typ.
		text = XBSimpleType.whitespaceCollapse(text);
aUFRECHT = XBSimpleType.parseBoolean(text);
		_set_aUFRECHT = true;
		return true;
	}
	if(name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		return true;
	}
	if(name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
	{
		mIT_ZWL_GELOESCHT_DURCH_VNR = text;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		return true;
	}
	if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
	{
	  return true;
	}
	return false;
}
protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
  base.encodeAttrs(encoder, xbContext);
  if (_set_vNR) {
		string text = vNR;
		encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
  }

  if (_set_aUFRECHT) {
	string txt = aUFRECHT.ToString().ToLower();
	encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, txt);
  }

  if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
		string text = mIT_FIRMA_GELOESCHT_DURCH_VNR;
		encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
  }

  if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
		string text = mIT_ZWL_GELOESCHT_DURCH_VNR;
		encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
  }
}

/// <summary>
/// Base content is decoded non-strictly, and leftover elements are rejected here, because this
/// class defines no extra child elements.
/// </summary>
protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{
  bool hasMoreContent = base.decodeContent(reader, xbContext, false);
  if (decodeAllContent && hasMoreContent)
  {
    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  	
  }
  return hasMoreContent;
}

protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
  base.encodeContent(encoder, xbContext);
}

/// <summary>
/// Overrides the base decode with the same steps, so virtual dispatch still reaches this class's
/// decodeAttr and decodeContent.
/// </summary>
public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
  decodeNamespaces(reader);
  elementEmpty = XMLStreamHelper.checkEmptyElement(reader); 

  bool methodRes = reader.MoveToFirstAttribute();
  while (methodRes) {
    string text = reader.Value;
	string attrNS = reader.NamespaceURI;
	string attrName = reader.LocalName;
	string prefix = reader.Prefix;
        
    // skip xsi:type, xsi:nil and namespace declarations
    if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&  attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	  decodeAttr(attrName, attrNS, prefix, text, null, xbContext);
	}
	methodRes = reader.MoveToNextAttribute();
  }
  validateAttrs(null);
  if (isNilled) {
  	XMLStreamHelper.assertEmptyElement(reader);
  	return;
  }
  decodeContent(reader, xbContext, true);
}

/// <summary>
/// XSD_TYPE here is the subclass's static field, so an object declared as DKZ04_A_Typ is written
/// with xsi:type="FI_DKZ04_A_Typ".
/// </summary>
public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
  encodeNamespaces(encoder);
  if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
  	encoder.encodeXsiType(XSD_TYPE);
  }
  encodeAttrs(encoder, xbContext);
  if (ignoreContent) {
	encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	return;
  }
  encodeContent(encoder, xbContext);
}
		
	public  FI_DKZ04_A_Typ() {}
	}
}
