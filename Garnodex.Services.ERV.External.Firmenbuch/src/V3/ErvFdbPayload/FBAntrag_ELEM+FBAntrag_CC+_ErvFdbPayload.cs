//
// Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload
// Definitions from schema ErvFdbPayload.xsd
//
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload {
// Class FBAntrag_ELEM
public class FBAntrag_ELEM : XBComplexType {
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FBAntrag_ELEM");

  /// <summary>
  /// Expected child names in schema order. decodeContent matches index 0 before index 1, so
  /// reordering this array changes which element is required first.
  /// </summary>
  protected static Object[] particleInfo = {
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Einschreiter"),
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragsdaten")
  };

  /// <summary>
  /// Set by decode from the start tag. When true, decodeContent skips reading and throws
  /// XBOccurrencesException, because both children are mandatory.
  /// </summary>
  protected bool elementEmpty = false;

  protected EinschreiterTyp einschreiter;

  /// <summary>
  /// Throws rather than returning null; call isSetEinschreiter first when the value may be absent.
  /// </summary>
  public EinschreiterTyp getEinschreiter () {
    // test whether omittable, fixed, or nillable
    if (einschreiter == null) {
      throw new XBException ("field einschreiter not set");
    }

    return einschreiter;
  }

  public bool isSetEinschreiter () {
    return einschreiter != null;
  }

  /// <summary>
  /// Accepts null, which makes isSetEinschreiter false and makes a later encode throw.
  /// </summary>
  public void setEinschreiter (EinschreiterTyp value) {
    // test if fixed and whether value differs
    einschreiter = value;
  }

  public EinschreiterTyp Einschreiter {
    get {
      // test whether omittable, fixed, or nillable
      if (einschreiter == null) {
        throw new XBException ("field einschreiter not set");
      }

      return einschreiter;
    }
    set {
      // test if fixed and whether value differs
      einschreiter = value;
    }
  }

  protected AntragsdatenTyp antragsdaten;

  /// <summary>
  /// Throws rather than returning null; call isSetAntragsdaten first when the value may be absent.
  /// </summary>
  public AntragsdatenTyp getAntragsdaten () {
    // test whether omittable, fixed, or nillable
    if (antragsdaten == null) {
      throw new XBException ("field antragsdaten not set");
    }

    return antragsdaten;
  }

  public bool isSetAntragsdaten () {
    return antragsdaten != null;
  }

  public void setAntragsdaten (AntragsdatenTyp value) {
    // test if fixed and whether value differs
    antragsdaten = value;
  }

  public AntragsdatenTyp Antragsdaten {
    get {
      // test whether omittable, fixed, or nillable
      if (antragsdaten == null) {
        throw new XBException ("field antragsdaten not set");
      }

      return antragsdaten;
    }
    set {
      // test if fixed and whether value differs
      antragsdaten = value;
    }
  }

  /// <summary>
  /// Empty because this type declares no attributes. Derived classes may override it to check
  /// required ones.
  /// </summary>
  protected virtual void validateAttrs (
    bool[] _attrPresenceFlags)  {
  }

  /// <summary>
  /// Returns false so every attribute is ignored, apart from the xsi and xmlns ones that decode has
  /// already filtered out.
  /// </summary>
  protected virtual bool decodeAttr (
    string name,
    string ns,
    string prefix,
    string text,
    bool[] _attrPresenceFlags,
    XBContext xbContext) {
    return false;
  }

  protected virtual void encodeAttrs (
    XBXmlEncoder encoder,
    XBContext xbContext) {
  }

  // Returns true if characters may be ignorable but no
  // further decoding will be done.
  protected virtual bool decodeContent (
    XmlTextReader reader,
    XBContext xbContext,
    bool decodeAllContent) {
    // XmlException from the reader is rethrown as XBException, so callers only need to handle one
    // exception family.
    try {
      bool moreElems;
      if (elementEmpty) {
        moreElems = false;
      }
      else {
        moreElems = 
          XMLStreamHelper.moveToContentElement (reader);
      }

      if (moreElems) {
        string localName = null;
        string nsURI = null;

        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;

        // particle: particle -> schemaelement
        if (moreElems &&
          XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], 
            nsURI, localName)) {
          // A fresh child object is created on every decode, so a reused instance never keeps
          // stale data from an earlier document.
          einschreiter = new EinschreiterTyp ();
          xbContext.decodeSchemaLocationAttrs (reader);
          einschreiter.decode (reader, xbContext, false, false);
          // Moves past whitespace and comments to the next start element. A false result means the
          // parent's end tag was reached.
          moreElems = XMLStreamHelper.moveToContentElement (reader);

          // reader.getName() deprecated as of XmlPull 1.0
          // since reader.getName() is not guaranteed to be constant
          // for start/end element and processing
          // instructions/start tags (e.g. name may be nonnull for end tag).
          // Unspecified for ignorable whitespace, comments, and
          // document type declarations.
          if (moreElems) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          // Tells a wrong element apart from no element at all. Both are errors, because
          // Einschreiter is required.
          if (moreElems) {
            throw new XBUnexpectedElementException (nsURI, localName);
          }
          else {
            throw new XBOccurrencesException (0,
              "einschreiter");
          }
        }

        // particle: particle -> schemaelement
        if (moreElems &&
          XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], 
            nsURI, localName)) {
          antragsdaten = new AntragsdatenTyp ();
          xbContext.decodeSchemaLocationAttrs (reader);
          antragsdaten.decode (reader, xbContext, false, false);
          // After Antragsdaten no further child is allowed. The check below rejects any extra
          // element when the whole content is being decoded.
          moreElems = XMLStreamHelper.moveToContentElement (reader);
        }
        else {
          if (moreElems) {
            throw new XBUnexpectedElementException (nsURI, localName);
          }
          else {
            throw new XBOccurrencesException (0,
              "antragsdaten");
          }
        }

        // Only the top-level decode passes true. A caller passing false takes on responsibility
        // for any trailing elements.
        if (decodeAllContent && moreElems) {
          throw new XBUnexpectedElementException (reader.NamespaceURI, 
            reader.LocalName);
        }
      }
      else {
        // An empty element, or one with no child elements, violates the minimum occurrence of the
        // first child.
        throw new XBOccurrencesException (0);
      }

      return moreElems;
    } catch (XmlException e) {
      throw new XBException (e.ToString (), e);
    }
  }

  /// <summary>
  /// Writes the children in schema order. It throws before writing Antragsdaten if that is missing,
  /// so the Einschreiter output may already have been emitted.
  /// </summary>
  protected virtual void encodeContent (
    XBXmlEncoder encoder,
    XBContext xbContext) {
    // encode elements

    // test whether omittable, fixed, or nillable
    if (einschreiter == null) {
      throw new XBException ("field einschreiter not set");
    }

    encoder.encodeStartElement ("Einschreiter", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
    einschreiter.encode (encoder,
      xbContext,
      null,
      false);
    encoder.encodeEndElement ();

    // test whether omittable, fixed, or nillable
    if (antragsdaten == null) {
      throw new XBException ("field antragsdaten not set");
    }

    encoder.encodeStartElement ("Antragsdaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
    antragsdaten.encode (encoder,
      xbContext,
      null,
      false);
    encoder.encodeEndElement ();
  }

  // XML decoding for FBAntrag_ELEM
  public virtual void decode (XmlTextReader reader,
    XBContext xbContext,
    bool isNilled,
    bool hasDefault) {
    // decode namespace decls
    decodeNamespaces (reader);

    // Must run before the attribute loop, because MoveToFirstAttribute moves the reader off the
    // element node.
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

    // A nilled element must be empty. Its content is skipped and both fields stay unset.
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
        (! FBAntrag_ELEM.XSD_TYPE.equals (elemDeclType))) { // derived obj
      encoder.encodeXsiType (XSD_TYPE);
    }

    encodeAttrs (encoder, xbContext);

    // With ignoreContent set, xsi:nil="true" is written after the attributes and children are
    // omitted, even if fields are set.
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

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload {
// Class FBAntrag_CC
public class FBAntrag_CC : XBDocumentCodec {
  protected static Object[] particleInfo = {
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_8", "FBAntrag")
  };

  /// <summary>
  /// Shared context holding the schemaLocation attributes. It is cleared at the start of every
  /// decode.
  /// </summary>
  public XBContext _xbContext = new XBContext ();

  protected bool elementEmpty = false;

  protected FBAntrag_ELEM fBAntrag;

  public FBAntrag_ELEM getFBAntrag () {
    // test whether omittable, fixed, or nillable
    if (fBAntrag == null) {
      throw new XBException ("field fBAntrag not set");
    }

    return fBAntrag;
  }

  public bool isSetFBAntrag () {
    return fBAntrag != null;
  }

  public void setFBAntrag (FBAntrag_ELEM value) {
    // test if fixed and whether value differs
    fBAntrag = value;
  }

  public FBAntrag_ELEM FBAntrag {
    get {
      // test whether omittable, fixed, or nillable
      if (fBAntrag == null) {
        throw new XBException ("field fBAntrag not set");
      }

      return fBAntrag;
    }
    set {
      // test if fixed and whether value differs
      fBAntrag = value;
    }
  }

  // XML decoding for FBAntrag_CC document
  public void decodeDocument (System.Xml.XmlTextReader reader) {
    // Positions the reader on the root element before decode inspects its name.
    XMLStreamHelper.beginDocumentDecode (reader);
    decode (reader, _xbContext);
  }

  // XML encoding for FBAntrag_CC document
  public void encodeDocument (XBXmlEncoder encoder) {
    encoder.encodeStartDocument ();
    encode (encoder, _xbContext);
  }

  public virtual void decode (XmlTextReader reader,
    XBContext xbContext) {
    // Clears schemaLocation attributes from any previously decoded document so they are not
    // re-emitted by encode.
    xbContext.clearSchemaLocationAttrs ();
    try {
      string localName = null;
      string nsURI = null;

      localName = reader.LocalName;
      nsURI = reader.NamespaceURI;

      bool moreElems;
      // particle: particle -> schemaelement
      if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], 
        nsURI, localName)) {
        fBAntrag = new FBAntrag_ELEM ();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBAntrag.decode (reader, xbContext, false, false);
        moreElems = XMLStreamHelper.moveToContentElement (reader);
      }
      else {
        throw new XBUnexpectedElementException (nsURI, localName);
      }
      // Any element after the root is rejected.
      if (moreElems) {
        throw new XBUnexpectedElementException (reader.NamespaceURI, 
          reader.LocalName);
      }
    } catch (XmlException e) {
      throw new XBException (e.ToString (), e);
    }
  }

  public virtual void encode (XBXmlEncoder encoder,
    XBContext xbContext) {
    // encode elements

    // test whether omittable, fixed, or nillable
    if (fBAntrag == null) {
      throw new XBException ("field fBAntrag not set");
    }

    encoder.encodeStartElement ("FBAntrag", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
    // The root element is the only place where the collected schemaLocation attributes are written
    // back.
    xbContext.encodeSchemaLocationAttrs (encoder);
    fBAntrag.encode (encoder,
      xbContext,
      null,
      false);
    encoder.encodeEndElement ();
  }

}
}
/*************************************************/

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload {
// Class _ErvFdbPayload
public class _ErvFdbPayload {
  /// <summary>
  /// Prefix bindings for the namespaces this payload references. The empty prefix makes V1_8 the
  /// default namespace.
  /// </summary>
  public static XBXmlNamespace[] namespaceContext = { 
    new XBXmlNamespace ( "",  "ns://erv.justiz.gv.at/Fdb/V1_8" ), 
    new XBXmlNamespace ( "ns1",  "ns://erv.justiz.gv.at/Fdb/V1_4" ), 
    new XBXmlNamespace ( "ns2",  "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ), 
    new XBXmlNamespace ( "ns3",  "ns://erv.justiz.gv.at/Fdb/V1_0" ), 
    new XBXmlNamespace ( "ns4",  "ns://erv.justiz.gv.at/Fdb/V1_7" )
  };

  public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_8";

  public static readonly string NS_PREFIX = "";

  public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
}
}
