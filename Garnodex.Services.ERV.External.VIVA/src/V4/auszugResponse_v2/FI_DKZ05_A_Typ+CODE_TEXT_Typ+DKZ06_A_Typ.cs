using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
/// <summary>
/// This class holds four optional attributes and a list of TEXT elements. Each attribute has a
/// separate set flag, so that "absent" can be told apart from a null or false value.
/// </summary>
public class FI_DKZ05_A_Typ : XBComplexType 
{
#region Constructors, Destructors, and Finalizers
public FI_DKZ05_A_Typ ()
{
}
#endregion Constructors, Destructors, and Finalizers

#region Methods
//attribute VNR; type: String
/// <summary>Gets or value of the attribute VNR from the FI_DKZ05_A_Typ instance.</summary><returns>value of the attribute VNR</returns>
public string getVNR()
{if(!_set_vNR)
{throw new XBException("field vNR not set");}return vNR;}

/// <summary>Checks if the field VNR is set in this FI_DKZ05_A_Typ instance.</summary><returns>true if the field is set; false if not.</returns>
public bool isSetVNR()
{return _set_vNR;}

/// <summary>Sets the value of the attribute VNR. This instance of FI_DKZ05_A_Typ must not be read-only.</summary><param name="value">field value</param>
public void setVNR(string value)
{vNR = value;
   // The flag is what marks the field as present. A null value set here is still encoded.
   _set_vNR = true;}

/// <summary>Sets the field VNR to an empty state. This instance of FI_DKZ05_A_Typ must not be read-only.</summary>
public void setVNR()
{_set_vNR = false;}
/// <summary>
/// Reading this property before a value is set throws, so check isSetVNR first.
/// </summary>
public string VNR
{get{if (! _set_vNR)
{ throw new XBException("field vNR not set");}
 else
{ return vNR;}}
set{vNR = value;
_set_vNR = true;}
}
//attribute AUFRECHT; type: boolean
/// <summary>Gets or value of the attribute AUFRECHT from the FI_DKZ05_A_Typ instance.</summary><returns>value of the attribute AUFRECHT</returns>
public bool getAUFRECHT()
{if(!_set_aUFRECHT)
{throw new XBException("field aUFRECHT not set");}return aUFRECHT;}

/// <summary>Checks if the field AUFRECHT is set in this FI_DKZ05_A_Typ instance.</summary><returns>true if the field is set; false if not.</returns>
public bool isSetAUFRECHT()
{return _set_aUFRECHT;}

/// <summary>Sets the value of the attribute AUFRECHT. This instance of FI_DKZ05_A_Typ must not be read-only.</summary><param name="value">field value</param>
public void setAUFRECHT(bool value)
{aUFRECHT = value;
   _set_aUFRECHT = true;}

/// <summary>Sets the field AUFRECHT to an empty state. This instance of FI_DKZ05_A_Typ must not be read-only.</summary>
public void setAUFRECHT()
{_set_aUFRECHT = false;}
/// <summary>
/// A false value and an absent attribute are different states. The getter throws when the attribute
/// is absent and does not return false.
/// </summary>
public bool AUFRECHT
{get{if (! _set_aUFRECHT){ throw new XBException("field aUFRECHT not set");}
 else
{ return aUFRECHT;}}
set{aUFRECHT = value;
_set_aUFRECHT = true;}
}
//attribute MIT_FIRMA_GELOESCHT_DURCH_VNR; type: String
/// <summary>Gets or value of the attribute MIT_FIRMA_GELOESCHT_DURCH_VNR from the FI_DKZ05_A_Typ instance.</summary><returns>value of the attribute MIT_FIRMA_GELOESCHT_DURCH_VNR</returns>
public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
{if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
{throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");}return mIT_FIRMA_GELOESCHT_DURCH_VNR;}

/// <summary>Checks if the field MIT_FIRMA_GELOESCHT_DURCH_VNR is set in this FI_DKZ05_A_Typ instance.</summary><returns>true if the field is set; false if not.</returns>
public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
{return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;}

/// <summary>Sets the value of the attribute MIT_FIRMA_GELOESCHT_DURCH_VNR. This instance of FI_DKZ05_A_Typ must not be read-only.</summary><param name="value">field value</param>
public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
{mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
   _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}

/// <summary>Sets the field MIT_FIRMA_GELOESCHT_DURCH_VNR to an empty state. This instance of FI_DKZ05_A_Typ must not be read-only.</summary>
public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
{_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;}
public string MIT_FIRMA_GELOESCHT_DURCH_VNR
{get{if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
{ throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");}
 else
{ return mIT_FIRMA_GELOESCHT_DURCH_VNR;}}
set{mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}
}
//attribute MIT_ZWL_GELOESCHT_DURCH_VNR; type: String
/// <summary>Gets or value of the attribute MIT_ZWL_GELOESCHT_DURCH_VNR from the FI_DKZ05_A_Typ instance.</summary><returns>value of the attribute MIT_ZWL_GELOESCHT_DURCH_VNR</returns>
public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
{if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
{throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");}return mIT_ZWL_GELOESCHT_DURCH_VNR;}

/// <summary>Checks if the field MIT_ZWL_GELOESCHT_DURCH_VNR is set in this FI_DKZ05_A_Typ instance.</summary><returns>true if the field is set; false if not.</returns>
public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
{return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;}

/// <summary>Sets the value of the attribute MIT_ZWL_GELOESCHT_DURCH_VNR. This instance of FI_DKZ05_A_Typ must not be read-only.</summary><param name="value">field value</param>
public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
{mIT_ZWL_GELOESCHT_DURCH_VNR = value;
   _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}

/// <summary>Sets the field MIT_ZWL_GELOESCHT_DURCH_VNR to an empty state. This instance of FI_DKZ05_A_Typ must not be read-only.</summary>
public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
{_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;}
public string MIT_ZWL_GELOESCHT_DURCH_VNR
{get{if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR)
{ throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");}
 else
{ return mIT_ZWL_GELOESCHT_DURCH_VNR;}}
set{mIT_ZWL_GELOESCHT_DURCH_VNR = value;
_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}
}
//element TEXT; type: String
/// <summary>Gets the list containing the TEXT content of the FI_DKZ05_A_Typ instance. If such a list doesn't already exist, a new list is automatically created and returned.</summary><returns>the list containing the TEXT content</returns>
public IList<string> getTEXT()
{if(tEXT == null)
{tEXT = new List<string>();}return tEXT;}

/// <summary>Checks if the list containing the TEXT content is set in this FI_DKZ05_A_Typ instance.</summary>
/// <returns>true if the field is set; false if not.</returns>
public bool isSetTEXT()
{return tEXT != null;}

/// <summary>Unsets the list containing the TEXT content.</summary>
public void unsetTEXT()
{tEXT = null;}
/// <summary>
/// Reading this property creates an empty list, so isSetTEXT is true after any read.
/// </summary>
public IList<string> TEXT
{get{if (tEXT == null)
{tEXT = new List<string>();}return tEXT;}
}

protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{}

protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
{
// Attributes match only when both the local name and this schema's namespace match. An attribute
// with no namespace, or with another one, falls through to false.
if(name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
{vNR = text;
_set_vNR = true;
return true;}else
if(name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
{text = XBSimpleType.whitespaceCollapse(text);
aUFRECHT = XBSimpleType.parseBoolean(text);
_set_aUFRECHT = true;
return true;}else
if(name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
{mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
return true;}else
if(name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
{mIT_ZWL_GELOESCHT_DURCH_VNR = text;
_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
return true;}else{
return false;}
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
if(_set_vNR)
{string tmpStr8 = vNR;
encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr8);}if(_set_aUFRECHT)
{string tmpStr9 = aUFRECHT.ToString().ToLower();
encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr9);}if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
{string tmpStr10 = mIT_FIRMA_GELOESCHT_DURCH_VNR;
encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr10);}if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
{string tmpStr11 = mIT_ZWL_GELOESCHT_DURCH_VNR;
encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr11);}
}

/// <summary>
/// Reads the TEXT element sequence. The list is replaced only when the element has content; an
/// empty element leaves any earlier list untouched. Reading stops at the first element that is not
/// TEXT, and with decodeAllContent set that element makes the method throw.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{try
{bool stillWithinType;
if(elementEmpty)
{stillWithinType = false;}
else
{stillWithinType = XMLStreamHelper.moveToContentElement(reader);}
if(stillWithinType)
{String elemLocalName = null;
String elemNsUri =  null;
elemLocalName = reader.LocalName;
elemNsUri = reader.NamespaceURI;
int i_2 = (int)0;
// A fresh list is made before checking the first element, so content that does not start with TEXT
// still leaves an empty list and isSetTEXT returns true.
tEXT = new List<string>();
if(stillWithinType
 && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],
 elemNsUri, elemLocalName))
{for(;;)
{xbContext.decodeSchemaLocationAttrs(reader);
String tmpStr12;
tmpStr12 = reader.ReadString();
tEXT.Add(tmpStr12);i_2++;
stillWithinType = XMLStreamHelper.moveToContentElement(reader);
if(!stillWithinType){break;}
elemLocalName = reader.LocalName;
elemNsUri = reader.NamespaceURI;
if(!XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],
 elemNsUri, elemLocalName)){break;}
}
}
// Any element left over after the TEXT run means the content does not fit this type. It is
// rejected only when the caller asked for the whole content.
if(decodeAllContent && stillWithinType)
{throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);}
}
return stillWithinType;}
catch(XmlException e)
{
// Reader errors are wrapped so callers only need to handle XBException.
throw new XBException(e.ToString(), e);
}
}

protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
if(tEXT != null)
{foreach(String tmpStr6 in tEXT)
{encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
String tmpStr1 = tmpStr6;
encoder.encodeChars(tmpStr1);
encoder.encodeEndElement();}}
}

//validates the XML attributes
//decodes the contents of the element from the XML
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
  base.decodeNamespaces(reader);

// The empty-element state is taken before the attribute loop moves the reader onto the attributes.
elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

for(bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
{
    String aText = reader.Value;
    String aUri = reader.NamespaceURI;
    String aLocalName = reader.LocalName;
    String aPrefix = reader.Prefix;

    // xsi attributes such as type and nil, and namespace declarations, are handled elsewhere and
    // are never passed to decodeAttr.
    if((aUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (aUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
    {
         // The result of decodeAttr is ignored, so unknown attributes are skipped without an
         // error.
         decodeAttr(aLocalName, aUri, aPrefix, aText, null, xbContext);
    }
}
validateAttrs(null);
// A nilled element must have no content, so the content is checked to be empty instead of being
// decoded.
if(isNilled)
{
 XMLStreamHelper.assertEmptyElement(reader);
}
else
{
 decodeContent(reader, xbContext, true);
}}

//encodes the XML attributes
//encodes the contents of the element into the XML
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
{
  base.encodeNamespaces(encoder);
  // xsi:type is written only when the declared element type differs from this type, so a receiver
  // can tell the actual type.
  if((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
  {encoder.encodeXsiType(XSD_TYPE);}
encodeAttrs(encoder, xbContext);

// With ignoreContent set, xsi:nil="true" is written and no child elements follow.
if(ignoreContent)
{
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    /* we're ignoring the content */
}
else
{
    /* good, we have all content */
    encodeContent(encoder, xbContext);
}}
#endregion Methods

#region Other

#region Fields
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","FI_DKZ05_A_Typ");

/// <summary>
/// The element order here is the order decodeContent expects; index 0 is TEXT.
/// </summary>
protected static Object[] particleInfo = 
{
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","TEXT"),
};

protected String vNR;
protected bool _set_vNR;
protected bool aUFRECHT;
protected bool _set_aUFRECHT;
protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
/// <summary>
/// This records whether the current element was empty. It is set on each decode and read by
/// decodeContent.
/// </summary>
protected bool elementEmpty;
protected IList<String> tEXT;

#endregion Fields

#endregion Other

} // End of Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ05_A_Typ class

/// <summary>
/// This class holds a required CODE and TEXT pair. There are no set flags, so null means the value
/// was never set.
/// </summary>
public class CODE_TEXT_Typ : XBComplexType 
{
#region Constructors, Destructors, and Finalizers
public CODE_TEXT_Typ ()
{
}
#endregion Constructors, Destructors, and Finalizers

#region Methods
//element CODE; type: String
/// <summary>Gets or value of the CODE element from the CODE_TEXT_Typ instance.</summary><returns>value of the CODE element</returns>
public string getCODE()
{return cODE;}
/// <summary>Sets the value of the CODE element. The CODE element of CODE_TEXT_Typ must not be nillable.</summary>
/// <param name="value">field value</param>
public void setCODE(string value)
{cODE = value;}
public string CODE
{get{return cODE;}
set{cODE = value;}
}
//element TEXT; type: String
/// <summary>Gets or value of the TEXT element from the CODE_TEXT_Typ instance.</summary><returns>value of the TEXT element</returns>
public string getTEXT()
{return tEXT;}
/// <summary>Sets the value of the TEXT element. The TEXT element of CODE_TEXT_Typ must not be nillable.</summary>
/// <param name="value">field value</param>
public void setTEXT(string value)
{tEXT = value;}
public string TEXT
{get{return tEXT;}
set{tEXT = value;}
}

protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{}

protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
{
{return false;}
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
}

/// <summary>
/// CODE and then TEXT are both required, in that order. A missing, misplaced or extra element
/// throws, and so does an empty element.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{try
{bool stillWithinType;
if(elementEmpty)
{stillWithinType = false;}
else
{stillWithinType = XMLStreamHelper.moveToContentElement(reader);}
if(stillWithinType)
{String elemLocalName = null;
String elemNsUri =  null;
elemLocalName = reader.LocalName;
elemNsUri = reader.NamespaceURI;
if(stillWithinType
 && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],
 elemNsUri, elemLocalName))
{xbContext.decodeSchemaLocationAttrs(reader);
String tmpStr10;
tmpStr10 = reader.ReadString();
cODE = tmpStr10;
stillWithinType = XMLStreamHelper.moveToContentElement(reader);
if(stillWithinType)
{
elemLocalName = reader.LocalName;
elemNsUri = reader.NamespaceURI;}}
else
{if(stillWithinType)
{throw new XBUnexpectedElementException(elemNsUri, elemLocalName);}else
{throw new XBOccurrencesException(0, "cODE");}}
if(stillWithinType
 && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1],
 elemNsUri, elemLocalName))
{xbContext.decodeSchemaLocationAttrs(reader);
String tmpStr9;
tmpStr9 = reader.ReadString();
tEXT = tmpStr9;
stillWithinType = XMLStreamHelper.moveToContentElement(reader);}else
{if(stillWithinType)
{throw new XBUnexpectedElementException(elemNsUri, elemLocalName);}else
{throw new XBOccurrencesException(0, "tEXT");}}
if(decodeAllContent && stillWithinType)
{throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);}
}
else
{
// An element with no content has neither CODE nor TEXT, so it is reported as a missing occurrence.
throw new XBOccurrencesException(0);}
return stillWithinType;}
catch(XmlException e)
{
// Reader errors are wrapped so callers only need to handle XBException.
throw new XBException(e.ToString(), e);
}
}

/// <summary>
/// Both elements are always written, even when the fields were never set, because this type keeps
/// no set flags.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
encoder.encodeStartElement("CODE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
String tmpStr1 = cODE;
encoder.encodeChars(tmpStr1);
encoder.encodeEndElement();
encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
tmpStr1 = tEXT;
encoder.encodeChars(tmpStr1);
encoder.encodeEndElement();
}

//validates the XML attributes
//decodes the contents of the element from the XML
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
  base.decodeNamespaces(reader);

elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

for(bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
{
    String aText = reader.Value;
    String aUri = reader.NamespaceURI;
    String aLocalName = reader.LocalName;
    String aPrefix = reader.Prefix;

    if((aUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (aUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
    {
         decodeAttr(aLocalName, aUri, aPrefix, aText, null, xbContext);
    }
}
validateAttrs(null);
if(isNilled)
{
 XMLStreamHelper.assertEmptyElement(reader);
}
else
{
 decodeContent(reader, xbContext, true);
}}

//encodes the XML attributes
//encodes the contents of the element into the XML
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
{
  base.encodeNamespaces(encoder);
  if((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
  {encoder.encodeXsiType(XSD_TYPE);}
encodeAttrs(encoder, xbContext);

if(ignoreContent)
{
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    /* we're ignoring the content */
}
else
{
    /* good, we have all content */
    encodeContent(encoder, xbContext);
}}
#endregion Methods

#region Other

#region Fields
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","CODE_TEXT_Typ");

/// <summary>
/// Index 0 is CODE and index 1 is TEXT. Both are required, in this order.
/// </summary>
protected static Object[] particleInfo = 
{
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","CODE"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","TEXT"),
};

protected bool elementEmpty;
/** This field is non-empty when cODE element was decoded
    of its element content. */
protected String cODE;
/** This field is non-empty when tEXT element was decoded
    of its element content. */
protected String tEXT;

#endregion Fields

#endregion Other

} // End of Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.CODE_TEXT_Typ class

/// <summary>
/// This class holds an optional place code (ORTNR) and seat name (SITZ). It is the base of the
/// types that createObject builds.
/// </summary>
public class DKZ06_A_Typ : XBComplexType 
{
#region Constructors, Destructors, and Finalizers
public DKZ06_A_Typ ()
{
}
#endregion Constructors, Destructors, and Finalizers

#region Methods

/// <summary>Creates an object of a type derived from DKZ06_A_Typ (or DKZ06_A_Typ itself) from the
/// given qualified name.
/// If an unknown type is given then an exception is thrown.</summary>
/// <returns>the DKZ06_A_Typ instance</returns>
/// <param name="type">the qualified name of the type</param>
public static DKZ06_A_Typ createObject(XBQualifiedName type)
{if(type == null || type.equals(DKZ06_A_Typ.XSD_TYPE))
{return new DKZ06_A_Typ();}else
if(type.equals(FI_DKZ06_A_Typ.XSD_TYPE))
{return new FI_DKZ06_A_Typ();}else
if(type.equals(ZW_DKZ06_A_Typ.XSD_TYPE))
{return new ZW_DKZ06_A_Typ();}else
{throw new XBValidationException("unknown type:" + type);}
}
//element ORTNR; type: CODE_TEXT_Typ;  The ORTNR element of DKZ06_A_Typ must not be nillable
/// <summary>Gets or value of the ORTNR element from the DKZ06_A_Typ instance.</summary><returns>value of the ORTNR element</returns>
public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.CODE_TEXT_Typ getORTNR()
{if(oRTNR == null)
{throw new XBException("field oRTNR not set");}return oRTNR;}

/// <summary>Checks if the field ORTNR is set in this DKZ06_A_Typ instance.</summary><returns>true if the field is set; false if not.</returns>
public bool isSetORTNR()
{return oRTNR != null;}

/// <summary>Sets the value of the ORTNR element. The ORTNR element of DKZ06_A_Typ must not be nillable.</summary><param name="value">field value</param>
public void setORTNR(Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.CODE_TEXT_Typ value)
{oRTNR = value;}
public Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.CODE_TEXT_Typ ORTNR
{get{if (oRTNR == null)
{ throw new XBException("field oRTNR not set");}
 else
{ return oRTNR;}}
set{oRTNR = value;}
}
//element SITZ; type: String
/// <summary>Gets or value of the SITZ element from the DKZ06_A_Typ instance.</summary><returns>value of the SITZ element</returns>
public string getSITZ()
{if(!_set_sITZ)
{throw new XBException("field sITZ not set");}return sITZ;}

/// <summary>Checks if the field SITZ is set in this DKZ06_A_Typ instance.</summary><returns>true if the field is set; false if not.</returns>
public bool isSetSITZ()
{return _set_sITZ;}

/// <summary>Sets the value of the SITZ element. The SITZ element of DKZ06_A_Typ must not be nillable.</summary>
/// <param name="value">field value</param>
public void setSITZ(string value)
{sITZ = value;
   _set_sITZ = true;}

/// <summary>Sets the field SITZ to an empty state. This instance of DKZ06_A_Typ must not be read-only.</summary>
public void setSITZ()
{_set_sITZ = false;}
/// <summary>
/// This getter throws until a value has been decoded or assigned. The no-argument setSITZ clears
/// the flag but keeps the old string.
/// </summary>
public string SITZ
{get{if (! _set_sITZ)
{ throw new XBException("field sITZ not set");}
 else
{ return sITZ;}}
set{sITZ = value;
_set_sITZ = true;}
}

protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{}

protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
{
{return false;}
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
}

/// <summary>
/// ORTNR and SITZ are both optional but must come in that order. Either one may be absent without
/// an error.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{try
{bool stillWithinType;
if(elementEmpty)
{stillWithinType = false;}
else
{stillWithinType = XMLStreamHelper.moveToContentElement(reader);}
if(stillWithinType)
{String elemLocalName = null;
String elemNsUri =  null;
elemLocalName = reader.LocalName;
elemNsUri = reader.NamespaceURI;
if(stillWithinType
 && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],
 elemNsUri, elemLocalName))
{oRTNR = new Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.CODE_TEXT_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
oRTNR.decode(reader, xbContext, false, false);
// The nested decode has consumed ORTNR, so the reader is moved on to the next element before SITZ
// is checked.
stillWithinType = XMLStreamHelper.moveToContentElement(reader);
if(stillWithinType)
{elemLocalName = reader.LocalName;
elemNsUri = reader.NamespaceURI;}}if(stillWithinType
 && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1],
 elemNsUri, elemLocalName))
{xbContext.decodeSchemaLocationAttrs(reader);
String tmpStr9;
tmpStr9 = reader.ReadString();
sITZ = tmpStr9;
_set_sITZ = true;
stillWithinType = XMLStreamHelper.moveToContentElement(reader);}if(decodeAllContent && stillWithinType)
{throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);}
}
return stillWithinType;}
catch(XmlException e)
{
// Reader errors are wrapped so callers only need to handle XBException.
throw new XBException(e.ToString(), e);
}
}

/// <summary>
/// ORTNR is written only when it is not null, and SITZ only when its set flag is true. An unset
/// field leaves no empty element behind.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
// For ORTNR, null is the only marker of an unset field. setORTNR(null) therefore removes it from
// the output.
if(oRTNR != null)
{
encoder.encodeStartElement("ORTNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
// A null declared type means no xsi:type is written for ORTNR.
oRTNR.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
if(_set_sITZ)
{encoder.encodeStartElement("SITZ", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
String tmpStr1 = sITZ;
encoder.encodeChars(tmpStr1);
encoder.encodeEndElement();}
}

//validates the XML attributes
//decodes the contents of the element from the XML
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
  base.decodeNamespaces(reader);

elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

for(bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
{
    String aText = reader.Value;
    String aUri = reader.NamespaceURI;
    String aLocalName = reader.LocalName;
    String aPrefix = reader.Prefix;

    if((aUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (aUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
    {
         decodeAttr(aLocalName, aUri, aPrefix, aText, null, xbContext);
    }
}
validateAttrs(null);
if(isNilled)
{
 XMLStreamHelper.assertEmptyElement(reader);
}
else
{
 decodeContent(reader, xbContext, true);
}}

//encodes the XML attributes
//encodes the contents of the element into the XML
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
{
  base.encodeNamespaces(encoder);
  if((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
  {encoder.encodeXsiType(XSD_TYPE);}
encodeAttrs(encoder, xbContext);

if(ignoreContent)
{
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    /* we're ignoring the content */
}
else
{
    /* good, we have all content */
    encodeContent(encoder, xbContext);
}}
#endregion Methods

#region Other

#region Fields
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","DKZ06_A_Typ");

/// <summary>
/// Index 0 is ORTNR and index 1 is SITZ, in the order they are decoded.
/// </summary>
protected static Object[] particleInfo = 
{
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","ORTNR"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","SITZ"),
};

protected bool elementEmpty;
/** This field is non-empty when oRTNR element was decoded
    of its element content. */
protected Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.CODE_TEXT_Typ oRTNR;
/// <summary>
/// SITZ keeps a separate set flag, so the field is written only when it has been set, whatever its
/// value.
/// </summary>
protected String sITZ;
protected bool _set_sITZ;
#endregion Fields

#endregion Other

} // End of Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.DKZ06_A_Typ class


} // End of namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
