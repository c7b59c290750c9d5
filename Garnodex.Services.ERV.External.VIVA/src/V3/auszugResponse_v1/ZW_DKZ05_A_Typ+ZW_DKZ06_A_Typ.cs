/*
 * Maps two schema types from an extract response between XML and objects. Each type carries four
 * optional attributes, and each attribute is held as a value plus a was-set flag; the first type
 * also holds a repeated TEXT element list. Reading goes through decode, which records whether the
 * element is empty, passes each attribute outside the xsi and xmlns namespaces to decodeAttr, and
 * then either asserts emptiness for a nilled element or calls decodeContent. Writing goes through
 * encode, which adds xsi:type when needed, writes the set attributes, and then writes either
 * xsi:nil or the content. The second type chains to its base type, trying its own attributes first
 * and letting the base read the content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
/// <summary>
/// Standalone complex type with four namespaced attributes and zero or more TEXT child elements.
/// </summary>
public class ZW_DKZ05_A_Typ: XBComplexType
{ 
  /// <summary>
  /// Qualified schema type name; encode compares it with the declared element type to decide
  /// whether an xsi:type attribute is needed.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ05_A_Typ");

/// <summary>
/// Each attribute pairs a value field with a _set flag. Getters and the property throw XBException
/// until the value has been assigned, and encodeAttrs writes the attribute only while the flag is
/// true.
/// </summary>
protected string vNR;
public string getVNR() 
  {
    if(!_set_vNR) throw new XBException("field vNR not set");
    return vNR;
  }

public bool isSetVNR() {
    return _set_vNR;
  }

public void setVNR(string value) {
    vNR = value;
    _set_vNR = true;
  }

/// <summary>
/// Clears only the flag and leaves the old value in the field. Afterwards the getter throws and the
/// attribute is left out when encoding.
/// </summary>
public void setVNR() {
    _set_vNR = false;
  }

public string VNR {
    get {
      if(!_set_vNR) throw new XBException("field vNR not set");
      return vNR;
    }
    set {
      vNR = value;
      _set_vNR = true;
    }
  }
protected bool _set_vNR;


/// <summary>
/// A bool cannot be null, so the _set flag is the only way to tell an absent attribute from one
/// that is explicitly false.
/// </summary>
protected bool aUFRECHT;
public bool getAUFRECHT() 
  {
    if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
    return aUFRECHT;
  }

public bool isSetAUFRECHT() {
    return _set_aUFRECHT;
  }

public void setAUFRECHT(bool value) {
    aUFRECHT = value;
    _set_aUFRECHT = true;
  }

public void setAUFRECHT() {
    _set_aUFRECHT = false;
  }

public bool AUFRECHT {
    get {
      if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
      return aUFRECHT;
    }
    set {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }
  }
protected bool _set_aUFRECHT;


protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
  {
    if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }

public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }

public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
    get {
      if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
  }
protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;


protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
public string getMIT_ZWL_GELOESCHT_DURCH_VNR() 
  {
    if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }

public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }

public string MIT_ZWL_GELOESCHT_DURCH_VNR {
    get {
      if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
  }
protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

/// <summary>
/// Set by decode before the attributes are walked, so that decodeContent can skip the search for
/// children of an element written as self-closing.
/// </summary>
protected bool elementEmpty;


/// <summary>
/// A null list means TEXT was never set. An empty list counts as set, so isSetTEXT reports true for
/// it.
/// </summary>
protected IList<string> tEXT;
public IList<string> getTEXT() {
    // Reading the list creates it, so calling getTEXT or the TEXT property alone makes isSetTEXT
    // return true afterwards.
    if(tEXT == null) tEXT = new List<string>();
    return tEXT;
  }

public bool isSetTEXT() {
    return tEXT != null;
  }

/// <summary>
/// Resets to null, so nothing is written for TEXT and the next read starts a fresh empty list.
/// </summary>
public void unsetTEXT() {
    tEXT = null;
  }

public IList<string> TEXT
{
  get
  {
    if(tEXT == null) tEXT = new List<string>();
    return tEXT;
  }
}


/// <summary>
/// Index 0 holds the qualified name that each child element must match to be read as a TEXT item in
/// decodeContent.
/// </summary>
protected static object[] particleInfo =  new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};

/// <summary>
/// Checks nothing for this type. decode passes null for the presence flags, so overrides must
/// accept null.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags)
  {
  }

/// <summary>
/// Claims an attribute only when both its local name and its namespace match exactly. It returns
/// false for anything else, and decode ignores that result, so unknown attributes are skipped
/// without error.
/// </summary>
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
  {
    if(name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
    {
      vNR = text;
      _set_vNR = true;
      return true;
    }
    if(name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
    {
      // Collapses whitespace first, so a padded value such as " true " parses the same as "true".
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
    return false;
  }

/// <summary>
/// Writes only the attributes whose flags are set, and writes them in a fixed order.
/// </summary>
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
  {
    if(_set_vNR)
    {
      string value = vNR;
      encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
    if(_set_aUFRECHT)
    {
      // bool.ToString gives "True" or "False", and lowering it yields the schema's lexical form:
      // true becomes "true".
      string value = aUFRECHT.ToString().ToLower();
      encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
    if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
    {
      string value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
    if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
    {
      string value = mIT_ZWL_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
  }

protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
    try
    {
      bool foundContent;

      // A self-closing element has no children, so foundContent stays false and tEXT keeps
      // whatever it held before.
      if(elementEmpty)
        foundContent = false;
      else
        foundContent = XMLStreamHelper.moveToContentElement(reader);

      if (foundContent)
        {
          String elementName = null;
          String elementNS = null;

          elementName = reader.LocalName;
          elementNS = reader.NamespaceURI;

          // Replaced as soon as any child element is found, so a first child that is not TEXT
          // still leaves an empty list, which counts as set.
          tEXT = new List<string>();

          // Reads consecutive TEXT elements and stops at the first child with a different name or
          // namespace, leaving the reader on that child.
          while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNS, elementName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);

            // Takes the text content of the current TEXT element; the reader's position then moves
            // past it, so the next call finds the following sibling.
            string item = reader.ReadString();
            tEXT.Add(item);

            // A false result means no child element follows, so the loop ends with nothing left
            // over.
            foundContent = XMLStreamHelper.moveToContentElement(reader);
            if(!foundContent)
              break;

            elementName = reader.LocalName;
            elementNS = reader.NamespaceURI;
          }

          // foundContent is still true only when a non-TEXT child was left unread. That is an
          // error when the caller wants all content read here, and a leftover for a derived type
          // otherwise.
          if(decodeAllContent && foundContent)
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }

      // Tells a subclass calling with decodeAllContent false whether an unconsumed element is
      // waiting at the reader.
      return foundContent;
    }
    catch (XmlException e) 
    {
      // Wraps reader errors so callers deal only with XBException.
      throw new XBException(e.ToString(), e);
    }
  }

protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
    // Writes one TEXT element per list item, in list order. A null list writes nothing, and so
    // does an empty one.
    if(tEXT != null)
    {
      foreach (string item_ in tEXT)
      {
        encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          string value = item_;
          encoder.encodeChars(value);
          encoder.encodeEndElement();
      }
    }
  }

/// <summary>
/// Virtual entry point for reading one element of this type. The reader must be positioned on its
/// start tag, and the attributes are decoded before the content.
/// </summary>
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
    decodeNamespaces(reader);
    // Taken before the reader moves onto the attribute nodes, while it is still on the element
    // itself.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool has = reader.MoveToFirstAttribute(); has; has = reader.MoveToNextAttribute())
    {
      string value = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      // xsi attributes are not treated as data here, because the nil state arrives through
      // isNilled, and xmlns declarations are namespace bindings rather than values.
      if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
              ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      {
        // Calls through the virtual method, so a derived type's decodeAttr handles the attributes
        // here as well.
        decodeAttr(name, ns, prefix, value, null, xbContext);
      }
    }
    validateAttrs(null);
    // A nilled element must have no content. Its attributes have still been decoded, but tEXT is
    // left untouched.
    if (isNilled)
    {
      XMLStreamHelper.assertEmptyElement(reader);      
    }
    else
    {
      decodeContent(reader, xbContext, true);
    }
  }

/// <summary>
/// Entry point for writing this type. The caller supplies the element's declared type, and
/// ignoreContent writes the element as nil.
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
    encodeNamespaces(encoder);
    // xsi:type is added only when a declared type is known and differs from this type. For
    // example, an instance written where another declared type is expected gets xsi:type naming
    // ZW_DKZ06_A_Typ or ZW_DKZ05_A_Typ.
    if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
    encodeAttrs(encoder, xbContext);
    if (ignoreContent)
    {
      // Written after the regular attributes, which are still emitted for a nil element, while the
      // TEXT children are left out.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } 
    else
    {
      encodeContent(encoder, xbContext);
    }
  }
}

/// <summary>
/// Extends DKZ06_A_Typ with the same four attributes. Content decoding and encoding are delegated
/// to the base type, and this type adds no child elements of its own.
/// </summary>
public class ZW_DKZ06_A_Typ: DKZ06_A_Typ
{ 
  /// <summary>
  /// Separate from the base type's constant, so encode emits this type's own name as xsi:type.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ06_A_Typ");

/// <summary>
/// The attribute fields, flags and accessors follow the same pattern as in ZW_DKZ05_A_Typ: the
/// getters throw until the value is set, and the no-argument setters only clear the flag.
/// </summary>
protected string vNR;
public string getVNR() 
  {
    if(!_set_vNR) throw new XBException("field vNR not set");
    return vNR;
  }

public bool isSetVNR() {
    return _set_vNR;
  }

public void setVNR(string value) {
    vNR = value;
    _set_vNR = true;
  }

public void setVNR() {
    _set_vNR = false;
  }

public string VNR {
    get {
      if(!_set_vNR) throw new XBException("field vNR not set");
      return vNR;
    }
    set {
      vNR = value;
      _set_vNR = true;
    }
  }
protected bool _set_vNR;


protected bool aUFRECHT;
public bool getAUFRECHT() 
  {
    if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
    return aUFRECHT;
  }

public bool isSetAUFRECHT() {
    return _set_aUFRECHT;
  }

public void setAUFRECHT(bool value) {
    aUFRECHT = value;
    _set_aUFRECHT = true;
  }

public void setAUFRECHT() {
    _set_aUFRECHT = false;
  }

public bool AUFRECHT {
    get {
      if(!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
      return aUFRECHT;
    }
    set {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }
  }
protected bool _set_aUFRECHT;


protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
  {
    if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }

public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }

public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
    get {
      if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
  }
protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;


protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
public string getMIT_ZWL_GELOESCHT_DURCH_VNR() 
  {
    if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }

public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }

public string MIT_ZWL_GELOESCHT_DURCH_VNR {
    get {
      if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
  }
protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

/// <summary>
/// Adds no checks of its own and keeps the base type's validation in the chain.
/// </summary>
protected override void validateAttrs(bool[] _attrPresenceFlags)
  {
    base.validateAttrs(_attrPresenceFlags);
  }

/// <summary>
/// This type's four attributes are tried first. Any name they do not match is offered to the base
/// type, so the combined result is false only when neither level claims the attribute.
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
    if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) 
      { 
        return true; 
      } 
    return false;
  }

protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
  {
    // The base type's attributes are written before this type's, so its attributes come first in
    // the output.
    base.encodeAttrs(encoder, xbContext);
    if(_set_vNR)
    {
      string value = vNR;
      encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
    if(_set_aUFRECHT)
    {
      string value = aUFRECHT.ToString().ToLower();
      encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
    if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
    {
      string value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
    if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
    {
      string value = mIT_ZWL_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
    }
  }

protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
    // The base type decodes its part of the content without rejecting what follows.
    bool foundContent = base.decodeContent(reader, xbContext, false);
    // This type defines no child elements of its own, so any element the base left unread is
    // unexpected when all content must be consumed.
    if(decodeAllContent && foundContent)
      throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    return foundContent;
  }

/// <summary>
/// Only the base type's content is written, matching decodeContent, which reads only the base
/// content.
/// </summary>
protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
    base.encodeContent(encoder, xbContext);
  }

/// <summary>
/// Repeats the base decode sequence under this type. The virtual decodeAttr and decodeContent calls
/// resolve to the overrides above.
/// </summary>
public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool has = reader.MoveToFirstAttribute(); has; has = reader.MoveToNextAttribute())
    {
      string value = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;

      if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
              ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      {
        decodeAttr(name, ns, prefix, value, null, xbContext);
      }
    }
    validateAttrs(null);
    if (isNilled)
    {
      XMLStreamHelper.assertEmptyElement(reader);      
    }
    else
    {
      decodeContent(reader, xbContext, true);
    }
  }

/// <summary>
/// Same sequence as the base encode, but it compares against this type's XSD_TYPE, and encodeAttrs
/// writes the attributes of both levels.
/// </summary>
public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
    encodeNamespaces(encoder);
    if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
    encodeAttrs(encoder, xbContext);
    if (ignoreContent)
    {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } 
    else
    {
      encodeContent(encoder, xbContext);
    }
  }
}
}
