/*
 * Binds an XML element whose content is a required ORTNR element followed by a required SITZ
 * element, in that order. createObject picks this class or one of two derived classes from an XML
 * type name. decode reads the attributes of the current element, then hands the child elements to
 * decodeContent, which fills the fields. encode writes an xsi:type if needed and the attributes,
 * then calls encodeContent to write the two children from the same fields. ORTNR can be nilled and
 * is held as an XBNillableElem; SITZ is a plain string.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {



/**
 * Class bound to element {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ 
 * com.objsys.xbinder.runtime.XBComplexType l.1211 c.14}.
 * Contains attributes and elements of type(s) defined by layout
 * {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen XBAnyTypeLayout
 * com.objsys.xbinder.runtime.XBAnyTypeLayout}.
 * 
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ 
 * com.objsys.xbinder.runtime.XBComplexType
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen XBAnyTypeLayout
 * com.objsys.xbinder.runtime.XBAnyTypeLayout
 */
public class DKZ06_E_Typ : XBComplexType {
  
  /// <summary>
  /// Qualified schema type name of this class. createObject and encode compare incoming type names
  /// against it.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
    "DKZ06_E_Typ");
  
  /// <summary>
  /// Expected child names indexed by position: entry 0 is ORTNR and entry 1 is SITZ. decodeContent
  /// reads them by these indexes, so reordering the array changes which element each field accepts.
  /// </summary>
  protected static object[] particleInfo = 
  {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
      "ORTNR"), new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "SITZ")};
  
  /// <summary>
  /// Set by decode before decodeContent runs. When true, decodeContent does not move the reader and
  /// treats the element as having no children.
  /// </summary>
  protected bool elementEmpty;
  
  /// <summary>
  /// A null type counts as this class's own type. Any name other than the three listed throws
  /// XBValidationException, so an xsi:type naming an unrelated type fails here.
  /// </summary>
  public static DKZ06_E_Typ createObject(XBQualifiedName type) {
    if (type == null || type.equals(XSD_TYPE)) {
      return new DKZ06_E_Typ();
    }
    else if (type.equals(FI_DKZ06_E_Typ.XSD_TYPE)) {
      return new FI_DKZ06_E_Typ();
    }
    else if (type.equals(ZW_DKZ06_E_Typ.XSD_TYPE)) {
      return new ZW_DKZ06_E_Typ();
    }
    else {
      throw new XBValidationException("unknown type:" + type);
    }
  }
  
  /*
   * Field for nillable element ORTNR declared at 
   * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ06_E_Typ l.1213 c.16.
   *   
   */   
  protected XBNillableElem<string> oRTNR;
  
  /// <summary>
  /// Throws instead of returning null when ORTNR was never set or decoded. Use isSetORTNR to test
  /// first.
  /// </summary>
  public XBNillableElem<string> getORTNR() {
    if (oRTNR == null) {
      throw new XBException("field oRTNR not set");
    }
    return oRTNR;
  }
  
  /// <summary>
  /// The only check that does not throw for an unset ORTNR. A nilled ORTNR still counts as set.
  /// </summary>
  public bool isSetORTNR() {
    return oRTNR != null;
  }
  
  public void setORTNR(XBNillableElem<string> value) {
    oRTNR = value;
  }
  
  public XBNillableElem<string> ORTNR 
  {
    get 
    {
      if (oRTNR == null) {
        throw new XBException("field oRTNR not set");
      }
      return oRTNR;
    }
    
    set
    {
      oRTNR = value;
    }
  }	/*
   * End of "nillable element" stuff...
   */
  
  /*
   * Field for element SITZ declared at 
   * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ06_E_Typ l.1221 c.8.
   *   
   */   
  protected string sITZ;
  
  /// <summary>
  /// Unlike ORTNR, SITZ has no isSet check and simply returns null when unset.
  /// </summary>
  public string getSITZ() {
    return sITZ;
  }
  
  public void setSITZ(string value) {
    sITZ = value;
  }
  
  public string SITZ 
  {
    get 
    {
      return sITZ;
    }
    
    set
    {
      sITZ = value;
    }
  }	/*
   * End of element SITZ code..
   */
  
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
  
  protected virtual bool decodeAttr(string name, string ns, string prefix, 
      string text, bool[] _attrPresenceFlags, XBContext xbContext) { return false; }
  
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}
  
  /// <summary>
  /// Reads ORTNR then SITZ from the current child position and fails if either is missing or out of
  /// order. Returns whether further sibling content follows. That can only be true when
  /// decodeAllContent is false, because otherwise leftover content throws.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
      XBContext xbContext, bool decodeAllContent) {
    
    try {
      bool hasMore;
      
      // An empty element has no children. hasMore stays false and the else branch throws
      // XBOccurrencesException(0), since both children are required.
      if (elementEmpty) {
        hasMore = false;
      }
      else {
        hasMore = XMLStreamHelper.moveToContentElement(reader);
      }
      
      if (hasMore) {
        string rdrLocalName = null;
        string rdrNamespace = null;
        rdrLocalName = reader.LocalName;
        rdrNamespace = reader.NamespaceURI;
        /*
         * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ06_E_Typ/ORTNR
         *
         */
        if (hasMore && XBQualifiedName.namesMatch(
                 ((XBQualifiedName)particleInfo[0]), 
                 rdrNamespace, rdrLocalName)) {
          oRTNR = new XBNillableElem<string>();
          // The nil flag is read before ReadString moves past the element's text.
          oRTNR.isNilled = XMLStreamHelper.isElementNilled(reader);
          xbContext.decodeSchemaLocationAttrs(reader);
          string _oRTNR_TMP = reader.ReadString();
          // A nilled ORTNR must have no text. For example, ORTNR marked nil with text "12" is
          // rejected, and elemValue stays unset when ORTNR is nilled.
          if (oRTNR.isNilled) {
            if (_oRTNR_TMP.Length != 0) {
              throw new XBException("nilled element contains content");
            }
          }
          else {
            // The text goes through FBZiffer5, so it must be digits only and at most 5 characters
            // long.
            oRTNR.elemValue = FBZiffer5.decode(_oRTNR_TMP, xbContext);
          }
          // Advances to the next child element. The cached names are refreshed only when one
          // exists, because the SITZ test below reads them.
          hasMore = XMLStreamHelper.moveToContentElement(reader);
          if (hasMore) {
            rdrLocalName = reader.LocalName;
            rdrNamespace = reader.NamespaceURI;
          }
        }
        else {
          // A different element in ORTNR's place is reported by name. If there is no child at all,
          // the error is an occurrence count of 0.
          if (hasMore) {
            throw new XBUnexpectedElementException(rdrNamespace, rdrLocalName);
          } else {
            throw new XBOccurrencesException(0, "oRTNR");
          }
        }
        /*
         * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ06_E_Typ/SITZ
         *
         */
        if (hasMore && XBQualifiedName.namesMatch(
                 ((XBQualifiedName)particleInfo[1]), 
                 rdrNamespace, rdrLocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string _sITZ_TMP = reader.ReadString();
          sITZ = FBString100.decode(_sITZ_TMP, xbContext);
          hasMore = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (hasMore) {
            throw new XBUnexpectedElementException(rdrNamespace, rdrLocalName);
          } else {
            throw new XBOccurrencesException(0, "sITZ");
          }
        }
        // Anything after SITZ is rejected when the whole element is being decoded, which is how
        // decode calls this method.
        if (decodeAllContent & hasMore) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, 
            reader.LocalName);
        }
      }
      else {
        throw new XBOccurrencesException(0);
      }
      return hasMore;
    }
    catch(System.Xml.XmlException e) {
      // XmlException from the reader is rethrown as XBException, with the original kept as the
      // inner exception.
      throw new XBException(e.ToString(), e);
    }
  }
  
  protected virtual void encodeContent(XBXmlEncoder encoder, 
      XBContext xbContext) {
    // Encoding refuses an unset ORTNR, but it does not check SITZ here.
    if (oRTNR == null) {
      throw new XBException("field oRTNR not set");
    }
    /*
     * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ06_E_Typ/ORTNR
     *
     */
    encoder.encodeStartElement("ORTNR", _FdbTypen.NS_URI, 
      _FdbTypen.NS_PREFIX);
    // A nilled ORTNR is written as an empty element carrying xsi:nil="true" instead of its digits.
    if (oRTNR.isNilled) {
      encoder.encodeAttr("nil", 
          "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      string _oRTNR_TMP = FBZiffer5.encode(oRTNR.elemValue, xbContext);
      encoder.encodeChars(_oRTNR_TMP);
    }
    encoder.encodeEndElement();
    /*
     * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ06_E_Typ/SITZ
     *
     */
    encoder.encodeStartElement("SITZ", _FdbTypen.NS_URI, 
      _FdbTypen.NS_PREFIX);
    string _sITZ_TMP = FBString100.encode(sITZ, xbContext);
    encoder.encodeChars(_sITZ_TMP);
    encoder.encodeEndElement();
  }
  
  public virtual void decode(System.Xml.XmlTextReader reader, 
      XBContext xbContext, bool isNilled, bool hasDefault) 
  {
    // Namespace declarations and the empty-element check must come before the attribute loop,
    // because that loop moves the reader onto the attributes.
    base.decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool dparts = reader.MoveToFirstAttribute(); dparts; dparts = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      // xsi and xmlns attributes are skipped. The others go to decodeAttr, which in this class
      // accepts none and returns false.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(name, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    // For a nilled element the content must be empty. Otherwise the full content is decoded with
    // trailing elements rejected.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    } else {
      decodeContent(reader, xbContext, true);
    }
  }
  
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
      XBQualifiedName elemDeclType, bool ignoreContent) 
  {
    base.encodeNamespaces(encoder);
    // xsi:type is written only when a declared type is given and it differs from this class's type
    // name.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // Attributes are written before this check, so ignoreContent replaces only the child elements
    // with xsi:nil="true".
    if (ignoreContent) {
      encoder.encodeAttr("nil", 
          "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
      encodeContent(encoder, xbContext);
    }
  }
}


}
