/*
 * Maps one XML element type to an object and back: four attributes (three strings and one boolean)
 * plus a repeating TEXT child element kept as a list of strings. Each attribute has a value field
 * and a paired flag. The getters and properties throw until the flag is set, and encoding writes
 * only flagged attributes. decode reads the attributes through decodeAttr, runs validateAttrs,
 * then either requires an empty element when nilled or hands the children to decodeContent. encode
 * writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the TEXT
 * children. The protected virtual hooks let a derived type add its own attributes and content
 * around these steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
public class ZW_DKZ05_A_Typ:com.objsys.xbinder.runtime.XBComplexType{

  protected string vNR;
  /// <summary>
  /// Records whether vNR holds a value. It starts false, so a new object reports every attribute as
  /// absent.
  /// </summary>
  protected bool _set_vNR = false;

  protected bool aUFRECHT;
  protected bool _set_aUFRECHT = false;

  protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

  protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
  protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

  /// <summary>
  /// Throws instead of returning a default, so callers should check isSetVNR first when the
  /// attribute may be missing.
  /// </summary>
  public string getVNR() {
    if (!_set_vNR) throw new XBException("field vNR not set");
    return vNR;
  }
  public bool isSetVNR() {
    return _set_vNR;
  }
  public void setVNR(string value) {
    this.vNR =  value;
    this._set_vNR = true;
  }
  /// <summary>
  /// This parameterless overload clears only the flag. The old string stays in vNR, but it is no
  /// longer returned or encoded.
  /// </summary>
  public void setVNR() {
    this._set_vNR = false;
  }
  /// <summary>
  /// Property form of getVNR and setVNR(string), with the same throwing rule on read and the same
  /// flag update on write.
  /// </summary>
  public string VNR {
    get {
      if (!_set_vNR) throw new XBException("field vNR not set");
      return vNR;
    }
    set {
      this.vNR = value;
      this._set_vNR = true;
    }
  }
  /// <summary>
  /// A bool has no null, so the flag is the only way to tell an absent attribute from one set to
  /// false.
  /// </summary>
  public bool getAUFRECHT() {
    if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
    return aUFRECHT;
  }
  public bool isSetAUFRECHT() {
    return _set_aUFRECHT;
  }
  public void setAUFRECHT(bool value) {
    this.aUFRECHT =  value;
    this._set_aUFRECHT = true;
  }
  /// <summary>
  /// Clears the flag and leaves the stored bool unchanged, so the next read throws until a value is
  /// set again.
  /// </summary>
  public void setAUFRECHT() {
    this._set_aUFRECHT = false;
  }
  public bool AUFRECHT {
    get {
      if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
      return aUFRECHT;
    }
    set {
      this.aUFRECHT = value;
      this._set_aUFRECHT = true;
    }
  }
  public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
    this.mIT_FIRMA_GELOESCHT_DURCH_VNR =  value;
    this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
  }
  public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    set {
      this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
  }
  public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    return mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
    this.mIT_ZWL_GELOESCHT_DURCH_VNR =  value;
    this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
  }
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
    this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
  }
  public string MIT_ZWL_GELOESCHT_DURCH_VNR {
    get {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    set {
      this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
  }

  /// <summary>
  /// This qualified type name is compared in encode against the declared element type to decide
  /// whether xsi:type must be written.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE
      = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZW_DKZ05_A_Typ");

  /// <summary>
  /// Expected child element names by position. decodeContent matches children only against entry 0.
  /// </summary>
  protected static Object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")
  };

  /// <summary>
  /// Null means no TEXT list exists. isSetTEXT reports this, and getTEXT or the TEXT property
  /// replaces it with an empty list on first access.
  /// </summary>
  protected IList<string> tEXT;

  /// <summary>
  /// Set by decode before content is read. When it is true, decodeContent does not move into any
  /// children.
  /// </summary>
  protected bool elementEmpty;

  /// <summary>
  /// Creates the list on demand, so calling this makes isSetTEXT return true even if nothing is
  /// ever added.
  /// </summary>
  public IList<string> getTEXT() {
    if (tEXT == null) tEXT = new List<string>();   
    return tEXT;
  }
  public bool isSetTEXT() { return tEXT != null; }
  public void unsetTEXT() { tEXT = null; }
  public IList<string> TEXT {
    get {
      if (tEXT == null) tEXT = new List<string>();   
      return tEXT;
    }
  }
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  /// <summary>
  /// Returns true only when both the local name and the namespace match one of the four attributes.
  /// An unqualified attribute with the same local name falls through to false.
  /// </summary>
  protected virtual bool decodeAttr(String name, 
                                    String ns, 
                                    String prefix,
                                    String text,
                                    bool[] _attrPresenceFlags,
                                    XBContext xbContext)
  {
    if (name.CompareTo("VNR")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
        this.vNR = text;
      _set_vNR = true;
      return true;
    }
    if (name.CompareTo("AUFRECHT")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
      // Whitespace is collapsed before parsing, so a padded value such as " true " is read as
      // true.
      text = XBSimpleType.whitespaceCollapse(text);
        this.aUFRECHT = XBSimpleType.parseBoolean(text);
      _set_aUFRECHT = true;
      return true;
    }
    if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
       {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      return true;
    }
    return false;
  }

  /// <summary>
  /// Writes the attributes in a fixed order and skips any whose flag is clear.
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    if (_set_vNR) {
      String valVNR = vNR;
      encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valVNR);
    }
    if (_set_aUFRECHT) {
      // bool.ToString gives "True" or "False". Lower-casing turns these into the XML Schema forms
      // "true" and "false".
      string valAUFRECHT = aUFRECHT.ToString().ToLower();
      encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valAUFRECHT);
    }
    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
      String valMIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valMIT_FIRMA_GELOESCHT_DURCH_VNR);
    }
    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
      String valMIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
      encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, valMIT_ZWL_GELOESCHT_DURCH_VNR);
    }
  }

  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext
                                      ,bool decodeAllContent)
  {
    try {
      // An empty element is never read into. Otherwise the reader moves to the first child
      // element, and sawSomething stays true while an unconsumed element is current.
      bool sawSomething
        = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
      String ncName = null;
      String nsUri = null;
      if (sawSomething) {
        ncName = reader.LocalName;
        nsUri = reader.NamespaceURI;
      }
      int index = 0;

      if (sawSomething) {
        // Replaces any existing list, so only the TEXT children of this decode are kept.
        this.tEXT = new List<string>();
        // Consumes consecutive TEXT children. For example, children TEXT, TEXT, X add two items
        // and leave the reader on X with sawSomething true.
        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, ncName)) {
          xbContext.decodeSchemaLocationAttrs(reader);

          String item = reader.ReadString();
          tEXT.Add(item);
          index++;

          sawSomething = XMLStreamHelper.moveToContentElement(reader);
          if (!sawSomething) break;
          ncName = reader.LocalName;
          nsUri = reader.NamespaceURI;
        }
      }
      // When the caller demands all content, any element left after the TEXT run is an error. A
      // derived type passes false so it can check leftovers itself.
      if (decodeAllContent & sawSomething) {
        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      return sawSomething;
    } catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
    // A null list writes no TEXT elements, and an empty list also writes none.
    if (this.tEXT != null) {
        foreach (String item in this.tEXT) {
          encoder.encodeStartElement(
                "TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
 
       String xmlvalue = item;
          encoder.encodeChars(xmlvalue);
          encoder.encodeEndElement();
        }
      }
  }
  
  public virtual void decode(XmlTextReader reader, XBContext xbContext,
                             bool isNilled, bool hasDefault)
  {
    base.decodeNamespaces(reader);
 
    // Captured before the children are read so that decodeContent can skip a self-closed element.
    this.elementEmpty
        = XMLStreamHelper.checkEmptyElement(reader);

    bool moreAttrs;

    // decode attributes
    for (moreAttrs = reader.MoveToFirstAttribute();
            moreAttrs;
            moreAttrs = reader.MoveToNextAttribute())
    {
      String value = reader.Value;
      String ns = reader.NamespaceURI;
      String ncName = reader.LocalName;
      String prefix = reader.Prefix;

      // Attributes in the xsi and xmlns namespaces are not passed to decodeAttr. Because its
      // return value is discarded, any other unmatched attribute is passed over without error.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
          && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(ncName, ns, prefix, value, null, xbContext);
      }
    }

    // Called with null presence flags. In this type validateAttrs does nothing.
    validateAttrs(null);

    // A nilled element must have no content, so children are not decoded at all.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    // Passing true makes any child that is not TEXT an error.
    decodeContent(reader, xbContext, true);
  }

  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                             XBQualifiedName elemDeclType, bool ignoreContent)
  {
    base.encodeNamespaces(encoder);

    /* xsi:type decl for local element w/ anonymous type */
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);
    // When set, xsi:nil="true" follows the attributes and the TEXT children are not written.
    if (ignoreContent) {
       encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }
}
}
