/*
 * Maps the metadata element between XML and an object: a required date string DokDatum, a required
 * unsigned integer DokTyp, the optional Bemerkung, BilanzStichtag, GroessenKlasse and
 * ArtderEinreichung, and a repeated UNTER list. Each optional value has its own _set_ flag, which
 * the getters, decodeContent and encodeContent all consult, so presence is tracked apart from the
 * value. decodeContent walks the children once in schema order, requiring the first two and taking
 * each later one only if it appears at its place. encodeContent writes them in the same order and
 * rechecks the Bemerkung pattern and the length limits. FBMetadaten_ELEM_UNTER decodes and encodes
 * each UNTER entry.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System.Collections;

//
// Source file: Firmenbuch/FBErv_V1_5_CST_BaseTypes.cs
// Root element name: FBMetadaten
//

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten {
public class FBMetadaten_ELEM : XBComplexType {
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","FBMetadaten_ELEM");
  /// <summary>
  /// Schema order of the children: decodeContent uses index 0 for DokDatum through 6 for
  /// ArtderEinreichung, and index 4 is the repeating UNTER.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","DokDatum"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","DokTyp"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","Bemerkung"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","BilanzStichtag"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","UNTER"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","GroessenKlasse"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5","ArtderEinreichung")
  };

  /// <summary>
  /// decode sets this from the start tag; when it is true, decodeContent finds no children and
  /// throws, because DokDatum and DokTyp are required.
  /// </summary>
  protected bool elementEmpty;

  protected String dokDatum;

  public String getDokDatum () {
    return dokDatum;
  }

  public void setDokDatum (String value) {
    this.dokDatum = value;
  }

  public String DokDatum {
    get {
      return dokDatum;
    }
    set {
      this.dokDatum = value;
    }
  }

  /// <summary>
  /// As a value type it has no unset state, so an object that was never decoded or set writes 0 on
  /// encode.
  /// </summary>
  protected uint dokTyp;

  public uint getDokTyp () {
    return dokTyp;
  }

  public void setDokTyp (uint value) {
    this.dokTyp = value;
  }

  public uint DokTyp {
    get {
      return dokTyp;
    }
    set {
      this.dokTyp = value;
    }
  }

  protected String bemerkung;

  /// <summary>
  /// Presence is tracked here rather than by testing for null; the getters throw while this is
  /// false, and encodeContent then omits the element.
  /// </summary>
  protected bool _set_bemerkung = false;

  public String getBemerkung () {
    if (! _set_bemerkung) {
      throw new XBException ("field bemerkung not set");
    }
    return bemerkung;
  }

  public bool isSetBemerkung () {
    return _set_bemerkung;
  }

  public void setBemerkung (String value) {
    this.bemerkung = value;
    this._set_bemerkung = true;
  }

  /// <summary>
  /// Clears only the flag; the text stays in the field but is no longer returned or encoded.
  /// </summary>
  public void setBemerkung () {
    this._set_bemerkung = false;
  }

  public String Bemerkung {
    get {
      if (! _set_bemerkung) {
        throw new XBException ("field bemerkung not set");
      }
      return bemerkung;
    }
    set {
      this.bemerkung = value;
      _set_bemerkung = true;
    }
  }

  protected String bilanzStichtag;

  protected bool _set_bilanzStichtag = false;

  public String getBilanzStichtag () {
    if (! _set_bilanzStichtag) {
      throw new XBException ("field bilanzStichtag not set");
    }
    return bilanzStichtag;
  }

  public bool isSetBilanzStichtag () {
    return _set_bilanzStichtag;
  }

  public void setBilanzStichtag (String value) {
    this.bilanzStichtag = value;
    this._set_bilanzStichtag = true;
  }

  public void setBilanzStichtag () {
    this._set_bilanzStichtag = false;
  }

  public String BilanzStichtag {
    get {
      if (! _set_bilanzStichtag) {
        throw new XBException ("field bilanzStichtag not set");
      }
      return bilanzStichtag;
    }
    set {
      this.bilanzStichtag = value;
      _set_bilanzStichtag = true;
    }
  }

  /// <summary>
  /// Shared by decode and encode. It allows digits, ASCII letters, German umlauts and ß, space and
  /// a fixed set of punctuation, and the trailing * lets the empty string pass, so only the length
  /// check rejects it.
  /// </summary>
  private static XBPatternValidator bemerkung_patval = new XBPatternValidator ();
  static FBMetadaten_ELEM () {
    bemerkung_patval.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");
  }

  protected IList<FBMetadaten_ELEM_UNTER> uNTER;

  /// <summary>
  /// Creates the list on first access, so this never returns null and isSetUNTER is true from then
  /// on.
  /// </summary>
  public IList<FBMetadaten_ELEM_UNTER> getUNTER () {
    if (uNTER == null) {
      uNTER = new List<FBMetadaten_ELEM_UNTER>();
    }
    return uNTER;
  }

  public bool isSetUNTER () {
    return uNTER != null;
  }

  /// <summary>
  /// With the list null, encodeContent writes no UNTER elements at all.
  /// </summary>
  public void unsetUNTER () {
    uNTER = null;
  }

  /// <summary>
  /// A read-only property; callers change the entries through the returned list.
  /// </summary>
  public IList<FBMetadaten_ELEM_UNTER> UNTER {
    get {
      if (uNTER == null) {
        uNTER = new List<FBMetadaten_ELEM_UNTER>();
      }
      return uNTER;
    }
  }

  protected String groessenKlasse;

  protected bool _set_groessenKlasse = false;

  public String getGroessenKlasse () {
    if (! _set_groessenKlasse) {
      throw new XBException ("field groessenKlasse not set");
    }
    return groessenKlasse;
  }

  public bool isSetGroessenKlasse () {
    return _set_groessenKlasse;
  }

  public void setGroessenKlasse (String value) {
    this.groessenKlasse = value;
    this._set_groessenKlasse = true;
  }

  public void setGroessenKlasse () {
    this._set_groessenKlasse = false;
  }

  public String GroessenKlasse {
    get {
      if (! _set_groessenKlasse) {
        throw new XBException ("field groessenKlasse not set");
      }
      return groessenKlasse;
    }
    set {
      this.groessenKlasse = value;
      _set_groessenKlasse = true;
    }
  }

  protected String artderEinreichung;

  protected bool _set_artderEinreichung = false;

  public String getArtderEinreichung () {
    if (! _set_artderEinreichung) {
      throw new XBException ("field artderEinreichung not set");
    }
    return artderEinreichung;
  }

  public bool isSetArtderEinreichung () {
    return _set_artderEinreichung;
  }

  public void setArtderEinreichung (String value) {
    this.artderEinreichung = value;
    this._set_artderEinreichung = true;
  }

  public void setArtderEinreichung () {
    this._set_artderEinreichung = false;
  }

  public String ArtderEinreichung {
    get {
      if (! _set_artderEinreichung) {
        throw new XBException ("field artderEinreichung not set");
      }
      return artderEinreichung;
    }
    set {
      this.artderEinreichung = value;
      _set_artderEinreichung = true;
    }
  }

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr (String name, String ns, String prefix,
                                String text, bool[] _attrPresenceFlags,
                                XBContext xbContext) {
    return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// A branch advances the reader only when its element matches, so an absent optional element
    /// leaves the reader on the next sibling for the following test. An element out of place, such
    /// as Bemerkung after BilanzStichtag, matches no later branch, and the final check reports it
    /// as XBUnexpectedElementException. The DokDatum and DokTyp branches throw when they do not
    /// match; the optional branches have no else.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool isLastElement;
            if (elementEmpty) {
              isLastElement = false;
            } else {
              isLastElement = XMLStreamHelper.moveToContentElement (reader);
            }

            if (isLastElement) {
                String elemName;
                String elemNs;
                elemName = reader.LocalName;
                elemNs = reader.NamespaceURI;

              // start DokDatum

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_dokDatum;
                    {
                        val_dokDatum = reader.ReadString();
                        // Whitespace collapse trims the ends and folds inner runs of whitespace
                        // into one space, so "  a  b " becomes "a b".
                        val_dokDatum = XBSimpleType.whitespaceCollapse(val_dokDatum);
                    }

                    this.dokDatum = val_dokDatum;

                    isLastElement = XMLStreamHelper.moveToContentElement (reader);

                    if (isLastElement) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                } else {
                    if (isLastElement) {
                        throw new XBUnexpectedElementException (elemNs, elemName);
                    } else {
                        throw new XBOccurrencesException (0, "dokDatum");
                    }
                }

              // end DokDatum
              // start DokTyp

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[1], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    uint val_dokTyp;
                    {
                        String tmpStr_dokTyp;
                        tmpStr_dokTyp = reader.ReadString();
                        tmpStr_dokTyp = XBSimpleType.whitespaceCollapse(tmpStr_dokTyp);
                        // Collapsing first lets padded digits such as " 42 " parse as 42.
                        val_dokTyp = XBSimpleType.parseUInt32 (tmpStr_dokTyp);
                    }

                    this.dokTyp = val_dokTyp;

                    isLastElement = XMLStreamHelper.moveToContentElement (reader);

                    if (isLastElement) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                } else {
                    if (isLastElement) {
                        throw new XBUnexpectedElementException (elemNs, elemName);
                    } else {
                        throw new XBOccurrencesException (0, "dokTyp");
                    }
                }

              // end DokTyp
              // start Bemerkung

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[2], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_bemerkung = null;
                    {
                        String tmpStr_bemerkung;
                        tmpStr_bemerkung = reader.ReadString();
                        // Checked on the raw text without collapsing, so any leading or trailing
                        // spaces are kept and must fit the pattern.
                        bemerkung_patval.validate (tmpStr_bemerkung);
                        val_bemerkung = tmpStr_bemerkung;
                          // The length must be 1 to 410. An empty <Bemerkung/> reads as "", passes
                          // the pattern and fails here with XBLengthVioException(0); 411
                          // characters fail with 411.
                          if (val_bemerkung.Length < 1 || val_bemerkung.Length > 410) {
                              throw new XBLengthVioException (val_bemerkung.Length);
                          }
                    }

                    // The field and flag are assigned only after both checks pass, so a rejected
                    // value leaves both untouched.
                    this.bemerkung = val_bemerkung;
                    this._set_bemerkung = true;

                    isLastElement = XMLStreamHelper.moveToContentElement (reader);

                    if (isLastElement) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }

              // end Bemerkung
              // start BilanzStichtag

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[3], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_bilanzStichtag;
                    {
                        val_bilanzStichtag = reader.ReadString();
                        val_bilanzStichtag = XBSimpleType.whitespaceCollapse(val_bilanzStichtag);
                    }

                    this.bilanzStichtag = val_bilanzStichtag;
                    this._set_bilanzStichtag = true;

                    isLastElement = XMLStreamHelper.moveToContentElement (reader);

                    if (isLastElement) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }

              // end BilanzStichtag
              // start UNTER

                int count_uNTER = 0;
                // Replaced on every decode, so entries from an earlier decode never survive, and
                // the list is non-null afterwards even when no UNTER element appears.
                this.uNTER = new List<FBMetadaten_ELEM_UNTER> ();

                if (isLastElement) {
                    // Consumes consecutive UNTER siblings: with three UNTER followed by
                    // GroessenKlasse, the loop adds three entries and stops when the name no
                    // longer matches.
                    while (XBQualifiedName.namesMatch(
                            (XBQualifiedName)particleInfo[4], elemNs, elemName)) {
                        FBMetadaten_ELEM_UNTER val_uNTER = new FBMetadaten_ELEM_UNTER ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        val_uNTER.decode (reader, xbContext, false, false);

                        uNTER.Add (val_uNTER);
                        count_uNTER++;

                          isLastElement = XMLStreamHelper.moveToContentElement (reader);

                          // Stops when no element follows, leaving isLastElement false so that the
                          // later optional branches are skipped.
                          if (! isLastElement) {
                              break;
                          }

                          elemName = reader.LocalName;
                          elemNs = reader.NamespaceURI;
                    }
                }

              // end UNTER
              // start GroessenKlasse

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[5], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_groessenKlasse;
                    {
                        val_groessenKlasse = reader.ReadString();
                    }

                    this.groessenKlasse = val_groessenKlasse;
                      // The value is stored before this check, so on failure the field keeps the
                      // rejected text while _set_groessenKlasse keeps its earlier value; an empty
                      // string passes, because only lengths over 1 are refused.
                      if (this.groessenKlasse.Length > 1) {
                          throw new XBLengthVioException (this.groessenKlasse.Length);
                      }
                    this._set_groessenKlasse = true;

                    isLastElement = XMLStreamHelper.moveToContentElement (reader);

                    if (isLastElement) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }

              // end GroessenKlasse
              // start ArtderEinreichung

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[6], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_artderEinreichung;
                    {
                        val_artderEinreichung = reader.ReadString();
                    }

                    this.artderEinreichung = val_artderEinreichung;
                      // Follows the same rule and order as GroessenKlasse: at most one character,
                      // empty allowed, and the field already holds the text if this throws.
                      if (this.artderEinreichung.Length > 1) {
                          throw new XBLengthVioException (this.artderEinreichung.Length);
                      }
                    this._set_artderEinreichung = true;

                    isLastElement = XMLStreamHelper.moveToContentElement (reader);
                }

              // end ArtderEinreichung
            } else {
              throw new XBOccurrencesException (0);
            }

            // decode passes true, so any element left after the last matching branch, whether
            // unknown or out of order, fails here.
            if ((decodeAllContent) && (isLastElement)) {
              throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }

            return isLastElement;

        } catch (XmlException e) {
            throw new XBException (e.ToString (), e);
        }
    }

    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

      // start DokDatum

        encoder.encodeStartElement(
                "DokDatum", 
                _ErvFdbMetadaten.NS_URI,
                _ErvFdbMetadaten.NS_PREFIX);

              String val_dokDatum = dokDatum;

              encoder.encodeChars (val_dokDatum);

        encoder.encodeEndElement ();

      // end DokDatum
      // start DokTyp

        encoder.encodeStartElement(
                "DokTyp", 
                _ErvFdbMetadaten.NS_URI,
                _ErvFdbMetadaten.NS_PREFIX);

              // uint.ToString yields only decimal digits, so the text is written without escaping.
              String val_dokTyp = null;
              val_dokTyp = dokTyp.ToString ();
              encoder.encodeCharsNoEscaping (val_dokTyp);

        encoder.encodeEndElement ();

      // end DokTyp
      // start Bemerkung

        if (_set_bemerkung) {
          encoder.encodeStartElement(
                  "Bemerkung", 
                  _ErvFdbMetadaten.NS_URI,
                  _ErvFdbMetadaten.NS_PREFIX);

                String val_bemerkung = bemerkung;
                {
                    // Rechecked on encode because the setters accept any string. Length is checked
                    // before the pattern here, the reverse of decode, so a value that is too long
                    // and also breaks the pattern fails with XBLengthVioException.
                    if (val_bemerkung.Length < 1 || val_bemerkung.Length > 410) {
                        throw new XBLengthVioException (val_bemerkung.Length);
                    }
                    bemerkung_patval.validate (val_bemerkung);
                    
                }

                encoder.encodeChars (val_bemerkung);

          encoder.encodeEndElement ();

        }

      // end Bemerkung
      // start BilanzStichtag

        if (_set_bilanzStichtag) {
          encoder.encodeStartElement(
                  "BilanzStichtag", 
                  _ErvFdbMetadaten.NS_URI,
                  _ErvFdbMetadaten.NS_PREFIX);

                String val_bilanzStichtag = bilanzStichtag;

                encoder.encodeChars (val_bilanzStichtag);

          encoder.encodeEndElement ();

        }

      // end BilanzStichtag
      // start UNTER

        if (uNTER != null) {
              foreach(FBMetadaten_ELEM_UNTER val_uNTER in uNTER) {
            encoder.encodeStartElement(
                    "UNTER", 
                    _ErvFdbMetadaten.NS_URI,
                    _ErvFdbMetadaten.NS_PREFIX);

                  val_uNTER.encode (encoder, xbContext, null, false);

            encoder.encodeEndElement ();

          }
        }

      // end UNTER
      // start GroessenKlasse

        if (_set_groessenKlasse) {
          encoder.encodeStartElement(
                  "GroessenKlasse", 
                  _ErvFdbMetadaten.NS_URI,
                  _ErvFdbMetadaten.NS_PREFIX);

                String val_groessenKlasse = groessenKlasse;
                {
                    // At most one character, the same limit decode applies; an empty value passes.
                    if (val_groessenKlasse.Length > 1) {
                        throw new XBLengthVioException (val_groessenKlasse.Length);
                    }
                    
                }

                encoder.encodeChars (val_groessenKlasse);

          encoder.encodeEndElement ();

        }

      // end GroessenKlasse
      // start ArtderEinreichung

        if (_set_artderEinreichung) {
          encoder.encodeStartElement(
                  "ArtderEinreichung", 
                  _ErvFdbMetadaten.NS_URI,
                  _ErvFdbMetadaten.NS_PREFIX);

                String val_artderEinreichung = artderEinreichung;
                {
                    if (val_artderEinreichung.Length > 1) {
                        throw new XBLengthVioException (val_artderEinreichung.Length);
                    }
                    
                }

                encoder.encodeChars (val_artderEinreichung);

          encoder.encodeEndElement ();

        }

      // end ArtderEinreichung
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);

        // Checked before the attribute loop, because moving onto attributes changes the current
        // node.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

        for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ()) {

            String attrValue = reader.Value;

            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;

            if ((attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) // xsi:type, not used here
             || (attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") == 0)) { // xmlns:prefix, not used here
                // skip
            } else {
                 decodeAttr (attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            }
        }

        validateAttrs (null);

        // A nilled element must be empty, so every field and flag keeps whatever it held before.
        if (isNilled) {
          XMLStreamHelper.assertEmptyElement(reader);
        } else {
          decodeContent (reader, xbContext, true); // new decoder, all content is ours
        }
    }

    /// <summary>
    /// Writes only namespaces, an optional xsi:type, attributes and content; FBMetadaten_CC.encode
    /// supplies the FBMetadaten start and end tags around it.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);

        if (elemDeclType != null && ! XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        }

        encodeAttrs (encoder, xbContext);

        // xsi:nil replaces all children, including the required DokDatum and DokTyp.
        if (ignoreContent == true) {
            encoder.encodeAttr (
                    "nil",
                    "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi",
                    "true"
                    );
        } else {
          encodeContent (encoder, xbContext);
        }
    }
}
}
