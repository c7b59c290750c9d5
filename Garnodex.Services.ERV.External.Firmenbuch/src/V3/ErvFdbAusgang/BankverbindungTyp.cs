/*
 * Converts a bank-details element of the same namespace to and from XML and holds four optional
 * strings: Bankleitzahl, Kontonummer, IBAN and BIC. Each value has its own presence flag, which
 * the setters and property setters raise and the parameterless setter overloads clear. Getters
 * throw XBException while a flag is down, and only flagged values are encoded. decodeContent reads
 * whichever of the four children appear, in schema order, and checks each one against a static
 * pattern and, for the two account numbers, a length range; encodeContent applies the same checks
 * before writing.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang {
  public  class BankverbindungTyp : com.objsys.xbinder.runtime.XBComplexType {


    //
    //	DECLARATIONS
    //
    public static readonly  com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BankverbindungTyp");
    /// <summary>
    /// Child names in schema order. decodeContent tests entries 0 to 3 in sequence, so an element
    /// can only be matched after the entries before it.
    /// </summary>
    protected static object[] particleInfo = {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankleitzahl"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kontonummer"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "IBAN"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BIC"),
    }

    ;
    /// <summary>
    /// Static validators shared by all instances. The static constructor adds their patterns, and
    /// the patterns are applied on both decode and encode.
    /// </summary>
    private static com.objsys.xbinder.runtime.XBPatternValidator bankleitzahl_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    private static com.objsys.xbinder.runtime.XBPatternValidator kontonummer_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    private static com.objsys.xbinder.runtime.XBPatternValidator iBAN_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    private static com.objsys.xbinder.runtime.XBPatternValidator bIC_patval = new com.objsys.xbinder.runtime.XBPatternValidator();

    //
    //	FIELDS
    //
    protected bool elementEmpty = false;
    protected string bankleitzahl;
    /// <summary>
    /// Each value is paired with a flag, so whether a value is present does not depend on it being
    /// non-null.
    /// </summary>
    protected bool _set_bankleitzahl = false;
    protected string kontonummer;
    protected bool _set_kontonummer = false;
    protected string iBAN;
    protected bool _set_iBAN = false;
    protected string bIC;
    protected bool _set_bIC = false;

    //
    //	CONSTRUCTORS
    //
    static BankverbindungTyp() {
      // Bankleitzahl and Kontonummer must be digit strings. Their length ranges, 1 to 5 and 1 to
      // 11, are checked separately in decodeContent and encodeContent.
      bankleitzahl_patval.addPattern("[0-9]*");
      kontonummer_patval.addPattern("[0-9]*");
      // IBAN and BIC are limited only by these patterns: 5 to 34 and 8 to 11 upper-case letters or
      // digits, with no separate length test afterwards.
      iBAN_patval.addPattern("[0-9A-Z]{5,34}");
      bIC_patval.addPattern("[0-9A-Z]{8,11}");
    }

    //
    //	PUBLIC METHODS
    //
    public string getBankleitzahl () {
      // Throws instead of returning null, so call isSetBankleitzahl first when the element may be
      // absent from the input.
      if (!_set_bankleitzahl) {
        throw new XBException ("field bankleitzahl not set");
      }
      return bankleitzahl;
    }


    public  bool isSetBankleitzahl () {
      return _set_bankleitzahl;
    }

    /// <summary>
    /// Stores the value without checking it; the pattern and length are enforced only during decode
    /// and encode.
    /// </summary>
    public  void setBankleitzahl (string value) {
      this.bankleitzahl = value;
      this._set_bankleitzahl = true;
    }

    /// <summary>
    /// This overload clears only the presence flag. The stored string is kept but is no longer
    /// returned or encoded.
    /// </summary>
    public  void setBankleitzahl () {
      this._set_bankleitzahl = false;
    }
    #region Property about "Bankleitzahl"

    public string Bankleitzahl {
      get {
        if (!_set_bankleitzahl) {
          throw new XBException ("field bankleitzahl not set");
        }
        return bankleitzahl;
      }
      set {
         this.bankleitzahl = value;
         this._set_bankleitzahl = true;
      }
    }
    #endregion
    public string getKontonummer () {
      if (!_set_kontonummer) {
        throw new XBException ("field kontonummer not set");
      }
      return kontonummer;
    }


    public  bool isSetKontonummer () {
      return _set_kontonummer;
    }

    public  void setKontonummer (string value) {
      this.kontonummer = value;
      this._set_kontonummer = true;
    }

    /// <summary>
    /// Clears the Kontonummer flag in the same way that setBankleitzahl() does for its field.
    /// </summary>
    public  void setKontonummer () {
      this._set_kontonummer = false;
    }
    #region Property about "Kontonummer"

    public string Kontonummer {
      get {
        if (!_set_kontonummer) {
          throw new XBException ("field kontonummer not set");
        }
        return kontonummer;
      }
      set {
         this.kontonummer = value;
         this._set_kontonummer = true;
      }
    }
    #endregion
    public string getIBAN () {
      if (!_set_iBAN) {
        throw new XBException ("field iBAN not set");
      }
      return iBAN;
    }


    public  bool isSetIBAN () {
      return _set_iBAN;
    }

    /// <summary>
    /// No pattern check happens here, so an IBAN that is set but invalid fails only when
    /// encodeContent runs.
    /// </summary>
    public  void setIBAN (string value) {
      this.iBAN = value;
      this._set_iBAN = true;
    }

    public  void setIBAN () {
      this._set_iBAN = false;
    }
    #region Property about "IBAN"

    public string IBAN {
      get {
        if (!_set_iBAN) {
          throw new XBException ("field iBAN not set");
        }
        return iBAN;
      }
      set {
         this.iBAN = value;
         this._set_iBAN = true;
      }
    }
    #endregion
    public string getBIC () {
      if (!_set_bIC) {
        throw new XBException ("field bIC not set");
      }
      return bIC;
    }


    public  bool isSetBIC () {
      return _set_bIC;
    }

    public  void setBIC (string value) {
      this.bIC = value;
      this._set_bIC = true;
    }

    public  void setBIC () {
      this._set_bIC = false;
    }
    #region Property about "BIC"

    public string BIC {
      get {
        if (!_set_bIC) {
          throw new XBException ("field bIC not set");
        }
        return bIC;
      }
      set {
         this.bIC = value;
         this._set_bIC = true;
      }
    }
    #endregion
    //
    //	PROTECTED METHODS
    //
    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Every child is optional. An empty element returns false without error, and a step whose
    /// element does not match is skipped. Order still matters: for the content BIC then IBAN, steps
    /// 0 to 2 skip, step 3 reads BIC, and the IBAN left over raises XBUnexpectedElementException
    /// because decode passes true. Flags are only ever raised here, so decoding into a reused
    /// instance keeps flags from earlier values.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      bool _hasContent;
      try {

        if (elementEmpty) {
          _hasContent = false;
        } else {
          _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }

        if (_hasContent) {
          string elemName = null;
          string elemNs = null;

          elemName = reader.LocalName;
          elemNs = reader.NamespaceURI;

          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string decval_ = reader.ReadString();
            // The pattern is checked first, then the value is assigned and its length checked; the
            // flag is raised only after both checks pass. For example, "123456" matches the digit
            // pattern but has length 6, so XBLengthVioException(6) is thrown and _set_bankleitzahl
            // stays unchanged.
            bankleitzahl_patval.validate(decval_);
                            bankleitzahl = decval_;
            if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
              throw new XBLengthVioException (bankleitzahl.Length);
            }
            _set_bankleitzahl = true;
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if ( _hasContent) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }

          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string decval_ = reader.ReadString();
            kontonummer_patval.validate(decval_);
                            kontonummer = decval_;
            // The same scheme applies with a range of 1 to 11 characters.
            if (kontonummer.Length < 1 || kontonummer.Length > 11) {
              throw new XBLengthVioException (kontonummer.Length);
            }
            _set_kontonummer = true;
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if ( _hasContent) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }

          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string decval_ = reader.ReadString();
            // IBAN has no length test of its own; the {5,34} bound in its pattern is the only
            // limit.
            iBAN_patval.validate(decval_);
                            iBAN = decval_;
            _set_iBAN = true;
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if ( _hasContent) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }

          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string decval_ = reader.ReadString();
            bIC_patval.validate(decval_);
                            bIC = decval_;
            _set_bIC = true;
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }

          // Reached after the optional BIC step, so any element still present here is out of order
          // or unknown.
          if (decodeAllContent && _hasContent) {
             throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
          }
        }
        return _hasContent;
      } catch (System.Xml.XmlException except_) {
        // Reader errors become XBException, with the original exception kept as the inner
        // exception.
        throw new XBException (except_.ToString (), except_);
      }
    }

    /// <summary>
    /// Writes each flagged value in schema order, and an unflagged value produces no element. The
    /// start tag is written before the value is checked, so a failed check leaves an open element
    /// in the encoder.
    /// </summary>
    protected virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
      if (_set_bankleitzahl) {
        encoder.encodeStartElement("Bankleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
          throw new XBLengthVioException (bankleitzahl.Length);
        }
        string buf_ = bankleitzahl;
        bankleitzahl_patval.validate(buf_);
        encoder.encodeChars(buf_);
        encoder.encodeEndElement();
      }
      if (_set_kontonummer) {
        encoder.encodeStartElement("Kontonummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        if (kontonummer.Length < 1 || kontonummer.Length > 11) {
          throw new XBLengthVioException (kontonummer.Length);
        }
        string buf_ = kontonummer;
        kontonummer_patval.validate(buf_);
        encoder.encodeChars(buf_);
        encoder.encodeEndElement();
      }
      // Only the pattern guards IBAN and BIC here, which matches the checks in decodeContent.
      if (_set_iBAN) {
        encoder.encodeStartElement("IBAN", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        string buf = iBAN;
        iBAN_patval.validate(buf);
        encoder.encodeChars(buf);
        encoder.encodeEndElement();
      }
      if (_set_bIC) {
        encoder.encodeStartElement("BIC", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        string buf = bIC;
        bIC_patval.validate(buf);
        encoder.encodeChars(buf);
        encoder.encodeEndElement();
      }
    }

    // INHERITED METHODS

    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces (reader);
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      bool attrReadAvailable = reader.MoveToFirstAttribute ();
      while (attrReadAvailable) {
        string val = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // Schema-instance and xmlns attributes are skipped. decodeAttr accepts no other attribute,
        // and its result is ignored.
        if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
          decodeAttr (name, ns, prefix, val, null, xbContext);
        }
        attrReadAvailable = reader.MoveToNextAttribute ();
      }
      validateAttrs (null);
      // For a nilled element the children are not read, so all four flags keep their current
      // state.
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
       } else {
        decodeContent (reader, xbContext, true);
      }
    }

    public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces (encoder);
      // xsi:type is added only when a declared type is passed and it differs from
      // BankverbindungTyp.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs (encoder, xbContext);
      // When ignoreContent is true, xsi:nil="true" is written in place of the children.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent (encoder, xbContext);
      }
    }
  }
}
