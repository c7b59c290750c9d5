//
// Garnodex.Services.ERV.External.Firmenbuch.V2.XML
// Definitions from schema xml.xsd
//
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.XML {
// Class AnyType
public class AnyType : XBComplexType {
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("http://www.w3.org/2001/XMLSchema","anyType");

  protected IList<XBAttributeBase> anyAttr =null;

  /// <summary>
  /// Creates the list on first access, so calling it makes isSetAnyAttr true even if nothing is
  /// ever added.
  /// </summary>
  public IList<XBAttributeBase> getAnyAttr () {
    if (anyAttr == null) {
      anyAttr = new List<XBAttributeBase> ();
    }

    return anyAttr;
  }

  public bool isSetAnyAttr () {
    return (anyAttr != null);
  }

  /// <summary>
  /// Resetting to null means encodeAttrs writes no attributes at all.
  /// </summary>
  public void unsetAnyAttr () {
    anyAttr = null;
  }

  public IList<XBAttributeBase> AnyAttr {
    get {
      if (anyAttr == null) {
        anyAttr = new List<XBAttributeBase> ();
      }

      return anyAttr;
    }
  }
  protected bool elementEmpty = false;

  protected string mixedContent;

  public string getMixedContent () {
    // test whether omittable, fixed, or nillable
    return mixedContent;
  }

  public void setMixedContent (string value) {
    // test if fixed and whether value differs
    mixedContent = value;
  }

  public string MixedContent {
    get {
      // test whether omittable, fixed, or nillable
      return mixedContent;
    }
    set {
      // test if fixed and whether value differs
      mixedContent = value;
    }
  }

  protected virtual void validateAttrs (
    bool[] _attrPresenceFlags)  {
  }

  /// <summary>
  /// Stores every attribute, including foreign-namespace ones, and always reports it as handled.
  /// </summary>
  protected virtual bool decodeAttr (
    string name,
    string ns,
    string prefix,
    string text,
    bool[] _attrPresenceFlags,
    XBContext xbContext) {
    getAnyAttr ().Add (new XBAttribute (name, ns, prefix, text));
    return true;
  }

  protected virtual void encodeAttrs (
    XBXmlEncoder encoder,
    XBContext xbContext) {
    if (anyAttr != null) {
      encoder.encodeAttrs (anyAttr);
    }
  }

  // Returns true if characters may be ignorable but no
  // further decoding will be done.
  protected virtual bool decodeContent (
    XmlTextReader reader,
    XBContext xbContext,
    bool decodeAllContent) {
    try {
      // p -> p -> particle -> mixed
      mixedContent = XMLStreamHelper.readContent (reader);
      return false;
    } catch (XmlException e) {
      throw new XBException (e.ToString (), e);
    }
  }

  /// <summary>
  /// The stored text is written without escaping, so it must already be well-formed XML. A value
  /// set by hand that holds a raw '&lt;' or '&amp;' produces broken output.
  /// </summary>
  protected virtual void encodeContent (
    XBXmlEncoder encoder,
    XBContext xbContext) {
    // encode mixed content
    // p -> p -> particle -> mixed
    encoder.encodeCharsNoEscaping (mixedContent);
  }

  // XML decoding for AnyType
  public virtual void decode (XmlTextReader reader,
    XBContext xbContext,
    bool isNilled,
    bool hasDefault) {
    // decode namespace decls
    decodeNamespaces (reader);

    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    for (bool moreAttrs = reader.MoveToFirstAttribute (); moreAttrs; moreAttrs = reader.MoveToNextAttribute ()) {
      string attrValue = reader.Value;
      string attrNS = reader.NamespaceURI;
      string attrName = reader.LocalName;
      string attrPrefix = reader.Prefix;

      // skip any attributes in XMLSchema-instance NS
      if ((attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
        // call virtual decodeAttr
        decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
      }
    }

    // call virtual validateAttrs
    validateAttrs (null);

    if (isNilled) {
      // reader.next () deprecated as of XmlPull 1.0
      XMLStreamHelper.assertEmptyElement (reader); // just to skip
      return;
    }

    // decode elements
    decodeContent (reader, xbContext, true);
  }

  // Encode (XML elements and attributes) in < > brackets
  public virtual void encode (XBXmlEncoder encoder,
    XBContext xbContext,
    XBQualifiedName elemDeclType,
    bool ignoreContent) {
    // encode namespace prototypes
    encodeNamespaces (encoder);

    // encode attributes with xsi:type only if current object of base type
    if ((elemDeclType != null) && 
        (! AnyType.XSD_TYPE.equals (elemDeclType))) { // derived obj
      encoder.encodeXsiType (XSD_TYPE);
    }

    // Makes the encoder reject duplicate names among the stored wildcard attributes.
    encoder.enableUniqueAttrChecking ();
    encodeAttrs (encoder, xbContext);

    if (ignoreContent) {
      encoder.encodeAttr ("nil", 
        "http://www.w3.org/2001/XMLSchema-instance",
        "xsi",
        "true");

      return; // no content if XML attribute nil="true"
    }

    encodeContent (encoder, xbContext);
  }
}
}
/*************************************************/

// Facets List for <schema>
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.V2_Derivations {
// Class _V2_Derivations
public class _V2_Derivations {
  public static XBXmlNamespace[] namespaceContext = { 
    new XBXmlNamespace ( "ns",  "ns://erv.justiz.gv.at/Fdb/V1_7" ), 
    new XBXmlNamespace ( "ns1",  "ns://erv.justiz.gv.at/Fdb/V1_4" ), 
    new XBXmlNamespace ( "ns2",  "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ), 
    new XBXmlNamespace ( "ns3",  "ns://erv.justiz.gv.at/Fdb/V1_0" ), 
    new XBXmlNamespace ( "ns4",  "ns://erv.justiz.gv.at/Fdb/V1_6" )
  };

  /// <summary>
  /// The empty namespace URI means these derivation types live in no target namespace.
  /// </summary>
  public static readonly string NS_URI = "";

  public static readonly string NS_PREFIX = "";

  public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
}
}
