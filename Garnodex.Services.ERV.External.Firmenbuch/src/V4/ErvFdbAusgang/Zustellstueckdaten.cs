using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang {
public class Zustellstueckdaten : XBComplexType {
  /// <summary>
  /// Type name compared against in createObject and in encode, where a mismatch with the declared
  /// type causes an xsi:type attribute to be written.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE = 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Zustellstueckdaten");
  /// <summary>
  /// Set by decode before any content is read; decodeContent uses it to skip reading children of an
  /// empty element, which then ends in an XBOccurrencesException.
  /// </summary>
  protected bool elementEmpty;
  protected String dokId;
  /// <summary>
  /// Null means not set. The getter and property create an empty list on demand, and decodeContent
  /// always replaces it with a new list.
  /// </summary>
  protected System.Collections.Generic.IList<String> eingabeMessageId;
  protected FirmenbuchnummerTyp firmenbuchnummer;
  protected AktenzeichenTyp aktenzeichen;
  /// <summary>
  /// Paired with _set_ordnungsnummer, because 0 is a valid ushort value and cannot mark the field
  /// as absent.
  /// </summary>
  protected ushort ordnungsnummer;
  protected bool _set_ordnungsnummer;
  protected GerichtsdatenTyp dienststellendaten;
  protected EmpfaengerTyp empfaenger;
  protected FertigungTyp fertigung;
  protected AntragsdatenTyp antragsdaten;
  protected FirmenbuchsacheTyp firmenbuchsache;
  protected VerfahrensschrittTyp verfahrensschritt;
  
  /// <summary>
  /// A null name or this type's own name gives a plain instance, and the ZahlungTyp or
  /// SonstigerBeschlussTyp names give those classes typed as Zustellstueckdaten. Any other name
  /// throws XBValidationException with the name in its message.
  /// </summary>
  public static Zustellstueckdaten createObject(XBQualifiedName type) {
    if (type == null || type.equals(Zustellstueckdaten.XSD_TYPE))
      return new Zustellstueckdaten();
    if (type.equals(ZahlungTyp.XSD_TYPE))
      return (Zustellstueckdaten)(new ZahlungTyp());
    if (type.equals(SonstigerBeschlussTyp.XSD_TYPE))
      return (Zustellstueckdaten)(new SonstigerBeschlussTyp());
    throw new XBValidationException("unknown type:" + type);
  }
  
  #region Getters and setters
  
  public String getDokId() {
    return dokId;
  }
  
  /// <summary>
  /// No length check here; the 1 to 50 character rule on DokId is applied only when decoding and
  /// encoding.
  /// </summary>
  public void setDokId(String value) {
    dokId = value;
  }
  
  public String DokId {
    get {
      return dokId;
    }
    set {
      dokId = value;
    }
  }
  
  /// <summary>
  /// Creates the list on first access so callers can Add to it directly. After this call
  /// isSetEingabeMessageId returns true even if nothing was added.
  /// </summary>
  public System.Collections.Generic.IList<String> getEingabeMessageId() {
    if (eingabeMessageId == null)
      eingabeMessageId =  new System.Collections.Generic.List<String>();
    
    return eingabeMessageId;
  }
  
  /// <summary>
  /// True for an empty list as well; only null counts as not set.
  /// </summary>
  public bool isSetEingabeMessageId() {
    return eingabeMessageId != null;
  }
  
  /// <summary>
  /// After this, encodeContent writes no EingabeMessageId elements; a later call to the getter
  /// starts a fresh empty list.
  /// </summary>
  public void unsetEingabeMessageId() {
    eingabeMessageId = null;
  }
  
  public System.Collections.Generic.IList<String> EingabeMessageId {
    get {
      if (eingabeMessageId == null)
        eingabeMessageId =  new System.Collections.Generic.List<String>();

      return eingabeMessageId;
    }
  }
  
  /// <summary>
  /// Throws instead of returning null, so callers holding optional data should check
  /// isSetFirmenbuchnummer first. Passing null to the setter makes the field unset again.
  /// </summary>
  public FirmenbuchnummerTyp getFirmenbuchnummer() {
    if (firmenbuchnummer == null)
      throw new XBException("field firmenbuchnummer not set");
    
    return firmenbuchnummer;
  }
  
  public bool isSetFirmenbuchnummer() {
    return firmenbuchnummer != null;
  }
  
  public void setFirmenbuchnummer(FirmenbuchnummerTyp value) {
    firmenbuchnummer = value;
  }
  
  public FirmenbuchnummerTyp Firmenbuchnummer {
    get {
      if (firmenbuchnummer == null)
        throw new XBException("field firmenbuchnummer not set");

      return firmenbuchnummer;
    }
    set {
      firmenbuchnummer = value;
    }
  }

  public AktenzeichenTyp getAktenzeichen() {
    if (aktenzeichen == null)
      throw new XBException("field aktenzeichen not set");
    
    return aktenzeichen;
  }
  
  public bool isSetAktenzeichen() {
    return aktenzeichen != null;
  }
  
  public void setAktenzeichen(AktenzeichenTyp value) {
    aktenzeichen = value;
  }
  
  public AktenzeichenTyp Aktenzeichen {
    get {
      if (aktenzeichen == null)
        throw new XBException("field aktenzeichen not set");

      return aktenzeichen;
    }
    set {
      aktenzeichen = value;
    }
  }

  /// <summary>
  /// Throws whenever the flag is false, even though the field may still hold an earlier number.
  /// </summary>
  public ushort getOrdnungsnummer() {
    if (!_set_ordnungsnummer)
      throw new XBException("field ordnungsnummer not set");
    
    return ordnungsnummer;
  }
  
  public bool isSetOrdnungsnummer() {
    return _set_ordnungsnummer;
  }
  
  public void setOrdnungsnummer(ushort value) {
    ordnungsnummer = value;
    _set_ordnungsnummer = true;
  }
  
  /// <summary>
  /// This parameterless overload only clears the flag. The stored number stays in the field but is
  /// neither returned by the getter nor encoded.
  /// </summary>
  public void setOrdnungsnummer() {
    _set_ordnungsnummer = false;
  }
  
  public ushort Ordnungsnummer {
    get {
      if (!_set_ordnungsnummer)
        throw new XBException("field ordnungsnummer not set");

      return ordnungsnummer;
    }
    // Same effect as setOrdnungsnummer(ushort): stores the value and marks it set.
    set {
      ordnungsnummer = value;
      _set_ordnungsnummer = true;
    }
  }

  /// <summary>
  /// Same null check as the other single child getters; setDienststellendaten(null) makes it throw
  /// again.
  /// </summary>
  public GerichtsdatenTyp getDienststellendaten() {
    if (dienststellendaten == null)
      throw new XBException("field dienststellendaten not set");
    
    return dienststellendaten;
  }
  
  public bool isSetDienststellendaten() {
    return dienststellendaten != null;
  }
  
  public void setDienststellendaten(GerichtsdatenTyp value) {
    dienststellendaten = value;
  }
  
  public GerichtsdatenTyp Dienststellendaten {
    get {
      if (dienststellendaten == null)
        throw new XBException("field dienststellendaten not set");

      return dienststellendaten;
    }
    set {
      dienststellendaten = value;
    }
  }

  public EmpfaengerTyp getEmpfaenger() {
    if (empfaenger == null)
      throw new XBException("field empfaenger not set");
    
    return empfaenger;
  }
  
  public bool isSetEmpfaenger() {
    return empfaenger != null;
  }
  
  public void setEmpfaenger(EmpfaengerTyp value) {
    empfaenger = value;
  }
  
  public EmpfaengerTyp Empfaenger {
    get {
      if (empfaenger == null)
        throw new XBException("field empfaenger not set");

      return empfaenger;
    }
    set {
      empfaenger = value;
    }
  }

  public FertigungTyp getFertigung() {
    if (fertigung == null)
      throw new XBException("field fertigung not set");
    
    return fertigung;
  }
  
  public bool isSetFertigung() {
    return fertigung != null;
  }
  
  public void setFertigung(FertigungTyp value) {
    fertigung = value;
  }
  
  public FertigungTyp Fertigung {
    get {
      if (fertigung == null)
        throw new XBException("field fertigung not set");

      return fertigung;
    }
    set {
      fertigung = value;
    }
  }

  public AntragsdatenTyp getAntragsdaten() {
    if (antragsdaten == null)
      throw new XBException("field antragsdaten not set");
    
    return antragsdaten;
  }
  
  public bool isSetAntragsdaten() {
    return antragsdaten != null;
  }
  
  public void setAntragsdaten(AntragsdatenTyp value) {
    antragsdaten = value;
  }
  
  public AntragsdatenTyp Antragsdaten {
    get {
      if (antragsdaten == null)
        throw new XBException("field antragsdaten not set");

      return antragsdaten;
    }
    set {
      antragsdaten = value;
    }
  }

  public FirmenbuchsacheTyp getFirmenbuchsache() {
    if (firmenbuchsache == null)
      throw new XBException("field firmenbuchsache not set");
    
    return firmenbuchsache;
  }
  
  public bool isSetFirmenbuchsache() {
    return firmenbuchsache != null;
  }
  
  public void setFirmenbuchsache(FirmenbuchsacheTyp value) {
    firmenbuchsache = value;
  }
  
  public FirmenbuchsacheTyp Firmenbuchsache {
    get {
      if (firmenbuchsache == null)
        throw new XBException("field firmenbuchsache not set");

      return firmenbuchsache;
    }
    set {
      firmenbuchsache = value;
    }
  }

  public VerfahrensschrittTyp getVerfahrensschritt() {
    if (verfahrensschritt == null)
      throw new XBException("field verfahrensschritt not set");
    
    return verfahrensschritt;
  }
  
  public bool isSetVerfahrensschritt() {
    return verfahrensschritt != null;
  }
  
  public void setVerfahrensschritt(VerfahrensschrittTyp value) {
    verfahrensschritt = value;
  }
  
  public VerfahrensschrittTyp Verfahrensschritt {
    get {
      if (verfahrensschritt == null)
        throw new XBException("field verfahrensschritt not set");

      return verfahrensschritt;
    }
    set {
      verfahrensschritt = value;
    }
  }

  #endregion

  /// <summary>
  /// Child element names in schema order. decodeContent reads them by index, 0 for DokId through 10
  /// for Verfahrensschritt, so the order here must match the sequence the reader expects.
  /// </summary>
  protected static object[] particleInfo = new object[]
       { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","DokId"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","EingabeMessageId"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Firmenbuchnummer"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Aktenzeichen"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Ordnungsnummer"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Dienststellendaten"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Empfaenger"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Fertigung"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Antragsdaten"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Firmenbuchsache"),
         new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Verfahrensschritt")
       };

  /// <summary>
  /// These attribute hooks do nothing here, so every attribute passed to decodeAttr is ignored and
  /// none are written. decode passes null presence flags to them.
  /// </summary>
  protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {}
  
  protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext) {
    return false;
  }
  
  protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext) {
  }

  /// <summary>
  /// Reads the children strictly in particleInfo order, failing at the first missing required child
  /// or unexpected element. The returned bool says whether the reader still stands on another
  /// element.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    bool more = false;
    
    try {	
      // For an element written as an empty tag there are no children, so more stays false and
      // control reaches the XBOccurrencesException(0) at the end.
      if (!elementEmpty)
        more = XMLStreamHelper.moveToContentElement(reader); 
      else
        more = false;

      if (more) {
        string localName = null;
        string nsuri = null;
        
        localName = reader.LocalName;
        nsuri = reader.NamespaceURI;

        int i = 0;
          
        // DokId must be the first child. If another element comes first,
        // XBUnexpectedElementException names it; if the content ends, XBOccurrencesException names
        // dokId.
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsuri, localName) ) {
          String tmp;
          
          xbContext.decodeSchemaLocationAttrs(reader);
          tmp = reader.ReadString();
          this.dokId = tmp;
          
          // Length counts UTF-16 characters of the raw text, which is not whitespace-collapsed, so
          // spaces count. An empty DokId throws XBLengthVioException(0), and one of 51 characters
          // throws with 51.
          if (dokId.Length < 1 || dokId.Length > 50)
            throw new XBLengthVioException(dokId.Length);
          
          // Each child step advances to the next element and refreshes localName and nsuri only
          // when one exists; if none follows, more is false and guards every later match.
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "dokId");
        }
        
        i = 0;
        // A new list on every decode, so decoding into a reused object does not append to old
        // entries. With zero EingabeMessageId children the list still ends up non-null and empty.
        eingabeMessageId = new System.Collections.Generic.List<String>();
        if (more) {
          // Consumes any run of consecutive EingabeMessageId elements, including none. Each text
          // goes through EingabeMessageIdTyp.decode before it is added, and the loop leaves
          // through break when the content ends.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsuri, localName) ) {
            String tmp;
            
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
            this.eingabeMessageId.Add(tmp);
            i ++;
            
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              nsuri = reader.NamespaceURI;
            }
            else
              break;
          }
        }
        
        // Required child object: it decodes its own subtree with the same reader and context
        // before the reader moves on.
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsuri, localName) ) {
          this.firmenbuchnummer = new FirmenbuchnummerTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.firmenbuchnummer.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "firmenbuchnummer");
        }
        
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsuri, localName) ) {
          this.aktenzeichen = new AktenzeichenTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.aktenzeichen.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "aktenzeichen");
        }
        
        // Ordnungsnummer has no else branch, so when it is absent decoding goes straight on to
        // Dienststellendaten.
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsuri, localName) ) {
          String tmp;
          
          xbContext.decodeSchemaLocationAttrs(reader);
          tmp = reader.ReadString();
          tmp = XBSimpleType.whitespaceCollapse(tmp);
          // The text is collapsed before parsing, so " 42 " becomes "42" and is stored as 42 with
          // the flag set.
          this.ordnungsnummer = XBSimpleType.parseUInt16(tmp);
          this._set_ordnungsnummer = true;
          
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsuri, localName) ) {
          this.dienststellendaten = new GerichtsdatenTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.dienststellendaten.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "dienststellendaten");
        }
        
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsuri, localName) ) {
          this.empfaenger = new EmpfaengerTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.empfaenger.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "empfaenger");
        }
        
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsuri, localName) ) {
          this.fertigung = new FertigungTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.fertigung.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "fertigung");
        }
        
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsuri, localName) ) {
          this.antragsdaten = new AntragsdatenTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.antragsdaten.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "antragsdaten");
        }
        
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsuri, localName) ) {
          this.firmenbuchsache = new FirmenbuchsacheTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.firmenbuchsache.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsuri = reader.NamespaceURI;
          }
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "firmenbuchsache");
        }
        
        // Last child in the sequence. The names are not refreshed afterwards because only more is
        // tested from here on.
        if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsuri, localName) ) {
          this.verfahrensschritt = new VerfahrensschrittTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.verfahrensschritt.decode( reader, xbContext, false, false );
          more = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (more)
            throw new XBUnexpectedElementException(nsuri, localName);
          else
            throw new XBOccurrencesException(0, "verfahrensschritt");
        }
        
        // decode passes true, so any element left after Verfahrensschritt throws
        // XBUnexpectedElementException with the reader's current name.
        if (decodeAllContent & more)
          throw new XBUnexpectedElementException(
              reader.NamespaceURI, reader.LocalName);
      }
      else
        throw new XBOccurrencesException(0);
    } catch (XmlException e) {
      // Reader errors such as malformed XML are rethrown as XBException with the original
      // exception kept as the inner exception.
      throw new XBException(e.ToString(), e);
    }
    
    // When decodeAllContent is true, a true value would already have thrown above, so the method
    // returns false in that case.
    return more;
  }
  
  /// <summary>
  /// Writes children in the same order decodeContent reads them. A missing required field throws
  /// just before its start tag, so elements written before it have already gone to the encoder.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext) {
    // Same 1 to 50 rule as in decoding, so an out-of-range DokId is never written.
    if (dokId.Length < 1 || dokId.Length > 50)
      throw new XBLengthVioException(dokId.Length);
    
    String _tmp = dokId;
    encoder.encodeStartElement("DokId",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    encoder.encodeChars(_tmp);
    encoder.encodeEndElement();
    
    // Both a null list and an empty list write no EingabeMessageId element. Each entry passes
    // through EingabeMessageIdTyp.encode, the counterpart of the decode call used when reading.
    if (eingabeMessageId != null) {
      foreach (var obj1 in eingabeMessageId) {
        _tmp = EingabeMessageIdTyp.encode(obj1, xbContext);
        encoder.encodeStartElement("EingabeMessageId",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
        encoder.encodeChars(_tmp);
        encoder.encodeEndElement();
      }
    }

    if (firmenbuchnummer == null)
      throw new XBException("field firmenbuchnummer not set");
    
    encoder.encodeStartElement("Firmenbuchnummer",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    firmenbuchnummer.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
    
    if (aktenzeichen == null)
      throw new XBException("field aktenzeichen not set");
    
    encoder.encodeStartElement("Aktenzeichen",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    aktenzeichen.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
    
    // Written only when the flag is set. A ushort prints as plain digits, for example 7 as "7", so
    // the text can go out without escaping.
    if (_set_ordnungsnummer) {
      _tmp = ordnungsnummer.ToString();
      encoder.encodeStartElement("Ordnungsnummer",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
      encoder.encodeCharsNoEscaping(_tmp);
      encoder.encodeEndElement();
    }

    if (dienststellendaten == null)
      throw new XBException("field dienststellendaten not set");
    
    encoder.encodeStartElement("Dienststellendaten",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    dienststellendaten.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
    
    if (empfaenger == null)
      throw new XBException("field empfaenger not set");
    
    encoder.encodeStartElement("Empfaenger",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    empfaenger.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
    
    if (fertigung == null)
      throw new XBException("field fertigung not set");
    
    encoder.encodeStartElement("Fertigung",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    fertigung.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
    
    if (antragsdaten == null)
      throw new XBException("field antragsdaten not set");
    
    encoder.encodeStartElement("Antragsdaten",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    antragsdaten.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
    
    if (firmenbuchsache == null)
      throw new XBException("field firmenbuchsache not set");
    
    encoder.encodeStartElement("Firmenbuchsache",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    firmenbuchsache.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
    
    if (verfahrensschritt == null)
      throw new XBException("field verfahrensschritt not set");
    
    encoder.encodeStartElement("Verfahrensschritt",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
    verfahrensschritt.encode( encoder, xbContext, null, false );
    encoder.encodeEndElement();
  }

  /// <summary>
  /// Reads one element whose start tag the reader is positioned on. Namespace declarations and the
  /// empty-tag state are captured first, then the attributes, then either the nil check or the
  /// children.
  /// </summary>
  public virtual void decode(  XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
    this.decodeNamespaces(reader);
    // Recorded before the attribute loop moves the reader onto the attributes.
    this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      String text = reader.Value;
      String nsName = reader.NamespaceURI;
      String localName = reader.LocalName;
      String prefix = reader.Prefix;

      // Attributes in the XML Schema instance and xmlns namespaces are not passed to decodeAttr;
      // nil status reaches this method only through isNilled.
      if (nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && nsName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        this.decodeAttr(localName, nsName, prefix, text, null, xbContext);
      }
    }
    this.validateAttrs(null);

    // A nilled element must have no content. The fields are left as they were, so required getters
    // keep throwing on a fresh object.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    }
    else {
      this.decodeContent( reader, xbContext, true );
    }
  }
  
  /// <summary>
  /// Writes namespaces, an optional xsi:type and attributes, then either xsi:nil or the children.
  /// Whatever writes the element's own start and end tags is outside this method, as the child
  /// encode calls in encodeContent show.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {
    this.encodeNamespaces(encoder);
    // xsi:type is written only when the caller gives a declared type and it differs, so a reader
    // of the output can pass the name to createObject.
    if (elemDeclType != null && !Zustellstueckdaten.XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(Zustellstueckdaten.XSD_TYPE);
    }
    this.encodeAttrs(encoder,xbContext);    
    
    // With ignoreContent, xsi:nil="true" is written and encodeContent is skipped, so the required
    // field checks do not run.
    if (ignoreContent)
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    else {
      this.encodeContent(encoder,xbContext);
    }        
  }

  /// <summary>
  /// All fields start null or unset, so every required child must be set before encode is called
  /// with ignoreContent false.
  /// </summary>
  public Zustellstueckdaten() {
  }    
}
}
