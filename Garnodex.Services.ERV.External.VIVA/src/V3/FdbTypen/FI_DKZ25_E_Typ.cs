/*
 * Binds an XML element with exactly one required child, HOMEPAGE, stored as a string. decode reads
 * the attributes and then calls decodeContent to fill the field. encode writes the attributes and
 * then calls encodeContent to write it back out. The value is checked by FBString200 in both
 * directions: at most 200 characters and only characters allowed by its pattern.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {



/**
 * Class bound to element {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ 
 * com.objsys.xbinder.runtime.XBComplexType l.1364 c.21}.
 * Contains attributes and elements of type(s) defined by layout
 * {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen XBAnyTypeLayout
 * com.objsys.xbinder.runtime.XBAnyTypeLayout}.
 * 
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ 
 * com.objsys.xbinder.runtime.XBComplexType
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen XBAnyTypeLayout
 * com.objsys.xbinder.runtime.XBAnyTypeLayout
 */
public class FI_DKZ25_E_Typ : XBComplexType {
  
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
    "FI_DKZ25_E_Typ");
  
  /// <summary>
  /// The single expected child name, HOMEPAGE, at index 0.
  /// </summary>
  protected static object[] particleInfo = 
  {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
      "HOMEPAGE")};
  
  /// <summary>
  /// Set by decode so that decodeContent treats a self-closing element as having no children.
  /// </summary>
  protected bool elementEmpty;
  
  /*
   * Field for element HOMEPAGE declared at 
   * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ25_E_Typ l.1366 c.12.
   *   
   */   
  protected string hOMEPAGE;
  
  /// <summary>
  /// Returns null when HOMEPAGE was never set or decoded; there is no isSet method here.
  /// </summary>
  public string getHOMEPAGE() {
    return hOMEPAGE;
  }
  
  public void setHOMEPAGE(string value) {
    hOMEPAGE = value;
  }
  
  public string HOMEPAGE 
  {
    get 
    {
      return hOMEPAGE;
    }
    
    set
    {
      hOMEPAGE = value;
    }
  }	/*
   * End of element HOMEPAGE code..
   */
  
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
  
  protected virtual bool decodeAttr(string name, string ns, string prefix, 
      string text, bool[] _attrPresenceFlags, XBContext xbContext) { return false; }
  
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}
  
  /// <summary>
  /// Expects HOMEPAGE as the first child and returns whether more content follows it. With
  /// decodeAllContent true, any following content throws instead.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
      XBContext xbContext, bool decodeAllContent) {
    
    try {
      bool hasMore;
      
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
         * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}
         *   FI_DKZ25_E_Typ/HOMEPAGE
         *
         */
        if (hasMore && XBQualifiedName.namesMatch(
                 ((XBQualifiedName)particleInfo[0]), 
                 rdrNamespace, rdrLocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string _hOMEPAGE_TMP = reader.ReadString();
          // The text must pass FBString200 checks, so 201 characters or a disallowed character
          // throws.
          hOMEPAGE = FBString200.decode(_hOMEPAGE_TMP, xbContext);
          hasMore = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          // Another element in HOMEPAGE's place is reported by name. If there is no child at all,
          // the error is an occurrence count of 0.
          if (hasMore) {
            throw new XBUnexpectedElementException(rdrNamespace, rdrLocalName);
          } else {
            throw new XBOccurrencesException(0, "hOMEPAGE");
          }
        }
        if (decodeAllContent & hasMore) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, 
            reader.LocalName);
        }
      }
      else {
        // A self-closing or childless element lacks the required HOMEPAGE.
        throw new XBOccurrencesException(0);
      }
      return hasMore;
    }
    catch(System.Xml.XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }
  
  protected virtual void encodeContent(XBXmlEncoder encoder, 
      XBContext xbContext) {
    /*
     * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ25_E_Typ/HOMEPAGE
     *
     */
    encoder.encodeStartElement("HOMEPAGE", _FdbTypen.NS_URI, 
      _FdbTypen.NS_PREFIX);
    // HOMEPAGE must be set before encoding. FBString200.encode reads value.Length, which throws on
    // null.
    string _hOMEPAGE_TMP = FBString200.encode(hOMEPAGE, xbContext);
    encoder.encodeChars(_hOMEPAGE_TMP);
    encoder.encodeEndElement();
  }
  
  public virtual void decode(System.Xml.XmlTextReader reader, 
      XBContext xbContext, bool isNilled, bool hasDefault) 
  {
    base.decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool dparts = reader.MoveToFirstAttribute(); dparts; dparts = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      // xsi and xmlns attributes are skipped. Any other attribute goes to decodeAttr, which in
      // this class accepts none.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(name, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    // A nilled element must be empty. Otherwise HOMEPAGE is decoded and trailing elements are
    // rejected.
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
    // ignoreContent writes xsi:nil="true" instead of HOMEPAGE. Attributes are still written before
    // it.
    if (ignoreContent) {
      encoder.encodeAttr("nil", 
          "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
      encodeContent(encoder, xbContext);
    }
  }
}


}
