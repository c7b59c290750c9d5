/*
 * Maps one XML complex type from the Fdb Ausgang namespace onto a mutable object, and reads or
 * writes its eleven child elements in a fixed schema order. decode walks the element's attributes
 * and then passes the reader to decodeContent, which matches each child in turn against the name
 * table particleInfo. encode writes namespaces, an optional xsi:type and any attributes, and then
 * encodeContent emits the children in that same order. The accessors share the protected fields
 * with both directions, so a decoded object can be encoded again, but a hand-built one needs every
 * required field set before encoding.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
/// <summary>
/// Each required child element has a get method and a property getter that throw XBException while
/// the field is null, plus an isSet method that lets callers test for it without catching that
/// exception.
/// </summary>
public class Zustellstueckdaten: XBComplexType
{
  /// <summary>
  /// Set by decode before the attribute loop. When true, decodeContent reads nothing and fails at
  /// once, because DokId must be present.
  /// </summary>
  protected bool elementEmpty;
  /// <summary>
  /// Factory keyed by schema type name. A null name or this class's own XSD_TYPE yields a plain
  /// instance; the two other listed type names yield their own classes, which must be assignable to
  /// this one. Any other name throws.
  /// </summary>
  public static Zustellstueckdaten createObject(XBQualifiedName type) 
  {
    if (type == null || type.equals(XSD_TYPE))
        return new Zustellstueckdaten();
    else if (type.equals(ZahlungTyp.XSD_TYPE))
        return new ZahlungTyp();
    else if (type.equals(SonstigerBeschlussTyp.XSD_TYPE))
        return new SonstigerBeschlussTyp();
    // The message appends the rejected qualified name, so the failing xsi:type value can be read
    // in the exception.
    throw new XBValidationException("unknown type:" + type);
  }

  /// <summary>
  /// Compared with the declared element type in encode to decide whether an xsi:type attribute must
  /// be written.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Zustellstueckdaten");

  /// <summary>
  /// Qualified names of the child elements in schema order; decodeContent refers to them by index,
  /// so entry 0 is DokId and entry 10 is Verfahrensschritt. Reordering or inserting entries changes
  /// which element each decode step accepts.
  /// </summary>
  protected static object[] particleInfo = {
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"DokId"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"EingabeMessageId"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Firmenbuchnummer"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Aktenzeichen"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Ordnungsnummer"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Dienststellendaten"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Empfaenger"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Fertigung"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Antragsdaten"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Firmenbuchsache"),
            new XBQualifiedName(@"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", @"Verfahrensschritt")
  };
  /// <summary>
  /// The setter and property do not check length; the 1 to 50 character rule is only enforced when
  /// decoding and encoding.
  /// </summary>
  protected string dokId;
  public string getDokId() 
  {
    return this.dokId;
  }

  public void setDokId(string value) 
  {
    this.dokId = value;
  }

  public string DokId 
  {
    set { this.dokId = value; }
    get { return this.dokId; }
  }
  /// <summary>
  /// Zero or more message ids. A null list and an empty list both encode as no elements at all.
  /// </summary>
  protected IList<string> eingabeMessageId;
  public IList<string> getEingabeMessageId() 
  {
    // Creating the list here means isSetEingabeMessageId returns true after any call to this
    // getter, even if nothing is added.
    if(this.eingabeMessageId == null)
      this.eingabeMessageId = new List<string>();
    return this.eingabeMessageId;
  }

  public bool isSetEingabeMessageId() 
  {
    return (this.eingabeMessageId != null);
  }

  /// <summary>
  /// Resets the list to null. Callers that kept the list returned earlier still hold the old
  /// instance, which is no longer encoded.
  /// </summary>
  public void unsetEingabeMessageId() 
  {
    this.eingabeMessageId = null;
  }


  public IList<string> EingabeMessageId 
  {
    get
    {
            if(this.eingabeMessageId == null)
        this.eingabeMessageId = new List<string>();
      return this.eingabeMessageId;
        }
  }
  /// <summary>
  /// Required child; encodeContent throws if it is still null when the object is written.
  /// </summary>
  protected FirmenbuchnummerTyp firmenbuchnummer;
  public FirmenbuchnummerTyp getFirmenbuchnummer() 
  {
    // The getter throws rather than returning null, so use isSetFirmenbuchnummer to probe for
    // presence.
    if(this.firmenbuchnummer == null)
      throw new XBException("field firmenbuchnummer not set");
    return this.firmenbuchnummer;
  }

  public bool isSetFirmenbuchnummer() 
  {
    return (this.firmenbuchnummer != null);
  }

  public void setFirmenbuchnummer(FirmenbuchnummerTyp value) 
  {
    this.firmenbuchnummer = value;
  }

  public FirmenbuchnummerTyp Firmenbuchnummer 
  {
    set { this.firmenbuchnummer = value; }
    get
    {
            if(this.firmenbuchnummer == null)
        throw new XBException("field firmenbuchnummer not set");
      return this.firmenbuchnummer; 
        }
  }
  protected AktenzeichenTyp aktenzeichen;
  public AktenzeichenTyp getAktenzeichen() 
  {
    if(this.aktenzeichen == null)
      throw new XBException("field aktenzeichen not set");
    return this.aktenzeichen;
  }

  public bool isSetAktenzeichen() 
  {
    return (this.aktenzeichen != null);
  }

  public void setAktenzeichen(AktenzeichenTyp value) 
  {
    this.aktenzeichen = value;
  }

  public AktenzeichenTyp Aktenzeichen 
  {
    set { this.aktenzeichen = value; }
    get
    {
            if(this.aktenzeichen == null)
        throw new XBException("field aktenzeichen not set");
      return this.aktenzeichen; 
        }
  }
  /// <summary>
  /// A ushort cannot be null, so presence of this optional element is tracked by
  /// _set_ordnungsnummer instead of a null check.
  /// </summary>
  protected ushort ordnungsnummer;
  protected bool _set_ordnungsnummer;
  public ushort getOrdnungsnummer()
  {
      if (!_set_ordnungsnummer)
          throw new XBException("field ordnungsnummer not set");

      return this.ordnungsnummer;
  }

  public bool isSetOrdnungsnummer() 
  {
    return _set_ordnungsnummer;
  }

  public void setOrdnungsnummer(ushort value) 
  {
    this.ordnungsnummer = value;
    _set_ordnungsnummer = true;
  }

  /// <summary>
  /// This parameterless overload only clears the presence flag; the old value stays in the field
  /// but is neither returned nor encoded until a value is set again.
  /// </summary>
  public void setOrdnungsnummer()
  {
    _set_ordnungsnummer = false;
  }

  public ushort Ordnungsnummer 
  {
    set { this.ordnungsnummer = value; this._set_ordnungsnummer = true; }
    get
    {
            if (!_set_ordnungsnummer)
                throw new XBException("field ordnungsnummer not set");
      return this.ordnungsnummer;
    }
  }
  /// <summary>
  /// Required child element Dienststellendaten, held as a GerichtsdatenTyp.
  /// </summary>
  protected GerichtsdatenTyp dienststellendaten;
  public GerichtsdatenTyp getDienststellendaten() 
  {
    if(this.dienststellendaten == null)
      throw new XBException("field dienststellendaten not set");
    return this.dienststellendaten;
  }

  public bool isSetDienststellendaten() 
  {
    return (this.dienststellendaten != null);
  }

  public void setDienststellendaten(GerichtsdatenTyp value) 
  {
    this.dienststellendaten = value;
  }

  public GerichtsdatenTyp Dienststellendaten 
  {
    set { this.dienststellendaten = value; }
    get
    {
            if(this.dienststellendaten == null)
        throw new XBException("field dienststellendaten not set");
      return this.dienststellendaten; 
        }
  }
  protected EmpfaengerTyp empfaenger;
  public EmpfaengerTyp getEmpfaenger() 
  {
    if(this.empfaenger == null)
      throw new XBException("field empfaenger not set");
    return this.empfaenger;
  }

  public bool isSetEmpfaenger() 
  {
    return (this.empfaenger != null);
  }

  public void setEmpfaenger(EmpfaengerTyp value) 
  {
    this.empfaenger = value;
  }

  public EmpfaengerTyp Empfaenger 
  {
    set { this.empfaenger = value; }
    get
    {
            if(this.empfaenger == null)
        throw new XBException("field empfaenger not set");
      return this.empfaenger; 
        }
  }
  protected FertigungTyp fertigung;
  public FertigungTyp getFertigung() 
  {
    if(this.fertigung == null)
      throw new XBException("field fertigung not set");
    return this.fertigung;
  }

  public bool isSetFertigung() 
  {
    return (this.fertigung != null);
  }

  public void setFertigung(FertigungTyp value) 
  {
    this.fertigung = value;
  }

  public FertigungTyp Fertigung 
  {
    set { this.fertigung = value; }
    get
    {
            if(this.fertigung == null)
        throw new XBException("field fertigung not set");
      return this.fertigung; 
        }
  }
  protected AntragsdatenTyp antragsdaten;
  public AntragsdatenTyp getAntragsdaten() 
  {
    if(this.antragsdaten == null)
      throw new XBException("field antragsdaten not set");
    return this.antragsdaten;
  }

  public bool isSetAntragsdaten() 
  {
    return (this.antragsdaten != null);
  }

  public void setAntragsdaten(AntragsdatenTyp value) 
  {
    this.antragsdaten = value;
  }

  public AntragsdatenTyp Antragsdaten 
  {
    set { this.antragsdaten = value; }
    get
    {
            if(this.antragsdaten == null)
        throw new XBException("field antragsdaten not set");
      return this.antragsdaten; 
        }
  }
  protected FirmenbuchsacheTyp firmenbuchsache;
  public FirmenbuchsacheTyp getFirmenbuchsache() 
  {
    if(this.firmenbuchsache == null)
      throw new XBException("field firmenbuchsache not set");
    return this.firmenbuchsache;
  }

  public bool isSetFirmenbuchsache() 
  {
    return (this.firmenbuchsache != null);
  }

  public void setFirmenbuchsache(FirmenbuchsacheTyp value) 
  {
    this.firmenbuchsache = value;
  }

  public FirmenbuchsacheTyp Firmenbuchsache 
  {
    set { this.firmenbuchsache = value; }
    get
    {
            if(this.firmenbuchsache == null)
        throw new XBException("field firmenbuchsache not set");
      return this.firmenbuchsache; 
        }
  }
  protected VerfahrensschrittTyp verfahrensschritt;
  public VerfahrensschrittTyp getVerfahrensschritt() 
  {
    if(this.verfahrensschritt == null)
      throw new XBException("field verfahrensschritt not set");
    return this.verfahrensschritt;
  }

  public bool isSetVerfahrensschritt() 
  {
    return (this.verfahrensschritt != null);
  }

  public void setVerfahrensschritt(VerfahrensschrittTyp value) 
  {
    this.verfahrensschritt = value;
  }

  public VerfahrensschrittTyp Verfahrensschritt 
  {
    set { this.verfahrensschritt = value; }
    get
    {
            if(this.verfahrensschritt == null)
        throw new XBException("field verfahrensschritt not set");
      return this.verfahrensschritt; 
        }
  }

  /// <summary>
  /// The attribute hooks are empty because this type declares no attributes of its own; decode and
  /// encode still call them in a fixed order.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  protected virtual bool decodeAttr(string name, string ns, string prefix,
                              string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    // Returning false reports that the attribute was not recognized; decode ignores the result.
    return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
  {
  }

  /// <summary>
  /// Consumes the child elements strictly in particleInfo order, keeping the current child's name
  /// in localName and namespaceURI. After each accepted element the reader moves to the next
  /// content element, and more turns false once the parent's children are exhausted. A required
  /// element that does not match raises XBUnexpectedElementException when some other element is
  /// present, or XBOccurrencesException naming the field when none is left.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
  {
    try 
    {
      // An empty element, or one with no child element, reports zero occurrences straight away,
      // since DokId is mandatory.
      bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
      string localName = null;
      string namespaceURI = null;
      if (more) 
      {
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
      }
      else
        throw new XBOccurrencesException(0);
      // xsi schema-location attributes on the child are handed to the context before its text is
      // read.
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
      {
        xbContext.decodeSchemaLocationAttrs(reader);

        string tmp2 = reader.ReadString();
        this.dokId = tmp2;
        // Example: an empty DokId gives length 0 and a 51-character one gives 51; both throw with
        // that length, while 1 to 50 characters pass.
        if(this.dokId.Length < 1 || this.dokId.Length > 50) 
          throw new XBLengthVioException(this.dokId.Length);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        // When the first child is not DokId, the exception names the element that was found.
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "dokId");
      }

      // The list is always replaced, even when no EingabeMessageId follows, so after decoding
      // isSetEingabeMessageId reports true with an empty list.
      int i_eingabeMessageId = 0;
      this.eingabeMessageId = new List<string>();
      if (more) 
      {
        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
        {
          xbContext.decodeSchemaLocationAttrs(reader);

          // Each text value goes through EingabeMessageIdTyp.decode before it is stored, so that
          // type's checks apply to every entry.
          string tmp2 = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
          this.eingabeMessageId.Add(tmp2);
          i_eingabeMessageId++;
          more = XMLStreamHelper.moveToContentElement(reader);
          // Running out of children ends the loop; the next required step then raises the
          // firmenbuchnummer occurrence error.
          if (!more)
            break;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }

      // Complex children decode themselves from the reader, passing false for both the nilled and
      // the default flags.
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI, localName))
      {
        this.firmenbuchnummer = new FirmenbuchnummerTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.firmenbuchnummer.decode(reader, xbContext, false, false);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "firmenbuchnummer");
      }
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceURI, localName))
      {
        this.aktenzeichen = new AktenzeichenTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.aktenzeichen.decode(reader, xbContext, false, false);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "aktenzeichen");
      }

      // Ordnungsnummer is optional: when it does not match, there is no else branch and the same
      // element is tried as Dienststellendaten.
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceURI, localName))
      {
        xbContext.decodeSchemaLocationAttrs(reader);
        // Whitespace is collapsed before parsing, so text padded with spaces is accepted. Values
        // outside 0 to 65535 or non-numeric text fail in parseUInt16.
        string tmp = reader.ReadString(); tmp = XBSimpleType.whitespaceCollapse(tmp);
        ushort tmp2 = XBSimpleType.parseUInt16(tmp);
        this.ordnungsnummer = tmp2;
        // Decoding sets the presence flag the same way the setter does, so encode writes the
        // element back out.
        this._set_ordnungsnummer = true;
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }

      // From here on, each remaining child is required and follows the same match, decode and
      // advance pattern.
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], namespaceURI, localName))
      {
        this.dienststellendaten = new GerichtsdatenTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.dienststellendaten.decode(reader, xbContext, false, false);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "dienststellendaten");
      }
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], namespaceURI, localName))
      {
        this.empfaenger = new EmpfaengerTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.empfaenger.decode(reader, xbContext, false, false);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "empfaenger");
      }
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], namespaceURI, localName))
      {
        this.fertigung = new FertigungTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.fertigung.decode(reader, xbContext, false, false);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "fertigung");
      }
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], namespaceURI, localName))
      {
        this.antragsdaten = new AntragsdatenTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.antragsdaten.decode(reader, xbContext, false, false);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "antragsdaten");
      }
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], namespaceURI, localName))
      {
        this.firmenbuchsache = new FirmenbuchsacheTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.firmenbuchsache.decode(reader, xbContext, false, false);
        more = XMLStreamHelper.moveToContentElement(reader);
        if (more) 
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "firmenbuchsache");
      }
      if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], namespaceURI, localName))
      {
        this.verfahrensschritt = new VerfahrensschrittTyp();
        xbContext.decodeSchemaLocationAttrs(reader);
        this.verfahrensschritt.decode(reader, xbContext, false, false);
        // localName is not refreshed here because no later step compares it; the trailing check
        // reads the names directly from the reader.
        more = XMLStreamHelper.moveToContentElement(reader);
      }
      else 
      {
        if (more)
          throw new XBUnexpectedElementException(namespaceURI, localName);
        else 
          throw new XBOccurrencesException(0, "verfahrensschritt");
      }
      // With decodeAllContent true, any element left after Verfahrensschritt is rejected and
      // reported by its own name.
      if (decodeAllContent  &&  more)
        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      // True means the reader stands on a further child element that was not consumed, so a caller
      // that passed decodeAllContent as false can go on reading from there.
      return more;
    }
    catch (XmlException e) 
    {
      // XmlException from the reader is wrapped, keeping its full text and the original as the
      // inner exception.
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Writes the children in the same order decodeContent expects, and applies the same length and
  /// presence rules before each element is written.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
    encoder.encodeStartElement("DokId",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    // The length check runs after the start tag has been written, so a failure leaves a partly
    // written element in the encoder.
    if (this.dokId.Length < 1 || this.dokId.Length > 50)
      throw new XBLengthVioException(this.dokId.Length);
    string tmp1 = this.dokId;
    encoder.encodeChars(tmp1);
    encoder.encodeEndElement();
    // Every entry in the list becomes its own EingabeMessageId element, passed through
    // EingabeMessageIdTyp.encode first.
    if (this.eingabeMessageId != null)
    {
      {
        foreach (string t in this.eingabeMessageId)
        {
          encoder.encodeStartElement("EingabeMessageId",
            _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
          tmp1 = EingabeMessageIdTyp.encode(t, xbContext);
          encoder.encodeChars(tmp1);
          encoder.encodeEndElement();
        }
      }
    }
    if (this.firmenbuchnummer == null)
      throw new XBException("field firmenbuchnummer not set");
    encoder.encodeStartElement("Firmenbuchnummer",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.firmenbuchnummer.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.aktenzeichen == null)
      throw new XBException("field aktenzeichen not set");
    encoder.encodeStartElement("Aktenzeichen",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.aktenzeichen.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    // The optional number is written only when the presence flag is set; a stored value with the
    // flag cleared is skipped.
    if (this._set_ordnungsnummer)
    {
      encoder.encodeStartElement("Ordnungsnummer",
        _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      tmp1 = this.ordnungsnummer.ToString();
      // The decimal digits from ToString contain no XML special characters, so escaping is
      // skipped.
      encoder.encodeCharsNoEscaping(tmp1);
      encoder.encodeEndElement();
    }
    if (this.dienststellendaten == null)
      throw new XBException("field dienststellendaten not set");
    encoder.encodeStartElement("Dienststellendaten",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.dienststellendaten.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.empfaenger == null)
      throw new XBException("field empfaenger not set");
    encoder.encodeStartElement("Empfaenger",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.empfaenger.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.fertigung == null)
      throw new XBException("field fertigung not set");
    encoder.encodeStartElement("Fertigung",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.fertigung.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.antragsdaten == null)
      throw new XBException("field antragsdaten not set");
    encoder.encodeStartElement("Antragsdaten",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.antragsdaten.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.firmenbuchsache == null)
      throw new XBException("field firmenbuchsache not set");
    encoder.encodeStartElement("Firmenbuchsache",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.firmenbuchsache.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.verfahrensschritt == null)
      throw new XBException("field verfahrensschritt not set");
    encoder.encodeStartElement("Verfahrensschritt",
      _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.verfahrensschritt.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

  /// <summary>
  /// Reads the element the reader is positioned on: namespace declarations, then attributes, then
  /// content unless the element is nilled.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
    decodeNamespaces(reader);
    // Captured before the attribute loop moves the reader onto attribute nodes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr; haveAttr = reader.MoveToNextAttribute())
    {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      // Attributes in the XML Schema instance namespace and namespace declarations are skipped;
      // these are handled elsewhere, for example by decodeNamespaces.
      if((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")  == 0)
              ||  (ns.CompareTo("http://www.w3.org/2000/xmlns/")  == 0))
              continue;
      // A null presence-flag array is passed because this type tracks no attributes.
      decodeAttr(name, ns, prefix, text, null, xbContext);
    }
    validateAttrs(null);
    // A nilled element must be empty, and it leaves every field unset, so the required getters
    // throw afterwards.
    if (isNilled) 
    {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    // Passing true makes any stray trailing child element an error.
    decodeContent(reader, xbContext, true);
  }

  /// <summary>
  /// Writing order matters: namespaces, xsi:type and attributes must all be written before any
  /// child content.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
    encodeNamespaces(encoder);
    // xsi:type is written only when a declared type is given and differs from this class's
    // XSD_TYPE. A null declared type, as passed for the child elements, writes none.
    if (elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType))
      encoder.encodeXsiType(XSD_TYPE);
    encodeAttrs(encoder, xbContext);
    // With ignoreContent set, the element is marked xsi:nil="true" and no children are written, so
    // required fields are not checked.
    if (ignoreContent) {
      encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent(encoder, xbContext);
  }
  #region Constructor
  /// <summary>
  /// All fields start unset: the required getters throw and the Ordnungsnummer flag is false until
  /// values are assigned or decoded.
  /// </summary>
  public Zustellstueckdaten()
  {
  }
  #endregion
} // end down tree - class Zustellstueckdaten
} // end of namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
