/*
 * Two XML data-binding classes for the AuszugResponse namespace turn an element into an object and
 * back again. Each class holds four attributes, and each attribute has a value field and a
 * presence flag. Getters throw XBException while a flag is clear, and encodeAttrs writes only
 * flagged attributes. decode reads namespace declarations, records whether the element is empty,
 * hands each attribute outside the xsi and xmlns namespaces to decodeAttr, and then either asserts
 * an empty nilled element or decodes child content. encode does the reverse: namespaces, an
 * optional xsi:type, the attributes, and then xsi:nil or the content. ZW_DKZ09_A_Typ owns one
 * optional DKZ09 child, while ZW_DKZ17_A_Typ passes content and unmatched attributes to its base
 * DKZ17_A_Typ.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
  using Garnodex.Services.ERV.External.VIVA.V3;

/// <summary>
/// Binds an element that carries four attributes and at most one DKZ09 child element, both read and
/// written through the XBinder runtime.
/// </summary>
public class ZW_DKZ09_A_Typ :
  com.objsys.xbinder.runtime.XBComplexType  {

  /// <summary>
  /// Holds the qualified name of the single child particle this type accepts; decodeContent
  /// compares the reader's current element against entry 0.
  /// </summary>
  static protected object[] particleInfo =
  {
    new com.objsys.xbinder.runtime.XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
      "DKZ09")
  };

//
//  Text content for: vNR
//
  protected string vNR;
  /// <summary>
  /// Becomes true through setVNR(value), the VNR setter or decodeAttr, and false through the
  /// parameterless setVNR; encodeAttrs writes the VNR attribute only while it is true.
  /// </summary>
  protected bool _set_vNR;

  /// <summary>
  /// Throws XBException instead of returning null when the attribute was never set or was cleared.
  /// </summary>
  public string getVNR() {
      if (! _set_vNR)
          throw new com.objsys.xbinder.runtime.XBException(
            "field vNR not set");
      return vNR;
  }
  public bool isSetVNR() {
      return _set_vNR;
  }
  public void setVNR(string value) {
      vNR = value;
      _set_vNR = true;
  }
  /// <summary>
  /// Clears only the flag; the old string stays in the field but cannot be read through the getters
  /// until a new value is set.
  /// </summary>
  public void setVNR() {
      _set_vNR = false;
  }
  // Property access routines for cVNR
  public string VNR {
      get {
          if (! _set_vNR)
              throw new com.objsys.xbinder.runtime.XBException(
                "field vNR not set");
          return vNR;
      }
      set {
          vNR = value;
          _set_vNR = true;
      }
  }

//
//  Text content for: AUFRECHT
//
  protected bool aUFRECHT;
  /// <summary>
  /// For a bool the flag is the only way to tell an absent attribute from one that is present with
  /// the value false.
  /// </summary>
  protected bool _set_aUFRECHT;

  public bool getAUFRECHT() {
      if (! _set_aUFRECHT)
          throw new com.objsys.xbinder.runtime.XBException(
            "field aUFRECHT not set");
      return aUFRECHT;
  }
  public bool isSetAUFRECHT() {
      return _set_aUFRECHT;
  }
  public void setAUFRECHT(bool value) {
      aUFRECHT = value;
      _set_aUFRECHT = true;
  }
  /// <summary>
  /// Clears the flag so that AUFRECHT is left out on encode and getAUFRECHT throws, whatever value
  /// the field still holds.
  /// </summary>
  public void setAUFRECHT() {
      _set_aUFRECHT = false;
  }
  // Property access routines for cAUFRECHT
  public bool AUFRECHT {
      get {
          if (! _set_aUFRECHT)
              throw new com.objsys.xbinder.runtime.XBException(
                "field aUFRECHT not set");
          return aUFRECHT;
      }
      set {
          aUFRECHT = value;
          _set_aUFRECHT = true;
      }
  }

//
//  Text content for: MIT_FIRMA_GELOESCHT_DURCH_VNR
//
  protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
  /// <summary>
  /// Uses the same presence pattern as vNR; the string is stored exactly as read, without
  /// whitespace processing.
  /// </summary>
  protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

  public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
          throw new com.objsys.xbinder.runtime.XBException(
            "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }
  // Property access routines for cMIT_FIRMA_GELOESCHT_DURCH_VNR
  public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
          if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
              throw new com.objsys.xbinder.runtime.XBException(
                "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
          return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
  }

//
//  Text content for: MIT_ZWL_GELOESCHT_DURCH_VNR
//
  protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
  /// <summary>
  /// Uses the same presence pattern as vNR and is decoded and encoded in the same way.
  /// </summary>
  protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

  public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
      if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR)
          throw new com.objsys.xbinder.runtime.XBException(
            "field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }
  // Property access routines for cMIT_ZWL_GELOESCHT_DURCH_VNR
  public string MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
          if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR)
              throw new com.objsys.xbinder.runtime.XBException(
                "field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
          return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
          mIT_ZWL_GELOESCHT_DURCH_VNR = value;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
  }

  /// <summary>
  /// Set by decode before the reader moves onto the attributes; decodeContent reads it so that a
  /// self-closing element skips the child scan entirely.
  /// </summary>
  protected bool elementEmpty;

//
//  Child element: DKZ09
//
  protected DKZ09_A_Typ dKZ09;

  /// <summary>
  /// Presence of the child is tracked by null rather than by a flag, so setDKZ09(null) or assigning
  /// null to DKZ09 makes it unset.
  /// </summary>
  public DKZ09_A_Typ getDKZ09() {
      if (dKZ09 == null) {
          throw new com.objsys.xbinder.runtime.XBException(
            "field dKZ09 not set");
      }
      return dKZ09;
  }
  public bool isSetDKZ09() {
      return (dKZ09 != null);
  }
  public void setDKZ09(DKZ09_A_Typ value) {
      dKZ09 = value;
  }
  // Property access routines for cDKZ09
  public DKZ09_A_Typ DKZ09 {
      get {
          if (dKZ09 == null) {
              throw new com.objsys.xbinder.runtime.XBException(
                "field dKZ09 not set");
          }
          return dKZ09;
      }
      set {
          dKZ09 = value;
      }
  }

  /// <summary>
  /// Has no required attributes to check, so the body is empty; subclasses override it and call
  /// this base version.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  /// <summary>
  /// Accepts an attribute only when both the local name and the namespace URI equal the
  /// AuszugResponse values. An attribute without a prefix has an empty namespace and falls through
  /// to false; for example, VNR="1" written without a prefix is never stored. decode ignores the
  /// return value, so unknown attributes are skipped silently.
  /// </summary>
  protected virtual bool decodeAttr(
    string name,
    string ns,
    string prefix,
    string text,
    bool[] _attrPresenceFlags,
    com.objsys.xbinder.runtime.XBContext xbContext) {

      if (name.CompareTo("VNR") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          vNR = text;
          _set_vNR = true;
          return true;
      }
      if (name.CompareTo("AUFRECHT") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          // Collapses surrounding and repeated whitespace before parsing, so a value such as "
          // true " is read as true.
          text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(
            text);
          aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(
            text);
          _set_aUFRECHT = true;
          return true;
      }
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
          return true;
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          mIT_ZWL_GELOESCHT_DURCH_VNR = text;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
          return true;
      }
      // Returns false for any unmatched name/namespace pair so that an overriding subclass can try
      // its own attributes or its base.
      return false;
}

  /// <summary>
  /// Writes the flagged attributes in a fixed order (VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR,
  /// MIT_ZWL_GELOESCHT_DURCH_VNR), all qualified with the namespace URI and prefix from
  /// _auszugResponse_v1.
  /// </summary>
  protected virtual void encodeAttrs(
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext) {
      string _text;

      if (_set_vNR) {

          _text = vNR;
          encoder.encodeAttr(
            "VNR",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }
      if (_set_aUFRECHT) {

          // bool.ToString yields "True" or "False", and lowercasing gives the XML Schema boolean
          // form "true" or "false".
          _text = aUFRECHT.ToString().ToLower();
          encoder.encodeAttr(
            "AUFRECHT",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {

          _text = mIT_FIRMA_GELOESCHT_DURCH_VNR;
          encoder.encodeAttr(
            "MIT_FIRMA_GELOESCHT_DURCH_VNR",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {

          _text = mIT_ZWL_GELOESCHT_DURCH_VNR;
          encoder.encodeAttr(
            "MIT_ZWL_GELOESCHT_DURCH_VNR",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }
}

  /// <summary>
  /// Returns true when an element that was not consumed is still waiting in the reader. With
  /// decodeAllContent set, such leftover content throws instead.
  /// </summary>
  protected virtual bool decodeContent(
    System.Xml.XmlTextReader reader,
    com.objsys.xbinder.runtime.XBContext xbContext,
    bool decodeAllContent) {
      try {
        // An element recorded as empty has no children, so the reader is not moved and the result
        // is false at once.
        bool moreContent = (elementEmpty) ? false :
          com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(
          reader);

        if (moreContent) {
            string name = null;
            string qname = null;
            name = reader.LocalName;
            qname = reader.NamespaceURI;
            // The child is optional. If the first content element is not DKZ09, nothing is
            // consumed, moreContent stays true, and with decodeAllContent that element is reported
            // as unexpected.
            if (moreContent &&
              com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                qname,
                name)) {
                // Creates the child object from any xsi:type on the element, so a type named there
                // is chosen instead of always DKZ09_A_Typ.
                dKZ09 = DKZ09_A_Typ.createObject(
                  com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(
                  reader));
                xbContext.decodeSchemaLocationAttrs(
                  reader);
                // Decodes the child as not nilled and without a default; the child consumes its
                // own subtree.
                dKZ09.decode(
                    reader, xbContext, false, false);
                // Moves past the child; any element found after it counts as extra content.
                moreContent =
                  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(
                  reader);
            }

            // A caller that passes false gets the leftover flag back and can go on decoding its
            // own particles instead of failing here.
            if (decodeAllContent && moreContent) {
                throw new
                  com.objsys.xbinder.runtime.XBUnexpectedElementException(
                  reader.NamespaceURI,
                  reader.LocalName);
            }
        }
        return moreContent;
      }
      catch (System.Xml.XmlException e) {
        // Wraps XmlException in XBException and keeps the original as the inner exception, so
        // callers handle a single exception type.
        throw new com.objsys.xbinder.runtime.XBException(
          e.ToString(), e);
      }
  }

  /// <summary>
  /// Writes the DKZ09 start tag, lets the child fill in its attributes and content, then closes the
  /// tag. Passing DKZ09_A_Typ.XSD_TYPE as the declared type makes the child write xsi:type only
  /// when its runtime type differs.
  /// </summary>
  protected virtual void encodeContent(
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext) {
      if (dKZ09 != null) {
          encoder.encodeStartElement(
            "DKZ09",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX);
          dKZ09.encode(encoder, xbContext, DKZ09_A_Typ.XSD_TYPE, false);
          encoder.encodeEndElement();
      }
}

  /// <summary>
  /// The order of steps matters: namespace declarations are read first so that prefixes resolve,
  /// and emptiness is checked while the reader is still on the element, before the attribute loop
  /// moves it. No presence-flag array is used, so null is passed down.
  /// </summary>
  public virtual void decode(
    System.Xml.XmlTextReader reader,
    com.objsys.xbinder.runtime.XBContext xbContext,
    bool isNilled,
    bool hasDefault) {
      // Decode xmlns:* attributes
      decodeNamespaces(reader);

      // Check if this is an empty element
      elementEmpty =
        com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

      // Visits every attribute once and skips xsi:* and xmlns declarations, because those are
      // handled by decodeNamespaces and by the caller's nil and type handling.
      for (bool _hasMoreAttributes = reader.MoveToFirstAttribute();
        _hasMoreAttributes;
        _hasMoreAttributes = reader.MoveToNextAttribute()) {
          string _value = reader.Value;
          string _ns = reader.NamespaceURI;
          string _name = reader.LocalName;
          string _prefix = reader.Prefix;

          if (_ns.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            _ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0
            ) {
              decodeAttr(
                _name,
                _ns,
                _prefix,
                _value,
                null,
                xbContext);
          }
      }
      // Runs only after all attributes are stored, so a check can see the complete attribute set.
      validateAttrs(null);

      // A nilled element must have no content; otherwise the children are decoded, and any element
      // left over raises an error.
      if (isNilled) {
          com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(
            reader);
      } else {
          decodeContent(
            reader,
            xbContext,
            true);
      }
}

  /// <summary>
  /// Expects the caller to have written the start tag already, as encodeContent does for DKZ09, and
  /// to close it afterwards. Namespaces and attributes come before any child so that the encoder
  /// can still attach them to the open tag.
  /// </summary>
  public virtual void encode(
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext,
    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
    bool ignoreContent) {

      encodeNamespaces(encoder);

      // Writes xsi:type only when a declared type is given and differs from this type. For
      // example, a declared type equal to ZW_DKZ09_A_Typ writes nothing, while a base type forces
      // xsi:type="ZW_DKZ09_A_Typ" so that a reader can choose this class.
      if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType))) {
          encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

      // With ignoreContent the element is marked xsi:nil="true" and no child is written, but the
      // set attributes are still emitted.
      if (ignoreContent) {
          encoder.encodeAttr(
            "nil",
            "http://www.w3.org/2001/XMLSchema-instance",
            "xsi",
            "true");
      } else {
          encodeContent(encoder, xbContext);
      }

}

  /// <summary>
  /// The schema type name of this class; encode compares it with the declared type to decide
  /// whether xsi:type is needed.
  /// </summary>
  public static readonly
          com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
              "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
              "ZW_DKZ09_A_Typ");
}

/// <summary>
/// Extends DKZ17_A_Typ with four attributes of its own. Child content, further attributes and
/// validation are passed to the base class, and this class's own attributes are handled first.
/// </summary>
public class ZW_DKZ17_A_Typ :
  DKZ17_A_Typ  {

//
//  Text content for: vNR
//
  protected string vNR;
  /// <summary>
  /// Uses the same presence pattern as in ZW_DKZ09_A_Typ: set by the setters or by decodeAttr,
  /// cleared by the parameterless setVNR.
  /// </summary>
  protected bool _set_vNR;

  public string getVNR() {
      if (! _set_vNR)
          throw new com.objsys.xbinder.runtime.XBException(
            "field vNR not set");
      return vNR;
  }
  public bool isSetVNR() {
      return _set_vNR;
  }
  public void setVNR(string value) {
      vNR = value;
      _set_vNR = true;
  }
  public void setVNR() {
      _set_vNR = false;
  }
  // Property access routines for cVNR
  public string VNR {
      get {
          if (! _set_vNR)
              throw new com.objsys.xbinder.runtime.XBException(
                "field vNR not set");
          return vNR;
      }
      set {
          vNR = value;
          _set_vNR = true;
      }
  }

//
//  Text content for: AUFRECHT
//
  protected bool aUFRECHT;
  /// <summary>
  /// Tells an absent AUFRECHT attribute apart from one that is present and false, here for this
  /// derived type.
  /// </summary>
  protected bool _set_aUFRECHT;

  public bool getAUFRECHT() {
      if (! _set_aUFRECHT)
          throw new com.objsys.xbinder.runtime.XBException(
            "field aUFRECHT not set");
      return aUFRECHT;
  }
  public bool isSetAUFRECHT() {
      return _set_aUFRECHT;
  }
  public void setAUFRECHT(bool value) {
      aUFRECHT = value;
      _set_aUFRECHT = true;
  }
  public void setAUFRECHT() {
      _set_aUFRECHT = false;
  }
  // Property access routines for cAUFRECHT
  public bool AUFRECHT {
      get {
          if (! _set_aUFRECHT)
              throw new com.objsys.xbinder.runtime.XBException(
                "field aUFRECHT not set");
          return aUFRECHT;
      }
      set {
          aUFRECHT = value;
          _set_aUFRECHT = true;
      }
  }

//
//  Text content for: MIT_FIRMA_GELOESCHT_DURCH_VNR
//
  protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

  public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
          throw new com.objsys.xbinder.runtime.XBException(
            "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }
  // Property access routines for cMIT_FIRMA_GELOESCHT_DURCH_VNR
  public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
          if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
              throw new com.objsys.xbinder.runtime.XBException(
                "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
          return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
  }

//
//  Text content for: MIT_ZWL_GELOESCHT_DURCH_VNR
//
  protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

  public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
      if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR)
          throw new com.objsys.xbinder.runtime.XBException(
            "field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }
  // Property access routines for cMIT_ZWL_GELOESCHT_DURCH_VNR
  public string MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
          if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR)
              throw new com.objsys.xbinder.runtime.XBException(
                "field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
          return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
          mIT_ZWL_GELOESCHT_DURCH_VNR = value;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
  }


  /// <summary>
  /// Adds no checks of its own and leaves attribute validation to DKZ17_A_Typ.
  /// </summary>
  protected override void validateAttrs(bool[] _attrPresenceFlags) {
      base.validateAttrs(_attrPresenceFlags);
}

  /// <summary>
  /// Tests this class's four attributes before passing to the base, so when the base would accept
  /// the same name and namespace, the value is stored here and not in the base.
  /// </summary>
  protected override bool decodeAttr(
    string name,
    string ns,
    string prefix,
    string text,
    bool[] _attrPresenceFlags,
    com.objsys.xbinder.runtime.XBContext xbContext) {

      if (name.CompareTo("VNR") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          vNR = text;
          _set_vNR = true;
          return true;
      }
      if (name.CompareTo("AUFRECHT") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          // Collapses whitespace before parsing, as in ZW_DKZ09_A_Typ, so padded boolean text is
          // accepted.
          text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(
            text);
          aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(
            text);
          _set_aUFRECHT = true;
          return true;
      }
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
          return true;
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo(
          "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0
        ) {
          mIT_ZWL_GELOESCHT_DURCH_VNR = text;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
          return true;
      }
      // Only attributes that none of the four checks above matched reach DKZ17_A_Typ; it reports
      // whether it consumed the attribute.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags,
        xbContext)) {
          return true;
      }
      return false;
}

  protected override void encodeAttrs(
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext) {
      // Writes the base attributes first, then this class's flagged attributes in the same fixed
      // order as in ZW_DKZ09_A_Typ.
      base.encodeAttrs(encoder, xbContext);
      string _text;

      if (_set_vNR) {

          _text = vNR;
          encoder.encodeAttr(
            "VNR",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }
      if (_set_aUFRECHT) {

          // Lowercases the bool text to the XML Schema form "true" or "false".
          _text = aUFRECHT.ToString().ToLower();
          encoder.encodeAttr(
            "AUFRECHT",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {

          _text = mIT_FIRMA_GELOESCHT_DURCH_VNR;
          encoder.encodeAttr(
            "MIT_FIRMA_GELOESCHT_DURCH_VNR",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {

          _text = mIT_ZWL_GELOESCHT_DURCH_VNR;
          encoder.encodeAttr(
            "MIT_ZWL_GELOESCHT_DURCH_VNR",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX,
            _text);
      }

}

  /// <summary>
  /// Calls the base with false so that the base returns its leftover flag instead of throwing. This
  /// class adds no particles, so the strict check is then made here when decodeAllContent is
  /// requested.
  /// </summary>
  protected override bool decodeContent(
    System.Xml.XmlTextReader reader,
    com.objsys.xbinder.runtime.XBContext xbContext,
    bool decodeAllContent) {
				bool moreContent = base.decodeContent(reader, xbContext, false);

      // Any element still waiting after the base content is unexpected for this type.
      if (decodeAllContent && moreContent) {
                throw new
                  com.objsys.xbinder.runtime.XBUnexpectedElementException(
                  reader.NamespaceURI,
                  reader.LocalName);
      }
      return moreContent;
}

  protected override void encodeContent(
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext) {

      // Adds no child elements; all content comes from DKZ17_A_Typ.
      base.encodeContent(encoder, xbContext);
}

  /// <summary>
  /// Follows the same steps as ZW_DKZ09_A_Typ.decode. Because decodeAttr, validateAttrs and
  /// decodeContent are virtual, these calls reach this class's overrides, which then pass work on
  /// to the base.
  /// </summary>
  public override void decode(
    System.Xml.XmlTextReader reader,
    com.objsys.xbinder.runtime.XBContext xbContext,
    bool isNilled,
    bool hasDefault) {
      // Decode xmlns:* attributes
      decodeNamespaces(reader);

      // Check if this is an empty element
      elementEmpty =
        com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

      // Skips xsi and xmlns attributes; every other attribute goes to decodeAttr, which tries this
      // class's attributes first and then the base.
      for (bool _hasMoreAttributes = reader.MoveToFirstAttribute();
        _hasMoreAttributes;
        _hasMoreAttributes = reader.MoveToNextAttribute()) {
          string _value = reader.Value;
          string _ns = reader.NamespaceURI;
          string _name = reader.LocalName;
          string _prefix = reader.Prefix;

          if (_ns.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            _ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0
            ) {
              decodeAttr(
                _name,
                _ns,
                _prefix,
                _value,
                null,
                xbContext);
          }
      }
      validateAttrs(null);

      // A nilled element must be empty; otherwise content is decoded strictly, with
      // decodeAllContent set to true.
      if (isNilled) {
          com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(
            reader);
      } else {
          decodeContent(
            reader,
            xbContext,
            true);
      }
}

  /// <summary>
  /// Mirrors ZW_DKZ09_A_Typ.encode, but compares the declared type against this class's own
  /// XSD_TYPE, so a base-typed declaration leads to xsi:type="ZW_DKZ17_A_Typ" being written.
  /// </summary>
  public override void encode(
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext,
    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
    bool ignoreContent) {

      encodeNamespaces(encoder);

      if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType))) {
          encoder.encodeXsiType(XSD_TYPE);
      }

      // Calls the override, which writes the base attributes before this class's own.
      encodeAttrs(encoder, xbContext);

      if (ignoreContent) {
          encoder.encodeAttr(
            "nil",
            "http://www.w3.org/2001/XMLSchema-instance",
            "xsi",
            "true");
      } else {
          encodeContent(encoder, xbContext);
      }

}

  /// <summary>
  /// The schema type name of this derived class, used in encode to decide whether xsi:type is
  /// written.
  /// </summary>
  public static readonly
          com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
              "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
              "ZW_DKZ17_A_Typ");
}
}
