/*
 * Maps one XML complex type from the AuszugResponse namespace onto a C# object that the xbinder
 * runtime can read from and write to XML. Four values travel as attributes: VNR, AUFRECHT and the
 * two *_DURCH_VNR strings. Three travel as child elements in a fixed order: WHR, then
 * KAPITAL_PRIVILEG, then any number of TEXT. Each single value is paired with a _set_ flag that
 * setters and the decoder raise, that getters demand, and that the encoder checks before writing.
 * decode handles attributes and then content; encode writes namespaces, an optional xsi:type,
 * attributes, and then either the content or an xsi:nil marker.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
  public class FU_DKZ12_A_Typ : com.objsys.xbinder.runtime.XBComplexType
  {
    /// <summary>
    /// Compared against the declared element type in encode to decide whether an explicit xsi:type
    /// must be written.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ12_A_Typ");
    protected string vNR;
    /// <summary>
    /// Each _set_ flag is the only record of presence. For aUFRECHT and kAPITAL_PRIVILEG an unset
    /// field still holds false or 0, so the flag is what separates an absent value from a real
    /// false or zero.
    /// </summary>
    protected bool _set_vNR = false;
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT = false;
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    /// <summary>
    /// Set by decode before the attributes are walked and read by decodeContent, so that no child
    /// element is searched for inside an element that is empty.
    /// </summary>
    protected bool elementEmpty;
    protected string wHR;
    protected bool _set_wHR = false;
    protected decimal kAPITAL_PRIVILEG;
    protected bool _set_kAPITAL_PRIVILEG = false;
    /// <summary>
    /// Uses null rather than a flag to mean absent. Reading it through getTEXT or the TEXT property
    /// creates an empty list, which turns isSetTEXT true.
    /// </summary>
    protected System.Collections.Generic.IList<string> tEXT;

    /// <summary>
    /// decodeContent looks these up by position: index 0 is WHR, 1 is KAPITAL_PRIVILEG and 2 is
    /// TEXT. Reordering the array changes which element each decode step accepts.
    /// </summary>
    protected static object[] particleInfo = {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL_PRIVILEG"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
    };

    public FU_DKZ12_A_Typ() {
    }

    /// <summary>
    /// Throws XBException instead of returning a default while the flag is down, so callers reading
    /// optional data should check isSetVNR first.
    /// </summary>
    public string getVNR() {
      if (!_set_vNR) {
        throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
      }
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
    /// Clears only the flag. The old string stays in the field, but the getters and encodeAttrs no
    /// longer expose it.
    /// </summary>
    public void setVNR() {
      _set_vNR = false;
    }

    public string VNR {
      get {
        if (!_set_vNR) {
          throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
        }
        return vNR;
      }
      set {
        vNR = value;
        _set_vNR = true;
      }
    }

    public bool getAUFRECHT() {
      if (!_set_aUFRECHT) {
        throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
      }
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

    /// <summary>
    /// Behaves exactly like getAUFRECHT and setAUFRECHT, including the exception when the flag is
    /// unset.
    /// </summary>
    public bool AUFRECHT {
      get {
        if (!_set_aUFRECHT) {
          throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }

    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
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

    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }

    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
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

    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }

    public string getWHR() {
      if (!_set_wHR) {
        throw new com.objsys.xbinder.runtime.XBException("field wHR not set");
      }
      return wHR;
    }

    public bool isSetWHR() {
      return _set_wHR;
    }

    public void setWHR(string value) {
      wHR = value;
      _set_wHR = true;
    }

    public void setWHR() {
      _set_wHR = false;
    }

    public string WHR {
      get {
        if (!_set_wHR) {
          throw new com.objsys.xbinder.runtime.XBException("field wHR not set");
        }
        return wHR;
      }
      set {
        wHR = value;
        _set_wHR = true;
      }
    }

    public decimal getKAPITAL_PRIVILEG() {
      if (!_set_kAPITAL_PRIVILEG) {
        throw new com.objsys.xbinder.runtime.XBException("field kAPITAL_PRIVILEG not set");
      }
      return kAPITAL_PRIVILEG;
    }

    public bool isSetKAPITAL_PRIVILEG() {
      return _set_kAPITAL_PRIVILEG;
    }

    public void setKAPITAL_PRIVILEG(decimal value) {
      kAPITAL_PRIVILEG = value;
      _set_kAPITAL_PRIVILEG = true;
    }

    public void setKAPITAL_PRIVILEG() {
      _set_kAPITAL_PRIVILEG = false;
    }

    public decimal KAPITAL_PRIVILEG {
      get {
        if (!_set_kAPITAL_PRIVILEG) {
          throw new com.objsys.xbinder.runtime.XBException("field kAPITAL_PRIVILEG not set");
        }
        return kAPITAL_PRIVILEG;
      }
      set {
        kAPITAL_PRIVILEG = value;
        _set_kAPITAL_PRIVILEG = true;
      }
    }

    /// <summary>
    /// Has a side effect on an absent list: it stores a new empty list, and later encoding treats
    /// that list as present, though it writes no TEXT elements.
    /// </summary>
    public System.Collections.Generic.IList<string> getTEXT() {
      if (tEXT == null) {
        tEXT = new System.Collections.Generic.List<string>();
      }
      return tEXT;
    }

    public bool isSetTEXT() {
      return tEXT != null;
    }

    /// <summary>
    /// After this call encodeContent writes no TEXT elements, and the next read through getTEXT
    /// starts a fresh empty list.
    /// </summary>
    public void unsetTEXT() {
      tEXT = null;
    }

    /// <summary>
    /// No setter is provided; callers change TEXT entries by adding to or removing from the
    /// returned list.
    /// </summary>
    public System.Collections.Generic.IList<string> TEXT {
      get {
        if (tEXT == null) {
          tEXT = new System.Collections.Generic.List<string>();
        }
        return tEXT;
      }
    }

    /// <summary>
    /// Empty hook with nothing to check; decode calls it with null once all attributes have been
    /// read.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Stores a recognised attribute and returns true, or returns false for any other name. The
    /// namespace must match the AuszugResponse URI, so an unprefixed VNR attribute, whose namespace
    /// is empty, is not taken. decode ignores the result, so unknown attributes are skipped.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
      if (name.CompareTo("VNR") == 0
        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if (name.CompareTo("AUFRECHT") == 0
        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        // The text is whitespace-collapsed before parsing, so for example " true " parses as true.
        text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return true;
      }
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
        && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      return false;
    }

    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      if (_set_vNR) {
          string _tmp = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp);
      }
      if (_set_aUFRECHT) {
          // bool.ToString() yields "True" or "False"; lower-casing gives the "true" or "false"
          // spelling used for xs:boolean.
          string _tmp = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          string _tmp = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          string _tmp = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp);
      }
    }

    /// <summary>
    /// Reads children in schema order, with each step optional. It returns whether the reader is
    /// left on an element it did not consume, and when decodeAllContent is set that leftover
    /// element raises an exception instead.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
        bool elementFound;
        if (elementEmpty) {
          elementFound = false;
        }
        else {
          elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }

        if (elementFound) {
          string localName = null;
          string namespaceURI = null;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          if (elementFound) {
            // If the first child is not WHR, nothing is consumed and the same element is tried
            // against KAPITAL_PRIVILEG next.
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
              xbContext.decodeSchemaLocationAttrs(reader);
              string _tmp = reader.ReadString();
              wHR = _tmp;
              _set_wHR = true;
              elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (elementFound) {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;

              }
            }
          }
          if (elementFound) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
              xbContext.decodeSchemaLocationAttrs(reader);
              string _tmp = reader.ReadString();
              // The value is whitespace-collapsed before decimal parsing, so surrounding spaces or
              // line breaks in the element text are tolerated.
              _tmp = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_tmp);
              kAPITAL_PRIVILEG = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(_tmp);
              _set_kAPITAL_PRIVILEG = true;
              elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (elementFound) {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;

              }
            }
          }
          {
            // Replaces any earlier list on each decode that reaches content, even when no TEXT
            // follows. An empty element skips this block and leaves tEXT untouched.
            tEXT = new System.Collections.Generic.List<string>();

            if (elementFound) {
              // Collects consecutive TEXT elements in document order and stops at the first
              // element with another name or when no element follows.
              while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string _tmp = reader.ReadString();
                tEXT.Add(_tmp);
                elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (!elementFound) {
                  break;
                }
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;

              }
            }
          }
          // An out-of-order child ends up here; for example, WHR placed after KAPITAL_PRIVILEG is
          // never matched and triggers XBUnexpectedElementException.
          if (decodeAllContent
          && elementFound) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }

        return elementFound;
      }
      catch (System.Xml.XmlException ex) {
        throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
      }
    }

    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      if (_set_wHR) {
        encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          string _tmp = wHR;
        encoder.encodeChars(_tmp);
        encoder.encodeEndElement();
      }
      if (_set_kAPITAL_PRIVILEG) {
        encoder.encodeStartElement("KAPITAL_PRIVILEG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          // Zero is written as the literal "0", and every other value goes through formatDecimal.
          string _tmp = kAPITAL_PRIVILEG != decimal.Zero
          ? com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(kAPITAL_PRIVILEG, 20, 4, 0, 0, false, false, false)
          : "0";
        // Written unescaped, since the formatted number contains only numeric text.
        encoder.encodeCharsNoEscaping(_tmp);
        encoder.encodeEndElement();
      }
      // A null list writes nothing. Otherwise each entry becomes one TEXT element in list order,
      // matching the order decodeContent reads them back.
      if (tEXT != null)
        foreach (string _tmp in tEXT) {
        encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          string _tmp2 = _tmp;
        encoder.encodeChars(_tmp2);
        encoder.encodeEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on this type's start element. The order of the steps matters: namespaces,
    /// then the emptiness check, then attributes, then content.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Checked before MoveToFirstAttribute moves the reader onto the attributes.
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
        string attrValue = reader.Value;
        string attrNS = reader.NamespaceURI;
        string attrLocal = reader.LocalName;
        string attrPrefix = reader.Prefix;
        // Attributes in the xsi and xmlns namespaces are handled elsewhere and are not offered to
        // decodeAttr.
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
        && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
      decodeAttr(attrLocal, attrNS, attrPrefix, attrValue, null,
          xbContext);
        }
      }
      validateAttrs(null);
      // A nilled element must be empty; attributes are still decoded, but content decoding is
      // skipped.
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      // Passing true makes any child left over after TEXT an error rather than something the
      // caller handles.
      decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Writes into an element that the caller has already started; it does not emit the start or
    /// end tag itself.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // A null elemDeclType means no xsi:type is written; otherwise it is written only when the
      // declared type differs from this one.
      if (elemDeclType != null
        && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // With ignoreContent set, attributes are still written, but the element is marked
      // xsi:nil="true" and its child elements are omitted.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  }
}
