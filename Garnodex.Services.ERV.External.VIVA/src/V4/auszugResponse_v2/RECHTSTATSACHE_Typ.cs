/*
 * Maps an XML element with an optional UNR attribute and one or more RTS_DKZ50 child elements to
 * an object and back, using the XBinder runtime. decode reads attributes through decodeAttr and
 * then passes child elements to decodeContent, which builds the list. encode writes the attribute
 * through encodeAttrs and the children through encodeContent. A separate flag records whether UNR
 * was set, so a null passed to the setter still counts as set. The list field serves as its own
 * presence flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2{public class RECHTSTATSACHE_Typ: XBComplexType{  protected string uNR;
  protected bool _set_uNR;
  protected bool elementEmpty;
  protected IList<RTS_DKZ50_Typ> rTS_DKZ50;
  /// <summary>
  /// Throws instead of returning null when UNR was never set or has been cleared.
  /// </summary>
  public string getUNR(){  if (!_set_uNR) {    throw new XBException("field uNR not set");
  }
 return uNR;
}
 public bool isSetUNR(){  return _set_uNR;
}
 public void setUNR( string value){  uNR=value;
  _set_uNR=true;
}
 /// <summary>
 /// This overload clears only the flag and keeps the old value, so getUNR and the UNR property
 /// throw afterwards.
 /// </summary>
 public void setUNR(){  _set_uNR=false;
}
 public string UNR {  get {    if (!_set_uNR) {      throw new XBException("field uNR not set");
    }
   return uNR;
  }
  set {    uNR=value;
    _set_uNR=true;
  }
}
 public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RECHTSTATSACHE_Typ");
  /// <summary>
  /// Creates an empty list on first access, which makes isSetRTS_DKZ50 true even with no items.
  /// Encoding that empty list then throws.
  /// </summary>
  public IList<RTS_DKZ50_Typ> getRTS_DKZ50(){  if (rTS_DKZ50 == null) {    rTS_DKZ50=new List<RTS_DKZ50_Typ>();
  }
 return rTS_DKZ50;
}
 public bool isSetRTS_DKZ50(){  return rTS_DKZ50 != null;
}
 public void unsetRTS_DKZ50(){  rTS_DKZ50=null;
}
 public IList<RTS_DKZ50_Typ> RTS_DKZ50 {  get {    if (rTS_DKZ50 == null) {      rTS_DKZ50=new List<RTS_DKZ50_Typ>();
    }
   return rTS_DKZ50;
  }
}
 /// <summary>
 /// Entry 0 is the qualified name the decode loop matches each child element against.
 /// </summary>
 protected static object[] particleInfo=new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RTS_DKZ50")};
  protected virtual void validateAttrs(bool[] _attrPresenceFlags){}
 /// <summary>
 /// Only an attribute named UNR in the response namespace is taken. Any other returns false, which
 /// decode ignores.
 /// </summary>
 protected virtual bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext){  if (name.CompareTo("UNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {    uNR=text;
    _set_uNR=true;
    return true;
  }
  return false;
}
 protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext){  if (_set_uNR) {    string cv_uNR=uNR;
    encoder.encodeAttr("UNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, cv_uNR);
  }
}
 protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent){  try {    bool moreElements;
    // decode sets elementEmpty before calling here. An empty element has no children and reaches
    // the occurrence exception at the bottom.
    if (elementEmpty) {      moreElements=false;
    }
 else {      moreElements=XMLStreamHelper.moveToContentElement(reader);
    }
    if (moreElements) {      string elemLocalName=null;
      string elemNS=null;
      elemLocalName=reader.LocalName;
      elemNS=reader.NamespaceURI;
      {        int group_count=0;
        // Replaces any earlier list, so items from a previous decode are dropped.
        rTS_DKZ50=new List<RTS_DKZ50_Typ>();
        // Reads consecutive matching children. For example, three RTS_DKZ50 elements followed by
        // another element leave group_count at 3 with the reader on that other element. With
        // decodeAllContent true, that element then throws below.
        if (moreElements) {          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemLocalName)) {            RTS_DKZ50_Typ __v=new RTS_DKZ50_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            __v.decode(reader, xbContext, false, false);
            rTS_DKZ50.Add(__v);
            group_count++;
            moreElements=XMLStreamHelper.moveToContentElement(reader);
            if (!moreElements) {              break;
            }
            elemLocalName=reader.LocalName;
            elemNS=reader.NamespaceURI;
          }
        }
        // Content ended without one RTS_DKZ50 being read.
        if (group_count < 1 && !moreElements) {          throw new XBOccurrencesException(group_count, "rTS_DKZ50");
        }
        // The first child is some other element.
        if (group_count == 0 && moreElements) {          throw new XBUnexpectedElementException(elemNS, elemLocalName);
        }
      }
      if (decodeAllContent && moreElements) {        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
    }
 else {      throw new XBOccurrencesException(0);
    }
    return moreElements;
  }
  catch ( XmlException xmle) {    throw new XBException(xmle.ToString(), xmle);
  }
}
 /// <summary>
 /// At least one item is required, and a null list counts as zero.
 /// </summary>
 protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext){  if (rTS_DKZ50 == null || rTS_DKZ50.Count < 1) {    throw new XBOccurrencesException(rTS_DKZ50 == null ? 0 : rTS_DKZ50.Count);
  }
  if (rTS_DKZ50 != null) {    foreach ( RTS_DKZ50_Typ __v in rTS_DKZ50) {      encoder.encodeStartElement("RTS_DKZ50", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
      __v.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }
  }
}
 public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault){  decodeNamespaces(reader);
  // Records here whether the element has no content, for decodeContent to use.
  elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
  for (bool more=reader.MoveToFirstAttribute(); more; more=reader.MoveToNextAttribute()) {    string val;
    string tns;
    string name;
    string prefix;
    val=reader.Value;
    tns=reader.NamespaceURI;
    name=reader.LocalName;
    prefix=reader.Prefix;
    // Skips xsi: attributes and namespace declarations.
    if (tns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && tns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {      decodeAttr(name, tns, prefix, val, null, xbContext);
    }
  }
  validateAttrs(null);
  // A nilled element must be empty, and its content is not decoded.
  if (isNilled) {    XMLStreamHelper.assertEmptyElement(reader);
  }
 else {    decodeContent(reader, xbContext, true);
  }
}
 public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent){  encodeNamespaces(encoder);
  // Writes xsi:type only when the declared element type differs from this type.
  if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {    encoder.encodeXsiType(XSD_TYPE);
  }
  encodeAttrs(encoder, xbContext);
  // xsi:nil="true" replaces the children.
  if (ignoreContent) {    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
  }
 else {    encodeContent(encoder, xbContext);
  }
}
}
}
