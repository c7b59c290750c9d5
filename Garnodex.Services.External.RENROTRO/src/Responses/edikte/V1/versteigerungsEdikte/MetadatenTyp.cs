/*
 * Maps one XML element type, whose eighteen child elements sit in a fixed schema order, onto an
 * object with a typed field for each child, and converts it in both directions. The first five
 * children are required and are stored as bare fields. The other thirteen are optional, and each
 * is paired with a `_set_` flag. The setters, `decodeContent` and the `encodeContent` emit checks
 * all read or write these flags, so they must stay in step. `decode` reads namespaces and
 * attributes first, then calls `decodeContent`, which walks the children in order. `encode` writes
 * namespaces, an optional `xsi:type` and either `xsi:nil` or the children through `encodeContent`.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.versteigerungsEdikte {
  /// <summary>
  /// Subclass of the runtime's complex-type base. The virtual attribute hooks below let a derived
  /// type add attributes without touching the child-element logic.
  /// </summary>
  public class MetadatenTyp : XBComplexType {
    /// <summary>
    /// Qualified name of this schema type. `encode` compares it with the declared element type to
    /// decide whether an explicit `xsi:type` has to be written.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
    /// <summary>
    /// Expected child names, in schema order. `decodeContent` reads them by index (0 for Link
    /// through 17 for Bundesland), so reordering this array changes which field each element is
    /// decoded into.
    /// </summary>
    protected static object[] particleInfo;
    /// <summary>
    /// The static constructor fills both tables before any instance decodes or encodes.
    /// </summary>
    static MetadatenTyp() {
      MetadatenTyp.XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "MetadatenTyp");
      // Index positions must match the order of the blocks in `decodeContent`. `encodeContent`
      // writes the same local names as literals, so renaming an element means changing it in both
      // places.
      MetadatenTyp.particleInfo = new object[] { new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Link"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Titel"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "DienststelleNr"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Dienststelle"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Aktenzeichen"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Wegen"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "LetzteAenderung"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "KatastralgemeindeNr"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "KatastralgemeindeName"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Einlagezahl"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Grunstuecksnr"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Blattnr"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Kategorie"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Schaetzwert"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Plz"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Ort"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Adresse"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Bundesland")};
    }

    /// <summary>
    /// Set by `decode` from the start tag before `decodeContent` runs. When true, `decodeContent`
    /// does not look for children, treats them as absent and throws.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Link, Titel, DienststelleNr, Dienststelle and Aktenzeichen have no presence flag: decoding
    /// requires them, and encoding always writes them.
    /// </summary>
    protected string link_;
    protected string titel;
    /// <summary>
    /// As an `int` this defaults to 0 until it is decoded or set, and it is written out even if it
    /// was never assigned.
    /// </summary>
    protected int dienststelleNr;
    protected string dienststelle;
    protected string aktenzeichen;
    protected string wegen;
    /// <summary>
    /// Each `_set_` flag records whether the optional child beside it holds a value. Getters throw
    /// while it is false, and `encodeContent` leaves the element out.
    /// </summary>
    protected bool _set_wegen;
    protected string letzteAenderung;
    protected bool _set_letzteAenderung;
    /// <summary>
    /// Optional numbers need their flag because 0 alone could not tell an absent element from a
    /// real 0.
    /// </summary>
    protected int katastralgemeindeNr;
    protected bool _set_katastralgemeindeNr;
    protected string katastralgemeindeName;
    protected bool _set_katastralgemeindeName;
    protected string einlagezahl;
    protected bool _set_einlagezahl;
    protected string grunstuecksnr;
    protected bool _set_grunstuecksnr;
    protected string blattnr;
    protected bool _set_blattnr;
    protected string kategorie;
    protected bool _set_kategorie;
    /// <summary>
    /// Kept as `decimal`, so a value parsed from text is stored without binary floating-point
    /// rounding.
    /// </summary>
    protected decimal schaetzwert;
    protected bool _set_schaetzwert;
    protected int plz;
    protected bool _set_plz;
    protected string ort;
    protected bool _set_ort;
    protected string adresse;
    protected bool _set_adresse;
    protected string bundesland;
    protected bool _set_bundesland;
    
    /// <summary>
    /// Accessors for required fields do no checks. They return whatever was decoded or set,
    /// including null for a string that was never assigned.
    /// </summary>
    public string getLink_() {
      return link_;
    }
    
    public void setLink_(string value) {
      link_ = value;
    }

    /// <summary>
    /// The property and the get/set method pair share one backing field, so either style can be
    /// used interchangeably.
    /// </summary>
    public string Link_ {
      get {
        return link_;
      }
      set {
        link_ = value;
      }
    }

    public string getTitel() {
      return titel;
    }
    
    public void setTitel(string value) {
      titel = value;
    }

    public string Titel {
      get {
        return titel;
      }
      set {
        titel = value;
      }
    }

    /// <summary>
    /// Returns 0 on a fresh instance, because required numbers have no flag to show they were never
    /// filled in.
    /// </summary>
    public int getDienststelleNr() {
      return dienststelleNr;
    }
    
    public void setDienststelleNr(int value) {
      dienststelleNr = value;
    }

    public int DienststelleNr {
      get {
        return dienststelleNr;
      }
      set {
        dienststelleNr = value;
      }
    }

    public string getDienststelle() {
      return dienststelle;
    }
    
    public void setDienststelle(string value) {
      dienststelle = value;
    }

    public string Dienststelle {
      get {
        return dienststelle;
      }
      set {
        dienststelle = value;
      }
    }

    public string getAktenzeichen() {
      return aktenzeichen;
    }
    
    public void setAktenzeichen(string value) {
      aktenzeichen = value;
    }

    public string Aktenzeichen {
      get {
        return aktenzeichen;
      }
      set {
        aktenzeichen = value;
      }
    }

    /// <summary>
    /// Reading an unset optional value throws `XBException` instead of returning null, so callers
    /// should test `isSetWegen` first.
    /// </summary>
    public string getWegen() {
      if(!_set_wegen) {
        throw new com.objsys.xbinder.runtime.XBException("field wegen not set");
      }
      return wegen;
    }
    
    /// <summary>
    /// The only way to probe for the optional value without risking an exception.
    /// </summary>
    public bool isSetWegen() {
      return _set_wegen;
    }
    
    /// <summary>
    /// Assigning any value, null included, marks the field present, so it will be encoded.
    /// </summary>
    public void setWegen(string value) {
      wegen = value;
      _set_wegen = true;
    }
    
    /// <summary>
    /// The overload without arguments marks the field absent. It leaves the old string in the
    /// field, but the getter throws and encoding skips it until a value is set again.
    /// </summary>
    public void setWegen() {
      _set_wegen = false;
    }

    /// <summary>
    /// Property form of the same contract: the get throws while the flag is false, and the set
    /// raises the flag.
    /// </summary>
    public string Wegen {
      get {
        if(!_set_wegen) {
          throw new com.objsys.xbinder.runtime.XBException("field wegen not set");
        }
        return wegen;
      }
      set {
        wegen = value;
        _set_wegen = true;
      }
    }

    /// <summary>
    /// Holds the collapsed text as decoded. The string is not parsed into a date or time type here.
    /// </summary>
    public string getLetzteAenderung() {
      if(!_set_letzteAenderung) {
        throw new com.objsys.xbinder.runtime.XBException("field letzteAenderung not set");
      }
      return letzteAenderung;
    }
    
    public bool isSetLetzteAenderung() {
      return _set_letzteAenderung;
    }
    
    public void setLetzteAenderung(string value) {
      letzteAenderung = value;
      _set_letzteAenderung = true;
    }
    
    public void setLetzteAenderung() {
      _set_letzteAenderung = false;
    }

    public string LetzteAenderung {
      get {
        if(!_set_letzteAenderung) {
          throw new com.objsys.xbinder.runtime.XBException("field letzteAenderung not set");
        }
        return letzteAenderung;
      }
      set {
        letzteAenderung = value;
        _set_letzteAenderung = true;
      }
    }

    /// <summary>
    /// Throws rather than returning the default 0 when no KatastralgemeindeNr element was decoded
    /// or set.
    /// </summary>
    public int getKatastralgemeindeNr() {
      if(!_set_katastralgemeindeNr) {
        throw new com.objsys.xbinder.runtime.XBException("field katastralgemeindeNr not set");
      }
      return katastralgemeindeNr;
    }
    
    public bool isSetKatastralgemeindeNr() {
      return _set_katastralgemeindeNr;
    }
    
    public void setKatastralgemeindeNr(int value) {
      katastralgemeindeNr = value;
      _set_katastralgemeindeNr = true;
    }
    
    /// <summary>
    /// Clears only the flag, so a later `isSetKatastralgemeindeNr` returns false while the old
    /// number stays in the field.
    /// </summary>
    public void setKatastralgemeindeNr() {
      _set_katastralgemeindeNr = false;
    }

    public int KatastralgemeindeNr {
      get {
        if(!_set_katastralgemeindeNr) {
          throw new com.objsys.xbinder.runtime.XBException("field katastralgemeindeNr not set");
        }
        return katastralgemeindeNr;
      }
      set {
        katastralgemeindeNr = value;
        _set_katastralgemeindeNr = true;
      }
    }

    public string getKatastralgemeindeName() {
      if(!_set_katastralgemeindeName) {
        throw new com.objsys.xbinder.runtime.XBException("field katastralgemeindeName not set");
      }
      return katastralgemeindeName;
    }
    
    public bool isSetKatastralgemeindeName() {
      return _set_katastralgemeindeName;
    }
    
    public void setKatastralgemeindeName(string value) {
      katastralgemeindeName = value;
      _set_katastralgemeindeName = true;
    }
    
    public void setKatastralgemeindeName() {
      _set_katastralgemeindeName = false;
    }

    public string KatastralgemeindeName {
      get {
        if(!_set_katastralgemeindeName) {
          throw new com.objsys.xbinder.runtime.XBException("field katastralgemeindeName not set");
        }
        return katastralgemeindeName;
      }
      set {
        katastralgemeindeName = value;
        _set_katastralgemeindeName = true;
      }
    }

    public string getEinlagezahl() {
      if(!_set_einlagezahl) {
        throw new com.objsys.xbinder.runtime.XBException("field einlagezahl not set");
      }
      return einlagezahl;
    }
    
    public bool isSetEinlagezahl() {
      return _set_einlagezahl;
    }
    
    public void setEinlagezahl(string value) {
      einlagezahl = value;
      _set_einlagezahl = true;
    }
    
    public void setEinlagezahl() {
      _set_einlagezahl = false;
    }

    public string Einlagezahl {
      get {
        if(!_set_einlagezahl) {
          throw new com.objsys.xbinder.runtime.XBException("field einlagezahl not set");
        }
        return einlagezahl;
      }
      set {
        einlagezahl = value;
        _set_einlagezahl = true;
      }
    }

    public string getGrunstuecksnr() {
      if(!_set_grunstuecksnr) {
        throw new com.objsys.xbinder.runtime.XBException("field grunstuecksnr not set");
      }
      return grunstuecksnr;
    }
    
    public bool isSetGrunstuecksnr() {
      return _set_grunstuecksnr;
    }
    
    public void setGrunstuecksnr(string value) {
      grunstuecksnr = value;
      _set_grunstuecksnr = true;
    }
    
    public void setGrunstuecksnr() {
      _set_grunstuecksnr = false;
    }

    public string Grunstuecksnr {
      get {
        if(!_set_grunstuecksnr) {
          throw new com.objsys.xbinder.runtime.XBException("field grunstuecksnr not set");
        }
        return grunstuecksnr;
      }
      set {
        grunstuecksnr = value;
        _set_grunstuecksnr = true;
      }
    }

    public string getBlattnr() {
      if(!_set_blattnr) {
        throw new com.objsys.xbinder.runtime.XBException("field blattnr not set");
      }
      return blattnr;
    }
    
    public bool isSetBlattnr() {
      return _set_blattnr;
    }
    
    public void setBlattnr(string value) {
      blattnr = value;
      _set_blattnr = true;
    }
    
    public void setBlattnr() {
      _set_blattnr = false;
    }

    public string Blattnr {
      get {
        if(!_set_blattnr) {
          throw new com.objsys.xbinder.runtime.XBException("field blattnr not set");
        }
        return blattnr;
      }
      set {
        blattnr = value;
        _set_blattnr = true;
      }
    }

    public string getKategorie() {
      if(!_set_kategorie) {
        throw new com.objsys.xbinder.runtime.XBException("field kategorie not set");
      }
      return kategorie;
    }
    
    public bool isSetKategorie() {
      return _set_kategorie;
    }
    
    public void setKategorie(string value) {
      kategorie = value;
      _set_kategorie = true;
    }
    
    public void setKategorie() {
      _set_kategorie = false;
    }

    public string Kategorie {
      get {
        if(!_set_kategorie) {
          throw new com.objsys.xbinder.runtime.XBException("field kategorie not set");
        }
        return kategorie;
      }
      set {
        kategorie = value;
        _set_kategorie = true;
      }
    }

    /// <summary>
    /// Same throw-when-unset rule, applied to the decimal value.
    /// </summary>
    public decimal getSchaetzwert() {
      if(!_set_schaetzwert) {
        throw new com.objsys.xbinder.runtime.XBException("field schaetzwert not set");
      }
      return schaetzwert;
    }
    
    public bool isSetSchaetzwert() {
      return _set_schaetzwert;
    }
    
    public void setSchaetzwert(decimal value) {
      schaetzwert = value;
      _set_schaetzwert = true;
    }
    
    /// <summary>
    /// After this call `encodeContent` omits Schaetzwert even though the earlier decimal stays in
    /// the field.
    /// </summary>
    public void setSchaetzwert() {
      _set_schaetzwert = false;
    }

    public decimal Schaetzwert {
      get {
        if(!_set_schaetzwert) {
          throw new com.objsys.xbinder.runtime.XBException("field schaetzwert not set");
        }
        return schaetzwert;
      }
      set {
        schaetzwert = value;
        _set_schaetzwert = true;
      }
    }

    /// <summary>
    /// Returns the parsed integer. Leading zeros present in the source text are not kept.
    /// </summary>
    public int getPlz() {
      if(!_set_plz) {
        throw new com.objsys.xbinder.runtime.XBException("field plz not set");
      }
      return plz;
    }
    
    public bool isSetPlz() {
      return _set_plz;
    }
    
    public void setPlz(int value) {
      plz = value;
      _set_plz = true;
    }
    
    /// <summary>
    /// Marks Plz absent so that it is dropped from encoded output.
    /// </summary>
    public void setPlz() {
      _set_plz = false;
    }

    public int Plz {
      get {
        if(!_set_plz) {
          throw new com.objsys.xbinder.runtime.XBException("field plz not set");
        }
        return plz;
      }
      set {
        plz = value;
        _set_plz = true;
      }
    }

    public string getOrt() {
      if(!_set_ort) {
        throw new com.objsys.xbinder.runtime.XBException("field ort not set");
      }
      return ort;
    }
    
    public bool isSetOrt() {
      return _set_ort;
    }
    
    public void setOrt(string value) {
      ort = value;
      _set_ort = true;
    }
    
    public void setOrt() {
      _set_ort = false;
    }

    public string Ort {
      get {
        if(!_set_ort) {
          throw new com.objsys.xbinder.runtime.XBException("field ort not set");
        }
        return ort;
      }
      set {
        ort = value;
        _set_ort = true;
      }
    }

    public string getAdresse() {
      if(!_set_adresse) {
        throw new com.objsys.xbinder.runtime.XBException("field adresse not set");
      }
      return adresse;
    }
    
    public bool isSetAdresse() {
      return _set_adresse;
    }
    
    public void setAdresse(string value) {
      adresse = value;
      _set_adresse = true;
    }
    
    public void setAdresse() {
      _set_adresse = false;
    }

    public string Adresse {
      get {
        if(!_set_adresse) {
          throw new com.objsys.xbinder.runtime.XBException("field adresse not set");
        }
        return adresse;
      }
      set {
        adresse = value;
        _set_adresse = true;
      }
    }

    /// <summary>
    /// Bundesland is the last optional child. It is read only when it comes after every other child
    /// that is present.
    /// </summary>
    public string getBundesland() {
      if(!_set_bundesland) {
        throw new com.objsys.xbinder.runtime.XBException("field bundesland not set");
      }
      return bundesland;
    }
    
    public bool isSetBundesland() {
      return _set_bundesland;
    }
    
    public void setBundesland(string value) {
      bundesland = value;
      _set_bundesland = true;
    }
    
    /// <summary>
    /// Clears presence for the last optional child. No other flag is affected.
    /// </summary>
    public void setBundesland() {
      _set_bundesland = false;
    }

    public string Bundesland {
      get {
        if(!_set_bundesland) {
          throw new com.objsys.xbinder.runtime.XBException("field bundesland not set");
        }
        return bundesland;
      }
      set {
        bundesland = value;
        _set_bundesland = true;
      }
    }

    /// <summary>
    /// No-op here. `decode` calls it with null after the attribute loop, so an override must accept
    /// a null flag array.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns false for every attribute, because this type declares none. `decode` ignores the
    /// result, so unknown attributes are dropped silently.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
      return false;
    }

    /// <summary>
    /// Writes nothing here. It runs before the children or nil marker in `encode`, where attributes
    /// have to appear.
    /// </summary>
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    }

    /// <summary>
    /// Reads the children in one forward pass, one `if` block per entry in `particleInfo`. A
    /// required block that finds no match throws. An optional block that finds no match is skipped,
    /// and the next block checks the same element. The result is true when the reader is left on an
    /// element that was not consumed.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
        bool exists;
        // An empty start tag such as `<X/>` has no children to move to, so probing the reader is
        // skipped.
        if(elementEmpty) {
          exists = false;
        } else {
          // Advances past whitespace and other non-element nodes. The result is false once no
          // further child element is available.
          exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        if(exists) {
          string localName = null; 
          string namespaceURI = null; 
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          // The name comparison uses both namespace and local name, so a Link element in another
          // namespace does not match.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0]), namespaceURI, localName)) {
            // Lets the context record schema-location attributes on the child before its text is
            // consumed.
            xbContext.decodeSchemaLocationAttrs(reader);
            // `ReadString` returns the text content, and the raw string is stored with its
            // whitespace unchanged.
            string val = reader.ReadString();
            link_ = val;
            // Positions the reader on the next child and caches its name for the following block.
            // Each block relies on this handoff.
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            // A different element where Link is required raises an unexpected-element error naming
            // what was found, for example Titel appearing first.
            if(exists) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
            } else {
              // This branch is reached only when no element is current, and it reports a
              // missing-occurrence error for the named field.
              throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "link_");
            }
          }
          // Same required pattern for Titel: it must directly follow Link, or decoding stops with
          // an exception.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            titel = val;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if(exists) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
            } else {
              throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "titel");
            }
          }
          // Numeric child. The text is collapsed and then parsed as a 32-bit integer, so a parse
          // failure from the runtime surfaces here.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            // Collapsing trims surrounding whitespace and merges inner runs, so `" 42 "` becomes
            // `"42"` before parsing, giving 42.
            val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
            int tmp = com.objsys.xbinder.runtime.XBSimpleType.parseInt32(val);
            dienststelleNr = tmp;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if(exists) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
            } else {
              throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststelleNr");
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            dienststelle = val;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if(exists) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
            } else {
              throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststelle");
            }
          }
          // Aktenzeichen is the last required child. Everything after it may be absent.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[4]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            aktenzeichen = val;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if(exists) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
            } else {
              throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzeichen");
            }
          }
          // No else branch: when Wegen is missing, the same current element moves on to the
          // LetzteAenderung check. For example, if Ort follows Aktenzeichen directly, blocks 5 to
          // 14 are skipped and block 15 consumes it.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[5]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            wegen = val;
            // Setting the flag here means a decoded element, even one with empty text, is reported
            // as present and encoded again.
            _set_wegen = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[6]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            // Unlike the other string children, this text is whitespace-collapsed before it is
            // stored.
            val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
            letzteAenderung = val;
            _set_letzteAenderung = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // Optional integer. It is collapsed and parsed like DienststelleNr, and the flag is
          // raised only after parsing succeeds.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[7]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
            int tmp = com.objsys.xbinder.runtime.XBSimpleType.parseInt32(val);
            katastralgemeindeNr = tmp;
            _set_katastralgemeindeNr = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[8]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            katastralgemeindeName = val;
            _set_katastralgemeindeName = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[9]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            einlagezahl = val;
            _set_einlagezahl = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[10]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            grunstuecksnr = val;
            _set_grunstuecksnr = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[11]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            blattnr = val;
            _set_blattnr = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[12]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            kategorie = val;
            _set_kategorie = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // Optional decimal. For example, `" 125000.50 "` is collapsed to `"125000.50"` and
          // parsed to 125000.50 before the flag is set.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[13]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
            decimal tmp = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(val);
            schaetzwert = tmp;
            _set_schaetzwert = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // `" 1010 "` is collapsed to `"1010"` and parsed to 1010. Text that is not an integer
          // fails in the parser before `plz` changes.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[14]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
            int tmp = com.objsys.xbinder.runtime.XBSimpleType.parseInt32(val);
            plz = tmp;
            _set_plz = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[15]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            ort = val;
            _set_ort = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[16]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            adresse = val;
            _set_adresse = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if(exists) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // Last block: the cached name is not refreshed afterwards, because the leftover check
          // reads the name straight from the reader.
          if(exists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[17]), namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string val = reader.ReadString();
            bundesland = val;
            _set_bundesland = true;
            exists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }
          // Any element still current here was matched by no block, for example a Plz placed after
          // Ort. On a full decode that is an error. When `decodeAllContent` is false, the reader
          // stays on it and true is returned.
          if(decodeAllContent && exists) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        } else {
          // The element has no child elements at all, or it was an empty tag, so the required Link
          // is missing.
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }
        // False after a full decode. True only when `decodeAllContent` is false and an unmatched
        // element remains for the caller.
        return exists;
      } catch(XmlException ex) {
        throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
      }
    }

    /// <summary>
    /// Writes the children in schema order, mirroring `decodeContent`: the five required ones
    /// unconditionally, then each optional one only while its flag is set.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      // Element names are literals here, and the namespace and prefix come from
      // `_versteigerungsEdikte` instead of `particleInfo`.
      encoder.encodeStartElement("Link", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
      // One local `val` is reused for each child's text.
      string val = link_;
      encoder.encodeChars(val);
      encoder.encodeEndElement();
      encoder.encodeStartElement("Titel", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
      val = titel;
      encoder.encodeChars(val);
      encoder.encodeEndElement();
      encoder.encodeStartElement("DienststelleNr", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
      // Integer text has no characters that need escaping, so the cheaper unescaped write is used
      // for numbers.
      val = (dienststelleNr).ToString();
      encoder.encodeCharsNoEscaping(val);
      encoder.encodeEndElement();
      encoder.encodeStartElement("Dienststelle", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
      val = dienststelle;
      encoder.encodeChars(val);
      encoder.encodeEndElement();
      encoder.encodeStartElement("Aktenzeichen", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
      val = aktenzeichen;
      encoder.encodeChars(val);
      encoder.encodeEndElement();
      // Optional children begin here. A flag cleared by the overload without arguments suppresses
      // the element.
      if(_set_wegen) {
        encoder.encodeStartElement("Wegen", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = wegen;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_letzteAenderung) {
        encoder.encodeStartElement("LetzteAenderung", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = letzteAenderung;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_katastralgemeindeNr) {
        encoder.encodeStartElement("KatastralgemeindeNr", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = (katastralgemeindeNr).ToString();
        encoder.encodeCharsNoEscaping(val);
        encoder.encodeEndElement();
      }
      if(_set_katastralgemeindeName) {
        encoder.encodeStartElement("KatastralgemeindeName", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = katastralgemeindeName;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_einlagezahl) {
        encoder.encodeStartElement("Einlagezahl", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = einlagezahl;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_grunstuecksnr) {
        encoder.encodeStartElement("Grunstuecksnr", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = grunstuecksnr;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_blattnr) {
        encoder.encodeStartElement("Blattnr", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = blattnr;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_kategorie) {
        encoder.encodeStartElement("Kategorie", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = kategorie;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_schaetzwert) {
        encoder.encodeStartElement("Schaetzwert", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        // The runtime formats the decimal to its schema text form, and that text is written
        // without escaping.
        val = com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(schaetzwert);
        encoder.encodeCharsNoEscaping(val);
        encoder.encodeEndElement();
      }
      if(_set_plz) {
        encoder.encodeStartElement("Plz", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = (plz).ToString();
        encoder.encodeCharsNoEscaping(val);
        encoder.encodeEndElement();
      }
      if(_set_ort) {
        encoder.encodeStartElement("Ort", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = ort;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      if(_set_adresse) {
        encoder.encodeStartElement("Adresse", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = adresse;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
      // Last child written. Nothing follows, so the caller closes the parent element.
      if(_set_bundesland) {
        encoder.encodeStartElement("Bundesland", _versteigerungsEdikte.NS_URI, _versteigerungsEdikte.NS_PREFIX);
        val = bundesland;
        encoder.encodeChars(val);
        encoder.encodeEndElement();
      }
    }

    /// <summary>
    /// Entry point for one element: the reader is expected on the start tag. Namespace
    /// declarations, emptiness, attributes and then content are read in that order. A nilled
    /// element must be empty and leaves every field untouched.
    /// </summary>
    public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
      // Namespace declarations on the start tag are recorded by the base class before the
      // attributes are walked.
      base.decodeNamespaces(reader);
      // Captured while the reader is on the start tag, before the attribute loop moves it.
      // `decodeContent` depends on this value.
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      bool exists;
      // Visits each attribute once. `exists` becomes false after the last one.
      for(exists = reader.MoveToFirstAttribute(); exists; exists = reader.MoveToNextAttribute()) {
        string value = reader.Value;
        string nsuri = reader.NamespaceURI;
        string locname = reader.LocalName;
        string prefix = reader.Prefix;
        // xsi: and xmlns attributes are handled by the runtime, so only other attributes reach
        // `decodeAttr`.
        if(!(nsuri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsuri.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) {
          decodeAttr(locname, nsuri, prefix, value, null, xbContext);
        }
      }
      // Called with null because no presence flags are tracked for this type's attributes.
      validateAttrs(null);
      // With `xsi:nil` true, the element must have no content. Required fields keep their
      // defaults, and optional flags stay false.
      if(isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      } else {
        // Called with `decodeAllContent` true, so extra or misordered children throw. The return
        // value is not used.
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Writes the namespaces, attributes and content of the element whose start tag the caller has
    /// opened. `ignoreContent` produces a nil element instead of children.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // `xsi:type` is emitted only when a declared type is given and differs from this type, which
      // lets a subtype stand in for a base declaration.
      if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      // Attributes must come before the nil marker or any child content.
      encodeAttrs(encoder, xbContext);
      // Writes `xsi:nil="true"` and no children, even for fields that hold values.
      if(ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
