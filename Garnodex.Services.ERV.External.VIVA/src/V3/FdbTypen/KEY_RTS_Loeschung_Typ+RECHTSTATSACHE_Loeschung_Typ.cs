/*
 * Binds two XML Schema complex types to objects: one holds a single required text element, UNRneu,
 * and the other is a sequence of a required KEY element of the first type followed by a required
 * RTS element. Reading goes through decode, which sets up namespaces, records whether the element
 * is empty, steps over the attributes and then calls decodeContent. decodeContent matches the
 * child elements in the fixed order given by particleInfo. RECHTSTATSACHE_Loeschung_Typ hands each
 * child to that child's own decode or encode on the same reader or encoder. Writing goes through
 * encode, which writes an optional xsi:type and then either the content or xsi:nil.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen { 
  /// <summary> Generated from complexType &lt;{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}KEY_RTS_Loeschung_Typ&gt; */
  public class KEY_RTS_Loeschung_Typ : com.objsys.xbinder.runtime.XBComplexType {
    // Type info

    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
       new com.objsys.xbinder.runtime.XBQualifiedName (_FdbTypen.NS_URI, "KEY_RTS_Loeschung_Typ");

    // ACESSOR METHODS
    /// <summary> 
    /// An accessor method that returns a local field value.
    ///  Required element.
    /// </summary>
    public  string  getUNRneu() { return uNRneu; }
    /// <summary> UNRneu element accessor method </summary>
    public void  setUNRneu(string value) {  uNRneu = value; }
    /// <summary> UNRneu element property accessor method </summary>
    public string UNRneu { set { uNRneu = value; } get { return uNRneu; } }
  
    // attribute API
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
     // Decode a XML attribute, In C# XML.Net takes care of namespaces.
  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
   // No attributes are declared for this type, so every attribute is reported as not handled by
   // returning false. decode does not look at the result.
   return false;
  }
  protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
  }
  /// <summary>
  /// decode sets this field before its attribute loop, and decodeContent reads it. decodeContent
  /// therefore relies on decode having run first for the current element.
  /// </summary>
  protected bool elementEmpty;
  
  protected virtual bool decodeContent (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
   bool moveToNextelem;
   try  {
    // When the element is empty, no child is looked for. Because UNRneu is required, the next
    // check then throws XBOccurrencesException.
    if (elementEmpty)
     moveToNextelem = false;
    else moveToNextelem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
    if (!moveToNextelem) throw new com.objsys.xbinder.runtime.XBOccurrencesException (0);
    // Particle MEMBER 0

    if ((moveToNextelem)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], reader.NamespaceURI, reader.LocalName))) {
     xbContext.decodeSchemaLocationAttrs (reader);
     // ReadString takes the element's text content, which FB__A.decode then turns into the stored
     // value.
     string uNRneu_text = reader.ReadString ();
     uNRneu = FB__A.decode (uNRneu_text, xbContext);
     // Moves past UNRneu, so the flag now tells whether another element follows inside this one.
     moveToNextelem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
    }
    else if (moveToNextelem) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    else throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "uNRneu");


    // decode passes true here. Any element after UNRneu, such as a second UNRneu, is therefore
    // rejected instead of being left unread.
    if ((decodeAllContent) && moveToNextelem) 
     throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
   } catch (System.Xml.XmlException ex) {
    // Reader errors are rethrown as the runtime's XBException, which keeps the original exception
    // as its inner exception.
    throw new com.objsys.xbinder.runtime.XBException (ex.ToString (), ex);
   }
   // Returns whether the reader stands on a further element. decode ignores this value.
   return moveToNextelem;
  } // decodeContents
  protected virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
   // The value goes through FB__A.encode and is written as character data between the start and
   // end tags of UNRneu.
   encoder.encodeStartElement ("UNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   string uNRneuTemp = FB__A.encode(uNRneu, xbContext);
   encoder.encodeChars (uNRneuTemp);
   encoder.encodeEndElement ();
  } // encodeContents
  
  
  // DECODE FROM XML
  public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
   decodeNamespaces (reader);
   // The empty-element check runs while the reader is still on the element itself. The attribute
   // loop below moves the reader onto attribute nodes.
   elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);
   // Decode the XML attributes
   for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ()) {
    string attrValue = reader.Value;
    string ns = reader.NamespaceURI;
    string localName = reader.LocalName;
    string prefix = reader.Prefix;
    // Attributes in the XML Schema instance namespace (for example xsi:type or xsi:nil) and
    // namespace declarations are skipped. The rest are passed to decodeAttr.
    if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) || (ns.CompareTo ("http://www.w3.org/2000/xmlns/") == 0)) {
     continue;
    }
    decodeAttr (localName, ns, prefix, attrValue, null, xbContext);
   } // for attributes

    validateAttrs (null);
   // A nilled element must have no content, and none of its fields is filled.
   if (isNilled) {
    com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
   } else {
    decodeContent (reader, xbContext, true);
   }
  }
  // ENCODE INTO XML
  public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
   encodeNamespaces (encoder);
   // For example, a call with a null elemDeclType, as RECHTSTATSACHE_Loeschung_Typ makes, writes
   // no xsi:type. A call with a different declared type adds xsi:type naming
   // KEY_RTS_Loeschung_Typ.
   if (elemDeclType != null && (!(XSD_TYPE.equals (elemDeclType)))) {
    encoder.encodeXsiType (XSD_TYPE);
   }
   encodeAttrs (encoder, xbContext);
   // With ignoreContent set, xsi:nil="true" is written and encodeContent is not called at all.
   if (ignoreContent) {
    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
   } else {
    encodeContent (encoder, xbContext);
   }
  }
    // FIELD DECLARATIONS

    protected string uNRneu;
    
/// <summary>
/// uNRneu stays null until a setter, the property or decode fills it.
/// </summary>
public KEY_RTS_Loeschung_Typ() {
}
    // Fieldname
      protected static object[] particleInfo = {
      new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "UNRneu") // 0
      };
      }
  
  /// <summary> Generated from complexType &lt;{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}RECHTSTATSACHE_Loeschung_Typ&gt; */
  public class RECHTSTATSACHE_Loeschung_Typ : com.objsys.xbinder.runtime.XBComplexType {
    // Type info

    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
       new com.objsys.xbinder.runtime.XBQualifiedName (_FdbTypen.NS_URI, "RECHTSTATSACHE_Loeschung_Typ");

    // ACESSOR METHODS
    /// <summary> 
    /// An accessor method that returns a local field value.
    ///  Required element.
    /// </summary>
    public KEY_RTS_Loeschung_Typ getKEY () { if (kEY == null) {throw new com.objsys.xbinder.runtime.XBException ("field kEY not set"); }
    // Throws XBException instead of returning null. Callers that need to test for a value should
    // use isSetKEY.
    return kEY; }
    /// <summary>
    /// An accessor method that returns true 
    /// if the required element has been set.
    /// </summary>
    public bool isSetKEY () { return (kEY != null); }
    /// <summary> KEY element accessor method </summary>
    public void setKEY (KEY_RTS_Loeschung_Typ value) { kEY = value; }
    /// <summary> KEY element property accessor method </summary>
    public KEY_RTS_Loeschung_Typ KEY { set { kEY = value; } get { if (kEY == null) {throw new com.objsys.xbinder.runtime.XBException ("field kEY not set"); }
    // The property getter throws the same exception as getKEY when kEY is null.
    return kEY; } }
  
    /// <summary> 
    /// An accessor method that returns a local field value.
    ///  Required element.
    /// </summary>
    public RTS_DKZ50_E_Typ getRTS () { if (rTS == null) {throw new com.objsys.xbinder.runtime.XBException ("field rTS not set"); }
    // Throws XBException instead of returning null. Use isSetRTS to test for a value.
    return rTS; }
    /// <summary>
    /// An accessor method that returns true 
    /// if the required element has been set.
    /// </summary>
    public bool isSetRTS () { return (rTS != null); }
    /// <summary> RTS element accessor method </summary>
    public void setRTS (RTS_DKZ50_E_Typ value) { rTS = value; }
    /// <summary> RTS element property accessor method </summary>
    public RTS_DKZ50_E_Typ RTS { set { rTS = value; } get { if (rTS == null) {throw new com.objsys.xbinder.runtime.XBException ("field rTS not set"); }
    // The property getter throws the same exception as getRTS when rTS is null.
    return rTS; } }
  
    // attribute API
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
     // Decode a XML attribute, In C# XML.Net takes care of namespaces.
  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
   return false;
  }
  protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
  }
  protected bool elementEmpty;
  
  protected virtual bool decodeContent (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
   bool moveToNextelem;
   try  {
    // With an empty element or no child element, XBOccurrencesException is thrown at once, because
    // KEY is required.
    if (elementEmpty)
     moveToNextelem = false;
    else moveToNextelem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
    if (!moveToNextelem) throw new com.objsys.xbinder.runtime.XBOccurrencesException (0);
    // Particle MEMBER 0

    if ((moveToNextelem)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], reader.NamespaceURI, reader.LocalName))) {
     // A new object is created on each decode, replacing any earlier KEY. isNilled is passed as
     // false, so its content is always read.
     kEY = new KEY_RTS_Loeschung_Typ ();
     xbContext.decodeSchemaLocationAttrs (reader);
     kEY.decode (reader, xbContext, false, false);
     moveToNextelem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
    }
    else if (moveToNextelem) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    else throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "kEY");


    // Particle MEMBER 1

    if ((moveToNextelem)&&(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], reader.NamespaceURI, reader.LocalName))) {
     // RTS must come directly after KEY. If a different element appears first,
     // XBUnexpectedElementException is thrown, and if no element follows, XBOccurrencesException
     // is thrown.
     rTS = new RTS_DKZ50_E_Typ ();
     xbContext.decodeSchemaLocationAttrs (reader);
     rTS.decode (reader, xbContext, false, false);
     moveToNextelem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
    }
    else if (moveToNextelem) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    else throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "rTS");


    // decode passes true here, so any element after RTS is rejected.
    if ((decodeAllContent) && moveToNextelem) 
     throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
   } catch (System.Xml.XmlException ex) {
    // Reader errors are rethrown as XBException with the original exception as its inner
    // exception.
    throw new com.objsys.xbinder.runtime.XBException (ex.ToString (), ex);
   }
   return moveToNextelem;
  } // decodeContents
  protected virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
   // Each required field is checked just before it is written. If rTS is null, the KEY element has
   // already been written when the exception is thrown.
   if (kEY == null) {
    throw new com.objsys.xbinder.runtime.XBException ("field kEY not set");
   }
   encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   // The null elemDeclType means no xsi:type is added, and false means the content of KEY is
   // written.
   kEY.encode (encoder, xbContext, null, false);
   encoder.encodeEndElement ();
   if (rTS == null) {
    throw new com.objsys.xbinder.runtime.XBException ("field rTS not set");
   }
   encoder.encodeStartElement ("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   // RTS is written after KEY, the same order that decodeContent expects when reading.
   rTS.encode (encoder, xbContext, null, false);
   encoder.encodeEndElement ();
  } // encodeContents
  
  
  // DECODE FROM XML
  public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
   decodeNamespaces (reader);
   // The empty-element check runs before the attribute loop moves the reader away from the element
   // node.
   elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);
   // Decode the XML attributes
   for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ()) {
    string attrValue = reader.Value;
    string ns = reader.NamespaceURI;
    string localName = reader.LocalName;
    string prefix = reader.Prefix;
    if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) || (ns.CompareTo ("http://www.w3.org/2000/xmlns/") == 0)) {
     continue;
    }
    decodeAttr (localName, ns, prefix, attrValue, null, xbContext);
   } // for attributes

    validateAttrs (null);
   if (isNilled) {
    com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
   } else {
    // Passing true makes decodeContent reject any element left after RTS.
    decodeContent (reader, xbContext, true);
   }
  }
  // ENCODE INTO XML
  public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
   encodeNamespaces (encoder);
   // xsi:type naming RECHTSTATSACHE_Loeschung_Typ is written only when a declared type is given
   // and differs from it.
   if (elemDeclType != null && (!(XSD_TYPE.equals (elemDeclType)))) {
    encoder.encodeXsiType (XSD_TYPE);
   }
   encodeAttrs (encoder, xbContext);
   if (ignoreContent) {
    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
   } else {
    encodeContent (encoder, xbContext);
   }
  }
    // FIELD DECLARATIONS

    protected KEY_RTS_Loeschung_Typ kEY;

    /// <summary>
    /// Like kEY, this field is null until it is set or decoded, and encodeContent refuses to write
    /// while it is null.
    /// </summary>
    protected RTS_DKZ50_E_Typ rTS;
    
/// <summary>
/// Both fields start as null, so encoding a new instance throws until KEY and RTS are set.
/// </summary>
public RECHTSTATSACHE_Loeschung_Typ() {
}
    // Fieldname
      protected static object[] particleInfo = {
      new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), // 0
      new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS") // 1
      };
      }
} // End of namespace
