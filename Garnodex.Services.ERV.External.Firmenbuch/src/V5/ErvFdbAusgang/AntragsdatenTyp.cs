namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {

using System.Xml;
using com.objsys.xbinder.runtime;

/**
 * The Class AntragsdatenTyp.
 */
public class AntragsdatenTyp : XBComplexType {
  
  /** The Constant XSD_TYPE. */
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AntragsdatenTyp");

  
  /** The particle info. */
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Antragscode"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Geschaeftsfallbezeichnung"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EingelangtAm"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezug"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeichen")
  };
  
  /** The antragscode_patval. */
  private static XBPatternValidator antragscode_patval;
  /// <summary>
  /// The pattern allows one uppercase letter or an asterisk followed by exactly three digits, for
  /// example "A123" or "*001". It is built once and shared by decoding and encoding.
  /// </summary>
  static AntragsdatenTyp() {
      antragscode_patval = new XBPatternValidator();
      antragscode_patval.addPattern("[A-Z*][0-9]{3}");
  }

  /** The element empty. */
  protected bool elementEmpty;
  
  /** The antragscode. */
  protected string antragscode;
  
  /** The geschaeftsfallbezeichnung. */
  protected string geschaeftsfallbezeichnung;
  
  /** The eingelangt am. */
  protected string eingelangtAm;
  
  /** The _set_eingelangt am. */
  protected bool _set_eingelangtAm;
  
  /** The bezug. */
  protected string bezug;
  
  /** The _set_bezug. */
  protected bool _set_bezug;
  
  /** The zeichen. */
  protected string zeichen;
  
  /** The _set_zeichen. */
  protected bool _set_zeichen;

  /**
   * Gets the antragscode.
   *
   * @return the antragscode
   */
  public string getAntragscode() {
    return antragscode;
  }

  /**
   * Sets the antragscode.
   *
   * @param value the new antragscode
   */
  public void setAntragscode(string value) {
    this.antragscode = value;
  }

  /** Gets or sets the antragscode. */
  public string Antragscode {
    get {
      return antragscode;
    }
    set {
      this.antragscode = value;
    }
  }

  /**
   * Gets the geschaeftsfallbezeichnung.
   *
   * @return the geschaeftsfallbezeichnung
   */
  public string getGeschaeftsfallbezeichnung() {
    return geschaeftsfallbezeichnung;
  }

  /**
   * Sets the geschaeftsfallbezeichnung.
   *
   * @param value the new geschaeftsfallbezeichnung
   */
  public void setGeschaeftsfallbezeichnung(string value) {
    this.geschaeftsfallbezeichnung = value;
  }

  /** Gets or sets the geschaeftsfallbezeichnung. */
  public string Geschaeftsfallbezeichnung {
    get {
      return geschaeftsfallbezeichnung;
    }
    set {
      this.geschaeftsfallbezeichnung = value;
    }
  }

  /**
   * Gets the eingelangt am.
   *
   * @return the eingelangt am
   */
  public string getEingelangtAm() {
    if (!_set_eingelangtAm) {
      throw new XBException("field eingelangtAm not set");
    }
    return eingelangtAm;
  }

  /**
   * Checks if is sets the eingelangt am.
   *
   * @return true, if is sets the eingelangt am
   */
  public bool isSetEingelangtAm() {
    return _set_eingelangtAm;
  }
  
  /**
   * Sets the eingelangt am.
   *
   * @param value the new eingelangt am
   */
  public void setEingelangtAm(string value) {
    this.eingelangtAm = value;
    this._set_eingelangtAm = true;
  }
  
  /**
   * Sets the eingelangt am.
   */
  public void setEingelangtAm() {
    this._set_eingelangtAm = false;
  }

  /** Gets or sets the eingelangt am. */
  public string EingelangtAm {
    get {
      if (!_set_eingelangtAm) {
        throw new XBException("field eingelangtAm not set");
      }
      return eingelangtAm;
    }
    set {
      this.eingelangtAm = value;
      this._set_eingelangtAm = true;
    }
  }

  /**
   * Gets the bezug.
   *
   * @return the bezug
   */
  public string getBezug() {
    if (!_set_bezug) {
      throw new XBException("field bezug not set");
    }
    return bezug;
  }

  /**
   * Checks if is sets the bezug.
   *
   * @return true, if is sets the bezug
   */
  public bool isSetBezug() {
    return _set_bezug;
  }
  
  /**
   * Sets the bezug.
   *
   * @param value the new bezug
   */
  public void setBezug(string value) {
    this.bezug = value;
    this._set_bezug = true;
  }
  
  /**
   * Sets the bezug.
   */
  public void setBezug() {
    this._set_bezug = false;
  }

  /** Gets or sets the bezug. */
  public string Bezug {
    get {
      if (!_set_bezug) {
        throw new XBException("field bezug not set");
      }
      return bezug;
    }
    set {
      this.bezug = value;
      this._set_bezug = true;
    }
  }

  /**
   * Gets the zeichen.
   *
   * @return the zeichen
   */
  public string getZeichen() {
    if (!_set_zeichen) {
      throw new XBException("field zeichen not set");
    }
    return zeichen;
  }

  /**
   * Checks if is sets the zeichen.
   *
   * @return true, if is sets the zeichen
   */
  public bool isSetZeichen() {
    return _set_zeichen;
  }
  
  /**
   * Sets the zeichen.
   *
   * @param value the new zeichen
   */
  public void setZeichen(string value) {
    this.zeichen = value;
    this._set_zeichen = true;
  }
  
  /**
   * Sets the zeichen.
   */
  public void setZeichen() {
    this._set_zeichen = false;
  }

  /** Gets or sets the zeichen. */
  public string Zeichen {
    get {
      if (!_set_zeichen) {
        throw new XBException("field zeichen not set");
      }
      return zeichen;
    }
    set {
      this.zeichen = value;
      this._set_zeichen = true;
    }
  }

  /**
   * Validate attrs.
   *
   * @param _attrPresenceFlags the attr presence flags
   */
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  /**
   * Decode attr.
   *
   * @param name the name
   * @param ns the ns
   * @param prefix the prefix
   * @param text the text
   * @param _attrPresenceFlags the attr presence flags
   * @param xbContext the xb context
   * @return true, if successful
   */
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }

  /**
   * Encode attrs.
   *
   * @param encoder the encoder
   * @param xbContext the xb context
   */
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  /**
   * Decode content.
   *
   * @param reader the reader
   * @param xbContext the xb context
   * @param decodeAllContent the decode all content
   * @return true, if successful
   */
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    // Elements are matched strictly in schema order: Antragscode, Geschaeftsfallbezeichnung, then
    // the optional EingelangtAm, Bezug and Zeichen.
    try {
      bool cont;
      if (elementEmpty) {
        cont = false;
      } else {
        cont = XMLStreamHelper.moveToContentElement(reader);
      }
      if (cont) {
        string local = null;
        string ns = null;
        local = reader.LocalName;
        ns = reader.NamespaceURI;
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string antragscode1 = reader.ReadString();
          // The pattern is checked before the field is assigned, so a failing code leaves the
          // previous value in place. Unlike the dates, the code is not whitespace-collapsed first,
          // so " A123" fails.
          antragscode_patval.validate(antragscode1);
          antragscode = antragscode1;
          cont = XMLStreamHelper.moveToContentElement(reader);
          if (cont) {
            local = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        } else {
          if (cont) {
            throw new XBUnexpectedElementException(ns, local);
          } else {
            throw new XBOccurrencesException(0, "antragscode");
          }
        }
        // The case description has only a minimum length of 1 and no upper bound.
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string geschaeftsfallbezeichnung1 = reader.ReadString();
          this.geschaeftsfallbezeichnung = geschaeftsfallbezeichnung1;
          if (geschaeftsfallbezeichnung.Length < 1) {
            throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
          }
          cont = XMLStreamHelper.moveToContentElement(reader);
          if (cont) {
            local = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        } else {
          if (cont) {
            throw new XBUnexpectedElementException(ns, local);
          } else {
            throw new XBOccurrencesException(0, "geschaeftsfallbezeichnung");
          }
        }
        // The receipt date is optional; when absent, the current element is tested against Bezug
        // next and the set flag stays false.
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string eingelangtAm1 = reader.ReadString();
          eingelangtAm1 = XBSimpleType.whitespaceCollapse(eingelangtAm1);
          this.eingelangtAm = eingelangtAm1;
          this._set_eingelangtAm = true;
          cont = XMLStreamHelper.moveToContentElement(reader);
          if (cont) {
            local = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string bezug1 = reader.ReadString();
          // Conversion of the reference text is left to BezugTyp, and the same is done in reverse
          // on output.
          this.bezug = BezugTyp.decode(bezug1, xbContext);
          this._set_bezug = true;
          cont = XMLStreamHelper.moveToContentElement(reader);
          if (cont) {
            local = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        // The file mark has no minimum length, so an empty Zeichen element is accepted and marked
        // as set, while anything over 25 characters is rejected.
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string zeichen1 = reader.ReadString();
          this.zeichen = zeichen1;
          if (zeichen.Length > 25) {
            throw new XBLengthVioException(zeichen.Length);
          }
          this._set_zeichen = true;
          cont = XMLStreamHelper.moveToContentElement(reader);
        }
        // With decodeAllContent set, any element after the optional trailing ones is an error.
        if (decodeAllContent && cont) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else {
        throw new XBOccurrencesException(0);
      }
      return cont;
    } catch (XmlException ex) {
      throw new XBException(ex.ToString(), ex);
    }
  }
  
  /**
   * Encode content.
   *
   * @param encoder the encoder
   * @param xbContext the xb context
   */
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    
    // write out element Antragscode (declared element)
    encoder.encodeStartElement("Antragscode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    // A null or non-matching code fails validation after the start tag has been written, leaving
    // the output with an open element.
    string text = antragscode;
antragscode_patval.validate(text);
    encoder.encodeChars(text);
    encoder.encodeEndElement();

    // write out element Geschaeftsfallbezeichnung (declared element)
    encoder.encodeStartElement("Geschaeftsfallbezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    if (geschaeftsfallbezeichnung.Length < 1) {
      throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
    }
    text = geschaeftsfallbezeichnung;
    encoder.encodeChars(text);
    encoder.encodeEndElement();

    // write out element EingelangtAm (declared element)
    if (_set_eingelangtAm) {
      encoder.encodeStartElement("EingelangtAm", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      text = eingelangtAm;
      encoder.encodeChars(text);
      encoder.encodeEndElement();
    }

    // write out element Bezug (declared element)
    if (_set_bezug) {
      encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      text = BezugTyp.encode(bezug, xbContext);
      encoder.encodeChars(text);
      encoder.encodeEndElement();
    }

    // write out element Zeichen (declared element)
    if (_set_zeichen) {
      encoder.encodeStartElement("Zeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      if (zeichen.Length > 25) {
        throw new XBLengthVioException(zeichen.Length);
      }
      text = zeichen;
      encoder.encodeChars(text);
      encoder.encodeEndElement();
    }
  }
  
  /**
   * Decode.
   *
   * @param reader the reader
   * @param xbContext the xb context
   * @param isNilled the is nilled
   * @param hasDefault the has default
   */
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string local = reader.LocalName;
      string prefix = reader.Prefix;
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
        ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) {
        decodeAttr(local, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    } else {
      decodeContent(reader, xbContext, true);
    }
  }
  
  /**
   * Encode.
   *
   * @param encoder the encoder
   * @param xbContext the xb context
   * @param elemDeclType the elem decl type
   * @param ignoreContent the ignore content
   */
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    // Namespaces are written before xsi:type and the attributes, so that the prefixes they use are
    // already declared.
    encodeNamespaces(encoder);
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
    encodeContent(encoder, xbContext);
  }
}
}
}
