/*
 * Derives from DKZ06_A_Typ and adds the same four attributes as ZW_DKZ05_A_Typ, with value fields,
 * set flags, throwing getters and unset overloads. Decoding tries these four attributes first and
 * passes any other attribute to the base decodeAttr. Encoding writes the base attributes before
 * this type's own. All content comes from the base type: decodeContent reads it without the strict
 * check and applies that check itself, while encodeContent only delegates. decode and encode
 * follow the same sequence as the base type and call the overridden hooks, so attribute and
 * content handling run at both levels.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
public class ZW_DKZ06_A_Typ:DKZ06_A_Typ{

  protected string vNR;
  /// <summary>
  /// Records whether vNR has a value. The getter and property throw while it is false, and
  /// encodeAttrs skips the attribute.
  /// </summary>
  protected bool _set_vNR = false;

  protected bool aUFRECHT;
  protected bool _set_aUFRECHT = false;

  protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

  protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

  /// <summary>
  /// Throws XBException when the attribute was never set or was cleared, so optional values need an
  /// isSetVNR check first.
  /// </summary>
  public string getVNR() {
    if (!_set_vNR) throw new XBException("field vNR not set");
    return vNR;
  }
  public bool isSetVNR() {
    return _set_vNR;
  }
  public void setVNR(string value) {
    this.vNR =  value;
    this._set_vNR = true;
  }
  /// <summary>
  /// Clears only the flag, leaving the stored string in place but unreadable and unencoded.
  /// </summary>
  public void setVNR() {
    this._set_vNR = false;
  }
  public string VNR {
    get {
      if (!_set_vNR) throw new XBException("field vNR not set");
      return vNR;
    }
    set {
      this.vNR = value;
      this._set_vNR = true;
    }
  }
  /// <summary>
  /// The flag separates an absent attribute from an explicit false, since a bool cannot be null.
  /// </summary>
  public bool getAUFRECHT() {
    if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
    return aUFRECHT;
  }
  public bool isSetAUFRECHT() {
    return _set_aUFRECHT;
  }
  public void setAUFRECHT(bool value) {
    this.aUFRECHT =  value;
    this._set_aUFRECHT = true;
  }
  public void setAUFRECHT() {
    this._set_aUFRECHT = false;
  }
  public bool AUFRECHT {
    get {
      if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
      return aUFRECHT;
    }
    set {
      this.aUFRECHT = value;
      this._set_aUFRECHT = true;
    }
  }
  public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
    this.mIT_FIRMA_GELOESCHT_DURCH_VNR =  value;
    this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }
  public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    set {
      this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
  }
  public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
    this.mIT_ZWL_GELOESCHT_DURCH_VNR =  value;
    this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
    this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }
  public string MIT_ZWL_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    set {
      this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
  }

  /// <summary>
  /// Compared in encode with the declared element type to decide whether xsi:type must be emitted.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE
      = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ06_A_Typ");


  /// <summary>
  /// Adds no checks of its own and only forwards the flags to the base.
  /// </summary>
  protected override void validateAttrs(bool[] _attrPresenceFlags) {
    base.validateAttrs(_attrPresenceFlags);
  }

  protected override bool decodeAttr(String name, 
                                    String ns, 
                                    String prefix,
                                    String text,
                                    bool[] _attrPresenceFlags,
                                    XBContext xbContext)
  {
    // Checked before the base, so a matching name and namespace is always stored in this type's
    // fields.
    if (name.CompareTo("VNR")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
        this.vNR = text;
      _set_vNR = true;
      return true;
    }
    if (name.CompareTo("AUFRECHT")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
      // Collapses whitespace before parsing, so surrounding spaces in the attribute value do not
      // affect the result.
      text = XBSimpleType.whitespaceCollapse(text);
        this.aUFRECHT = XBSimpleType.parseBoolean(text);
      _set_aUFRECHT = true;
      return true;
    }
    if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    // Reached only when none of the four names matched, so this type's names take precedence over
    // any the base recognizes.
    if (base.decodeAttr(name, ns, prefix,  text, _attrPresenceFlags, xbContext)) {
      return true;
    }    return false;
  }

  protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    // Base attributes are written first, so they come before VNR, AUFRECHT and the two string
    // attributes in the output.
    base.encodeAttrs(encoder, xbContext);
    if (_set_vNR) {
      String valVNR = vNR;
      encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valVNR);
    }
    if (_set_aUFRECHT) {
      // Lower-casing gives "true" or "false" instead of .NET's capitalised "True" or "False".
      string valAUFRECHT = aUFRECHT.ToString().ToLower();
      encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valAUFRECHT);
    }
    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
      String valMIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valMIT_FIRMA_GELOESCHT_DURCH_VNR);
    }
    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
      String valMIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valMIT_ZWL_GELOESCHT_DURCH_VNR);
    }
  }

  protected override bool decodeContent(XmlTextReader reader, XBContext xbContext
                                      ,bool decodeAllContent)
  {
    // Passing false stops the base from rejecting leftover elements, so the strict check is made
    // here using the caller's flag.
    bool sawSomething = base.decodeContent(reader, xbContext, false);
    // For example, with decodeAllContent true, an element remaining after the base content throws
    // here, naming that element.
    if (decodeAllContent & sawSomething) {
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    }
    return sawSomething;
  }

  /// <summary>
  /// This type adds no child elements and writes exactly what the base writes.
  /// </summary>
  protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
    base.encodeContent(encoder, xbContext);
  }
  
  public override void decode(XmlTextReader reader, XBContext xbContext,
                             bool isNilled, bool hasDefault)
  {
    base.decodeNamespaces(reader);
 
    // Must be recorded before decodeContent runs, because the base content reading skips children
    // when this is true.
    this.elementEmpty
        = XMLStreamHelper.checkEmptyElement(reader);

    bool moreAttrs;

    // decode attributes
    for (moreAttrs = reader.MoveToFirstAttribute();
            moreAttrs;
            moreAttrs = reader.MoveToNextAttribute())
    {
      String value = reader.Value;
      String ns = reader.NamespaceURI;
      String ncName = reader.LocalName;
      String prefix = reader.Prefix;

      // xsi and xmlns attributes are filtered out. Every other attribute goes through the
      // overridden decodeAttr and so reaches both levels.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
          && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(ncName, ns, prefix, value, null, xbContext);
      }
    }

    // Runs after all attributes are read. Here it only calls the base check.
    validateAttrs(null);

    // A nilled element is checked to be empty and its content is not decoded.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    // Passing true rejects any element the base content does not consume.
    decodeContent(reader, xbContext, true);
  }

  public override void encode(XBXmlEncoder encoder, XBContext xbContext,
                             XBQualifiedName elemDeclType, bool ignoreContent)
  {
    base.encodeNamespaces(encoder);

    /* xsi:type decl for local element w/ anonymous type */
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      // Emitted when the element's declared type differs from this type, so a reader can tell
      // which concrete type to decode.
      encoder.encodeXsiType(XSD_TYPE);
    }

    // Goes through the override, so base attributes and this type's attributes are both written
    // before any content.
    encodeAttrs(encoder, xbContext);
    // When ignoreContent is set, xsi:nil is written in place of the base content.
    if (ignoreContent) {
       encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }
}
}
