/*
 * Binds the attributes of two XML types from the AuszugResponse namespace to objects and back,
 * using the XBinder runtime. Each class adds four optional attributes to its base type, and each
 * attribute is a value field paired with a presence flag. On decode, `decode` reads the element's
 * namespaces and attributes, sends each attribute to `decodeAttr`, and then passes child content
 * to the base type. On encode, `encode` writes namespaces, an optional xsi:type, then the
 * attributes from `encodeAttrs`, then content or xsi:nil. The two classes differ only in their
 * base type and their `XSD_TYPE` name.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
/// <summary>
/// Extends `DKZ03_A_Typ` with the attributes VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and
/// MIT_ZWL_GELOESCHT_DURCH_VNR; element content is left entirely to the base type.
/// </summary>
public class ZW_DKZ03_A_Typ : DKZ03_A_Typ {
  // Instance fields
  protected string vNR;
  /// <summary>
  /// The presence flag, not the value, decides whether the attribute exists: getters throw while it
  /// is false, and `encodeAttrs` writes the attribute only when it is true.
  /// </summary>
  protected bool _set_vNR;

  /// <summary>
  /// A bool defaults to false, so without its flag an absent AUFRECHT could not be told apart from
  /// an explicit false.
  /// </summary>
  protected bool aUFRECHT;
  protected bool _set_aUFRECHT;

  protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

  protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

  // Attribute getter methods
  public string getVNR() {
    // Reading an absent attribute fails with an `XBException` rather than returning null; call
    // `isSetVNR` first when the attribute is optional.
    if (!_set_vNR)
      throw new XBException ("field vNR not set");
    return vNR;
  }

  public bool isSetVNR() {
    return _set_vNR;
  }

  public void setVNR (string value) {
    vNR = value;
    _set_vNR = true;
  }

  /// <summary>
  /// This overload takes no argument and only clears the flag. The old string stays in the field
  /// but can no longer be read or encoded.
  /// </summary>
  public void setVNR () {
    _set_vNR = false;
  }

  /// <summary>
  /// Behaves the same as the get/set method pair. Assigning null still marks the attribute as
  /// present.
  /// </summary>
  public string VNR {
    get {
      if (!_set_vNR)
        throw new XBException ("field vNR not set");
      return vNR;
    }
    set {
      vNR = value;
      _set_vNR = true;
    }
  }

  public bool getAUFRECHT() {
    if (!_set_aUFRECHT)
      throw new XBException ("field aUFRECHT not set");
    return aUFRECHT;
  }

  public bool isSetAUFRECHT() {
    return _set_aUFRECHT;
  }

  public void setAUFRECHT (bool value) {
    aUFRECHT = value;
    _set_aUFRECHT = true;
  }

  /// <summary>
  /// Unsets AUFRECHT so it is left out on encode; the stored bool is kept but becomes unreachable.
  /// </summary>
  public void setAUFRECHT () {
    _set_aUFRECHT = false;
  }

  public bool AUFRECHT {
    get {
      if (!_set_aUFRECHT)
        throw new XBException ("field aUFRECHT not set");
      return aUFRECHT;
    }
    set {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }
  }

  public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

  public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value) {
    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }

  /// <summary>
  /// Clears presence only, in the same way as the other no-argument setters.
  /// </summary>
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () {
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }

  public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
        throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
  }

  public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

  public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

  public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value) {
    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }

  public void setMIT_ZWL_GELOESCHT_DURCH_VNR () {
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }

  public string MIT_ZWL_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
        throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
  }

  // Decoder method
  protected override void validateAttrs (bool[] _attrPresenceFlags) {
    // Adds no checks of its own, because all four attributes here are optional; required-attribute
    // checks happen only in the base.
    base.validateAttrs (_attrPresenceFlags);
  }

  protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {

    // A match needs both the local name and the AuszugResponse namespace. An attribute with the
    // same name but no namespace does not match here and falls through to the base.
    if (name.CompareTo ("VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      vNR = text;
      _set_vNR = true;
      return true;
    }
    if (name.CompareTo ("AUFRECHT") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      // Collapses whitespace before parsing, so " true " becomes "true" and parses. The string
      // attributes are stored exactly as read, with no whitespace handling.
      text = XBSimpleType.whitespaceCollapse (text);
      aUFRECHT = XBSimpleType.parseBoolean (text);
      _set_aUFRECHT = true;
      return true;
    }
    // The two MIT_*_GELOESCHT_DURCH_VNR attributes are kept as raw strings with no format check.
    if (name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    if (name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      mIT_ZWL_GELOESCHT_DURCH_VNR = text;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    // Returns false only when neither this class nor any base recognises the attribute; `decode`
    // ignores that result, so unknown attributes are skipped silently.
    if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
    	return true;
    return false;
  }

  // Encode methods

  protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    // Base attributes are written first, and this class's attributes follow in a fixed order: VNR,
    // AUFRECHT, then the two MIT_* attributes.
    base.encodeAttrs (encoder, xbContext);
    if (_set_vNR) {
      string stringValue = vNR;
     encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
    if (_set_aUFRECHT) {
      // .NET formats a bool as "True" or "False"; lowering the case yields the schema's lexical
      // form, so true is written as "true".
      string stringValue = aUFRECHT.ToString().ToLower();
     encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
      string stringValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
     encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
      string stringValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
     encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
  }

  protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    // Passes false so the base does not enforce full consumption itself. This class then applies
    // the decodeAllContent rule after the base has decoded its part.
    bool decodeStatus = base.decodeContent (reader, xbContext, false);
    if (decodeAllContent && decodeStatus) {
      // When the caller asked for all content and the base reports true, the reader's current
      // element is treated as unexpected and an exception is thrown.
      throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    }
    return decodeStatus;
  }

  protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
    base.encodeContent (encoder, xbContext);
  }

  public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    base.decodeNamespaces (reader);
    // The emptiness check runs while the reader is still on the element, before the attribute loop
    // moves it onto an attribute.
    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

    for (bool hasAttr = reader.MoveToFirstAttribute (); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
      string valueStr = reader.Value;
      string nsStr = reader.NamespaceURI;
      string localPart = reader.LocalName;
      string reprefix = reader.Prefix;
      // Attributes in the xsi namespace and namespace declarations are not passed to `decodeAttr`;
      // the loop handles only the element's data attributes.
      if (nsStr.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsStr.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
        decodeAttr (localPart, nsStr, reprefix, valueStr, null, xbContext);
    }
    // Null presence flags are passed because the attribute handlers above never record presence in
    // that array.
    validateAttrs (null);  // Check for required attributes

    // A nilled element must be empty, so attributes are kept but content decoding is skipped
    // entirely.
    if (isNilled) {
      com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent (reader, xbContext, true);
  }

  public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    base.encodeNamespaces (encoder);
    // xsi:type is written only when a declared type is given and differs from this one, e.g. when
    // this object fills a slot declared as its base type.
    if (elemDeclType != null && ! XSD_TYPE.equals (elemDeclType))
      encoder.encodeXsiType (XSD_TYPE);
    // Attributes must all be written before any content, so xsi:nil below is emitted after the
    // data attributes and still before content.
    encodeAttrs (encoder, xbContext);
    // With ignoreContent set, the element is marked xsi:nil="true" and carries attributes only.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent (encoder, xbContext);
  }

  /// <summary>
  /// The qualified type name that `encode` compares with the declared type to decide whether
  /// xsi:type is needed.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ03_A_Typ");
}

/// <summary>
/// Adds the same four attributes with the same decode and encode rules as `ZW_DKZ03_A_Typ`, but
/// extends `DKZ04_A_Typ` and reports its own type name.
/// </summary>
public class ZW_DKZ04_A_Typ : DKZ04_A_Typ {
  // Instance fields
  protected string vNR;
  /// <summary>
  /// Same presence-flag rule as in the class above: the flag alone controls reads and encoding.
  /// </summary>
  protected bool _set_vNR;

  /// <summary>
  /// Paired with `_set_aUFRECHT` so that an absent value can be told apart from false.
  /// </summary>
  protected bool aUFRECHT;
  protected bool _set_aUFRECHT;

  protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

  protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

  // Attribute getter methods
  public string getVNR() {
    // Throws until VNR has been set by decoding or by a setter.
    if (!_set_vNR)
      throw new XBException ("field vNR not set");
    return vNR;
  }

  public bool isSetVNR() {
    return _set_vNR;
  }

  public void setVNR (string value) {
    vNR = value;
    _set_vNR = true;
  }

  /// <summary>
  /// Clears presence without erasing the stored string.
  /// </summary>
  public void setVNR () {
    _set_vNR = false;
  }

  public string VNR {
    get {
      if (!_set_vNR)
        throw new XBException ("field vNR not set");
      return vNR;
    }
    set {
      vNR = value;
      _set_vNR = true;
    }
  }

  /// <summary>
  /// Throws while AUFRECHT is unset, even though the field holds false.
  /// </summary>
  public bool getAUFRECHT() {
    if (!_set_aUFRECHT)
      throw new XBException ("field aUFRECHT not set");
    return aUFRECHT;
  }

  public bool isSetAUFRECHT() {
    return _set_aUFRECHT;
  }

  public void setAUFRECHT (bool value) {
    aUFRECHT = value;
    _set_aUFRECHT = true;
  }

  public void setAUFRECHT () {
    _set_aUFRECHT = false;
  }

  public bool AUFRECHT {
    get {
      if (!_set_aUFRECHT)
        throw new XBException ("field aUFRECHT not set");
      return aUFRECHT;
    }
    set {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }
  }

  public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

  public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }

  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value) {
    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }

  /// <summary>
  /// Makes MIT_FIRMA_GELOESCHT_DURCH_VNR absent again, so it is skipped by `encodeAttrs`.
  /// </summary>
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () {
    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }

  public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
        throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
  }

  public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

  public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }

  public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value) {
    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }

  /// <summary>
  /// Makes MIT_ZWL_GELOESCHT_DURCH_VNR absent again, with the same effect.
  /// </summary>
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR () {
    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }

  public string MIT_ZWL_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
        throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    set {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
  }

  // Decoder method
  protected override void validateAttrs (bool[] _attrPresenceFlags) {
    // No required attributes are added here, so validation comes from `DKZ04_A_Typ` alone.
    base.validateAttrs (_attrPresenceFlags);
  }

  protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {

    // Name and namespace must both match; all other attributes go to the base at the end.
    if (name.CompareTo ("VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      vNR = text;
      _set_vNR = true;
      return true;
    }
    // Whitespace-collapsed text goes to the runtime's boolean parser, so a value padded with
    // spaces still parses.
    if (name.CompareTo ("AUFRECHT") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      text = XBSimpleType.whitespaceCollapse (text);
      aUFRECHT = XBSimpleType.parseBoolean (text);
      _set_aUFRECHT = true;
      return true;
    }
    if (name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    if (name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
      mIT_ZWL_GELOESCHT_DURCH_VNR = text;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    // False means the attribute is unknown to the whole type chain.
    if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
    	return true;
    return false;
  }

  // Encode methods

  protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    // Base attributes come first, then this class's own attributes in declaration order, each only
    // when its flag is set.
    base.encodeAttrs (encoder, xbContext);
    if (_set_vNR) {
      string stringValue = vNR;
     encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
    if (_set_aUFRECHT) {
      // Produces "true" or "false" to match what `decodeAttr` reads back.
      string stringValue = aUFRECHT.ToString().ToLower();
     encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
      string stringValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
     encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
      string stringValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
     encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, stringValue);
    }
  }

  protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    // The base decodes its part without the end-of-content check, which this method performs
    // itself.
    bool decodeStatus = base.decodeContent (reader, xbContext, false);
    if (decodeAllContent && decodeStatus) {
      throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    }
    return decodeStatus;
  }

  protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
    base.encodeContent (encoder, xbContext);
  }

  public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    base.decodeNamespaces (reader);
    // Must be recorded before the attribute loop repositions the reader.
    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

    for (bool hasAttr = reader.MoveToFirstAttribute (); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
      string valueStr = reader.Value;
      string nsStr = reader.NamespaceURI;
      string localPart = reader.LocalName;
      string reprefix = reader.Prefix;
      // xsi and xmlns attributes are excluded here, so `decodeAttr` sees only data attributes.
      if (nsStr.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsStr.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
        decodeAttr (localPart, nsStr, reprefix, valueStr, null, xbContext);
    }
    validateAttrs (null);  // Check for required attributes

    // For a nilled element, emptiness is asserted and content decoding is skipped.
    if (isNilled) {
      com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent (reader, xbContext, true);
  }

  public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    base.encodeNamespaces (encoder);
    // xsi:type is emitted only when a declared type is given and it is not `ZW_DKZ04_A_Typ`.
    if (elemDeclType != null && ! XSD_TYPE.equals (elemDeclType))
      encoder.encodeXsiType (XSD_TYPE);
    encodeAttrs (encoder, xbContext);
    if (ignoreContent) {
      // Nil output keeps the attributes but writes no content.
      encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent (encoder, xbContext);
  }

  /// <summary>
  /// The qualified name for this type, used by `encode` for the xsi:type check.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ04_A_Typ");
}

}
