/*
 * Keeps one record of a response extract in memory and moves it to and from XML. The record has
 * the same four attributes as the sibling type (VNR, the AUFRECHT boolean and two further strings)
 * plus one optional RECHTSEIGENSCHAFT child of type CODE_TEXT_Typ. On input, decode checks for an
 * empty element, sends each attribute to decodeAttr, and then calls decodeContent for the child.
 * On output, encode may add xsi:type, writes the attributes through encodeAttrs, and then writes
 * either the child through encodeContent or xsi:nil. Every attribute has a value field plus a set
 * flag, whereas the child is present exactly when its reference is non-null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {

  /// <summary>
  /// Inherits from the runtime's complex-type base class, from which decodeNamespaces and
  /// encodeNamespaces are called.
  /// </summary>
  public class FI_DKZ15_A_Typ: com.objsys.xbinder.runtime.XBComplexType {
    
    /// <summary>
    /// Qualified schema name of this type. encode checks it against the declared element type
    /// before deciding to emit xsi:type.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ15_A_Typ");
    
    // field: vNR
    protected string vNR;
    /// <summary>
    /// While this flag is false the getters throw and no VNR attribute is written. Once it is true,
    /// a null or empty value still counts as present.
    /// </summary>
    protected bool _set_vNR;
    
    // field: aUFRECHT
    protected bool aUFRECHT;
    /// <summary>
    /// The bool default false is also a legal value, so this flag alone separates a missing
    /// AUFRECHT from an explicit false.
    /// </summary>
    protected bool _set_aUFRECHT;
    
    // field: mIT_FIRMA_GELOESCHT_DURCH_VNR
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    
    // field: mIT_ZWL_GELOESCHT_DURCH_VNR
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    
    /// <summary>
    /// decode sets this before moving onto attributes. decodeContent uses it to avoid searching for
    /// children of a self-closing element.
    /// </summary>
    protected bool elementEmpty;
    
    /// <summary>
    /// Ordered names of expected children. Only RECHTSEIGENSCHAFT is listed, and decodeContent
    /// compares the reader's current element against it.
    /// </summary>
    protected static object[] particleInfo = new object[]{
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RECHTSEIGENSCHAFT")};
    
    // element: rECHTSEIGENSCHAFT
    protected CODE_TEXT_Typ rECHTSEIGENSCHAFT;
    
    public FI_DKZ15_A_Typ() {
    }
    
    // accessor methods for vNR
    public string getVNR() {
      // An unset attribute raises XBException here rather than returning null.
      if (! _set_vNR) {
        throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
      }
      return vNR;
    }
    public bool isSetVNR() { return _set_vNR; }
    public void setVNR(string value) {
      vNR = value;
      _set_vNR = true;
    }
    /// <summary>
    /// This clearing overload resets only the flag. The previous string remains in the field but is
    /// neither returned nor encoded.
    /// </summary>
    public void setVNR() {
      _set_vNR = false;
    }
    
    // accessor properties for vNR
    public string VNR {
      get {
        if (! _set_vNR) {
          throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
        }
        return vNR;
      }
      // The property setter marks the attribute present even for a null value, which encodeAttrs
      // then passes on to the encoder.
      set {
        vNR = value;
        _set_vNR = true;
      }
    }
    
    // accessor methods for aUFRECHT
    public bool getAUFRECHT() {
      if (! _set_aUFRECHT) {
        throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
      }
      return aUFRECHT;
    }
    public bool isSetAUFRECHT() { return _set_aUFRECHT; }
    public void setAUFRECHT(bool value) {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }
    /// <summary>
    /// After clearing, the stored bool is kept but ignored, and isSetAUFRECHT reports false.
    /// </summary>
    public void setAUFRECHT() {
      _set_aUFRECHT = false;
    }
    
    // accessor properties for aUFRECHT
    public bool AUFRECHT {
      get {
        if (! _set_aUFRECHT) {
          throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }
    
    // accessor methods for mIT_FIRMA_GELOESCHT_DURCH_VNR
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }
    
    // accessor properties for mIT_FIRMA_GELOESCHT_DURCH_VNR
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get {
        if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }
    
    // accessor methods for mIT_ZWL_GELOESCHT_DURCH_VNR
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
      if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }
    
    // accessor properties for mIT_ZWL_GELOESCHT_DURCH_VNR
    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
      get {
        if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }
    
    // accessor methods for rECHTSEIGENSCHAFT
    public CODE_TEXT_Typ getRECHTSEIGENSCHAFT() {
      // The child has no flag of its own: null means absent, and setting null is the way to remove
      // it.
      if (rECHTSEIGENSCHAFT == null) {
        throw new com.objsys.xbinder.runtime.XBException("field rECHTSEIGENSCHAFT not set");
      }
      return rECHTSEIGENSCHAFT;
    }
    public bool isSetRECHTSEIGENSCHAFT() { return (rECHTSEIGENSCHAFT != null); }
    /// <summary>
    /// The given reference is kept as is, so edits to that object later show up when this record is
    /// encoded.
    /// </summary>
    public void setRECHTSEIGENSCHAFT(CODE_TEXT_Typ value) {
      rECHTSEIGENSCHAFT = value;
    }
    
    // accessor properties for rECHTSEIGENSCHAFT
    public CODE_TEXT_Typ RECHTSEIGENSCHAFT {
      get {
        if (rECHTSEIGENSCHAFT == null) {
          throw new com.objsys.xbinder.runtime.XBException("field rECHTSEIGENSCHAFT not set");
        }
        return rECHTSEIGENSCHAFT;
      }
      set {
        rECHTSEIGENSCHAFT = value;
      }
    }
    
    //
    // non-public implementation method declarations:
    //
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    /// <summary>
    /// Assigns one attribute to its field and returns true if both local name and namespace match;
    /// otherwise it returns false. decode discards the result, so unknown attributes vanish
    /// quietly. The prefix, flag array and context go unused.
    /// </summary>
    protected virtual bool decodeAttr(
        string name, 
        string ns, 
        string prefix, 
        string text, 
        bool[] _attrPresenceFlags, 
        com.objsys.xbinder.runtime.XBContext xbContext) {
      
      // Text is stored untouched. If the same attribute appears twice, the later value wins.
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
        // The text is collapsed first. For example, " false  " becomes "false", giving aUFRECHT
        // false with its flag set to true.
        text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = (com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text));
        _set_aUFRECHT = true;
        return true;
      }
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      return false;
    }
    
    /// <summary>
    /// Emits each attribute whose flag is set, always in the order VNR, AUFRECHT,
    /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, qualified by the namespace URI
    /// and prefix from _auszugResponse_v2.
    /// </summary>
    protected virtual void encodeAttrs(
        com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
        com.objsys.xbinder.runtime.XBContext xbContext) {
      
      if (_set_vNR) {
        string value = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
      }
      if (_set_aUFRECHT) {
        // ToString gives "True" or "False". Lowercasing yields "true" or "false", which decodeAttr
        // accepts on the way back in.
        string value = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
      }
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        string value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
      }
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        string value = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
      }
    }
    
    /// <summary>
    /// Reports whether another element follows the known child. When decodeAllContent is true, such
    /// an element causes an exception instead, so the result is true only when decodeAllContent is
    /// false.
    /// </summary>
    protected virtual bool decodeContent(
        System.Xml.XmlTextReader reader, 
        com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
        bool anyElems;
        
        // go to first content element
        if (elementEmpty) {
          anyElems = false;      // no element contents
        }
        else {
          // Positions the reader on the first child element and returns false when the element has
          // none.
          anyElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        if (anyElems) {
          string lName = null;
          string nsURI = null;
          
          lName = reader.LocalName;
          nsURI = reader.NamespaceURI;
          
          // RECHTSEIGENSCHAFT may be missing. Any other first element is left in place for the
          // leftover check.
          if (anyElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
              nsURI, lName)) {
            // A new instance is built on every decode, replacing any child set earlier.
            rECHTSEIGENSCHAFT = new CODE_TEXT_Typ();
            // The context receives schema-location attributes before the child reads its own
            // attributes.
            xbContext.decodeSchemaLocationAttrs(reader);
            // The child decodes as not nilled and without default, and the reader then advances
            // past it to the next element, if any.
            rECHTSEIGENSCHAFT.decode(reader, xbContext, false, false);
            anyElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }
          
          if (decodeAllContent && anyElems ) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                reader.NamespaceURI, reader.LocalName);
          }
        }
        return anyElems;
      }
      catch (System.Xml.XmlException e) {
        // Reader XML errors surface as XBException, with the original exception kept as inner.
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }
    
    /// <summary>
    /// The child's start and end tags are written here around its encode call, which is passed null
    /// as declared type and false for ignoreContent.
    /// </summary>
    protected virtual void encodeContent(
        com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
        com.objsys.xbinder.runtime.XBContext xbContext) {
      if (rECHTSEIGENSCHAFT != null) {
        encoder.encodeStartElement("RECHTSEIGENSCHAFT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
        rECHTSEIGENSCHAFT.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    
    //
    // public methods:
    //
    
    public virtual void decode(
        System.Xml.XmlTextReader  reader, 
        com.objsys.xbinder.runtime.XBContext xbContext,
        bool isNilled, bool hasDefault) {
      
      // Namespace declarations are handled first, while the reader still sits on the start tag.
      decodeNamespaces(reader);
      
      // This has to precede MoveToFirstAttribute, because after that the reader is on an attribute
      // node and no longer reports the element as empty.
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);   
      
      // decode attributes; note: NOT allowed to use readAttributeValue(i)
      for (bool attrOK = reader.MoveToFirstAttribute(); attrOK; attrOK = reader.MoveToNextAttribute()) {
        string value = reader.Value;
        string nsURI = reader.NamespaceURI;
        string lName = reader.LocalName;
        string prefix = reader.Prefix;
        // Don't decode any xsi: and xmlns: attributes (we handle them separately)
        if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
            || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
          // An xsi:type or xmlns declaration on this element is thus never stored in a field.
          continue;
        }
        else {
          // The result is discarded, so unrecognised attributes are skipped without error.
          decodeAttr(lName, nsURI, prefix, value, null, xbContext);
        }
      }
      // Receives null since decodeAttr fills no flags. The method body is empty, so no attribute
      // is enforced as required.
      validateAttrs(null);
      
      if (isNilled) {
        // For a nilled element, the runtime is asked to confirm there is no content, and the child
        // is not read.
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        // true means any element besides the optional child triggers XBUnexpectedElementException.
        decodeContent(reader, xbContext, true);
      }
    }
    
    public virtual void encode(
        com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
        com.objsys.xbinder.runtime.XBContext xbContext,
        com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
        bool ignoreContent) {
      
      encodeNamespaces(encoder);
      
      // xsi:type is emitted only when a declared type is supplied and it differs from XSD_TYPE. A
      // null declared type emits none.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      
      // Attributes belong to the start tag and so are written before the child element.
      encodeAttrs(encoder, xbContext);
      
      // If ignoreContent is true, xsi:nil="true" is written and RECHTSEIGENSCHAFT is skipped even
      // when set.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
            "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
