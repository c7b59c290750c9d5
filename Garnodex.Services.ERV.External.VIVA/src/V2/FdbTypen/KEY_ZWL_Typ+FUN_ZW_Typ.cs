/*
 * Reads and writes XML for three schema types through the XB runtime. KEY_ZWL_Typ wraps one
 * required KEY_ZWL_Typ_1 choice, which holds either a ZNR or a ZNRneu string. FUN_ZW_Typ holds a
 * required KEY, an optional FUN_ZW_Typ_2 group and a list of RECHTSTATSACHE items. Decoding enters
 * through decode, which records whether the element is empty, walks its attributes, then calls
 * decodeContent to read the children in schema order from an XmlTextReader. Encoding enters
 * through encode, which writes xsi:type or xsi:nil as needed and then calls encodeContent; encode
 * writes no outer start or end tag of its own.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
 /// <summary>
 /// Its content is one required choice between ZNR and ZNRneu, held in a KEY_ZWL_Typ_1 object. The
 /// chosen element appears directly as a child, with no wrapper element.
 /// </summary>
 public class KEY_ZWL_Typ : XBComplexType
 {
  /// <summary>
  /// Throws XBException instead of returning null when the choice object was never set or decoded,
  /// so test with isSetKEY_ZWL_Typ_1 first.
  /// </summary>
  public KEY_ZWL_Typ_1 getKEY_ZWL_Typ_1()
  {
   if ((kEY_ZWL_Typ_1 == null))
   { throw new XBException("field kEY_ZWL_Typ_1 not set"); }
   return kEY_ZWL_Typ_1;
  }
 
  public bool isSetKEY_ZWL_Typ_1()
  {
   return (kEY_ZWL_Typ_1 != null);
  }
 
  /// <summary>
  /// Accepts null, which makes isSetKEY_ZWL_Typ_1 return false and encodeContent throw.
  /// </summary>
  public void setKEY_ZWL_Typ_1(KEY_ZWL_Typ_1 @value)
  {
   kEY_ZWL_Typ_1 = @value;
  }
 
  public KEY_ZWL_Typ_1 KEY_ZWL_Typ_1
  {
   get
   {
    if ((kEY_ZWL_Typ_1 == null))
    { throw new XBException("field kEY_ZWL_Typ_1 not set"); }
    return kEY_ZWL_Typ_1;
   }
   set
   {
    kEY_ZWL_Typ_1 = value;
   }
  }

  /// <summary>
  /// Set by decode before the attributes are visited. When it is true, decodeContent reads no
  /// children and reports the missing choice.
  /// </summary>
  protected bool elementEmpty;
  protected KEY_ZWL_Typ_1 kEY_ZWL_Typ_1;

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Typ");
  protected static object[] particleInfo = new object[] { };

  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  /// <summary>
  /// No attributes are declared, so every attribute outside the xsi and xmlns namespaces comes here
  /// and is ignored.
  /// </summary>
  protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
   return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
   try
   {
    // An empty element yields more as false and falls through to the XBOccurrencesException below,
    // because the choice must occur once.
    bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
    if (more)
    {
     System.String localName = null;
     System.String nsURI = null;
     localName = reader.LocalName;
     nsURI = reader.NamespaceURI;
     // Only a ZNR or ZNRneu child starts the choice. Any other first child throws
     // XBUnexpectedElementException.
     if (more && KEY_ZWL_Typ_1.acceptsElem(nsURI, localName))
     {
      kEY_ZWL_Typ_1 = new KEY_ZWL_Typ_1();
      kEY_ZWL_Typ_1.decode(reader, xbContext);
      // KEY_ZWL_Typ_1.decode has already moved the reader to the next content element, so only an
      // end-of-content check is needed here.
      more = !XMLStreamHelper.isEndContent(reader);
     }
     else
     {
      if (more)
      { throw new XBUnexpectedElementException(nsURI, localName); }
      else
      { throw new XBOccurrencesException(0, "kEY_ZWL_Typ_1"); }
     }
     // decode passes decodeAllContent as true, so any second child is rejected. For example, a ZNR
     // followed by a ZNRneu throws here.
     if (decodeAllContent && more)
     { throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName); }
    }
    else { throw new XBOccurrencesException(0); }
    return more;
   }
   catch (XmlException xe)
   { throw new XBException(xe.ToString(), xe); }
  }

 
  /// <summary>
  /// Writes the chosen ZNR or ZNRneu element directly, with no element named after the choice.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
   if ((kEY_ZWL_Typ_1 == null))
   { throw new XBException("field kEY_ZWL_Typ_1 not set"); }
   kEY_ZWL_Typ_1.encode(encoder, xbContext);
  }
 
  public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
   decodeNamespaces(reader);
   // Must run while the reader is still on the element itself, before it moves onto the
   // attributes.
   elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
   for (bool more = reader.MoveToFirstAttribute(); more == true; more = reader.MoveToNextAttribute())
   {
    System.String text = reader.Value;
    System.String ns = reader.NamespaceURI;
    System.String name = reader.LocalName;
    System.String prefix = reader.Prefix;
    // Skips xsi attributes such as type and nil, and namespace declarations; only the remaining
    // attributes are offered to decodeAttr.
    if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
    { bool found_attr = decodeAttr(name, ns, prefix, text, null, xbContext); }
   }
   validateAttrs(null);
   // A nilled element must have no content. Otherwise the children are read, and all of them must
   // be consumed.
   if (isNilled)
   {
    XMLStreamHelper.assertEmptyElement(reader);
   }
   else
   {
    decodeContent(reader, xbContext, true);
   }
  }
 
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
   encodeNamespaces(encoder);
   // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
   if (((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)))
   { encoder.encodeXsiType(XSD_TYPE); }
   encodeAttrs(encoder, xbContext);
   // When ignoreContent is set, xsi:nil="true" is written in place of the children.
   if (ignoreContent)
   { encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); }
   else
   { encodeContent(encoder, xbContext); }
  }
 }
}
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
 /// <summary>
 /// A choice group holding one of two strings, with _whichField naming the current one. It has no
 /// element of its own in the XML.
 /// </summary>
 public class KEY_ZWL_Typ_1
 {
  public enum Choice
  {
   None = 0,
   zNR = 1,
   zNRneu = 2,
  }

  /// <summary>
  /// Compares the element's name and namespace with the two particleInfo entries. This lets a
  /// parent decide whether a child starts this choice before creating an instance.
  /// </summary>
  public static bool acceptsElem(System.String elemNs, System.String elemLocalName)
  {
   if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) return true;
   if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) return true;
   return false;
  }

  public System.String getZNR()
  {
   // Guarded by the discriminator, not by null: after setZNRneu, getZNR throws even though zNR may
   // still hold an earlier string.
   if ((_whichField != Choice.zNR))
   { throw new XBException("field zNR not set"); }
   return zNR;
  }

  public bool isSetZNR()
  {
   return (_whichField == Choice.zNR);
  }

  public void setZNR(System.String @value)
  {
   zNR = @value;
   _whichField = Choice.zNR;
  }

  /// <summary>
  /// This overload only resets the discriminator to None. Both isSet methods then return false, and
  /// encode throws until a value is set again.
  /// </summary>
  public void setZNR()
  {
   _whichField = Choice.None;
  }

  public System.String ZNR
  {
   get
   {
    if ((_whichField != Choice.zNR))
    { throw new XBException("field zNR not set"); }
    return zNR;
   }
   set
   {
    zNR = value;
    _whichField = Choice.zNR;
   }
  }

  public System.String getZNRneu()
  {
   if ((_whichField != Choice.zNRneu))
   { throw new XBException("field zNRneu not set"); }
   return zNRneu;
  }

  public bool isSetZNRneu()
  {
   return (_whichField == Choice.zNRneu);
  }

  public void setZNRneu(System.String @value)
  {
   zNRneu = @value;
   _whichField = Choice.zNRneu;
  }

  public void setZNRneu()
  {
   _whichField = Choice.None;
  }

  public System.String ZNRneu
  {
   get
   {
    if ((_whichField != Choice.zNRneu))
    { throw new XBException("field zNRneu not set"); }
    return zNRneu;
   }
   set
   {
    zNRneu = value;
    _whichField = Choice.zNRneu;
   }
  }



  public Choice getWhichField()
  {
   return _whichField;
  }


  /// <summary>
  /// Defaults to None, so a new instance reports no selection and cannot be encoded.
  /// </summary>
  protected Choice _whichField;
  protected bool elementEmpty;
  protected System.String zNR;
  protected System.String zNRneu;

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Typ_1");
  protected static object[] particleInfo = new object[] {
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNR"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNRneu")};

 
  public virtual void decode(XmlTextReader reader, XBContext xbContext)
  {
   try
   {
    System.String localName = null;
    System.String nsURI = null;
    localName = reader.LocalName;
    nsURI = reader.NamespaceURI;
    // Expects the reader to be on the ZNR or ZNRneu start tag itself, where the parent leaves it
    // after acceptsElem.
    if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), nsURI, localName))
    {
     xbContext.decodeSchemaLocationAttrs(reader);
     // Reads the element's text and converts it through FBZifferGenau3. It then advances to the
     // next content element so the parent can test for end of content.
     System.String str = reader.ReadString();
     zNR = FBZifferGenau3.decode(str, xbContext);
     _whichField = Choice.zNR;
     XMLStreamHelper.moveToContentElement(reader);
    }
    else if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), nsURI, localName))
    {
     xbContext.decodeSchemaLocationAttrs(reader);
     System.String str1 = reader.ReadString();
     // Same steps as the ZNR branch, but the text is converted through FB__A.
     zNRneu = FB__A.decode(str1, xbContext);
     _whichField = Choice.zNRneu;
     XMLStreamHelper.moveToContentElement(reader);
    }
    else
    { throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsURI, localName)); }
   }
   catch (XmlException xe)
   { throw new XBException(xe.ToString(), xe); }
  }

 
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
  {
   // An instance with no selection throws here instead of writing nothing.
   if ((_whichField == Choice.None))
   { throw new XBException("no field set in choice group"); }
   Choice choice_Renamed = _whichField;
   switch (choice_Renamed)
   {
   case Choice.zNR:
    encoder.encodeStartElement("ZNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // The string is converted through FBZifferGenau3 before it is written as the element's text.
    System.String str = FBZifferGenau3.encode(zNR, xbContext);
    encoder.encodeChars(str);
    encoder.encodeEndElement();
    break;
   case Choice.zNRneu:
    encoder.encodeStartElement("ZNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    System.String str1 = FB__A.encode(zNRneu, xbContext);
    encoder.encodeChars(str1);
    encoder.encodeEndElement();
    break;
   default:
    throw new XBException("no field set for choice group");
   }
  }
 }
}
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
 /// <summary>
 /// Its children come in a fixed order: a required KEY element, an optional FUN_ZW_Typ_2 choice
 /// group written without a wrapper, then zero or more RECHTSTATSACHE elements.
 /// </summary>
 public class FUN_ZW_Typ : XBComplexType
 {
  public KEY_FUN_Typ getKEY()
  {
   if ((kEY == null))
   { throw new XBException("field kEY not set"); }
   return kEY;
  }
 
  public bool isSetKEY()
  {
   return (kEY != null);
  }
 
  public void setKEY(KEY_FUN_Typ @value)
  {
   kEY = @value;
  }
 
  public KEY_FUN_Typ KEY
  {
   get
   {
    if ((kEY == null))
    { throw new XBException("field kEY not set"); }
    return kEY;
   }
   set
   {
    kEY = value;
   }
  }

  public FUN_ZW_Typ_2 getFUN_ZW_Typ_2()
  {
   if ((fUN_ZW_Typ_2 == null))
   { throw new XBException("field fUN_ZW_Typ_2 not set"); }
   return fUN_ZW_Typ_2;
  }
 
  public bool isSetFUN_ZW_Typ_2()
  {
   return (fUN_ZW_Typ_2 != null);
  }
 
  public void setFUN_ZW_Typ_2(FUN_ZW_Typ_2 @value)
  {
   fUN_ZW_Typ_2 = @value;
  }
 
  public FUN_ZW_Typ_2 FUN_ZW_Typ_2
  {
   get
   {
    if ((fUN_ZW_Typ_2 == null))
    { throw new XBException("field fUN_ZW_Typ_2 not set"); }
    return fUN_ZW_Typ_2;
   }
   set
   {
    fUN_ZW_Typ_2 = value;
   }
  }

  /// <summary>
  /// Creates the list on first access, so callers can Add to it directly. From then on,
  /// isSetRECHTSTATSACHE returns true.
  /// </summary>
  public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
  {
   if ((rECHTSTATSACHE == null))
   { rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>(); }
   return rECHTSTATSACHE;
  }
 
  public bool isSetRECHTSTATSACHE()
  {
   return (rECHTSTATSACHE != null);
  }
 
  /// <summary>
  /// Dropping the list makes isSetRECHTSTATSACHE return false and makes encodeContent write no
  /// RECHTSTATSACHE elements.
  /// </summary>
  public void unsetRECHTSTATSACHE()
  {
   rECHTSTATSACHE = null;
  }
 
  public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
  {
   get
   {
    if ((rECHTSTATSACHE == null))
    { rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>(); }
    return rECHTSTATSACHE;
   }
  }

  protected bool elementEmpty;
  protected KEY_FUN_Typ kEY;
  protected FUN_ZW_Typ_2 fUN_ZW_Typ_2;
  protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_ZW_Typ");
  protected static object[] particleInfo = new object[] {
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

 
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
   return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
   try
   {
    // An empty element throws XBOccurrencesException below, because KEY is required.
    bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
    if (more)
    {
     System.String localName = null;
     System.String nsURI = null;
     localName = reader.LocalName;
     nsURI = reader.NamespaceURI;
     // KEY must be the first child; anything else throws XBUnexpectedElementException.
     if (more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), nsURI, localName))
     {
      kEY = new KEY_FUN_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      kEY.decode(reader, xbContext, false, false);
      // Moves to the next content element and refreshes the name and namespace that the later
      // checks compare.
      more = XMLStreamHelper.moveToContentElement(reader);
      if (more)
      {
       localName = reader.LocalName;
       nsURI = reader.NamespaceURI;
      }
     }
     else
     {
      if (more)
      { throw new XBUnexpectedElementException(nsURI, localName); }
      else
      { throw new XBOccurrencesException(0, "kEY"); }
     }
     // The optional group is taken only if its acceptsElem matches. Otherwise fUN_ZW_Typ_2 stays
     // null and the same child is offered to the RECHTSTATSACHE loop.
     if (more && FUN_ZW_Typ_2.acceptsElem(nsURI, localName))
     {
      fUN_ZW_Typ_2 = new FUN_ZW_Typ_2();
      fUN_ZW_Typ_2.decode(reader, xbContext);
      more = !XMLStreamHelper.isEndContent(reader);
      if (more)
      {
       localName = reader.LocalName;
       nsURI = reader.NamespaceURI;
      }
     }
     int rECHTSTATSACHE_count = 0;
     // The list is replaced on every decode, even when no items follow. After decoding,
     // isSetRECHTSTATSACHE is therefore true, and any earlier list is discarded.
     rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
     if (more)
     {
      // Collects consecutive RECHTSTATSACHE children. For example, KEY followed by two
      // RECHTSTATSACHE elements gives a null fUN_ZW_Typ_2 and a list of two items.
      while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), nsURI, localName))
      {
       RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
       xbContext.decodeSchemaLocationAttrs(reader);
       item.decode(reader, xbContext, false, false);
       rECHTSTATSACHE.Add(item);
       rECHTSTATSACHE_count++;
       more = XMLStreamHelper.moveToContentElement(reader);
       // Stops at end of content without reading another name.
       if (!more) break;
       localName = reader.LocalName;
       nsURI = reader.NamespaceURI;
      }
     }
     // When all content must be consumed, any child left after the list, such as a second KEY, is
     // rejected.
     if (decodeAllContent && more)
     { throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName); }
    }
    else { throw new XBOccurrencesException(0); }
    return more;
   }
   catch (XmlException xe)
   { throw new XBException(xe.ToString(), xe); }
  }

 
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
   if ((kEY == null))
   { throw new XBException("field kEY not set"); }
   // KEY gets its start and end tags here, around the call to kEY.encode.
   encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   kEY.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
   // The optional group is written only when set, and it emits its own ZNR-style child elements
   // with no wrapper.
   if ((fUN_ZW_Typ_2 != null))
   { fUN_ZW_Typ_2.encode(encoder, xbContext); }
   // A null or empty list writes nothing. Each item is wrapped in its own RECHTSTATSACHE element.
   if ((rECHTSTATSACHE != null))
   {
    foreach( RECHTSTATSACHE_Typ item in rECHTSTATSACHE)
    {
     encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
     item.encode(encoder, xbContext, null, false);
     encoder.encodeEndElement();
    }
   }
  }
 
  public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
   decodeNamespaces(reader);
   // Must run while the reader is still on the element, before the attribute loop moves it.
   elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
   for (bool more = reader.MoveToFirstAttribute(); more == true; more = reader.MoveToNextAttribute())
   {
    System.String text = reader.Value;
    System.String ns = reader.NamespaceURI;
    System.String name = reader.LocalName;
    System.String prefix = reader.Prefix;
    if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
    { bool found_attr = decodeAttr(name, ns, prefix, text, null, xbContext); }
   }
   validateAttrs(null);
   // A nilled element must be empty. Otherwise the KEY, group and list are decoded, and any
   // leftover child throws.
   if (isNilled)
   {
    XMLStreamHelper.assertEmptyElement(reader);
   }
   else
   {
    decodeContent(reader, xbContext, true);
   }
  }
 
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
   encodeNamespaces(encoder);
   // xsi:type is written only when a differing declared type is passed. When ignoreContent is set,
   // xsi:nil is written and no children are written.
   if (((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)))
   { encoder.encodeXsiType(XSD_TYPE); }
   encodeAttrs(encoder, xbContext);
   if (ignoreContent)
   { encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); }
   else
   { encodeContent(encoder, xbContext); }
  }
 }
}
