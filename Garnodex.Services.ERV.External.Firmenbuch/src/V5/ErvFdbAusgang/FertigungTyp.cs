namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {

using System.Xml;
using com.objsys.xbinder.runtime;

/**
 * The Class FertigungTyp.
 */
public class FertigungTyp : XBComplexType {
  
  /** The Constant XSD_TYPE. */
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FertigungTyp");

  
  /** The particle info. */
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Unterfertigender"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "UnterfertigenderRolle"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gerichtsabteilung"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verfuegungsdatum"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Vollzugsdatum")
  };

  /** The element empty. */
  protected bool elementEmpty;
  
  /** The unterfertigender. */
  protected string unterfertigender;
  
  /** The unterfertigender rolle. */
  protected string unterfertigenderRolle;
  
  /** The gerichtsabteilung. */
  protected ushort gerichtsabteilung;
  
  /** The _set_gerichtsabteilung. */
  protected bool _set_gerichtsabteilung;
  
  /** The verfuegungsdatum. */
  protected string verfuegungsdatum;
  
  /** The vollzugsdatum. */
  protected string vollzugsdatum;

  /**
   * Gets the unterfertigender.
   *
   * @return the unterfertigender
   */
  public string getUnterfertigender() {
    return unterfertigender;
  }

  /**
   * Sets the unterfertigender.
   *
   * @param value the new unterfertigender
   */
  public void setUnterfertigender(string value) {
    this.unterfertigender = value;
  }

  /** Gets or sets the unterfertigender. */
  public string Unterfertigender {
    get {
      return unterfertigender;
    }
    set {
      this.unterfertigender = value;
    }
  }

  /**
   * Gets the unterfertigender rolle.
   *
   * @return the unterfertigender rolle
   */
  public string getUnterfertigenderRolle() {
    return unterfertigenderRolle;
  }

  /**
   * Sets the unterfertigender rolle.
   *
   * @param value the new unterfertigender rolle
   */
  public void setUnterfertigenderRolle(string value) {
    this.unterfertigenderRolle = value;
  }

  /** Gets or sets the unterfertigender rolle. */
  public string UnterfertigenderRolle {
    get {
      return unterfertigenderRolle;
    }
    set {
      this.unterfertigenderRolle = value;
    }
  }

  /**
   * Gets the gerichtsabteilung.
   *
   * @return the gerichtsabteilung
   */
  public ushort getGerichtsabteilung() {
    if (!_set_gerichtsabteilung) {
      throw new XBException("field gerichtsabteilung not set");
    }
    return gerichtsabteilung;
  }

  /**
   * Checks if is sets the gerichtsabteilung.
   *
   * @return true, if is sets the gerichtsabteilung
   */
  public bool isSetGerichtsabteilung() {
    return _set_gerichtsabteilung;
  }
  
  /**
   * Sets the gerichtsabteilung.
   *
   * @param value the new gerichtsabteilung
   */
  public void setGerichtsabteilung(ushort value) {
    this.gerichtsabteilung = value;
    this._set_gerichtsabteilung = true;
  }
  
  /**
   * Sets the gerichtsabteilung.
   */
  public void setGerichtsabteilung() {
    this._set_gerichtsabteilung = false;
  }

  /** Gets or sets the gerichtsabteilung. */
  public ushort Gerichtsabteilung {
    get {
      if (!_set_gerichtsabteilung) {
        throw new XBException("field gerichtsabteilung not set");
      }
      return gerichtsabteilung;
    }
    set {
      this.gerichtsabteilung = value;
      this._set_gerichtsabteilung = true;
    }
  }

  /**
   * Gets the verfuegungsdatum.
   *
   * @return the verfuegungsdatum
   */
  public string getVerfuegungsdatum() {
    return verfuegungsdatum;
  }

  /**
   * Sets the verfuegungsdatum.
   *
   * @param value the new verfuegungsdatum
   */
  public void setVerfuegungsdatum(string value) {
    this.verfuegungsdatum = value;
  }

  /** Gets or sets the verfuegungsdatum. */
  public string Verfuegungsdatum {
    get {
      return verfuegungsdatum;
    }
    set {
      this.verfuegungsdatum = value;
    }
  }

  /**
   * Gets the vollzugsdatum.
   *
   * @return the vollzugsdatum
   */
  public string getVollzugsdatum() {
    return vollzugsdatum;
  }

  /**
   * Sets the vollzugsdatum.
   *
   * @param value the new vollzugsdatum
   */
  public void setVollzugsdatum(string value) {
    this.vollzugsdatum = value;
  }

  /** Gets or sets the vollzugsdatum. */
  public string Vollzugsdatum {
    get {
      return vollzugsdatum;
    }
    set {
      this.vollzugsdatum = value;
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
    // Decoding is strictly sequential: each element must follow the previous one in schema order,
    // so a reordered or misplaced element fails with an unexpected-element error instead of being
    // skipped.
    try {
      bool cont;
      // An empty element such as <FertigungTyp/> has no children, so it is reported as missing
      // content rather than read further.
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
        // The signer is mandatory and must come first; if absent, the name of whatever element
        // sits there is reported.
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string unterfertigender1 = reader.ReadString();
          this.unterfertigender = unterfertigender1;
          // The length is checked after the string is stored, so a failed decode leaves the
          // too-short or too-long value in the field.
          if (unterfertigender.Length < 1 ||
            unterfertigender.Length > 80) {
            throw new XBLengthVioException(unterfertigender.Length);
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
            throw new XBOccurrencesException(0, "unterfertigender");
          }
        }
        // The signer's role is mandatory and limited to 1 to 40 characters, half the signer's
        // limit of 80.
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string unterfertigenderRolle1 = reader.ReadString();
          this.unterfertigenderRolle = unterfertigenderRolle1;
          if (unterfertigenderRolle.Length < 1 ||
            unterfertigenderRolle.Length > 40) {
            throw new XBLengthVioException(unterfertigenderRolle.Length);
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
            throw new XBOccurrencesException(0, "unterfertigenderRolle");
          }
        }
        // The department is optional: when absent there is no else branch, so the same element is
        // tested against the decision date next and the set flag stays false.
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string gerichtsabteilung1 = reader.ReadString();
          // Whitespace is collapsed before parsing so that padded numbers such as " 12 " parse; a
          // value outside 0 to 65535 fails in the parse.
          gerichtsabteilung1 = XBSimpleType.whitespaceCollapse(gerichtsabteilung1);
          this.gerichtsabteilung = XBSimpleType.parseUInt16(gerichtsabteilung1);
          this._set_gerichtsabteilung = true;
          cont = XMLStreamHelper.moveToContentElement(reader);
          if (cont) {
            local = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        // The decision date is required even though the encoder writes it unchecked; both dates
        // are kept as collapsed strings without date parsing.
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string verfuegungsdatum1 = reader.ReadString();
          verfuegungsdatum1 = XBSimpleType.whitespaceCollapse(verfuegungsdatum1);
          this.verfuegungsdatum = verfuegungsdatum1;
          cont = XMLStreamHelper.moveToContentElement(reader);
          if (cont) {
            local = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        } else {
          if (cont) {
            throw new XBUnexpectedElementException(ns, local);
          } else {
            throw new XBOccurrencesException(0, "verfuegungsdatum");
          }
        }
        if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, local)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string vollzugsdatum1 = reader.ReadString();
          vollzugsdatum1 = XBSimpleType.whitespaceCollapse(vollzugsdatum1);
          vollzugsdatum = vollzugsdatum1;
          // After the last element the position is not refreshed, because only the check for
          // trailing content below still needs it.
          cont = XMLStreamHelper.moveToContentElement(reader);
        } else {
          if (cont) {
            throw new XBUnexpectedElementException(ns, local);
          } else {
            throw new XBOccurrencesException(0, "vollzugsdatum");
          }
        }
        // With decodeAllContent set, any element after the last known one is rejected; otherwise
        // the caller gets true and goes on reading.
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
    
    // write out element Unterfertigender (declared element)
    encoder.encodeStartElement("Unterfertigender", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    // The same 1 to 80 limit is enforced on output, so a null or empty signer fails here after the
    // start tag has already been written.
    if (unterfertigender.Length < 1 ||
      unterfertigender.Length > 80) {
      throw new XBLengthVioException(unterfertigender.Length);
    }
    string text = unterfertigender;
    encoder.encodeChars(text);
    encoder.encodeEndElement();

    // write out element UnterfertigenderRolle (declared element)
    encoder.encodeStartElement("UnterfertigenderRolle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    if (unterfertigenderRolle.Length < 1 ||
      unterfertigenderRolle.Length > 40) {
      throw new XBLengthVioException(unterfertigenderRolle.Length);
    }
    text = unterfertigenderRolle;
    encoder.encodeChars(text);
    encoder.encodeEndElement();

    // write out element Gerichtsabteilung (declared element)
    if (_set_gerichtsabteilung) {
      encoder.encodeStartElement("Gerichtsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      text = gerichtsabteilung.ToString();
      // A ushort prints only digits, so the text needs no escaping.
      encoder.encodeCharsNoEscaping(text);
      encoder.encodeEndElement();
    }

    // write out element Verfuegungsdatum (declared element)
    encoder.encodeStartElement("Verfuegungsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    text = verfuegungsdatum;
    encoder.encodeChars(text);
    encoder.encodeEndElement();

    // write out element Vollzugsdatum (declared element)
    encoder.encodeStartElement("Vollzugsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    text = vollzugsdatum;
    encoder.encodeChars(text);
    encoder.encodeEndElement();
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
    // Namespace declarations are read before the attributes, because attribute namespace URIs
    // depend on them.
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string local = reader.LocalName;
      string prefix = reader.Prefix;
      // Schema-instance attributes such as xsi:type or xsi:nil and namespace declarations are
      // handled elsewhere and are not passed to decodeAttr.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
        ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) {
        decodeAttr(local, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    // A nilled element must be empty; its content is never decoded, so the fields keep their
    // earlier values.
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
    encodeNamespaces(encoder);
    // xsi:type is written only when the declared element type is another type, for example when
    // this type stands in for a base type.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // When ignoreContent is set, the element is written as xsi:nil="true" with no children.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
    encodeContent(encoder, xbContext);
  }
}
}
}
