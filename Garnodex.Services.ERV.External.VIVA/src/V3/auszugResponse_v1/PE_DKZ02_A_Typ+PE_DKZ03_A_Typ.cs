/*
 * Maps two XML schema types to objects that extend different base types with the same four
 * optional attributes, one boolean and three strings. Each attribute is held as a value plus a
 * presence flag. The get methods and properties throw XBException until that flag is set, either
 * by a setter or by decodeAttr. decode walks the element's attributes and hands every one outside
 * the xsi and xmlns namespaces to decodeAttr, which claims its own four and passes the rest to the
 * base; it then decodes content. encode writes namespaces, an optional xsi:type, the base
 * attributes and then these four, and finally either xsi:nil or the content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
  /// <summary>
  /// Adds the four attributes to PE_NAME_A_Typ; that base type's own attributes and content are
  /// reached only through the base calls in the overrides below.
  /// </summary>
  public class PE_DKZ02_A_Typ : PE_NAME_A_Typ {

    /// <summary>
    /// encode compares this schema type name with the declared element type to decide whether an
    /// xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "PE_DKZ02_A_Typ");

    /* local data for attribute vNR */
    protected String vNR;
    /// <summary>
    /// This flag, not a null check, decides whether getters throw and whether encodeAttrs writes
    /// the attribute, so a null stored through a setter still counts as set.
    /// </summary>
    protected bool _set_vNR = false;

    /// <summary>
    /// Throws instead of returning null when the attribute was never set or has been cleared, so
    /// callers reading optional data should ask isSetVNR first.
    /// </summary>
    public String getVNR () {
      if (!_set_vNR) {
        throw new XBException ("field vNR not set");
      }
      return vNR;
    }

    public bool isSetVNR () { return _set_vNR; }

    public void setVNR (String value) {
      vNR = value;
      _set_vNR = true;
    }

    /// <summary>
    /// The overload with no argument clears only the flag; the old string stays in vNR but can no
    /// longer be read, because getters throw and encodeAttrs skips it.
    /// </summary>
    public void setVNR () { _set_vNR = false; }

    /* property accessors for attribute vNR */
    public String VNR {
      get {
        if (!_set_vNR) {
          throw new XBException ("field vNR not set");
        }
        return vNR;
      }
      set {
        vNR = value;
        _set_vNR = true;
      }
    }

    /* local data for attribute aUFRECHT */
    protected bool aUFRECHT = false;
    /// <summary>
    /// aUFRECHT starts as false, so without this flag an absent attribute could not be told apart
    /// from AUFRECHT="false".
    /// </summary>
    protected bool _set_aUFRECHT = false;

    public bool getAUFRECHT () {
      if (!_set_aUFRECHT) {
        throw new XBException ("field aUFRECHT not set");
      }
      return aUFRECHT;
    }

    public bool isSetAUFRECHT () { return _set_aUFRECHT; }

    public void setAUFRECHT (bool value) {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }

    /// <summary>
    /// Clears presence only; after this, getAUFRECHT throws instead of returning the stale value.
    /// </summary>
    public void setAUFRECHT () { _set_aUFRECHT = false; }

    /* property accessors for attribute aUFRECHT */
    public bool AUFRECHT {
      get {
        if (!_set_aUFRECHT) {
          throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }

    /* local data for attribute mIT_FIRMA_GELOESCHT_DURCH_VNR */
    protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR () { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value) {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () { _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; }

    /* property accessors for attribute mIT_FIRMA_GELOESCHT_DURCH_VNR */
    public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }

    /* local data for attribute mIT_ZWL_GELOESCHT_DURCH_VNR */
    protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

    public String getMIT_ZWL_GELOESCHT_DURCH_VNR () {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR () { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value) {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR () { _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; }

    /* property accessors for attribute mIT_ZWL_GELOESCHT_DURCH_VNR */
    public String MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }

    /// <summary>
    /// Adds no checks of its own. decode passes null for the presence flags, so the base receives
    /// null here too.
    /// </summary>
    protected override void validateAttrs (bool [] _attrPresenceFlags) {
      base.validateAttrs (_attrPresenceFlags);
    }

    /// <summary>
    /// Returns true when this class or its base claimed the attribute, and false otherwise;
    /// matching needs both the local name and the namespace to agree.
    /// </summary>
    protected override bool decodeAttr (
      String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext
      xbContext) {
      // The three string attributes are stored exactly as read, with no whitespace handling,
      // unlike AUFRECHT.
      if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        // Whitespace is collapsed before parsing, so a value of " true " becomes "true" and is
        // stored as true.
        text = XBSimpleType.whitespaceCollapse (text);
        aUFRECHT = XBSimpleType.parseBoolean (text);
        _set_aUFRECHT = true;
        return true;
      }
      if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      // Anything not claimed above goes to the base class, including one of these four names
      // arriving in another namespace.
      if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
        return true;
      }
      // decode ignores this result, so an attribute nobody recognises is skipped without an error
      // at this level.
      return false;
    }

    protected override void encodeAttrs (
      XBXmlEncoder encoder, XBContext xbContext) {
      // Base attributes come first, then this class's four in a fixed order: VNR, AUFRECHT,
      // MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR.
      base.encodeAttrs (encoder, xbContext);
      if (_set_vNR) {
        String enc = vNR;
        // Encoding uses NS_URI and NS_PREFIX, while decodeAttr compares against a literal
        // namespace string, so the two must agree for these attributes to survive an
        // encode-then-decode round trip.
        encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
      if (_set_aUFRECHT) {
        // bool.ToString gives "True" or "False", and lowering it gives "true" or "false", the
        // forms decodeAttr parses back.
        String enc = aUFRECHT.ToString ().ToLower();
        encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        String enc = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        String enc = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
    }

    protected override bool decodeContent (
      XmlTextReader reader,
      XBContext xbContext, bool decodeAllContent) {
      // Passes false so the base reads what it knows without requiring the element to be fully
      // consumed; this override then applies the caller's strictness itself.
      bool foundContent = base.decodeContent (reader, xbContext, false);
      // If the caller asked for all content and the base still reports content, the element at the
      // reader's current position is rejected as unexpected.
      if (decodeAllContent && foundContent) {
        throw new XBUnexpectedElementException (reader.NamespaceURI,
          reader.LocalName);
      }
      return foundContent;
    }

    protected override void encodeContent (
      XBXmlEncoder encoder, XBContext xbContext) {
      // Adds nothing; attributes are the only data this class contributes.
      base.encodeContent (encoder, xbContext);
    }

    public override void decode (XmlTextReader reader,XBContext xbContext,
      bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // This is read while the reader is still on the element node, because the loop below moves
      // it onto the attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
      // loop through attributes; decode known attributes
      for (bool more = reader.MoveToFirstAttribute (); more;
        more = reader.MoveToNextAttribute ()) {
        // Decode the attribute value (if available)
        String value = reader.Value;
        String auri = reader.NamespaceURI;
        String aname = reader.LocalName;
        String aprefix = reader.Prefix;
        // xsi attributes such as type and nil, along with namespace declarations, are not data
        // attributes, so they never reach decodeAttr.
        if ((auri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (auri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
          // Passes null presence flags and discards the result, so an unknown attribute does not
          // stop decoding here.
          decodeAttr (aname, auri, aprefix, value, null, xbContext);
        }
      }
      // Runs only after every attribute has been offered, so any check the base makes sees the
      // complete set.
      validateAttrs (null);
      // A nilled element must be empty. Otherwise content is decoded with decodeAllContent true,
      // so leftover content raises XBUnexpectedElementException.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement (reader);
      }
      else {
        decodeContent (reader, xbContext, true);
      }
    }

    public override void encode (XBXmlEncoder encoder, XBContext xbContext,
      XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // xsi:type is written only when a declared element type is given and differs from this type,
      // for example when this object stands where another type is declared; a null elemDeclType
      // writes none.
      if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      // encode attributes
      encodeAttrs (encoder, xbContext);
      // With ignoreContent, the element gets xsi:nil="true" and its content is skipped, but the
      // attributes encoded just above are still written.
      if (ignoreContent) {
        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent (encoder, xbContext);
      }
    }

  }

  /// <summary>
  /// Carries the same members and logic as PE_DKZ02_A_Typ but extends DKZ03_A_Typ, so every base
  /// call below reaches that type's attributes and content instead. The two copies are independent,
  /// and a change to one does not reach the other.
  /// </summary>
  public class PE_DKZ03_A_Typ : DKZ03_A_Typ {

    /// <summary>
    /// Differs from the first class's XSD_TYPE only in its local name, which is what encode
    /// compares.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "PE_DKZ03_A_Typ");

    /* local data for attribute vNR */
    protected String vNR;
    /// <summary>
    /// As in the first class, a null string stored through the setter still counts as present.
    /// </summary>
    protected bool _set_vNR = false;

    public String getVNR () {
      if (!_set_vNR) {
        throw new XBException ("field vNR not set");
      }
      return vNR;
    }

    public bool isSetVNR () { return _set_vNR; }

    public void setVNR (String value) {
      vNR = value;
      _set_vNR = true;
    }

    /// <summary>
    /// Clears presence without clearing the stored string.
    /// </summary>
    public void setVNR () { _set_vNR = false; }

    /* property accessors for attribute vNR */
    public String VNR {
      get {
        if (!_set_vNR) {
          throw new XBException ("field vNR not set");
        }
        return vNR;
      }
      set {
        vNR = value;
        _set_vNR = true;
      }
    }

    /* local data for attribute aUFRECHT */
    protected bool aUFRECHT = false;
    /// <summary>
    /// Needed because the default false of aUFRECHT cannot signal absence by itself.
    /// </summary>
    protected bool _set_aUFRECHT = false;

    public bool getAUFRECHT () {
      if (!_set_aUFRECHT) {
        throw new XBException ("field aUFRECHT not set");
      }
      return aUFRECHT;
    }

    public bool isSetAUFRECHT () { return _set_aUFRECHT; }

    public void setAUFRECHT (bool value) {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }

    public void setAUFRECHT () { _set_aUFRECHT = false; }

    /* property accessors for attribute aUFRECHT */
    public bool AUFRECHT {
      get {
        if (!_set_aUFRECHT) {
          throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }

    /* local data for attribute mIT_FIRMA_GELOESCHT_DURCH_VNR */
    protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR () { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value) {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () { _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; }

    /* property accessors for attribute mIT_FIRMA_GELOESCHT_DURCH_VNR */
    public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }

    /* local data for attribute mIT_ZWL_GELOESCHT_DURCH_VNR */
    protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

    public String getMIT_ZWL_GELOESCHT_DURCH_VNR () {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR () { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value) {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR () { _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; }

    /* property accessors for attribute mIT_ZWL_GELOESCHT_DURCH_VNR */
    public String MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }

    /// <summary>
    /// Forwards to DKZ03_A_Typ unchanged; decode calls it with null flags.
    /// </summary>
    protected override void validateAttrs (bool [] _attrPresenceFlags) {
      base.validateAttrs (_attrPresenceFlags);
    }

    protected override bool decodeAttr (
      String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext
      xbContext) {
      // Same namespace literal as in the first class; an attribute carrying another namespace
      // falls through to the base.
      if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        // Collapsing first lets surrounding whitespace around "true" or "false" parse.
        text = XBSimpleType.whitespaceCollapse (text);
        aUFRECHT = XBSimpleType.parseBoolean (text);
        _set_aUFRECHT = true;
        return true;
      }
      if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      // Attributes belonging to DKZ03_A_Typ are decoded by this call.
      if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
        return true;
      }
      return false;
    }

    protected override void encodeAttrs (
      XBXmlEncoder encoder, XBContext xbContext) {
      base.encodeAttrs (encoder, xbContext);
      if (_set_vNR) {
        String enc = vNR;
        encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
      if (_set_aUFRECHT) {
        // Produces "true" or "false" rather than .NET's capitalised "True" or "False".
        String enc = aUFRECHT.ToString ().ToLower();
        encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        String enc = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        String enc = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,
          _auszugResponse_v1.NS_PREFIX,
          enc);
      }
    }

    protected override bool decodeContent (
      XmlTextReader reader,
      XBContext xbContext, bool decodeAllContent) {
      // The base is never asked for strict decoding; strictness is decided on the next line.
      bool foundContent = base.decodeContent (reader, xbContext, false);
      if (decodeAllContent && foundContent) {
        throw new XBUnexpectedElementException (reader.NamespaceURI,
          reader.LocalName);
      }
      return foundContent;
    }

    protected override void encodeContent (
      XBXmlEncoder encoder, XBContext xbContext) {
      base.encodeContent (encoder, xbContext);
    }

    public override void decode (XmlTextReader reader,XBContext xbContext,
      bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Read before the attribute loop moves the reader away from the element node.
      elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
      // loop through attributes; decode known attributes
      for (bool more = reader.MoveToFirstAttribute (); more;
        more = reader.MoveToNextAttribute ()) {
        // Decode the attribute value (if available)
        String value = reader.Value;
        String auri = reader.NamespaceURI;
        String aname = reader.LocalName;
        String aprefix = reader.Prefix;
        // Both namespaces are excluded, so xsi:nil and xsi:type reach the caller only through the
        // isNilled argument and the type selection.
        if ((auri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (auri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
          decodeAttr (aname, auri, aprefix, value, null, xbContext);
        }
      }
      validateAttrs (null);
      // A nilled element is only asserted empty, and its content is never decoded.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement (reader);
      }
      else {
        decodeContent (reader, xbContext, true);
      }
    }

    public override void encode (XBXmlEncoder encoder, XBContext xbContext,
      XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // An element declared with this exact type gets no xsi:type attribute.
      if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      // encode attributes
      encodeAttrs (encoder, xbContext);
      // xsi:nil is written after the data attributes, so both appear on a nilled element.
      if (ignoreContent) {
        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent (encoder, xbContext);
      }
    }

  }
}
