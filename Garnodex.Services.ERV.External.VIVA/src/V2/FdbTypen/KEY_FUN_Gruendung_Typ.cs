using Complex = com.objsys.xbinder.runtime.XBComplexType;
using System.Xml;
using XBContext = com.objsys.xbinder.runtime.XBContext;
using StreamHelper = com.objsys.xbinder.runtime.XMLStreamHelper;
using QName = com.objsys.xbinder.runtime.XBQualifiedName;
using XBXmlEncoder = com.objsys.xbinder.runtime.XBXmlEncoder;
using XBOccurrencesException = com.objsys.xbinder.runtime.XBOccurrencesException;
using XBValidationException = com.objsys.xbinder.runtime.XBValidationException;
using XBException = com.objsys.xbinder.runtime.XBException;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {


/// <summary>
/// Class to represent the XML schema type KEY_FUN_Gruendung_Typ which maps to the
/// ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen#KEY_FUN_Gruendung_Typ schema type.
///  
/// Schema Type Definition: KEY_FUN_Gruendung_Typ
///   &lt;complexType name="KEY_FUN_Gruendung_Typ">
///     &lt;sequence>
///         &lt;element ref="FdbTypen:PNRneu"/>
///     &lt;/sequence>
/// &lt;/complexType>
/// 
/// 
/// 
/// 05.08.2025 09:19:50
/// </summary>
public class KEY_FUN_Gruendung_Typ : Complex {
  public KEY_FUN_Gruendung_Typ() {
  } // KEY_FUN_Gruendung_Typ constructor

  public static readonly QName XSD_TYPE = new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_FUN_Gruendung_Typ");

  /// <summary>
  /// Child element names in schema sequence order. Index 0 is PNRneu, the only child, and
  /// decodeContent matches name and namespace against it.
  /// </summary>
  protected static object[] particleInfo = new object[] {new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")};

  /// <summary>
  /// Set by decode before decodeContent runs. When true, content decoding starts with success
  /// false, so the required PNRneu is reported as missing.
  /// </summary>
  protected bool elementEmpty;

  protected string pNRneu;


  public string getPNRneu() {
    return pNRneu;
  } //getPNRneu


  public void setPNRneu(string value) {
    pNRneu = value;
  } //setPNRneu


  public string PNRneu {
    get {
      return pNRneu;
    } //get

    set {
      pNRneu = value;
    } //set
  } //PNRneu


  /// <summary>
  /// Placeholder method which allows user to specify extra validation code when attributes
  /// are being decoded. Called automatically from decode method. By default does nothing.
  ///  
  /// _attrPresenceFlags[] contains a presence flag for each enumerated (optional or default) attribute.
  /// The elements of the array are set to true if the decoded XML document has the corresponding
  /// attribute and to false if it doesn't.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  } //validateAttrs

  /// <summary>
  /// Placeholder method which allows user to specify extra attribute decoding code when
  /// decoding an unknown attribute.
  /// Called automatically from decode method. By default always returns false.
  /// 
  /// Returns false if attribute is unknown, true if known.
  /// </summary>
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, [System.Runtime.InteropServices.OptionalAttribute, System.Runtime.InteropServices.DefaultParameterValue(null)] bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  } //decodeAttr

  /// <summary>
  /// Placeholder method which allows user to specify extra attribute encoding code.
  /// Called automatically from encode method. By default does nothing.
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  } //encodeAttrs

  /// <summary>
  /// Decodes the child elements of this type. Called automatically from decode method.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
      bool success;
      if (elementEmpty) {
        success = false;
      } //if
      else {
        // Moves to the next element start. False means the end of this element was reached with no
        // child.
        success = StreamHelper.moveToContentElement(reader);
      } //else
      if (success) {
        string localName = null;
        string ns = null;
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        //element pNRneu
        if (success && QName.namesMatch((QName)particleInfo[0], ns, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string elemValue = reader.ReadString();
          // The text goes through FBZifferGenau3 decoding rather than a plain whitespace collapse,
          // so that type's rules apply on read.
          pNRneu = FBZifferGenau3.decode(elemValue, xbContext);
          // Steps past PNRneu. True here means another element follows inside this one.
          success = StreamHelper.moveToContentElement(reader);
        } //if
        else {
          if (success) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
          } //if
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pNRneu");
          } //throw
        } //else
        // The type allows exactly one child, so with decodeAllContent any element after PNRneu is
        // rejected.
        if (decodeAllContent & success) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } //if
      } //if
      else {
        // An empty element, or one with no child element, gives an occurrence error with count 0.
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
      } //else
      return success;
    } //try

    catch (XmlException e) {
      // XmlException is wrapped so callers only need to handle XBException.
      throw new XBException(e.ToString(), e);
    } //catch
  } //decodeContent

  /// <summary>
  /// Encodes the child elements of this type. Called automatically from encode method.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    //encode element pNRneu
    encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // Encoding goes through FBZifferGenau3, so the value must satisfy that type when it is
    // written.
    string encodedChars = FBZifferGenau3.encode(pNRneu, xbContext);
    encoder.encodeChars(encodedChars);
    encoder.encodeEndElement();
  } //encodeContent

  /// <summary>
  /// Decode this complex type from the reader.  This method is intended for use by other,
  /// generated content model code only, not by end-consumer code.  To deserialize an object
  /// from an XML document, see the Codec class.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    //decode namespace declarations first 
    decodeNamespaces(reader);

    // Emptiness must be read while the reader is still on the element node, before the attribute
    // loop moves it onto attributes.
    elementEmpty = StreamHelper.checkEmptyElement(reader);

    //decode attributes
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string localName = reader.LocalName;
      string prefix = reader.Prefix;
      // The xsi and xmlns namespaces are skipped here. xsi:nil arrives as isNilled, and namespace
      // declarations were read by decodeNamespaces.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        // The result is ignored, so unknown attributes are accepted silently unless a subclass
        // overrides decodeAttr.
        decodeAttr(localName, ns, prefix, text, null, xbContext);
      } //if
    } //for
    // Null flags, because this type declares no attributes.
    validateAttrs(null);

    if (isNilled) {
      // A nilled element must be empty. Children are not decoded, so pNRneu keeps whatever value
      // it held before.
      StreamHelper.assertEmptyElement(reader);
    } //if
    else {
      decodeContent(reader, xbContext, true);
    } //else
  } //decode

  /// <summary>
  /// Encode this complex type to the specified writer.  This method is intended for use by other,
  /// generated content model code only, not by end-consumer code.  To serialize an object to an
  /// XML document, see the Codec class.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, QName elemDeclType, bool ignoreContent) {
    //encode namespace declarations
    encodeNamespaces(encoder);

    //encode xsi:type    
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      // xsi:type is written only when the declared element type differs from this type, for
      // example when a subclass is encoded in its place.
      encoder.encodeXsiType(XSD_TYPE);
    } //if

    //encode attributes
    encodeAttrs(encoder, xbContext);

    if (ignoreContent) {
      // With ignoreContent, xsi:nil="true" is written instead of any children. The caller decides
      // this.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } //if
    else {
      encodeContent(encoder, xbContext);
    } //else
  } //encode
} //KEY_FUN_Gruendung_Typ

} //Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
