using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload {

/// <summary>
/// Sequence of an EinschreiterTyp_1 particle, then a required Bezug (at most 25 characters) and
/// IBAN, then an optional BIC and an optional Kundendaten (at most 12 characters).
/// </summary>
public class EinschreiterTyp : XBComplexType {
  /// <summary>
  /// encode compares this name with the declared element type to decide whether an xsi:type
  /// attribute is needed.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp");
  public EinschreiterTyp() {
  }
  /// <summary>
  /// Required content: decodeContent throws when the first child is not accepted by
  /// EinschreiterTyp_1, and encodeContent throws while this is null.
  /// </summary>
  protected EinschreiterTyp_1 einschreiterTyp_1;
  /// <summary>
  /// Throws instead of returning null, so callers test isSetEinschreiterTyp_1 first when presence
  /// is uncertain.
  /// </summary>
  public EinschreiterTyp_1 getEinschreiterTyp_1() {
    if (einschreiterTyp_1 == null) throw new XBException("field einschreiterTyp_1 not set");
    return einschreiterTyp_1;
  }
  public bool isSetEinschreiterTyp_1() {
    return einschreiterTyp_1 != null;
  }
  public void setEinschreiterTyp_1(EinschreiterTyp_1 value) {
    einschreiterTyp_1 = value;
  }
  public EinschreiterTyp_1 EinschreiterTyp_1 {
    get {
      if (einschreiterTyp_1 == null) throw new XBException("field einschreiterTyp_1 not set");
      return einschreiterTyp_1;
    }
    set { einschreiterTyp_1 = value; }
  }
  /// <summary>
  /// Required on the wire, since decodeContent fails without a Bezug element; its pattern and
  /// 25-character limit are checked only when decoding or encoding, not in the setters.
  /// </summary>
  protected string bezug;
  public string getBezug() {
    return bezug;
  }
  public void setBezug(string value) {
    bezug = value;
  }
  public string Bezug {
    get { return bezug; }
    set { bezug = value; }
  }
  /// <summary>
  /// Required element whose pattern allows 5 to 34 uppercase letters or digits; the check runs only
  /// during decode and encode.
  /// </summary>
  protected string iBAN;
  public string getIBAN() {
    return iBAN;
  }
  public void setIBAN(string value) {
    iBAN = value;
  }
  public string IBAN {
    get { return iBAN; }
    set { iBAN = value; }
  }
  /// <summary>
  /// Optional element. Presence is tracked by _set_bIC rather than by null, and encodeContent
  /// writes BIC only while the flag is true.
  /// </summary>
  protected string bIC;
  protected bool _set_bIC = false;
  public string getBIC() {
    if (!_set_bIC) throw new XBException("field bIC not set");
    return bIC;
  }
  public bool isSetBIC() {
    return _set_bIC;
  }
  public void setBIC(string value) {
    bIC = value;
    _set_bIC = true;
  }
  /// <summary>
  /// This parameterless overload clears only the presence flag. The old string stays stored, but
  /// the getter now throws and encoding leaves BIC out.
  /// </summary>
  public void setBIC() {
    _set_bIC = false;
  }
  public string BIC {
    get {
      if (!_set_bIC) throw new XBException("field bIC not set");
      return bIC;
    }
    set {
      bIC = value;
      _set_bIC = true;
    }
  }
  /// <summary>
  /// Optional element with the same flag-based presence as BIC, limited to 12 characters on decode
  /// and encode.
  /// </summary>
  protected string kundendaten;
  protected bool _set_kundendaten = false;
  public string getKundendaten() {
    if (!_set_kundendaten) throw new XBException("field kundendaten not set");
    return kundendaten;
  }
  public bool isSetKundendaten() {
    return _set_kundendaten;
  }
  public void setKundendaten(string value) {
    kundendaten = value;
    _set_kundendaten = true;
  }
  /// <summary>
  /// Marks Kundendaten absent without clearing the stored string.
  /// </summary>
  public void setKundendaten() {
    _set_kundendaten = false;
  }
  public string Kundendaten {
    get {
      if (!_set_kundendaten) throw new XBException("field kundendaten not set");
      return kundendaten;
    }
    set {
      kundendaten = value;
      _set_kundendaten = true;
    }
  }
  /// <summary>
  /// No attributes are declared for this type. Validation does nothing, decodeAttr reports every
  /// attribute as unhandled, and encodeAttrs writes nothing.
  /// </summary>
  protected override void validateAttrs(bool[] _attrPresenceFlags) {
  }
  protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }
  protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }
  /// <summary>
  /// decode sets this from checkEmptyElement before decodeContent runs. When it is true no child is
  /// read, and because this type requires content the result is an occurrences error.
  /// </summary>
  protected bool elementEmpty = false;
  /// <summary>
  /// Reads the children in fixed order and refreshes localName and namespaceURI after each one. It
  /// returns whether the reader still sits on a further element, and with decodeAllContent true any
  /// element left over is an error.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
      bool more;
      if (elementEmpty) more = false; else more = XMLStreamHelper.moveToContentElement(reader);
      if (more) {
        string localName=null;
        string namespaceURI=null;
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
        if (more) {
          // EinschreiterTyp_1 decides whether the current element starts its particle. Its decode
          // moves the reader on, so more is recomputed with isEndContent.
          if (EinschreiterTyp_1.acceptsElem(namespaceURI,localName)) {
            einschreiterTyp_1 = new EinschreiterTyp_1();
            einschreiterTyp_1.decode(reader, xbContext);
            more = !XMLStreamHelper.isEndContent(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (more) throw new XBUnexpectedElementException(namespaceURI, localName);
            throw new XBOccurrencesException(0, "einschreiterTyp_1");
          }
        }
        // particleInfo indexes follow the sequence order: 0 Bezug, 1 IBAN, 2 BIC, 3 Kundendaten.
        if (more && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[0]), namespaceURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String str;
          str = reader.ReadString();
          // The pattern has no length bound, so length is checked separately after it. For
          // example, a 26-character Bezug passes the pattern and then fails with
          // XBLengthVioException(26).
          bezug_patval.validate(str);
          bezug = str;
          if (bezug.Length > 25) throw new XBLengthVioException(bezug.Length);
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
          }
        } else {
          // When another element stands where Bezug belongs, the error names that element; when
          // content ended early, the occurrences error names bezug.
          if (more) throw new XBUnexpectedElementException(namespaceURI, localName);
          throw new XBOccurrencesException(0, "bezug");
        }
        if (more && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[1]), namespaceURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String str;
          str = reader.ReadString();
          iBAN_patval.validate(str);
          iBAN = str;
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
          }
        } else {
          if (more) throw new XBUnexpectedElementException(namespaceURI, localName);
          throw new XBOccurrencesException(0, "iBAN");
        }
        // BIC is optional, so a non-matching element falls through to the Kundendaten check
        // instead of raising an error.
        if (more) {
          if (XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[2]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            String str;
            str = reader.ReadString();
            bIC_patval.validate(str);
            bIC = str;
            _set_bIC = true;
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        // No particle follows Kundendaten, so the names are not refreshed here and the final check
        // reads them from the reader directly.
        if (more) {
          if (XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[3]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            String str;
            str = reader.ReadString();
            kundendaten_patval.validate(str);
            kundendaten = str;
            if (kundendaten.Length > 12) throw new XBLengthVioException(kundendaten.Length);
            _set_kundendaten = true;
            more = XMLStreamHelper.moveToContentElement(reader);
          }
        }
        // Any element still current after the last particle is unexpected when the whole content
        // is decoded.
        if (decodeAllContent && more) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else {
        // An empty element, or one with no child element, has zero occurrences of required
        // content.
        throw new XBOccurrencesException(0);
      }
      return more;
    } catch(System.Xml.XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }
  /// <summary>
  /// Writes the children in the same order decodeContent reads them and applies the same pattern
  /// and length checks. An invalid value throws partway through encoding, after the earlier
  /// elements have already been written.
  /// </summary>
  protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    if (einschreiterTyp_1 == null) throw new XBException("field einschreiterTyp_1 not set");
    einschreiterTyp_1.encode(encoder, xbContext);
    encoder.encodeStartElement("Bezug", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
    if (bezug.Length > 25) throw new XBLengthVioException(bezug.Length);
    {
      String _tempvalue;
      _tempvalue = bezug;
      bezug_patval.validate(_tempvalue);
      encoder.encodeChars(_tempvalue);
    }
    encoder.encodeEndElement();
    encoder.encodeStartElement("IBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
    {
      String _tempvalue;
      _tempvalue = iBAN;
      iBAN_patval.validate(_tempvalue);
      encoder.encodeChars(_tempvalue);
    }
    encoder.encodeEndElement();
    // Optional elements are written only when their presence flag is set, not according to whether
    // the string is null.
    if (_set_bIC) {
      encoder.encodeStartElement("BIC", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
      {
        String _tempvalue;
        _tempvalue = bIC;
        bIC_patval.validate(_tempvalue);
        encoder.encodeChars(_tempvalue);
      }
      encoder.encodeEndElement();
    }
    if (_set_kundendaten) {
      encoder.encodeStartElement("Kundendaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
      if (kundendaten.Length > 12) throw new XBLengthVioException(kundendaten.Length);
      {
        String _tempvalue;
        _tempvalue = kundendaten;
        kundendaten_patval.validate(_tempvalue);
        encoder.encodeChars(_tempvalue);
      }
      encoder.encodeEndElement();
    }
  }
  /// <summary>
  /// Elements reach decodeContent only after namespaces and attributes have been handled. A nilled
  /// element must be empty, which leaves every field unset.
  /// </summary>
  public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string value = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      // xsi attributes (type, nil, schemaLocation) and namespace declarations are handled
      // elsewhere and never reach decodeAttr.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) continue;
      if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
      decodeAttr(name, ns, prefix, value, null, xbContext);
    }
    validateAttrs(null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    } else {
      decodeContent(reader, xbContext, true);
    }
  }
  /// <summary>
  /// When ignoreContent is true, the element is marked xsi:nil and no children are written.
  /// </summary>
  public override void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    // xsi:type is written only when a declared type is given and differs from this one, for
    // example when this type stands in for another declared type.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) encoder.encodeXsiType(XSD_TYPE);
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
      encodeContent(encoder, xbContext);
    }
  }
  /// <summary>
  /// Expected child element names, indexed by position in the sequence. EinschreiterTyp_1 matches
  /// its own elements, so it has no entry.
  /// </summary>
  protected static Object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Bezug"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "IBAN"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "BIC"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Kundendaten")};
  private static XBPatternValidator bezug_patval = new XBPatternValidator();
  private static XBPatternValidator iBAN_patval = new XBPatternValidator();
  private static XBPatternValidator bIC_patval = new XBPatternValidator();
  private static XBPatternValidator kundendaten_patval = new XBPatternValidator();
  /// <summary>
  /// IBAN allows 5 to 34 and BIC 8 to 11 uppercase letters or digits. Bezug and Kundendaten share
  /// one unbounded class of Latin letters, digits, space and punctuation, so their lengths are
  /// limited only by the separate checks.
  /// </summary>
  static EinschreiterTyp() {
    bezug_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
    iBAN_patval.addPattern("[0-9A-Z]{5,34}");
    bIC_patval.addPattern("[0-9A-Z]{8,11}");
    kundendaten_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
  }
}

/// <summary>
/// A sequence of zero to three Zeile lines, each at most 38 characters.
/// </summary>
public class AntragsdatenTyp_Firmenwortlaut : XBComplexType {
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp_Firmenwortlaut");
  public AntragsdatenTyp_Firmenwortlaut() {
  }
  /// <summary>
  /// The backing array can be longer than the logical count, so every accessor uses _length_zeile
  /// rather than zeile.Length. For example, after two lines are decoded the array has 3 slots and
  /// the count is 2.
  /// </summary>
  protected string[] zeile;
  protected int _length_zeile = 0;
  /// <summary>
  /// Returns a copy of only the first _length_zeile entries, so changing the result does not affect
  /// this object.
  /// </summary>
  public string[] getZeile() {
    if (zeile == null) throw new XBException("field zeile not set");
    string[] tmp = new string[_length_zeile];
    System.Array.Copy(zeile, 0, tmp, 0, _length_zeile);
    return tmp;
  }
  public string getZeile(int index) {
    if (zeile == null) throw new XBException("field zeile not set");
    if (index >= _length_zeile) throw new XBArrayException(index);
    return zeile[index];
  }
  public int getZeileLength() {
    if (zeile == null) throw new XBException("field zeile not set");
    return _length_zeile;
  }
  public bool isSetZeile() {
    return zeile != null;
  }
  /// <summary>
  /// Stores a copy of the caller's array, so later changes to that array are not seen here.
  /// </summary>
  public void setZeile(string[] value) {
    zeile = new string[value.Length];
    value.CopyTo(zeile, 0);
    _length_zeile = value.Length;
  }
  public void setZeile(int index, string value) {
    if (zeile == null) throw new XBException("field zeile not set");
    if (index >= _length_zeile) throw new XBArrayException(index);
    zeile[index] = value;
  }
  /// <summary>
  /// Allocates length null slots and sets the count; setZeile(index, value) fills them before
  /// encoding.
  /// </summary>
  public void setZeile(int length) {
    _length_zeile = length;
    zeile = new string[length];
  }
  /// <summary>
  /// Same copy behaviour as getZeile and setZeile(string[]).
  /// </summary>
  public string[] Zeile {
    get {
      if (zeile == null) throw new XBException("field zeile not set");
      string[] tmp = new string[_length_zeile];
      System.Array.Copy(zeile, 0, tmp, 0, _length_zeile);
      return tmp;
    }
    set {
      zeile = value;
      zeile = new string[value.Length];
      value.CopyTo(zeile, 0);
      _length_zeile = value.Length;
    }
  }
  protected override void validateAttrs(bool[] _attrPresenceFlags) {
  }
  protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }
  protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }
  /// <summary>
  /// Unlike in EinschreiterTyp, an empty element is not an error here: decodeContent returns false
  /// and leaves zeile unset.
  /// </summary>
  protected bool elementEmpty = false;
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
      bool more;
      if (elementEmpty) more = false; else more = XMLStreamHelper.moveToContentElement(reader);
      if (more) {
        string localName=null;
        string namespaceURI=null;
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
        // Decoding resets the count and allocates exactly three slots, the most that the loop
        // below accepts.
        _length_zeile = 0;
        zeile = new string[3];
        if (more) {
          while (XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[0]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            String str;
            str = reader.ReadString();
            zeile_patval.validate(str);
            zeile[_length_zeile] = str;
            // The line is stored before its length is checked, but an overlong value throws and
            // the count is not incremented.
            if (zeile[_length_zeile].Length > 38) throw new XBLengthVioException(zeile[_length_zeile].Length);
            _length_zeile++;
            more = XMLStreamHelper.moveToContentElement(reader);
            // Stops after the third line even when more follow. A fourth Zeile then stays current
            // and is rejected as unexpected, so four Zeile children store three and then throw.
            if (!more || _length_zeile >= 3)
              break;
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
          }
        }
        if (decodeAllContent && more) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      return more;
    } catch(System.Xml.XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }
  protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // Encoding refuses more than three lines to match the decode limit, because the setters accept
    // any count.
    if ((zeile != null) && (_length_zeile > 3)) throw new XBOccurrencesException(zeile==null?0:_length_zeile);
    if (zeile != null) {
      // Each line is checked for length before its pattern, inside its already started Zeile
      // element.
      for (int i = 0; i < _length_zeile; i++) {
        encoder.encodeStartElement("Zeile", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
        if (zeile[i].Length > 38) throw new XBLengthVioException(zeile[i].Length);
        {
          String _tempvalue;
          _tempvalue = zeile[i];
          zeile_patval.validate(_tempvalue);
          encoder.encodeChars(_tempvalue);
        }
        encoder.encodeEndElement();
      }
    }
  }
  /// <summary>
  /// Same attribute and nil handling as EinschreiterTyp.decode.
  /// </summary>
  public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string value = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) continue;
      if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
      decodeAttr(name, ns, prefix, value, null, xbContext);
    }
    validateAttrs(null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    } else {
      decodeContent(reader, xbContext, true);
    }
  }
  /// <summary>
  /// Same xsi:type and xsi:nil handling as EinschreiterTyp.encode.
  /// </summary>
  public override void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) encoder.encodeXsiType(XSD_TYPE);
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
      encodeContent(encoder, xbContext);
    }
  }
  /// <summary>
  /// Only one particle: Zeile repeated.
  /// </summary>
  protected static Object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Zeile")};
  private static XBPatternValidator zeile_patval = new XBPatternValidator();
  /// <summary>
  /// Same character class as Bezug and Kundendaten except that underscore and '#' are left out.
  /// </summary>
  static AntragsdatenTyp_Firmenwortlaut() {
    zeile_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
  }
}

}
