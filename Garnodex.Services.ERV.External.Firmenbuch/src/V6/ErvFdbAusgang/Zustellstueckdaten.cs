/*
 * Holds the data of one delivery item from the Ausgang schema and converts it to and from XML
 * through the XBinder runtime. decode reads the namespace declarations and attributes, then hands
 * the child elements to decodeContent, which walks them in the fixed order listed in particleInfo
 * and fills the protected fields. encode and encodeContent write those fields back out in the same
 * order. The get/set/isSet methods and the properties share the same fields, so a required field
 * left null makes both its getter and encoding throw XBException. createObject picks this class or
 * one of two subclasses from a schema type name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang {
public class Zustellstueckdaten : XBComplexType {
  /// <summary>
  /// Schema namespace and type name; createObject compares against it to choose the concrete class,
  /// and encode compares against it to decide whether to write xsi:type.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Zustellstueckdaten");

  /// <summary>
  /// Maps a schema type name to a new empty instance: null or this type gives the base class, and
  /// the two listed subtype names give their subclasses. Any other name raises
  /// XBValidationException with the name in its message.
  /// </summary>
  public static new Zustellstueckdaten createObject(XBQualifiedName type /* throws XBValidationException */) {
    if (type == null || type.equals(XSD_TYPE)) {
      return new Zustellstueckdaten();
    } else if (type.equals(ZahlungTyp.XSD_TYPE)) {
      return new ZahlungTyp();
    } else if (type.equals(SonstigerBeschlussTyp.XSD_TYPE)) {
      return new SonstigerBeschlussTyp();
    } else {
      throw new XBValidationException("unknown type:"+type);
    }

  }
  /// <summary>
  /// Set by decode when the element has no content, so decodeContent does not advance the reader
  /// and then fails because DokId is required.
  /// </summary>
  protected bool elementEmpty = false;
  /// <summary>
  /// Required. decodeContent and encodeContent both reject a length outside 1 to 50 with
  /// XBLengthVioException, but the setter accepts any value; a null value fails in encodeContent
  /// when its Length is read.
  /// </summary>
  protected string dokId;
  public string getDokId() { return dokId; }
  public void setDokId(string value) { dokId=value; }

  public string DokId {
    get { return dokId; }
    set { dokId = value; }
  }

  /// <summary>
  /// Null means unset. Both getters create an empty list on first access, so merely reading the
  /// list makes isSetEingabeMessageId return true. Encoding writes one element per item, and
  /// nothing when the list is null or empty.
  /// </summary>
  protected IList<string> eingabeMessageId = null;
  public IList<string> getEingabeMessageId() {
    if (eingabeMessageId == null) {
      eingabeMessageId = new List<string>();
    }
    return eingabeMessageId;
  }
  public bool isSetEingabeMessageId() { return eingabeMessageId != null; }
  public void unsetEingabeMessageId() { eingabeMessageId = null; }

  public IList<string> EingabeMessageId {
    get {
      if (eingabeMessageId == null) {
        eingabeMessageId = new List<string>();
      }
      return eingabeMessageId;
    }
  }

  /// <summary>
  /// Required field: the getter and the property throw XBException while it is null, so callers
  /// that only want to probe should use isSetFirmenbuchnummer. The same pattern holds for the other
  /// object fields below.
  /// </summary>
  protected FirmenbuchnummerTyp firmenbuchnummer;
  public FirmenbuchnummerTyp getFirmenbuchnummer() /* throws XBException */ {
    if (firmenbuchnummer == null)
      throw new XBException("field firmenbuchnummer not set");
    return firmenbuchnummer;
  }
  public bool isSetFirmenbuchnummer() { return (firmenbuchnummer != null); }
  public void setFirmenbuchnummer(FirmenbuchnummerTyp value) { firmenbuchnummer=value; }

  public FirmenbuchnummerTyp Firmenbuchnummer {
    get {
      if (firmenbuchnummer == null)
        throw new XBException("field firmenbuchnummer not set");
      return firmenbuchnummer;
    }
    set { firmenbuchnummer = value; }
  }

  protected AktenzeichenTyp aktenzeichen;
  public AktenzeichenTyp getAktenzeichen() /* throws XBException */ {
    if (aktenzeichen == null)
      throw new XBException("field aktenzeichen not set");
    return aktenzeichen;
  }
  public bool isSetAktenzeichen() { return (aktenzeichen != null); }
  public void setAktenzeichen(AktenzeichenTyp value) { aktenzeichen=value; }

  public AktenzeichenTyp Aktenzeichen {
    get {
      if (aktenzeichen == null)
        throw new XBException("field aktenzeichen not set");
      return aktenzeichen;
    }
    set { aktenzeichen = value; }
  }

  /// <summary>
  /// A ushort cannot be null, so presence is kept in _set_ordnungsnummer. Both setters that take a
  /// value raise the flag, and the element is optional in both decoding and encoding.
  /// </summary>
  protected ushort ordnungsnummer;
  protected bool _set_ordnungsnummer = false;
  public ushort getOrdnungsnummer() /* throws XBException */ {
    if (!_set_ordnungsnummer)
      throw new XBException("field ordnungsnummer not set");
    return ordnungsnummer;
  }
  public bool isSetOrdnungsnummer() { return _set_ordnungsnummer; }
  public void setOrdnungsnummer(ushort value) { ordnungsnummer=value;_set_ordnungsnummer=true; }
  /// <summary>
  /// Although it shares the setter's name, this overload takes no value and clears the presence
  /// flag. The old number stays in the field but is no longer returned or encoded.
  /// </summary>
  public void setOrdnungsnummer() { _set_ordnungsnummer=false; }

  public ushort Ordnungsnummer {
    get {
      if (!_set_ordnungsnummer)
        throw new XBException("field ordnungsnummer not set");
      return ordnungsnummer;
    }
    set {
      ordnungsnummer = value;
      _set_ordnungsnummer = true;
    }
  }

  protected GerichtsdatenTyp dienststellendaten;
  public GerichtsdatenTyp getDienststellendaten() /* throws XBException */ {
    if (dienststellendaten == null)
      throw new XBException("field dienststellendaten not set");
    return dienststellendaten;
  }
  public bool isSetDienststellendaten() { return (dienststellendaten != null); }
  public void setDienststellendaten(GerichtsdatenTyp value) { dienststellendaten=value; }

  public GerichtsdatenTyp Dienststellendaten {
    get {
      if (dienststellendaten == null)
        throw new XBException("field dienststellendaten not set");
      return dienststellendaten;
    }
    set { dienststellendaten = value; }
  }

  protected EmpfaengerTyp empfaenger;
  public EmpfaengerTyp getEmpfaenger() /* throws XBException */ {
    if (empfaenger == null)
      throw new XBException("field empfaenger not set");
    return empfaenger;
  }
  public bool isSetEmpfaenger() { return (empfaenger != null); }
  public void setEmpfaenger(EmpfaengerTyp value) { empfaenger=value; }

  public EmpfaengerTyp Empfaenger {
    get {
      if (empfaenger == null)
        throw new XBException("field empfaenger not set");
      return empfaenger;
    }
    set { empfaenger = value; }
  }

  protected FertigungTyp fertigung;
  public FertigungTyp getFertigung() /* throws XBException */ {
    if (fertigung == null)
      throw new XBException("field fertigung not set");
    return fertigung;
  }
  public bool isSetFertigung() { return (fertigung != null); }
  public void setFertigung(FertigungTyp value) { fertigung=value; }

  public FertigungTyp Fertigung {
    get {
      if (fertigung == null)
        throw new XBException("field fertigung not set");
      return fertigung;
    }
    set { fertigung = value; }
  }

  protected AntragsdatenTyp antragsdaten;
  public AntragsdatenTyp getAntragsdaten() /* throws XBException */ {
    if (antragsdaten == null)
      throw new XBException("field antragsdaten not set");
    return antragsdaten;
  }
  public bool isSetAntragsdaten() { return (antragsdaten != null); }
  public void setAntragsdaten(AntragsdatenTyp value) { antragsdaten=value; }

  public AntragsdatenTyp Antragsdaten {
    get {
      if (antragsdaten == null)
        throw new XBException("field antragsdaten not set");
      return antragsdaten;
    }
    set { antragsdaten = value; }
  }

  protected FirmenbuchsacheTyp firmenbuchsache;
  public FirmenbuchsacheTyp getFirmenbuchsache() /* throws XBException */ {
    if (firmenbuchsache == null)
      throw new XBException("field firmenbuchsache not set");
    return firmenbuchsache;
  }
  public bool isSetFirmenbuchsache() { return (firmenbuchsache != null); }
  public void setFirmenbuchsache(FirmenbuchsacheTyp value) { firmenbuchsache=value; }

  public FirmenbuchsacheTyp Firmenbuchsache {
    get {
      if (firmenbuchsache == null)
        throw new XBException("field firmenbuchsache not set");
      return firmenbuchsache;
    }
    set { firmenbuchsache = value; }
  }

  protected VerfahrensschrittTyp verfahrensschritt;
  public VerfahrensschrittTyp getVerfahrensschritt() /* throws XBException */ {
    if (verfahrensschritt == null)
      throw new XBException("field verfahrensschritt not set");
    return verfahrensschritt;
  }
  public bool isSetVerfahrensschritt() { return (verfahrensschritt != null); }
  public void setVerfahrensschritt(VerfahrensschrittTyp value) { verfahrensschritt=value; }

  public VerfahrensschrittTyp Verfahrensschritt {
    get {
      if (verfahrensschritt == null)
        throw new XBException("field verfahrensschritt not set");
      return verfahrensschritt;
    }
    set { verfahrensschritt = value; }
  }

  /// <summary>
  /// The type has no attributes, so these three hooks are empty and virtual. decodeAttr returns
  /// false for every attribute, and decode ignores that result.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags /* throws XBException */) {
  }

  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext /* throws XBException */) {
    return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext /* throws XBException */) {
  }

  /// <summary>
  /// Reads the child elements in schema order and returns true when the reader is left on a further
  /// element. Each required element must match particleInfo at its index. If a different element is
  /// there, it raises XBUnexpectedElementException; if the content has ended, it raises
  /// XBOccurrencesException. An XmlException from the reader is rewrapped as XBException.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext /* throws XBException */, bool decodeAllContent) {
    try {
    bool nextElem;
    // An empty element has no children, so the reader is not advanced and the final else raises
    // XBOccurrencesException(0).
    if (!elementEmpty)
      nextElem = XMLStreamHelper.moveToContentElement(reader);
    else
      nextElem = false;
    if (nextElem) {
    string eName=null;
    string eNS=null; 
    eName=reader.LocalName;
    eNS=reader.NamespaceURI;
    // DokId must come first; a document that starts with Firmenbuchnummer fails here, reporting
    // that element's namespace and name.
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eNS, eName)) {  // DokId
      xbContext.decodeSchemaLocationAttrs(reader);
      string value = reader.ReadString ();
      dokId = value;
      // Example: a 51-character DokId throws XBLengthVioException(51), and an empty <DokId/> reads
      // as "" and throws with 0.
      if (dokId.Length < 1 || dokId.Length > 50)
        throw new XBLengthVioException (dokId.Length);
      // After each consumed element, the reader moves to the next start element and eName/eNS are
      // refreshed for the next test. When no element is left they keep the old name, which has no
      // effect because every test checks nextElem first.
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "dokId");
    }  // if (element)
    int _occ0 = 0;
    // The list is replaced on every decode, so a reused object does not keep ids from an earlier
    // document. isSet is true afterwards even when there are zero ids.
    eingabeMessageId = new List<string>();
    // Zero or more EingabeMessageId elements are allowed; the loop ends at the first other element
    // or at the end of the content. Example: DokId followed directly by Firmenbuchnummer leaves
    // the list empty.
    while (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eNS, eName)) {  // EingabeMessageId
      xbContext.decodeSchemaLocationAttrs(reader);
      string value = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
      eingabeMessageId.Add(value);
      _occ0++;
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (!nextElem) 
        break;
      eName=reader.LocalName;
      eNS=reader.NamespaceURI;
    }
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], eNS, eName)) {  // Firmenbuchnummer
      // A fresh object is built for each nested element and decodes its own subtree, with isNilled
      // and hasDefault both false.
      firmenbuchnummer=new FirmenbuchnummerTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      firmenbuchnummer.decode(reader, xbContext, false, false);
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "firmenbuchnummer");
    }  // if (element)
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], eNS, eName)) {  // Aktenzeichen
      aktenzeichen=new AktenzeichenTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      aktenzeichen.decode(reader, xbContext, false, false);
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "aktenzeichen");
    }  // if (element)
    // Optional: there is no else branch, so a missing Ordnungsnummer leaves _set_ordnungsnummer
    // unchanged and the next test sees the same element.
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], eNS, eName)) {  // Ordnungsnummer
      xbContext.decodeSchemaLocationAttrs(reader);
      string text = reader.ReadString ();
      // Whitespace is collapsed first, so the text " 42 " reaches parseUInt16 as "42" and yields
      // 42.
      text = XBSimpleType.whitespaceCollapse (text);
      ordnungsnummer = XBSimpleType.parseUInt16(text);
      _set_ordnungsnummer = true;
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    }  // if (element)
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], eNS, eName)) {  // Dienststellendaten
      dienststellendaten=new GerichtsdatenTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      dienststellendaten.decode(reader, xbContext, false, false);
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "dienststellendaten");
    }  // if (element)
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], eNS, eName)) {  // Empfaenger
      empfaenger=new EmpfaengerTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      empfaenger.decode(reader, xbContext, false, false);
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "empfaenger");
    }  // if (element)
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], eNS, eName)) {  // Fertigung
      fertigung=new FertigungTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      fertigung.decode(reader, xbContext, false, false);
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "fertigung");
    }  // if (element)
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], eNS, eName)) {  // Antragsdaten
      antragsdaten=new AntragsdatenTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      antragsdaten.decode(reader, xbContext, false, false);
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "antragsdaten");
    }  // if (element)
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], eNS, eName)) {  // Firmenbuchsache
      firmenbuchsache=new FirmenbuchsacheTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      firmenbuchsache.decode(reader, xbContext, false, false);
      nextElem=XMLStreamHelper.moveToContentElement(reader);
      if (nextElem) {
        eName=reader.LocalName;
        eNS=reader.NamespaceURI;
      }
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "firmenbuchsache");
    }  // if (element)
    if (nextElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], eNS, eName)) {  // Verfahrensschritt
      verfahrensschritt=new VerfahrensschrittTyp();
      xbContext.decodeSchemaLocationAttrs(reader);
      verfahrensschritt.decode(reader, xbContext, false, false);
      // Last particle, so eName and eNS are not refreshed; only nextElem matters from here on.
      nextElem=XMLStreamHelper.moveToContentElement(reader);
    } else {  //if
      if (nextElem)
        throw new XBUnexpectedElementException(eNS, eName);
      else
        throw new XBOccurrencesException(0, "verfahrensschritt");
    }  // if (element)
    // With decodeAllContent set, as decode sets it, any element after Verfahrensschritt is an
    // error; otherwise the caller gets true and can read on.
    if (decodeAllContent && nextElem)
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    } else {
      // Reached when the content holds no child element at all.
      throw new XBOccurrencesException(0);
    }  // if (row)
    return nextElem;
    } catch (XmlException x) {
      throw new XBException (x.ToString(), x);
    }
  }

  /// <summary>
  /// Writes the children in the order decodeContent expects and checks each required field before
  /// starting its element. A missing field throws XBException before its start tag is written, but
  /// the earlier elements have already gone to the encoder by then.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext /* throws XBException */) {
    encoder.encodeStartElement ("DokId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    // Applies the same 1 to 50 length rule as decoding, but the check runs after the DokId start
    // tag has been written.
    if (dokId.Length < 1 || dokId.Length > 50)
      throw new XBLengthVioException (dokId.Length);
    string text = dokId;
    encoder.encodeChars (text);
    encoder.encodeEndElement ();
    // A null or empty list writes no EingabeMessageId elements, which matches the zero-or-more
    // loop in decodeContent.
    if (eingabeMessageId != null) {
      foreach (string item in eingabeMessageId) {
        encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        text = EingabeMessageIdTyp.encode(item, xbContext);
        encoder.encodeChars (text);
        encoder.encodeEndElement ();
      }
    }
    if (firmenbuchnummer == null)
      throw new XBException("field firmenbuchnummer not set");
    encoder.encodeStartElement ("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    firmenbuchnummer.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
    if (aktenzeichen == null)
      throw new XBException("field aktenzeichen not set");
    encoder.encodeStartElement ("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    aktenzeichen.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
    // Written only when the flag is set. The decimal digits of a ushort need no escaping; for
    // example, 42 is written as 42.
    if (_set_ordnungsnummer) {
    encoder.encodeStartElement ("Ordnungsnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    text = ordnungsnummer.ToString();
    encoder.encodeCharsNoEscaping (text);
    encoder.encodeEndElement ();
    }
    if (dienststellendaten == null)
      throw new XBException("field dienststellendaten not set");
    encoder.encodeStartElement ("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    dienststellendaten.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
    if (empfaenger == null)
      throw new XBException("field empfaenger not set");
    encoder.encodeStartElement ("Empfaenger", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    empfaenger.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
    if (fertigung == null)
      throw new XBException("field fertigung not set");
    encoder.encodeStartElement ("Fertigung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    fertigung.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
    if (antragsdaten == null)
      throw new XBException("field antragsdaten not set");
    encoder.encodeStartElement ("Antragsdaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    antragsdaten.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
    if (firmenbuchsache == null)
      throw new XBException("field firmenbuchsache not set");
    encoder.encodeStartElement ("Firmenbuchsache", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    firmenbuchsache.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
    if (verfahrensschritt == null)
      throw new XBException("field verfahrensschritt not set");
    encoder.encodeStartElement ("Verfahrensschritt", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    verfahrensschritt.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
  }

  /// <summary>
  /// Entry point for one element. It records the namespace declarations and whether the element is
  /// empty, and passes every attribute outside the xsi and xmlns namespaces to decodeAttr. It then
  /// either requires an empty element when nilled, or decodes all content and rejects trailing
  /// elements.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault /* throws XBException */) {
    decodeNamespaces (reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string namespaceName = reader.NamespaceURI;
      string localName = reader.LocalName;
      string prefix = reader.Prefix;
      // Skips attributes in the xsi and xmlns namespaces; the nil state comes from the isNilled
      // parameter instead.
      if (namespaceName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        // A null flag array is passed here, and the boolean result is not used.
        decodeAttr(localName, namespaceName, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    // A nilled element must carry no content, and the fields are left as they were.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    }
    else {
      decodeContent(reader, xbContext, true);
    }
  }

  /// <summary>
  /// Writes the namespaces, then xsi:type when a declared element type is given and differs from
  /// this type, then the attributes. Last it writes either xsi:nil="true" with no content, or the
  /// full content.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent /* throws XBException */) {
    encodeNamespaces (encoder);
    // Example: an elemDeclType of null or equal to XSD_TYPE writes no xsi:type, while any other
    // type name adds it.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }

  /// <summary>
  /// Expected element names by position; decodeContent reads indexes 0 to 10 in this order, so
  /// reordering the entries changes which element each step accepts.
  /// </summary>
  protected static object[] particleInfo = { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "DokId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EingabeMessageId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenbuchnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Aktenzeichen"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Ordnungsnummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Dienststellendaten"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Empfaenger"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Fertigung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Antragsdaten"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenbuchsache"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Verfahrensschritt") };
}
}
