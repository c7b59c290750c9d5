/*
 * Converts an address element of the Ausgang V1_3 namespace to and from XML with the xbinder
 * runtime. decode handles the element's attributes and then passes the child elements to
 * decodeContent. decodeContent reads Bezeichnung, Ort, Strasse and Postleitzahl as required
 * children in that fixed order, then DVR as an optional last child, checking lengths and the
 * postal-code pattern as it goes. encodeContent writes the same sequence back and refuses to write
 * a missing required child or a value outside the same limits. Element-typed children count as set
 * when they are non-null, while DVR keeps its own presence flag.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang {
  public  class AdresseTyp : com.objsys.xbinder.runtime.XBComplexType {


    //
    //	DECLARATIONS
    //
    public static readonly  com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp");
    /// <summary>
    /// Child element names in schema order. decodeContent compares the current element against
    /// entries 0 to 4 in turn, so reordering this array changes which element each step accepts.
    /// </summary>
    protected static object[] particleInfo = {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezeichnung"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Ort"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Strasse"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Postleitzahl"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "DVR"),
    }

    ;
    /// <summary>
    /// One validator is shared by all instances and is used on both decode and encode. The static
    /// constructor adds its pattern, and that constructor body runs after this field initializer.
    /// </summary>
    private static com.objsys.xbinder.runtime.XBPatternValidator postleitzahl_patval = new com.objsys.xbinder.runtime.XBPatternValidator();

    //
    //	FIELDS
    //
    protected bool elementEmpty = false;
    /// <summary>
    /// Null means the required Bezeichnung child is not set, and in that state the getter, the
    /// property and encodeContent throw XBException.
    /// </summary>
    protected AdresseTyp_Bezeichnung bezeichnung;
    protected string ort;
    protected AdresseTyp_Strasse strasse;
    protected string postleitzahl;
    protected string dVR;
    /// <summary>
    /// Tracks DVR presence separately from its value, so a DVR set to null still counts as set, and
    /// setDVR() can unset it while keeping the stored string.
    /// </summary>
    protected bool _set_dVR = false;

    //
    //	CONSTRUCTORS
    //
    static AdresseTyp() {
      // A postal code must be four digits and must not start with zero: "1010" matches, "0123"
      // does not.
      postleitzahl_patval.addPattern("[1-9][0-9]{3}");
    }

    //
    //	PUBLIC METHODS
    //

    /**
    * Creates an instance of AdresseTyp given the qualified
    * name (in the form of an XBQualifiedName) of the schema
    * type of the XML content being decoded or of a schema
    * complex type from which the schema type of the XML
    * being decoded is derived from.
    *
    * @param type XBQualifiedName object that identifies
    *     the qualified schema type name.
    *
    * @see com.objsys.xbinder.runtime.XBQualifiedName
    */
    public static  AdresseTyp createObject (XBQualifiedName type) {
      // A null type means no xsi:type was given, so the base type is created. GerichtsdatenTyp and
      // EmpfaengerTyp are returned as AdresseTyp, so each one derives from this class. Any other
      // name raises XBValidationException with the name in its message.
      if (type == null || type.equals(XSD_TYPE))
        return new AdresseTyp ();
      else if (type.equals(GerichtsdatenTyp.XSD_TYPE))
        return new GerichtsdatenTyp ();
      else
        if (type.equals(EmpfaengerTyp.XSD_TYPE))
        return new EmpfaengerTyp ();
      else
        throw new XBValidationException ("unknown type:" + type);
    }

    /// <summary>
    /// Throws XBException instead of returning null, so call isSetBezeichnung first when the child
    /// may be missing.
    /// </summary>
    public AdresseTyp_Bezeichnung getBezeichnung () {
      if (bezeichnung == null) {
        throw new XBException ("field bezeichnung not set");
      }
      return bezeichnung;
    }


    public  bool isSetBezeichnung () {
      return bezeichnung != null;
    }

    /// <summary>
    /// Passing null puts the field back into the unset state that isSetBezeichnung and
    /// encodeContent look for.
    /// </summary>
    public  void setBezeichnung (AdresseTyp_Bezeichnung value) {
      this.bezeichnung = value;
    }
    #region Property about "Bezeichnung"

    public  AdresseTyp_Bezeichnung Bezeichnung {
      get {
        if (bezeichnung == null) {
          throw new XBException ("field bezeichnung not set");
        }
        return bezeichnung;
      }
      set {
         this.bezeichnung = value;
      }
    }
    #endregion
    /// <summary>
    /// There is no presence check here, so this returns null when Ort was never set or decoded.
    /// </summary>
    public string getOrt () {
      return ort;
    }

    /// <summary>
    /// Stores the value without checking it; the 1 to 30 character limit is enforced only in
    /// decodeContent and encodeContent.
    /// </summary>
    public  void setOrt (string value) {
      this.ort = value;
    }
    #region Property about "Ort"

    public string Ort {
      get {
        return ort;
      }
      set {
         this.ort = value;
      }
    }
    #endregion
    public AdresseTyp_Strasse getStrasse () {
      if (strasse == null) {
        throw new XBException ("field strasse not set");
      }
      return strasse;
    }

    public  bool isSetStrasse () {
      return strasse != null;
    }

    public  void setStrasse (AdresseTyp_Strasse value) {
      this.strasse = value;
    }
    #region Property about "Strasse"

    public  AdresseTyp_Strasse Strasse {
      get {
        if (strasse == null) {
          throw new XBException ("field strasse not set");
        }
        return strasse;
      }
      set {
         this.strasse = value;
      }
    }
    #endregion
    /// <summary>
    /// Like getOrt, this returns null when nothing was set, and the setters do not apply the
    /// four-digit rule.
    /// </summary>
    public  string getPostleitzahl () {
      return postleitzahl;
    }

    public  void setPostleitzahl (string value) {
      this.postleitzahl = value;
    }
    #region Property about "Postleitzahl"

    public string Postleitzahl {
      get {
        return postleitzahl;
      }
      set {
         this.postleitzahl = value;
      }
    }
    #endregion
    /// <summary>
    /// Depends on _set_dVR rather than on the value, so a DVR that was explicitly set to null is
    /// returned as null instead of throwing.
    /// </summary>
    public string getDVR () {
      if (!_set_dVR) {
        throw new XBException ("field dVR not set");
      }
      return dVR;
    }

    public  bool isSetDVR () {
      return _set_dVR;
    }

    public  void setDVR (string value) {
      this.dVR = value;
      this._set_dVR = true;
    }

    /// <summary>
    /// This parameterless overload only clears the presence flag. The old string stays in dVR but
    /// is no longer returned by getDVR or encoded.
    /// </summary>
    public  void setDVR () {
      this._set_dVR = false;
    }
    #region Property about "DVR"

    public string DVR {
      get {
        if (!_set_dVR) {
          throw new XBException ("field dVR not set");
        }
        return dVR;
      }
      set {
         this.dVR = value;
         this._set_dVR = true;
      }
    }
    #endregion
    //
    //	PROTECTED METHODS
    //
    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns false for every attribute because the type declares none. decode ignores the result,
    /// so foreign attributes are skipped without error.
    /// </summary>
    protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads the children in schema order, starting with the reader on this element. It returns
    /// whether another element follows the last one read, so a caller passing false for
    /// decodeAllContent can keep reading from the same reader; with true, any leftover element
    /// raises XBUnexpectedElementException.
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

          // Each required step either consumes its element and advances to the next one or throws.
          // XBUnexpectedElementException names the element found in its place, and
          // XBOccurrencesException names the child that is missing because the content ran out.
          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
            bezeichnung = new AdresseTyp_Bezeichnung ();
            xbContext.decodeSchemaLocationAttrs(reader);
            bezeichnung.decode (reader, xbContext, false, false);
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if ( _hasContent) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          } else {
            if (_hasContent) {
              throw new XBUnexpectedElementException(elemNs, elemName);
            } else {
              throw new XBOccurrencesException(0, "bezeichnung");
            }
          }

          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string decval_ = reader.ReadString();
                                ort = decval_;
            // The length is checked after the assignment, so on a length error ort already holds
            // the text that was read. For example, an empty Ort element has length 0 and throws
            // XBLengthVioException(0).
            if (ort.Length < 1 || ort.Length > 30) {
              throw new XBLengthVioException (ort.Length);
            }
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if ( _hasContent) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          } else {
            if (_hasContent) {
              throw new XBUnexpectedElementException(elemNs, elemName);
            } else {
              throw new XBOccurrencesException(0, "ort");
            }
          }

          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
            strasse = new AdresseTyp_Strasse ();
            xbContext.decodeSchemaLocationAttrs(reader);
            strasse.decode (reader, xbContext, false, false);
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if ( _hasContent) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          } else {
            if (_hasContent) {
              throw new XBUnexpectedElementException(elemNs, elemName);
            } else {
              throw new XBOccurrencesException(0, "strasse");
            }
          }

          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string decval_ = reader.ReadString();
            // The pattern runs before the length test, so a value such as "123" is already
            // rejected by the validator; the later test repeats the exact four-character limit.
            postleitzahl_patval.validate(decval_);
            postleitzahl = decval_;
            if (postleitzahl.Length < 4 || postleitzahl.Length > 4) {
              throw new XBLengthVioException (postleitzahl.Length);
            }
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if ( _hasContent) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          } else {
            if (_hasContent) {
              throw new XBUnexpectedElementException(elemNs, elemName);
            } else {
              throw new XBOccurrencesException(0, "postleitzahl");
            }
          }

          // DVR is optional, so a non-matching element is not an error at this step and is left
          // for the leftover check below. Only an upper limit of 10 characters applies, so an
          // empty DVR element is accepted and marks the field as set.
          if (_hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string decval_ = reader.ReadString();
                                dVR = decval_;
            if (dVR.Length > 10) {
              throw new XBLengthVioException (dVR.Length);
            }
            _set_dVR = true;
            _hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }

          if (decodeAllContent && _hasContent) {
             throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
          }
        } else {
          // Reached when the element has no child content at all, for example an empty element,
          // because Bezeichnung is required.
          throw new XBOccurrencesException(0);
        }
        return _hasContent;
      } catch (System.Xml.XmlException except_) {
        // XML errors from the reader are rethrown as XBException, with the original exception kept
        // as the inner exception.
        throw new XBException (except_.ToString (), except_);
      }
    }

    /// <summary>
    /// Writes the children in the order decodeContent expects and repeats its limits, so an object
    /// that could not be decoded is not written either. Some checks run after the start tag is
    /// written, so a failure leaves a partly written element in the encoder.
    /// </summary>
    protected virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
      if (bezeichnung == null) {
        throw new XBException ("field bezeichnung not set");
      }
      encoder.encodeStartElement("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      bezeichnung.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement();
      encoder.encodeStartElement("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      if (ort.Length < 1 || ort.Length > 30) {
        throw new XBLengthVioException (ort.Length);
      }
      string buf_ = ort;
      encoder.encodeChars(buf_);
      encoder.encodeEndElement();
      if (strasse == null) {
        throw new XBException ("field strasse not set");
      }
      encoder.encodeStartElement("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      strasse.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement();
      encoder.encodeStartElement("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      // Here the length test comes before the pattern, the reverse of decodeContent; in both
      // orders only a four-character string of the pattern's form gets through.
      if (postleitzahl.Length < 4 || postleitzahl.Length > 4) {
        throw new XBLengthVioException (postleitzahl.Length);
      }
      buf_ = postleitzahl;
      postleitzahl_patval.validate(buf_);
      encoder.encodeChars(buf_);
      encoder.encodeEndElement();
      // DVR is written only when its flag is set, whatever dVR currently holds.
      if (_set_dVR) {
        encoder.encodeStartElement("DVR", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        if (dVR.Length > 10) {
          throw new XBLengthVioException (dVR.Length);
        }
        buf_ = dVR;
        encoder.encodeChars(buf_);
        encoder.encodeEndElement();
      }
    }

    // INHERITED METHODS

    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      // elementEmpty is recorded while the reader is still on the element, before the loop moves
      // the reader onto attributes.
      base.decodeNamespaces (reader);
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      bool attrReadAvailable = reader.MoveToFirstAttribute ();
      while (attrReadAvailable) {
        string val = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // Attributes in the schema-instance and xmlns namespaces, such as xsi:type, xsi:nil and
        // namespace declarations, are skipped, and all others go to decodeAttr.
        if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
          decodeAttr (name, ns, prefix, val, null, xbContext);
        }
        attrReadAvailable = reader.MoveToNextAttribute ();
      }
      validateAttrs (null);
      // A nilled element must have no content, so the child sequence is not read and the fields
      // keep their previous values.
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
       } else {
        // Passing true makes decodeContent reject anything left after the last known child.
        decodeContent (reader, xbContext, true);
      }
    }

    public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces (encoder);
      // xsi:type is written only when the caller passes a declared element type that differs from
      // this one, for example when a subclass instance stands in for the base type.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs (encoder, xbContext);
      // When ignoreContent is true, xsi:nil="true" is written instead of the children.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent (encoder, xbContext);
      }
    }
  }
}
