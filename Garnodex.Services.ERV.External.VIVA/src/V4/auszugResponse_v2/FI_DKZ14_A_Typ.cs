/*
 * Holds one record of a response extract in memory and converts it to and from XML. The record has
 * four attributes (the VNR string, the AUFRECHT boolean and two more strings) and one optional
 * ORGANISATIONSFORM child of type CODE_TEXT_Typ. Reading goes through decode: it notes whether the
 * element is empty, passes each attribute to decodeAttr, and then has decodeContent read the
 * child. Writing goes through encode: it may add xsi:type, emits the attributes through
 * encodeAttrs, and then writes either the child through encodeContent or xsi:nil. Each attribute
 * pairs a value field with a set flag, while the child counts as present whenever its reference is
 * non-null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {

  /// <summary>
  /// Derives from the runtime's complex-type base class, which supplies the decodeNamespaces and
  /// encodeNamespaces calls used below.
  /// </summary>
  public class FI_DKZ14_A_Typ: com.objsys.xbinder.runtime.XBComplexType {
    
    /// <summary>
    /// This type's qualified schema name. encode compares it with the declared element type to
    /// decide whether an xsi:type attribute has to be written.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ14_A_Typ");
    
    // field: vNR
    protected string vNR;
    /// <summary>
    /// Getters throw while this flag is false, and encodeAttrs skips the attribute. Once the flag
    /// is set, even a null or empty string counts as present.
    /// </summary>
    protected bool _set_vNR;
    
    // field: aUFRECHT
    protected bool aUFRECHT;
    /// <summary>
    /// A separate flag is needed because false is both the bool default and a valid value. Only
    /// this flag tells an absent AUFRECHT from an explicit false.
    /// </summary>
    protected bool _set_aUFRECHT;
    
    // field: mIT_FIRMA_GELOESCHT_DURCH_VNR
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    
    // field: mIT_ZWL_GELOESCHT_DURCH_VNR
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    
    /// <summary>
    /// decode records this before the attribute loop. decodeContent reads it so it does not look
    /// for children inside a self-closing element.
    /// </summary>
    protected bool elementEmpty;
    
    /// <summary>
    /// Lists the expected child names in order. It has one entry, and decodeContent matches the
    /// current element against it by namespace and local name.
    /// </summary>
    protected static object[] particleInfo = new object[]{
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ORGANISATIONSFORM")};
    
    // element: oRGANISATIONSFORM
    protected CODE_TEXT_Typ oRGANISATIONSFORM;
    
    public FI_DKZ14_A_Typ() {
    }
    
    // accessor methods for vNR
    public string getVNR() {
      // Reading an attribute that was never decoded or assigned throws XBException instead of
      // returning null.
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
    /// This overload with no value only clears the flag. The old string stays in the field but is
    /// no longer returned or encoded.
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
      // Assigning through the property marks the attribute present even when value is null, and
      // encodeAttrs then hands that null to the encoder.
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
    /// Clearing leaves the last bool in the field, but isSetAUFRECHT returns false and encode drops
    /// the attribute.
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
    
    // accessor methods for oRGANISATIONSFORM
    public CODE_TEXT_Typ getORGANISATIONSFORM() {
      // Presence of the child is judged by null alone, so there is no set flag and no clearing
      // overload. Assigning null removes the child.
      if (oRGANISATIONSFORM == null) {
        throw new com.objsys.xbinder.runtime.XBException("field oRGANISATIONSFORM not set");
      }
      return oRGANISATIONSFORM;
    }
    public bool isSetORGANISATIONSFORM() { return (oRGANISATIONSFORM != null); }
    /// <summary>
    /// The reference is stored as given, so later changes to the passed object appear when this
    /// record is encoded.
    /// </summary>
    public void setORGANISATIONSFORM(CODE_TEXT_Typ value) {
      oRGANISATIONSFORM = value;
    }
    
    // accessor properties for oRGANISATIONSFORM
    public CODE_TEXT_Typ ORGANISATIONSFORM {
      get {
        if (oRGANISATIONSFORM == null) {
          throw new com.objsys.xbinder.runtime.XBException("field oRGANISATIONSFORM not set");
        }
        return oRGANISATIONSFORM;
      }
      set {
        oRGANISATIONSFORM = value;
      }
    }
    
    //
    // non-public implementation method declarations:
    //
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    /// <summary>
    /// Copies one attribute into its field and returns true when both local name and namespace
    /// match; any other pair returns false. decode ignores that result, so unknown attributes are
    /// dropped without error. The prefix, the flag array and the context are not read.
    /// </summary>
    protected virtual bool decodeAttr(
        string name, 
        string ns, 
        string prefix, 
        string text, 
        bool[] _attrPresenceFlags, 
        com.objsys.xbinder.runtime.XBContext xbContext) {
      
      // String values are stored exactly as read, with no whitespace handling. A repeated
      // attribute overwrites the earlier value.
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
        // Whitespace is collapsed before parsing. A value of "  true " becomes "true", which sets
        // aUFRECHT to true together with its flag.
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
    /// Writes only the attributes whose flag is set, in the fixed order VNR, AUFRECHT,
    /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, using the namespace URI and
    /// prefix held in _auszugResponse_v2.
    /// </summary>
    protected virtual void encodeAttrs(
        com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
        com.objsys.xbinder.runtime.XBContext xbContext) {
      
      if (_set_vNR) {
        string value = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
      }
      if (_set_aUFRECHT) {
        // bool.ToString yields "True" or "False". Lowering it gives "true" or "false", the form
        // decodeAttr parses back.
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
    /// Returns whether an element remains after the known child has been read. With
    /// decodeAllContent true, a leftover element throws instead, so true can come back only when
    /// decodeAllContent is false.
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
          // Moves the reader to the first child element and reports false when there is none.
          anyElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        if (anyElems) {
          string lName = null;
          string nsURI = null;
          
          lName = reader.LocalName;
          nsURI = reader.NamespaceURI;
          
          // The child is optional. If the first element is not ORGANISATIONSFORM, it stays unread
          // and reaches the leftover check below.
          if (anyElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
              nsURI, lName)) {
            // Each decode creates a fresh instance, which replaces any earlier child.
            oRGANISATIONSFORM = new CODE_TEXT_Typ();
            // Schema-location attributes are handed to the context before the child decodes its
            // own attributes.
            xbContext.decodeSchemaLocationAttrs(reader);
            // The child is decoded as neither nilled nor defaulted. The reader is then moved on to
            // whatever element follows it.
            oRGANISATIONSFORM.decode(reader, xbContext, false, false);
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
        // XML errors from the reader are rethrown as XBException, with the original kept as the
        // inner exception.
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }
    
    /// <summary>
    /// The child's start and end tags are written here around its encode call, which receives null
    /// as declared type and false for ignoreContent.
    /// </summary>
    protected virtual void encodeContent(
        com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
        com.objsys.xbinder.runtime.XBContext xbContext) {
      if (oRGANISATIONSFORM != null) {
        encoder.encodeStartElement("ORGANISATIONSFORM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
        oRGANISATIONSFORM.encode(encoder, xbContext, null, false);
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
      
      // Namespace declarations are read first, while the reader is still on the start tag.
      decodeNamespaces(reader);
      
      // This must run before MoveToFirstAttribute, because once the reader sits on an attribute
      // node it no longer reports the element as empty.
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
          // An xsi:type or xmlns:p attribute on this element therefore never reaches decodeAttr or
          // any field.
          continue;
        }
        else {
          // The boolean result is ignored, so an attribute this type does not know is skipped
          // silently.
          decodeAttr(lName, nsURI, prefix, value, null, xbContext);
        }
      }
      // Called with null because decodeAttr fills no presence flags. Its body is empty, so no
      // attribute is enforced as required.
      validateAttrs(null);
      
      if (isNilled) {
        // A nilled element must have no content, so this asks the runtime to confirm the element
        // is empty instead of reading the child.
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        // Passing true makes any element after the optional child an error.
        decodeContent(reader, xbContext, true);
      }
    }
    
    public virtual void encode(
        com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
        com.objsys.xbinder.runtime.XBContext xbContext,
        com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
        bool ignoreContent) {
      
      encodeNamespaces(encoder);
      
      // xsi:type is written only when a declared type is given and differs from XSD_TYPE. A null
      // declared type writes none.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      
      // Attributes are written before the content because they belong to the element's start tag
      // and must precede the child element.
      encodeAttrs(encoder, xbContext);
      
      // When ignoreContent is true, xsi:nil="true" is written and ORGANISATIONSFORM is not
      // encoded, even if it is set.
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
