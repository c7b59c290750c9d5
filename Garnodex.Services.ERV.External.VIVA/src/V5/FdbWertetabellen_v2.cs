/*
 * Serializes and parses three single-element XML documents in one namespace, each through its own
 * codec class. A fourth class holds that namespace's URI, prefix and prefix table. Each codec
 * keeps one element object and its own XBContext. decodeDocument positions the reader, then decode
 * accepts only a root whose qualified name matches the codec's particleInfo entry, hands the
 * content to the element object, and rejects any element that follows. encode writes the start tag
 * with the shared URI and prefix, lets the element object write its content, closes the tag, and
 * refuses to run when no element object is set.
 */
using com.objsys.xbinder.runtime ;
namespace Garnodex.Services.ERV.External.VIVA.V5 {
namespace FdbWertetabellen_v2 {
/// <summary>
/// Codec for a document whose single root is FBHG. The element object is created by decode or
/// supplied through the setter, and it must be present before encode.
/// </summary>
public class FBHG_CC: com.objsys.xbinder.runtime.XBDocumentCodec {
  protected bool elementEmpty;
  /// <summary>
  /// Null until decode gets past the name check or a caller sets it. getFBHG and the property
  /// getter throw XBException rather than return null, while isSetFBHG is the non-throwing test.
  /// </summary>
  protected FBHG_ELEM fBHG;
  public FBHG_ELEM getFBHG() { if (fBHG == null) throw new com.objsys.xbinder.runtime.XBException("field fBHG not set"); return fBHG; }
  public bool isSetFBHG() { return fBHG != null; }
  /// <summary>
  /// Accepts null, which returns the codec to the unset state so that encode and the getters throw.
  /// </summary>
  public void setFBHG(FBHG_ELEM value) { fBHG = value; }
  public FBHG_ELEM FBHG {
    get { if (fBHG == null) throw new com.objsys.xbinder.runtime.XBException("field fBHG not set"); return fBHG;} set { fBHG = value; }
}
public void decodeDocument(System.Xml.XmlTextReader reader) {
    // decode reads the name at the reader's current position, so the reader has to be placed on
    // the root before it runs.
    com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
}
public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
    // The start-document marker is written only here, so calling encode directly produces output
    // without it.
    encoder.encodeStartDocument();
    encode(encoder, _xbContext);
}
public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
    // Drops schema-location state left in the context by an earlier decode before this document's
    // root is read.
    xbContext.clearSchemaLocationAttrs();
    try {
        // Local vars for decoding
        string elementNamespaceURI = null;
        string elementLocalName = null;
{  // Local decode for the content
      elementLocalName = reader.LocalName;
      elementNamespaceURI = reader.NamespaceURI;
      bool elementFound = true;
      // Checks the current element's namespace URI and local name against the single expected name
      // in particleInfo[0]. A mismatch lands in the branch that throws
      // XBUnexpectedElementException with the names actually found.
      if (elementFound && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elementNamespaceURI, elementLocalName) ){
        // A fresh element object replaces any earlier one, so decoding twice on the same codec
        // keeps only the second document.
        fBHG = new FBHG_ELEM();
        xbContext.decodeSchemaLocationAttrs(reader);
        fBHG.decode(reader, xbContext, false, false);
        // After the element's own decode, true here means another content element follows, and the
        // check below rejects it, so nothing may come after the root's content.
        elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      } else {
        if (elementFound) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elementNamespaceURI, elementLocalName);
        } else {
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBHG");
}
      }
      if (elementFound) {
        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
}
}
 catch (System.Xml.XmlException xmlEx) {
    // Reader-level XML errors surface as XBException carrying the text of the original and the
    // original itself as inner exception.
    throw new com.objsys.xbinder.runtime.XBException(xmlEx.ToString(), xmlEx);
}


}
public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    // Checked before anything is written, so an unset codec leaves the encoder untouched.
    if (fBHG == null) throw new com.objsys.xbinder.runtime.XBException("field fBHG not set");
    // Uses the namespace URI and prefix declared on _FdbWertetabellen_v2, so all three codecs
    // write their root in the same namespace.
    encoder.encodeStartElement("FBHG", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
    // Schema-location attributes go right after the start tag, before the element object writes
    // its content.
    xbContext.encodeSchemaLocationAttrs(encoder);
    // Delegates the content to the element object. The end-element call below must follow it so
    // the tag opened above is balanced.
    fBHG.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
}
/// <summary>
/// Each codec owns this context, which decodeDocument and encodeDocument use. decode and encode
/// accept whatever context is passed in instead.
/// </summary>
public XBContext _xbContext = new XBContext();
public FBHG_CC() { }

/// <summary>
/// Single expected root name, shared by all instances and read by decode. Its URI equals NS_URI.
/// </summary>
protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBHG") };
}
/// <summary>
/// Same structure as FBHG_CC, bound to the FBFUNH root element and an FBFUNH_ELEM object.
/// </summary>
public class FBFUNH_CC: com.objsys.xbinder.runtime.XBDocumentCodec {
  protected bool elementEmpty;
  /// <summary>
  /// Null until decode or setFBFUNH assigns it. The getter and the property throw instead of
  /// returning null.
  /// </summary>
  protected FBFUNH_ELEM fBFUNH;
  public FBFUNH_ELEM getFBFUNH() { if (fBFUNH == null) throw new com.objsys.xbinder.runtime.XBException("field fBFUNH not set"); return fBFUNH; }
  public bool isSetFBFUNH() { return fBFUNH != null; }
  public void setFBFUNH(FBFUNH_ELEM value) { fBFUNH = value; }
  public FBFUNH_ELEM FBFUNH {
    get { if (fBFUNH == null) throw new com.objsys.xbinder.runtime.XBException("field fBFUNH not set"); return fBFUNH;} set { fBFUNH = value; }
}
public void decodeDocument(System.Xml.XmlTextReader reader) {
    com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
}
public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
    encoder.encodeStartDocument();
    encode(encoder, _xbContext);
}
public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
    xbContext.clearSchemaLocationAttrs();
    try {
        // Local vars for decoding
        string elementNamespaceURI = null;
        string elementLocalName = null;
{  // Local decode for the content
      elementLocalName = reader.LocalName;
      elementNamespaceURI = reader.NamespaceURI;
      bool elementFound = true;
      // Only FBFUNH in the namespace held by particleInfo[0] is accepted as the root.
      if (elementFound && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elementNamespaceURI, elementLocalName) ){
        fBFUNH = new FBFUNH_ELEM();
        xbContext.decodeSchemaLocationAttrs(reader);
        fBFUNH.decode(reader, xbContext, false, false);
        // Any element after FBFUNH's content makes this true and triggers the exception below.
        elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      } else {
        if (elementFound) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elementNamespaceURI, elementLocalName);
        } else {
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBFUNH");
}
      }
      if (elementFound) {
        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
}
}
 catch (System.Xml.XmlException xmlEx) {
    throw new com.objsys.xbinder.runtime.XBException(xmlEx.ToString(), xmlEx);
}


}
public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    // Refuses to encode before an FBFUNH_ELEM is set, and writes nothing in that case.
    if (fBFUNH == null) throw new com.objsys.xbinder.runtime.XBException("field fBFUNH not set");
    encoder.encodeStartElement("FBFUNH", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
    xbContext.encodeSchemaLocationAttrs(encoder);
    fBFUNH.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
}
public XBContext _xbContext = new XBContext();
public FBFUNH_CC() { }

protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNH") };
}
/// <summary>
/// Third codec of the same shape, for the FBFUNK root and an FBFUNK_ELEM object.
/// </summary>
public class FBFUNK_CC: com.objsys.xbinder.runtime.XBDocumentCodec {
  protected bool elementEmpty;
  /// <summary>
  /// Unset until decode or setFBFUNK assigns it. encode and the getters throw XBException while it
  /// is null.
  /// </summary>
  protected FBFUNK_ELEM fBFUNK;
  public FBFUNK_ELEM getFBFUNK() { if (fBFUNK == null) throw new com.objsys.xbinder.runtime.XBException("field fBFUNK not set"); return fBFUNK; }
  public bool isSetFBFUNK() { return fBFUNK != null; }
  public void setFBFUNK(FBFUNK_ELEM value) { fBFUNK = value; }
  public FBFUNK_ELEM FBFUNK {
    get { if (fBFUNK == null) throw new com.objsys.xbinder.runtime.XBException("field fBFUNK not set"); return fBFUNK;} set { fBFUNK = value; }
}
public void decodeDocument(System.Xml.XmlTextReader reader) {
    com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
}
public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
    encoder.encodeStartDocument();
    encode(encoder, _xbContext);
}
public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
    xbContext.clearSchemaLocationAttrs();
    try {
        // Local vars for decoding
        string elementNamespaceURI = null;
        string elementLocalName = null;
{  // Local decode for the content
      elementLocalName = reader.LocalName;
      elementNamespaceURI = reader.NamespaceURI;
      bool elementFound = true;
      // Only FBFUNK in the namespace of particleInfo[0] is accepted as the root.
      if (elementFound && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elementNamespaceURI, elementLocalName) ){
        fBFUNK = new FBFUNK_ELEM();
        xbContext.decodeSchemaLocationAttrs(reader);
        fBFUNK.decode(reader, xbContext, false, false);
        // Same trailing check as the other codecs: any element after FBFUNK is rejected below.
        elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      } else {
        if (elementFound) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elementNamespaceURI, elementLocalName);
        } else {
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBFUNK");
}
      }
      if (elementFound) {
        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
}
}
 catch (System.Xml.XmlException xmlEx) {
    throw new com.objsys.xbinder.runtime.XBException(xmlEx.ToString(), xmlEx);
}


}
public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    // Same precondition as the other codecs: the FBFUNK element must be set before encoding
    // starts.
    if (fBFUNK == null) throw new com.objsys.xbinder.runtime.XBException("field fBFUNK not set");
    encoder.encodeStartElement("FBFUNK", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
    xbContext.encodeSchemaLocationAttrs(encoder);
    fBFUNK.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
}
public XBContext _xbContext = new XBContext();
public FBFUNK_CC() { }

protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNK") };
}
/// <summary>
/// Holds the namespace constants the three codecs share; its instance constructor has no state to
/// set up.
/// </summary>
public class _FdbWertetabellen_v2 {
  public _FdbWertetabellen_v2() { }
  /// <summary>
  /// Maps prefixes to namespace URIs, with the FBWertetabellen namespace listed under the empty
  /// prefix.
  /// </summary>
  public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = { 
      new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
      new com.objsys.xbinder.runtime.XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
     };
/// <summary>
/// Read by every codec's encode as the namespace of the root element.
/// </summary>
public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen";
/// <summary>
/// Prefix each codec's encode passes along with NS_URI when opening the root element.
/// </summary>
public static readonly string NS_PREFIX = "fb";

public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
}

}
}
