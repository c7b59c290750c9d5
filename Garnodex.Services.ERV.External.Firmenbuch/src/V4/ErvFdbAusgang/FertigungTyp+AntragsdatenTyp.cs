using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
      /// <summary>
      /// Holds the five child elements of FertigungTyp. Gerichtsabteilung is the only optional one;
      /// decode rejects input that lacks any of the other four.
      /// </summary>
      public class FertigungTyp : XBComplexType {
      /// <summary>
      /// encode compares this with the declared element type to decide whether xsi:type must be
      /// written.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FertigungTyp");
  /// <summary>
  /// The index order here is the element order decodeContent expects: entry 0 is checked first and
  /// entry 4 last.
  /// </summary>
  protected static Object[] particleInfo = { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Unterfertigender"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "UnterfertigenderRolle"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gerichtsabteilung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verfuegungsdatum"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Vollzugsdatum") };
  /// <summary>
  /// Set by decode before decodeContent reads it. When it is true, decodeContent sees no child
  /// elements and throws XBOccurrencesException(0).
  /// </summary>
  protected bool elementEmpty;
  protected String unterfertigender;
  protected String unterfertigenderRolle;
  /// <summary>
  /// A UInt16 cannot be null and 0 is a valid value, so the companion flag alone records whether
  /// the element is present.
  /// </summary>
  protected System.UInt16 gerichtsabteilung;  protected bool _set_gerichtsabteilung;
  protected String verfuegungsdatum;
  protected String vollzugsdatum;
  public String getUnterfertigender() {
    return unterfertigender;
  }
  public void setUnterfertigender( String value) {
    unterfertigender = value;
  }
  public String Unterfertigender {
    get { return unterfertigender; }
    set { unterfertigender = value; }
  }
  public String getUnterfertigenderRolle() {
    return unterfertigenderRolle;
  }
  public void setUnterfertigenderRolle( String value) {
    unterfertigenderRolle = value;
  }
  public String UnterfertigenderRolle {
    get { return unterfertigenderRolle; }
    set { unterfertigenderRolle = value; }
  }
  public System.UInt16 getGerichtsabteilung() {
      // Throws instead of returning the stored default 0, so an absent element can't be read as
      // department 0.
      if (!_set_gerichtsabteilung) { throw new XBException("field gerichtsabteilung not set"); }
    return gerichtsabteilung;
  }
  public bool isSetGerichtsabteilung() {
    return _set_gerichtsabteilung;
  }
  public void setGerichtsabteilung( System.UInt16 value) {
    gerichtsabteilung = value;
    _set_gerichtsabteilung = true;
  }
  /// <summary>
  /// Only clears the flag. The old number stays in the field, but the getter and encodeContent both
  /// ignore it from then on.
  /// </summary>
  public void setGerichtsabteilung() {
    _set_gerichtsabteilung = false;
  }
  public System.UInt16 Gerichtsabteilung {
    get { if (!_set_gerichtsabteilung) { throw new XBException("field gerichtsabteilung not set"); } return gerichtsabteilung; }
    set { gerichtsabteilung = value; _set_gerichtsabteilung = true; }
  }
  public String getVerfuegungsdatum() {
    return verfuegungsdatum;
  }
  public void setVerfuegungsdatum( String value) {
    verfuegungsdatum = value;
  }
  public String Verfuegungsdatum {
    get { return verfuegungsdatum; }
    set { verfuegungsdatum = value; }
  }
  public String getVollzugsdatum() {
    return vollzugsdatum;
  }
  public void setVollzugsdatum( String value) {
    vollzugsdatum = value;
  }
  public String Vollzugsdatum {
    get { return vollzugsdatum; }
    set { vollzugsdatum = value; }
  }

  /// <summary>
  /// This type has no attributes, so this hook and the two below do nothing. decodeAttr returns
  /// false to report that the attribute was not consumed; subclasses may override them.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
  	return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  /// <summary>
  /// Walks the children in particleInfo order, comparing the reader's current name and namespace
  /// with the expected entry at each step. A missing required element throws
  /// XBUnexpectedElementException if some other element is current, or XBOccurrencesException if
  /// the content has ended. Returns whether the reader still stands on an element after the last
  /// child.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
    	bool hasMoreEvents;
    	// An empty element leaves hasMoreEvents false, so control falls to the final else branch
    	// and throws.
    	if (elementEmpty) { hasMoreEvents = false; } else { hasMoreEvents = XMLStreamHelper.moveToContentElement(reader); }
    	String _name = null, _uri = null;
    	if (hasMoreEvents) {
    		_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                   (XBQualifiedName)particleInfo[0],
                   _uri, _name)
            ) {
           // Schema-location attributes are read before ReadString, which moves the reader past
           // the start tag.
           xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        unterfertigender = textVal;
        // The length is checked on the raw text, with no whitespace processing. Example: an
        // 81-character name throws XBLengthVioException(81), and an empty <Unterfertigender/>
        // gives length 0 and also throws.
        if (unterfertigender.Length > 80 || unterfertigender.Length < 1) throw new XBLengthVioException(unterfertigender.Length);
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    } else {
        if (hasMoreEvents) throw new XBUnexpectedElementException(_uri, _name);
        throw new XBOccurrencesException(0, "unterfertigender");
    }
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                   (XBQualifiedName)particleInfo[1],
                   _uri, _name)
            ) {
           xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        unterfertigenderRolle = textVal;
        // Same rule as Unterfertigender, with an upper limit of 40 characters.
        if (unterfertigenderRolle.Length > 40 || unterfertigenderRolle.Length < 1) throw new XBLengthVioException(unterfertigenderRolle.Length);
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    } else {
        if (hasMoreEvents) throw new XBUnexpectedElementException(_uri, _name);
        throw new XBOccurrencesException(0, "unterfertigenderRolle");
    }
    // optional test for SEQUENCE
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                  (XBQualifiedName) particleInfo[2],
                   _uri, _name
                ) ) {
            // Optional element: when the name doesn't match, the block is skipped without error
            // and the current element is left for the Verfuegungsdatum check.
            xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        // Whitespace is collapsed before parsing, so " 12 " is read as 12.
        textVal = XBSimpleType.whitespaceCollapse(textVal);
        gerichtsabteilung = (System.UInt16) XBSimpleType.parseUInt16(textVal);
        _set_gerichtsabteilung = true;
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    }
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                  (XBQualifiedName) particleInfo[3],
                   _uri, _name
                ) ) {
            xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        textVal = XBSimpleType.whitespaceCollapse(textVal);
        // Stored as collapsed text; this method does not check the date format.
        verfuegungsdatum = textVal;
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    } else {
        if (hasMoreEvents) throw new XBUnexpectedElementException(_uri, _name);
        throw new XBOccurrencesException(0, "verfuegungsdatum");
    }
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                  (XBQualifiedName) particleInfo[4],
                   _uri, _name
                ) ) {
            xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        textVal = XBSimpleType.whitespaceCollapse(textVal);
        vollzugsdatum = textVal;
        // As the last child, it doesn't refresh _name/_uri, so the trailing check below reads the
        // name straight from the reader.
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
    } else {
        if (hasMoreEvents) throw new XBUnexpectedElementException(_uri, _name);
        throw new XBOccurrencesException(0, "vollzugsdatum");
    }
    // With decodeAllContent true, any element after Vollzugsdatum is an error; with false, it is
    // left for the caller and reported through the return value.
    if (decodeAllContent && hasMoreEvents) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

  } else 
    throw new XBOccurrencesException(0);
  return hasMoreEvents;
    } catch( XmlException ex ) {
      // Wraps reader-level XmlException in XBException, so callers handle a single exception type
      // for malformed input.
      throw new XBException(ex.ToString(), ex);
    }
}

  /// <summary>
  /// Writes the children in decode order with the same length limits. The required strings must be
  /// non-null before encoding, because their Length is read and their text is written without a
  /// null check.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    String text;
    // unterfertigender
	if (unterfertigender.Length > 80 || unterfertigender.Length < 1) throw new XBLengthVioException(unterfertigender.Length);
	// Runs only after the 1–80 length check has passed, so an out-of-range value throws before its
	// start tag is written.
	text = unterfertigender;
	encoder.encodeStartElement("Unterfertigender", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    // unterfertigenderRolle
	if (unterfertigenderRolle.Length > 40 || unterfertigenderRolle.Length < 1) throw new XBLengthVioException(unterfertigenderRolle.Length);
	text = unterfertigenderRolle;
	encoder.encodeStartElement("UnterfertigenderRolle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    // optional test for gerichtsabteilung
    if (_set_gerichtsabteilung) {
    	// The decimal digits of a UInt16 need no XML escaping, which is why encodeCharsNoEscaping
    	// is used here.
    	text = gerichtsabteilung.ToString();
	encoder.encodeStartElement("Gerichtsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeCharsNoEscaping(text);
	encoder.encodeEndElement();
    }
    // verfuegungsdatum
	text = verfuegungsdatum;
	// Both date strings are written unchanged; unlike decode, no whitespace collapse or other
	// check is applied.
	encoder.encodeStartElement("Verfuegungsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    // vollzugsdatum
	text = vollzugsdatum;
	encoder.encodeStartElement("Vollzugsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
}

  /// <summary>
  /// Reads namespace declarations, records whether the element is empty, passes every non-xsi,
  /// non-xmlns attribute to decodeAttr, and then decodes the children. decodeContent runs with
  /// decodeAllContent set to true, so trailing elements are rejected.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    base.decodeNamespaces(reader);
    // Must run while the reader is still on the element, before the attribute loop moves it onto
    // attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for(bool hasAttrs = reader.MoveToFirstAttribute();
        hasAttrs;
        hasAttrs = reader.MoveToNextAttribute()) {
      String text = reader.Value;
      String uri = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      // Attributes in the XMLSchema-instance and xmlns namespaces are not passed to decodeAttr.
      if( uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) { 
        decodeAttr(name, uri, prefix, text, null, xbContext);
      }
    }
    // Called with null because no presence flags are tracked for a type without attributes.
    validateAttrs(null);
    // A nilled element must have no content; the fields keep whatever values they already had.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }

  /// <summary>
  /// xsi:type is written only when a declared type is given and differs from XSD_TYPE; for example,
  /// a null elemDeclType writes none. With ignoreContent, the element is marked xsi:nil="true" and
  /// no children are written.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    base.encodeNamespaces(encoder);
    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
      encoder.encodeXsiType(XSD_TYPE);
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      // Written after encodeAttrs and before any child element, because it is an attribute of the
      // start tag.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent(encoder, xbContext);
  }
}

      /// <summary>
      /// Holds the AntragsdatenTyp children. Antragscode and Geschaeftsfallbezeichnung are
      /// required, while EingelangtAm, Bezug and Zeichen are optional and each has a set flag that
      /// encode and the getters check.
      /// </summary>
      public class AntragsdatenTyp : XBComplexType {
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AntragsdatenTyp");
  protected bool elementEmpty;
  protected String antragscode;
  protected String geschaeftsfallbezeichnung;
  protected String eingelangtAm;  protected bool _set_eingelangtAm;
  protected String bezug;  protected bool _set_bezug;
  protected String zeichen;  protected bool _set_zeichen;
  /// <summary>
  /// Element order expected by decodeContent, from Antragscode at index 0 through Zeichen at index
  /// 4.
  /// </summary>
  protected static Object[] particleInfo = { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Antragscode"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Geschaeftsfallbezeichnung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EingelangtAm"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezug"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeichen") };
  /// <summary>
  /// Shared by every instance and filled once by the static constructor below, before any decode or
  /// encode can use it.
  /// </summary>
  private static XBPatternValidator antragscode_patval;
  static AntragsdatenTyp() {
    antragscode_patval = new XBPatternValidator();
    // One uppercase letter or '*' followed by three digits. Example: "A123" and "*001" match,
    // while "a123" doesn't because its only letter is lowercase.
    antragscode_patval.addPattern("[A-Z*][0-9]{3}");
  }
  public String getAntragscode() {
    return antragscode;
  }
  public void setAntragscode( String value) {
    antragscode = value;
  }
  public String Antragscode {
    get { return antragscode; }
    set { antragscode = value; }
  }
  public String getGeschaeftsfallbezeichnung() {
    return geschaeftsfallbezeichnung;
  }
  public void setGeschaeftsfallbezeichnung( String value) {
    geschaeftsfallbezeichnung = value;
  }
  public String Geschaeftsfallbezeichnung {
    get { return geschaeftsfallbezeichnung; }
    set { geschaeftsfallbezeichnung = value; }
  }
  /// <summary>
  /// Like the other optional getters, this throws when the flag is clear instead of returning a
  /// possibly stale or null string.
  /// </summary>
  public String getEingelangtAm() {
      if (!_set_eingelangtAm) { throw new XBException("field eingelangtAm not set"); }
    return eingelangtAm;
  }
  public bool isSetEingelangtAm() {
    return _set_eingelangtAm;
  }
  public void setEingelangtAm( String value) {
    eingelangtAm = value;
    _set_eingelangtAm = true;
  }
  /// <summary>
  /// Clears only the flag; the stored string is kept but ignored by encodeContent and the getter.
  /// </summary>
  public void setEingelangtAm() {
    _set_eingelangtAm = false;
  }
  public String EingelangtAm {
    get { if (!_set_eingelangtAm) { throw new XBException("field eingelangtAm not set"); } return eingelangtAm; }
    set { eingelangtAm = value; _set_eingelangtAm = true; }
  }
  public String getBezug() {
      if (!_set_bezug) { throw new XBException("field bezug not set"); }
    return bezug;
  }
  public bool isSetBezug() {
    return _set_bezug;
  }
  public void setBezug( String value) {
    bezug = value;
    _set_bezug = true;
  }
  public void setBezug() {
    _set_bezug = false;
  }
  public String Bezug {
    get { if (!_set_bezug) { throw new XBException("field bezug not set"); } return bezug; }
    set { bezug = value; _set_bezug = true; }
  }
  public String getZeichen() {
      if (!_set_zeichen) { throw new XBException("field zeichen not set"); }
    return zeichen;
  }
  public bool isSetZeichen() {
    return _set_zeichen;
  }
  public void setZeichen( String value) {
    zeichen = value;
    _set_zeichen = true;
  }
  public void setZeichen() {
    _set_zeichen = false;
  }
  public String Zeichen {
    get { if (!_set_zeichen) { throw new XBException("field zeichen not set"); } return zeichen; }
    set { zeichen = value; _set_zeichen = true; }
  }

  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
  	return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  /// <summary>
  /// Same walk as FertigungTyp.decodeContent: two required children, then three optional ones, each
  /// skipped when the current element has a different name.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
    	bool hasMoreEvents;
    	if (elementEmpty) { hasMoreEvents = false; } else { hasMoreEvents = XMLStreamHelper.moveToContentElement(reader); }
    	String _name = null, _uri = null;
    	if (hasMoreEvents) {
    		_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                   (XBQualifiedName)particleInfo[0],
                   _uri, _name)
            ) {
           xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        String typedValue = textVal;
        // The pattern is checked on the raw text. typedValue is assigned only after validate
        // returns, so a failing code never reaches the field.
        antragscode_patval.validate(textVal);
        antragscode = typedValue;
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    } else {
        if (hasMoreEvents) throw new XBUnexpectedElementException(_uri, _name);
        throw new XBOccurrencesException(0, "antragscode");
    }
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                   (XBQualifiedName)particleInfo[1],
                   _uri, _name)
            ) {
           xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        String typedValue = textVal;
        geschaeftsfallbezeichnung = typedValue;
        // Only a minimum length of 1 is enforced; there is no upper limit.
        if (geschaeftsfallbezeichnung.Length < 1) throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    } else {
        if (hasMoreEvents) throw new XBUnexpectedElementException(_uri, _name);
        throw new XBOccurrencesException(0, "geschaeftsfallbezeichnung");
    }
    // optional test for SEQUENCE
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                  (XBQualifiedName) particleInfo[2],
                   _uri, _name
                ) ) {
            xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        textVal = XBSimpleType.whitespaceCollapse(textVal);
        // Stored as whitespace-collapsed text with no date format check in this method.
        eingelangtAm = textVal;
        _set_eingelangtAm = true;
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    }
    // optional test for SEQUENCE
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                  (XBQualifiedName) particleInfo[3],
                   _uri, _name
                ) ) {
            xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        // The text is turned into the stored string by BezugTyp.decode; encodeContent reverses
        // this with BezugTyp.encode.
        bezug = BezugTyp.decode(textVal, xbContext);
        _set_bezug = true;
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        if (hasMoreEvents) {
	    	_name = reader.LocalName;
    		_uri = reader.NamespaceURI;
        }
    }
    // optional test for SEQUENCE
    if( hasMoreEvents
            && XBQualifiedName.namesMatch(
                  (XBQualifiedName) particleInfo[4],
                   _uri, _name
                ) ) {
            xbContext.decodeSchemaLocationAttrs(reader);
        String textVal = reader.ReadString();
        String typedValue = textVal;
        zeichen = typedValue;
        // At most 25 characters with no minimum, so an empty <Zeichen/> is accepted and marks the
        // field as set.
        if (zeichen.Length > 25) throw new XBLengthVioException(zeichen.Length);
        _set_zeichen = true;
        // As the last child, it doesn't refresh _name/_uri; the trailing check reads the reader
        // directly.
        hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
    }
    // Rejects anything after the optional children when the whole element is being decoded.
    if (decodeAllContent && hasMoreEvents) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

  } else 
    throw new XBOccurrencesException(0);
  return hasMoreEvents;
    } catch( XmlException ex ) {
      throw new XBException(ex.ToString(), ex);
    }
}

  /// <summary>
  /// Writes the children in decode order. The required strings must be set and non-null, since they
  /// are validated or measured before being written.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    String text;
    // antragscode
	text = antragscode;
    // Validated again on output, so a bad code set through the setter throws before its start tag
    // is written.
    antragscode_patval.validate(text);
	encoder.encodeStartElement("Antragscode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    // geschaeftsfallbezeichnung
	if (geschaeftsfallbezeichnung.Length < 1) throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
	// Reached only after the minimum-length check, so an empty Geschaeftsfallbezeichnung throws
	// without writing its element.
	text = geschaeftsfallbezeichnung;
	encoder.encodeStartElement("Geschaeftsfallbezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    // optional test for eingelangtAm
    if (_set_eingelangtAm) {
    	// Written only when the flag is set. The value is written as stored, with none of the
    	// whitespace collapsing applied on decode.
    	text = eingelangtAm;
	encoder.encodeStartElement("EingelangtAm", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    }
    // optional test for bezug
    if (_set_bezug) {
    	// BezugTyp.encode produces the element text from the stored value; it mirrors the
    	// BezugTyp.decode call in decodeContent.
    	text = BezugTyp.encode(bezug, xbContext);
	encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    }
    // optional test for zeichen
    if (_set_zeichen) {
    	// The 25-character limit is checked only when Zeichen is set, so an unset field never
    	// reaches this check.
    	if (zeichen.Length > 25) throw new XBLengthVioException(zeichen.Length);
    	text = zeichen;
	encoder.encodeStartElement("Zeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    }
}

  /// <summary>
  /// Same sequence as FertigungTyp.decode: namespaces, empty check, attribute pass, nil handling,
  /// then full content decoding.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    base.decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for(bool hasAttrs = reader.MoveToFirstAttribute();
        hasAttrs;
        hasAttrs = reader.MoveToNextAttribute()) {
      String text = reader.Value;
      String uri = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      if( uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) { 
        decodeAttr(name, uri, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }

  /// <summary>
  /// Same rules as FertigungTyp.encode: xsi:type only for a differing declared type, and
  /// xsi:nil="true" with no children when ignoreContent is true.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    base.encodeNamespaces(encoder);
    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
      encoder.encodeXsiType(XSD_TYPE);
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent(encoder, xbContext);
  }
}

}
