/*
 * Maps an XML element with a fixed child sequence to fields, and back again: a nested
 * EinschreiterTyp_1 part, then Bezug, IBAN, an optional BIC and an optional Kundendaten. decode
 * handles namespaces, the empty-element flag and attributes, then decodeContent reads the children
 * strictly in that order. It delegates the first child to EinschreiterTyp_1 and checks each text
 * child against its pattern and, for Bezug and Kundendaten, against a maximum length. encode
 * writes xsi:type or xsi:nil as needed, then calls encodeContent, which writes the same sequence
 * with the same checks. The two optional children carry _set_ flags, so whether they are written
 * depends on the flag, not on whether the string is null.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload
{
  public class EinschreiterTyp : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = 
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","EinschreiterTyp");
    
    /// <summary>
    /// Names of the four text children in schema order; decodeContent indexes them 0 to 3 in that
    /// order. The first child, EinschreiterTyp_1, is matched by its own class instead.
    /// </summary>
    protected static object[] particleInfo = { 
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Bezug"),
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","IBAN"),
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","BIC"),
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Kundendaten")
    };
    
    private static com.objsys.xbinder.runtime.XBPatternValidator bezug_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    private static com.objsys.xbinder.runtime.XBPatternValidator iBAN_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    private static com.objsys.xbinder.runtime.XBPatternValidator bIC_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    private static com.objsys.xbinder.runtime.XBPatternValidator kundendaten_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    static EinschreiterTyp() {
      // A free-text class with a trailing *, so any length, including empty, passes. Bezug's
      // 25-character limit and Kundendaten's 12-character limit are checked separately.
      bezug_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'_/#|]*");
      // The quantifiers enforce length: an IBAN needs 5 to 34 uppercase letters or digits and a
      // BIC 8 to 11, so neither has a separate length check. Lowercase letters or spaces fail
      // validation.
      iBAN_patval.addPattern("[0-9A-Z]{5,34}");
      bIC_patval.addPattern("[0-9A-Z]{8,11}");
      kundendaten_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'_/#|]*");
    }
    
    protected bool elementEmpty;
    /// <summary>
    /// Required first child; encodeContent throws if it is still null.
    /// </summary>
    protected EinschreiterTyp_1 einschreiterTyp_1;
    /// <summary>
    /// Bezug and IBAN are required but have no presence flag; their accessors simply return the
    /// stored string, which stays null until it is assigned or decoded.
    /// </summary>
    protected string bezug;
    protected string iBAN;
    protected string bIC;
    /// <summary>
    /// Optional children keep a presence flag beside the value, and decodeContent and encodeContent
    /// consult the flag, not the string.
    /// </summary>
    protected bool _set_bIC;
    protected string kundendaten;
    protected bool _set_kundendaten;
    
    /// <summary>
    /// Throws instead of returning null, so a missing required part is reported where it is
    /// accessed.
    /// </summary>
    public EinschreiterTyp_1 getEinschreiterTyp_1() {
      if (einschreiterTyp_1 == null) {
        throw new XBException("field einschreiterTyp_1 not set");
      }
      return einschreiterTyp_1;
    }
    
    public bool isSetEinschreiterTyp_1() { return einschreiterTyp_1 != null; }
    
    public void setEinschreiterTyp_1(EinschreiterTyp_1 value) {
      einschreiterTyp_1 = value;
    }
    
    public EinschreiterTyp_1 EinschreiterTyp_1 {
      get {
        if (einschreiterTyp_1 == null) {
          throw new XBException("field einschreiterTyp_1 not set");
        }
        return einschreiterTyp_1;
      }
      set {
        einschreiterTyp_1 = value;
      }
    }
    
    public string getBezug() {
      return bezug;
    }
    
    public void setBezug(string value) {
      bezug = value;
    }
    
    public string Bezug {
      get {
        return bezug;
      }
      set {
        bezug = value;
      }
    }
    
    public string getIBAN() {
      return iBAN;
    }
    
    public void setIBAN(string value) {
      iBAN = value;
    }
    
    public string IBAN {
      get {
        return iBAN;
      }
      set {
        iBAN = value;
      }
    }
    
    public string getBIC() {
      if (!_set_bIC) {
        throw new XBException("field bIC not set");
      }
      return bIC;
    }
    
    public bool isSetBIC() { return _set_bIC; }
    
    public void setBIC(string value) {
      bIC = value;
      _set_bIC = true;
    }
    
    /// <summary>
    /// Clears only the flag. The old string stays in bIC, but getBIC then throws and encodeContent
    /// omits the element; setBIC(string) restores it.
    /// </summary>
    public void setBIC() { _set_bIC = false; }
    
    public string BIC {
      get {
        if (!_set_bIC) {
          throw new XBException("field bIC not set");
        }
        return bIC;
      }
      set {
        bIC = value;
        _set_bIC = true;
      }
    }
    
    public string getKundendaten() {
      if (!_set_kundendaten) {
        throw new XBException("field kundendaten not set");
      }
      return kundendaten;
    }
    
    public bool isSetKundendaten() { return _set_kundendaten; }
    
    public void setKundendaten(string value) {
      kundendaten = value;
      _set_kundendaten = true;
    }
    
    /// <summary>
    /// Like setBIC(): the flag is cleared, the value is kept, and Kundendaten is no longer written.
    /// </summary>
    public void setKundendaten() { _set_kundendaten = false; }
    
    public string Kundendaten {
      get {
        if (!_set_kundendaten) {
          throw new XBException("field kundendaten not set");
        }
        return kundendaten;
      }
      set {
        kundendaten = value;
        _set_kundendaten = true;
      }
    }
    
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    protected virtual bool decodeAttr(string name, 
                                      string ns, 
                                      string prefix, 
                                      string text, 
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext) {
      return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    
    /// <summary>
    /// Returns whether a child element is still current afterwards; decode passes decodeAllContent
    /// true, so anything left over throws.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
                                         XBContext xbContext, 
                                         bool decodeAllContent) {
      try {
        bool more;
        if (elementEmpty) {
          more = false;
        } else {
          more = XMLStreamHelper.moveToContentElement(reader);
        }
        if (more) {
          string lname = null;
          string nsURI = null;
          
          /* Decode child einschreiterTyp_1 */
          lname = reader.LocalName;
          nsURI = reader.NamespaceURI;
          // The first child must be accepted by EinschreiterTyp_1.acceptsElem; any other element
          // here throws XBUnexpectedElementException.
          if (more && Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload.EinschreiterTyp_1.acceptsElem(nsURI, lname)) {
            einschreiterTyp_1 = new EinschreiterTyp_1();
            einschreiterTyp_1.decode(reader, xbContext);
            // After the nested decode, the code only asks whether content continues before reading
            // the next name, rather than calling moveToContentElement.
            more = (!XMLStreamHelper.isEndContent(reader));
            if (more) {
              lname = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          else {
            if (more) {
              // Unexpected element
              throw new XBUnexpectedElementException(nsURI, lname);
            }
            else {
              // Element missing
              throw new XBOccurrencesException(0, "einschreiterTyp_1");
            }
          }
          
          /* Decode child Bezug */
          if (more &&
              XBQualifiedName.namesMatch
              ((XBQualifiedName)particleInfo[0], nsURI, lname)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string itemTmp3 = reader.ReadString();
            // Checked against the pattern first, then limited to 25 characters, so a 26-character
            // reference throws XBLengthVioException.
            bezug_patval.validate(itemTmp3);bezug = itemTmp3;
            if (bezug.Length > 25) 
              throw new com.objsys.xbinder.runtime.XBLengthVioException(bezug.Length);
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              lname = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          else {
            // Bezug and IBAN are mandatory: a different element throws as unexpected, and the end
            // of content throws XBOccurrencesException naming the field.
            if (more) {
              // Unexpected element
              throw new XBUnexpectedElementException(nsURI, lname);
            }
            else {
              // Element missing
              throw new XBOccurrencesException(0, "bezug");
            }
          }
          
          /* Decode child IBAN */
          if (more &&
              XBQualifiedName.namesMatch
              ((XBQualifiedName)particleInfo[1], nsURI, lname)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string itemTmp4 = reader.ReadString();
            iBAN_patval.validate(itemTmp4);iBAN = itemTmp4;
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              lname = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          else {
            if (more) {
              // Unexpected element
              throw new XBUnexpectedElementException(nsURI, lname);
            }
            else {
              // Element missing
              throw new XBOccurrencesException(0, "iBAN");
            }
          }
          
          /* Decode optional child BIC */
          if (more &&
              XBQualifiedName.namesMatch
              ((XBQualifiedName)particleInfo[2], nsURI, lname)) {
            // BIC has no else branch. If the next element is not BIC, the reader stays put and the
            // same element is tested as Kundendaten; for example, children EinschreiterTyp_1,
            // Bezug, IBAN, Kundendaten leave _set_bIC unchanged and set Kundendaten.
            xbContext.decodeSchemaLocationAttrs(reader);
            string itemTmp5 = reader.ReadString();
            bIC_patval.validate(itemTmp5);bIC = itemTmp5;
            _set_bIC = true;
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              lname = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          
          /* Decode child Kundendaten */
          if (more &&
              XBQualifiedName.namesMatch
              ((XBQualifiedName)particleInfo[3], nsURI, lname)) {
            // Kundendaten is optional as well; if some other element remains, the check below
            // rejects it.
            xbContext.decodeSchemaLocationAttrs(reader);
            string itemTmp6 = reader.ReadString();
            kundendaten_patval.validate(itemTmp6);kundendaten = itemTmp6;
            if (kundendaten.Length > 12) 
              throw new com.objsys.xbinder.runtime.XBLengthVioException(kundendaten.Length);
            _set_kundendaten = true;
            more = XMLStreamHelper.moveToContentElement(reader);
          }
          if (decodeAllContent && more) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                   reader.LocalName);
          }
        }
        else {
          // An element with no children throws, because EinschreiterTyp_1, Bezug and IBAN are
          // required.
          throw new XBOccurrencesException(0);
        }
        return more;
      } catch (System.Xml.XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Required parts are written unconditionally, and Bezug must be non-null here because its
      // Length is read before pattern validation.
      if (einschreiterTyp_1 == null) {
        throw new XBException("field einschreiterTyp_1 not set");
      }
      einschreiterTyp_1.encode(encoder, xbContext);
      encoder.encodeStartElement("Bezug", 
                                 _ErvFdbPayload.NS_URI,
                                 _ErvFdbPayload.NS_PREFIX);
      if (bezug.Length > 25) throw new com.objsys.xbinder.runtime.XBLengthVioException(bezug.Length);
      string itemTmp7 = bezug;
      bezug_patval.validate(itemTmp7);encoder.encodeChars(itemTmp7);
      encoder.encodeEndElement();
      encoder.encodeStartElement("IBAN", 
                                 _ErvFdbPayload.NS_URI,
                                 _ErvFdbPayload.NS_PREFIX);
      string itemTmp8 = iBAN;
      iBAN_patval.validate(itemTmp8);encoder.encodeChars(itemTmp8);
      encoder.encodeEndElement();
      // Optional children are written only when their flag is set, in the order decodeContent
      // expects: BIC before Kundendaten.
      if (_set_bIC) { encoder.encodeStartElement("BIC", 
                                 _ErvFdbPayload.NS_URI,
                                 _ErvFdbPayload.NS_PREFIX);
      string itemTmp9 = bIC;
      bIC_patval.validate(itemTmp9);encoder.encodeChars(itemTmp9);
      encoder.encodeEndElement(); }

      if (_set_kundendaten) { encoder.encodeStartElement("Kundendaten", 
                                 _ErvFdbPayload.NS_URI,
                                 _ErvFdbPayload.NS_PREFIX);
      // The 12-character limit is also checked on output, so a too-long value passed to
      // setKundendaten fails at encode time, not when it is assigned.
      if (kundendaten.Length > 12) throw new com.objsys.xbinder.runtime.XBLengthVioException(kundendaten.Length);
      string itemTmp10 = kundendaten;
      kundendaten_patval.validate(itemTmp10);encoder.encodeChars(itemTmp10);
      encoder.encodeEndElement(); }

    }
    
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Captured before the attribute loop moves the reader onto attribute nodes; decodeContent
      // then treats an empty element as childless, which throws.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
        string value = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // xmlns declarations and xsi attributes are skipped. Any other attribute goes to
        // decodeAttr, which returns false here, so it is ignored.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
            ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
          continue;
        }
        decodeAttr(name, ns, prefix, value, null, xbContext);
      }
      validateAttrs(null);
      // A nilled element must be empty, and content decoding, with its required-child checks, is
      // skipped.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }
    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // xsi:type is added only when a declared type is given and differs from this type.
      if (elemDeclType != null && 
          !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // With ignoreContent the element carries xsi:nil="true" and no children, so the
      // required-field checks in encodeContent do not run.
      if (ignoreContent) {
        encoder.encodeAttr("nil",
                           "http://www.w3.org/2001/XMLSchema-instance",
                           "xsi",
                           "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
