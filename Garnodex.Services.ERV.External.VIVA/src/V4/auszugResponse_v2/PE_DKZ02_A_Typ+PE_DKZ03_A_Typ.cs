/*
 * Two XML binding types for the AuszugResponse v2 namespace each extend a base type with the same
 * four optional attributes: VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and
 * MIT_ZWL_GELOESCHT_DURCH_VNR. Every attribute keeps a value field beside a flag that records
 * whether it was given. Getters throw XBException while the flag is clear, and encoding writes
 * only flagged attributes. Decoding runs decodeNamespaces, then the attribute loop through
 * decodeAttr, then validateAttrs and then decodeContent. Encoding writes namespaces, an optional
 * xsi:type and the attributes, then either content or xsi:nil. Neither type adds child content of
 * its own, so content handling is left to the base type.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
  using System;
  using System.Xml;
  using com.objsys.xbinder.runtime;

  /// <summary>
  /// Adds the four attributes to PE_NAME_A_Typ; element content is whatever the base type decodes
  /// and encodes.
  /// </summary>
  public class PE_DKZ02_A_Typ : PE_NAME_A_Typ
  {

    /// <summary>
    /// encode compares this qualified schema type name with the declared element type to decide
    /// whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_DKZ02_A_Typ");


    /// <summary>
    /// Holds the attribute text exactly as read, without trimming; it counts only while _set_vNR is
    /// true.
    /// </summary>
    protected string vNR;
    /// <summary>
    /// Set by setVNR(value), the VNR setter and decodeAttr; only the parameterless setVNR clears
    /// it.
    /// </summary>
    protected bool _set_vNR;

    public String getVNR()
    {
      // Because the flag is checked rather than null, a value set to null still counts as present,
      // while an absent attribute throws instead of returning null.
      if (!_set_vNR)
        throw new XBException("field vNR not set");
      return vNR;
    }

    public bool isSetVNR()
    {
      return _set_vNR;
    }

    public void setVNR(String value)
    {
      vNR = value;
      _set_vNR = true;
    }

    /// <summary>
    /// Unsets the attribute by clearing only the flag, so the old string stays in the field, but
    /// getVNR throws and encodeAttrs skips it.
    /// </summary>
    public void setVNR()
    {
      _set_vNR = false;
    }

    public String VNR
    {
      get
      {
        if (!_set_vNR)
          throw new XBException("field vNR not set");
        return vNR;
      }
      set
      {
        this.vNR = value;
        _set_vNR = true;
      }
    }

    /// <summary>
    /// A bool cannot be null, so only the flag tells an absent AUFRECHT apart from one decoded as
    /// false; the field itself starts as false.
    /// </summary>
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;

    public bool getAUFRECHT()
    {
      if (!_set_aUFRECHT)
        throw new XBException("field aUFRECHT not set");
      return aUFRECHT;
    }

    public bool isSetAUFRECHT()
    {
      return _set_aUFRECHT;
    }

    public void setAUFRECHT(bool value)
    {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }

    /// <summary>
    /// Leaves aUFRECHT holding its last value; a later setAUFRECHT(value) overwrites it and sets
    /// the flag again.
    /// </summary>
    public void setAUFRECHT()
    {
      _set_aUFRECHT = false;
    }

    public bool AUFRECHT
    {
      get
      {
        if (!_set_aUFRECHT)
          throw new XBException("field aUFRECHT not set");
        return aUFRECHT;
      }
      set
      {
        this.aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }

    protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
        throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
    {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

    public String MIT_FIRMA_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set
      {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }

    protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

    public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
        throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
    {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

    public String MIT_ZWL_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set
      {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }

    /// <summary>
    /// Adds no checks of its own; decode passes null presence flags, so only the base type's
    /// validation runs.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags)
    {
      base.validateAttrs(_attrPresenceFlags);
    }

    /// <summary>
    /// Returns true when the attribute is consumed. Each of the four names must match and also be
    /// in the AuszugResponse namespace; an attribute with the same local name but no namespace
    /// falls through to the base type.
    /// </summary>
    protected override bool decodeAttr(
      String name,
      String ns,
      String prefix,
      String text,
      bool[] _attrPresenceFlags,
      XBContext xbContext)
    {
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        vNR = text;
        _set_vNR = true;
        return true;
      }

      // Only AUFRECHT is normalized and parsed; the three string attributes keep their text
      // exactly as read.
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        text = XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return true;
      }

      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }

      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }

      // Falls back to the base type's attributes; a false result here means neither this type nor
      // its base claimed the attribute, and decode ignores that result.
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
        return true;
      return false;
    }

    /// <summary>
    /// Base attributes are written first, then this type's flagged ones in a fixed order: VNR,
    /// AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR.
    /// </summary>
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeAttrs(encoder, xbContext);
      if (_set_vNR)
      {
        String value = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
      }
      if (_set_aUFRECHT)
      {
        // bool.ToString gives "True" or "False", and lowering turns these into "true" or "false",
        // the lexical forms that XML Schema booleans accept.
        String value = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr(
          "AUFRECHT",
          _auszugResponse_v2.NS_URI,
          _auszugResponse_v2.NS_PREFIX,
          value);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr(
          "MIT_FIRMA_GELOESCHT_DURCH_VNR",
          _auszugResponse_v2.NS_URI,
          _auszugResponse_v2.NS_PREFIX,
          value);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr(
          "MIT_ZWL_GELOESCHT_DURCH_VNR",
          _auszugResponse_v2.NS_URI,
          _auszugResponse_v2.NS_PREFIX,
          value);
      }
    }

    /// <summary>
    /// The base is called with false, so it skips its own end-of-content check. This override
    /// applies that check instead: when all content was requested and the base returns true, it
    /// throws XBUnexpectedElementException naming the node the reader is on.
    /// </summary>
    protected override bool decodeContent(
      XmlTextReader reader,
      XBContext xbContext,
      bool decodeAllContent)
    {
      bool decodeOk = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && decodeOk)
        throw new XBUnexpectedElementException(
          reader.NamespaceURI,
          reader.LocalName);
      return decodeOk;
    }

    protected override void encodeContent(
      XBXmlEncoder encoder,
      XBContext xbContext)
    {
      base.encodeContent(encoder, xbContext);
    }

    /// <summary>
    /// Reads attributes before content, because the reader meets attributes on the start tag first.
    /// </summary>
    public override void decode(
      XmlTextReader reader,
      XBContext xbContext,
      bool isNilled,
      bool hasDefault)
    {
      base.decodeNamespaces(reader);
      // Recorded before MoveToFirstAttribute moves the reader off the element node.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      // The result of decodeAttr is discarded, so an attribute that no type claims is dropped
      // without error.
      for (bool a = reader.MoveToFirstAttribute(); a; a = reader.MoveToNextAttribute())
      {
        String value = reader.Value;
        String URI = reader.NamespaceURI;
        String name = reader.LocalName;
        String prefix = reader.Prefix;
        // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil, and
        // namespace declarations are skipped here and never reach decodeAttr.
        if (URI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
          if (URI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            decodeAttr(name, URI, prefix, value, null, xbContext);
      }
      validateAttrs(null);
      // A nilled element still has its attributes decoded above, but it must have no content; the
      // method returns without calling decodeContent.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      // Passing true makes decodeContent treat any content the base leaves over as unexpected.
      decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Namespace declarations and attributes are written before any content, as the start tag must
    /// be complete first.
    /// </summary>
    public override void encode(
      XBXmlEncoder encoder,
      XBContext xbContext,
      XBQualifiedName elemDeclType,
      bool ignoreContent)
    {
      base.encodeNamespaces(encoder);
      // No xsi:type is written when elemDeclType is null or already equals XSD_TYPE. For example,
      // a PE_DKZ02_A_Typ written where the element is declared as PE_NAME_A_Typ gets an xsi:type
      // naming PE_DKZ02_A_Typ.
      if (elemDeclType != null)
        if (!XSD_TYPE.equals(elemDeclType))
          encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      // With ignoreContent set, xsi:nil="true" is written after this type's attributes, and the
      // content is skipped entirely.
      if (ignoreContent)
      {
        encoder.encodeAttr(
          "nil",
          "http://www.w3.org/2001/XMLSchema-instance",
          "xsi",
          "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  }

  /// <summary>
  /// Repeats the same four attributes and the same decode and encode steps on DKZ03_A_Typ as the
  /// base; its fields are declared again in this class, not inherited from PE_DKZ02_A_Typ.
  /// </summary>
  public class PE_DKZ03_A_Typ : DKZ03_A_Typ
  {

    /// <summary>
    /// Differs from PE_DKZ02_A_Typ.XSD_TYPE only in its local name, so encode writes xsi:type
    /// whenever the declared type is any other name, including DKZ03_A_Typ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_DKZ03_A_Typ");


    protected string vNR;
    protected bool _set_vNR;

    public String getVNR()
    {
      if (!_set_vNR)
        throw new XBException("field vNR not set");
      return vNR;
    }

    public bool isSetVNR()
    {
      return _set_vNR;
    }

    /// <summary>
    /// Example: after setVNR(null) the flag is set, so isSetVNR returns true and getVNR returns
    /// null without throwing.
    /// </summary>
    public void setVNR(String value)
    {
      vNR = value;
      _set_vNR = true;
    }

    /// <summary>
    /// After setVNR("x") and then setVNR(), isSetVNR is false and VNR throws, although the field
    /// still holds "x".
    /// </summary>
    public void setVNR()
    {
      _set_vNR = false;
    }

    /// <summary>
    /// The property and the get/set methods share one field and one flag, so each API sees changes
    /// made through the other.
    /// </summary>
    public String VNR
    {
      get
      {
        if (!_set_vNR)
          throw new XBException("field vNR not set");
        return vNR;
      }
      set
      {
        this.vNR = value;
        _set_vNR = true;
      }
    }

    /// <summary>
    /// Whatever parseBoolean returns for a decoded AUFRECHT is stored with the flag set, and a
    /// false value is encoded back as "false". Without the attribute, getAUFRECHT throws rather
    /// than returning false.
    /// </summary>
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;

    public bool getAUFRECHT()
    {
      if (!_set_aUFRECHT)
        throw new XBException("field aUFRECHT not set");
      return aUFRECHT;
    }

    public bool isSetAUFRECHT()
    {
      return _set_aUFRECHT;
    }

    public void setAUFRECHT(bool value)
    {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }

    public void setAUFRECHT()
    {
      _set_aUFRECHT = false;
    }

    public bool AUFRECHT
    {
      get
      {
        if (!_set_aUFRECHT)
          throw new XBException("field aUFRECHT not set");
        return aUFRECHT;
      }
      set
      {
        this.aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }

    protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
        throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
    {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

    public String MIT_FIRMA_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set
      {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }

    protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

    public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
        throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
    {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

    public String MIT_ZWL_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set
      {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }

    /// <summary>
    /// Does not check the four attributes, so decoding succeeds when any or all of them are absent.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags)
    {
      base.validateAttrs(_attrPresenceFlags);
    }

    /// <summary>
    /// An attribute written with the response namespace prefix matches here. Under XML namespace
    /// rules, the same name without a prefix has an empty namespace URI, so it is offered to
    /// DKZ03_A_Typ instead.
    /// </summary>
    protected override bool decodeAttr(
      String name,
      String ns,
      String prefix,
      String text,
      bool[] _attrPresenceFlags,
      XBContext xbContext)
    {
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        vNR = text;
        _set_vNR = true;
        return true;
      }

      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        text = XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return true;
      }

      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }

      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }

      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
        return true;
      return false;
    }

    /// <summary>
    /// Unset attributes are left out rather than written empty; a set attribute holding null is
    /// passed to encodeAttr as null.
    /// </summary>
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeAttrs(encoder, xbContext);
      if (_set_vNR)
      {
        String value = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
      }
      if (_set_aUFRECHT)
      {
        String value = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr(
          "AUFRECHT",
          _auszugResponse_v2.NS_URI,
          _auszugResponse_v2.NS_PREFIX,
          value);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr(
          "MIT_FIRMA_GELOESCHT_DURCH_VNR",
          _auszugResponse_v2.NS_URI,
          _auszugResponse_v2.NS_PREFIX,
          value);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr(
          "MIT_ZWL_GELOESCHT_DURCH_VNR",
          _auszugResponse_v2.NS_URI,
          _auszugResponse_v2.NS_PREFIX,
          value);
      }
    }

    /// <summary>
    /// This class adds no child elements, so all content handling belongs to the base; only the
    /// final unexpected-content check is added here.
    /// </summary>
    protected override bool decodeContent(
      XmlTextReader reader,
      XBContext xbContext,
      bool decodeAllContent)
    {
      bool decodeOk = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent && decodeOk)
        throw new XBUnexpectedElementException(
          reader.NamespaceURI,
          reader.LocalName);
      return decodeOk;
    }

    protected override void encodeContent(
      XBXmlEncoder encoder,
      XBContext xbContext)
    {
      base.encodeContent(encoder, xbContext);
    }

    /// <summary>
    /// Decodes in a fixed order: namespaces, emptiness, attributes, validation, then content.
    /// </summary>
    public override void decode(
      XmlTextReader reader,
      XBContext xbContext,
      bool isNilled,
      bool hasDefault)
    {
      base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      // Reads each attribute node's value, namespace, local name and prefix before dispatch.
      for (bool a = reader.MoveToFirstAttribute(); a; a = reader.MoveToNextAttribute())
      {
        String value = reader.Value;
        String URI = reader.NamespaceURI;
        String name = reader.LocalName;
        String prefix = reader.Prefix;
        if (URI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
          if (URI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            decodeAttr(name, URI, prefix, value, null, xbContext);
      }
      validateAttrs(null);
      // Nil handling matches PE_DKZ02_A_Typ: the attributes are kept, and the element must be
      // empty, so content decoding is skipped.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      decodeContent(reader, xbContext, true);
    }

    public override void encode(
      XBXmlEncoder encoder,
      XBContext xbContext,
      XBQualifiedName elemDeclType,
      bool ignoreContent)
    {
      base.encodeNamespaces(encoder);
      // Example: an instance written where the element is declared as DKZ03_A_Typ gets an xsi:type
      // naming PE_DKZ03_A_Typ, because the two names differ.
      if (elemDeclType != null)
        if (!XSD_TYPE.equals(elemDeclType))
          encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      // xsi:nil follows the base attributes and this type's own attributes, and encodeContent is
      // not called.
      if (ignoreContent)
      {
        encoder.encodeAttr(
          "nil",
          "http://www.w3.org/2001/XMLSchema-instance",
          "xsi",
          "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  }
}
