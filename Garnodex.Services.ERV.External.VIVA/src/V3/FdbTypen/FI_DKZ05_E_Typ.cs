/*
 * Binds an XML element whose content is a run of TEXT child elements, at least 1 and at most 36 of
 * them. Strings are held in the array tEXT, and only its first _length_tEXT entries are in use.
 * decode reads attributes and then calls decodeContent, which fills the array in order. encode
 * calls encodeContent, which writes each used entry as its own TEXT element. Every string passes
 * through FBString65 on the way in and out. Getters copy the used part of the array, and setters
 * that take an array copy it in.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {



/**
 * Class bound to element {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ 
 * com.objsys.xbinder.runtime.XBComplexType l.1179 c.18}.
 * Contains attributes and elements of type(s) defined by layout
 * {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen XBAnyTypeLayout
 * com.objsys.xbinder.runtime.XBAnyTypeLayout}.
 * 
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ 
 * com.objsys.xbinder.runtime.XBComplexType
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen XBAnyTypeLayout
 * com.objsys.xbinder.runtime.XBAnyTypeLayout
 */
public class FI_DKZ05_E_Typ : XBComplexType {
  
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
    "FI_DKZ05_E_Typ");
  
  /// <summary>
  /// Holds the single expected child name, TEXT, at index 0.
  /// </summary>
  protected static object[] particleInfo = 
  {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
      "TEXT")};
  
  protected bool elementEmpty;
  
  /*
   * Field for repeatable element TEXT declared at 
   * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ05_E_Typ l.1182 c.18.
   *   
   */
  protected string[] tEXT;
  /// <summary>
  /// Count of used slots in tEXT. The array can be longer, as after decoding, where it is always
  /// allocated with 36 slots.
  /// </summary>
  protected int _length_tEXT;
  
  /// <summary>
  /// Returns a fresh array trimmed to the used length. Changing it does not affect this object.
  /// </summary>
  public string[] getTEXT() {
    if (tEXT == null) {
      throw new XBException("field tEXT not set");
    }
    string[] dup = new string[_length_tEXT];
    Array.Copy(tEXT, dup, _length_tEXT);
    return dup;
  }
  
  public string[] TEXT 
  {
    get 
    {
      if (tEXT == null) {
        throw new XBException("field tEXT not set");
      }
      string[] dup = new string[_length_tEXT];
      Array.Copy(tEXT, dup, _length_tEXT);
      return dup;
    }
    
    // Copies value into a new array, so later changes to the caller's array are not seen here.
    set
    {
      tEXT = value;
      tEXT = new string[value.Length];
      value.CopyTo(tEXT, 0);
      _length_tEXT = value.Length;
    }
  }	/*
   * End of "repeatable element" stuff...
   */
  
  public string getTEXT(int index) {
    // Only an index at or beyond the used length raises XBArrayException.
    if (tEXT == null) {
      throw new XBException("field tEXT not set");
    }
    if (index >= _length_tEXT) {
      throw new XBArrayException(index);
    }
    return tEXT[index];
  }
  
  public int getTEXTLength() {
    if (tEXT == null) {
      throw new XBException("field tEXT not set");
    }
    return _length_tEXT;
  }
  
  public bool isSetTEXT() {
    return tEXT != null;
  }
  
  public void setTEXT(string[] value) {
    tEXT = new string[value.Length];
    value.CopyTo(tEXT, 0);
    _length_tEXT = value.Length;
  }
  
  public void setTEXT(int index, string value) {
    if (tEXT == null) {
      throw new XBException("field tEXT not set");
    }
    if (index >= _length_tEXT) {
      throw new XBArrayException(index);
    }
    tEXT[index] = value;
  }
  
  /// <summary>
  /// Allocates length empty slots, each null, to be filled with setTEXT(index, value).
  /// encodeContent hands each slot to FBString65.encode.
  /// </summary>
  public void setTEXT(int length) {
    _length_tEXT = length;
    tEXT =  new string[length];
  }
  
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
  
  protected virtual bool decodeAttr(string name, string ns, string prefix, 
      string text, bool[] _attrPresenceFlags, XBContext xbContext) { return false; }
  
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}
  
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
         * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ05_E_Typ/TEXT
         *
         */
        _length_tEXT = 0;
        // Capacity 36 matches the schema maximum. The loop stops filling at 36, so the array index
        // never goes past the end.
        tEXT =  new string[36];
        if (hasMore) {
          while (XBQualifiedName.namesMatch(
                 ((XBQualifiedName)particleInfo[0]), 
                 rdrNamespace, rdrLocalName)) {
            /*
             * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ05_E_Typ/TEXT
             *
             */
            xbContext.decodeSchemaLocationAttrs(reader);
            string ictext_tEXT = reader.ReadString();
            tEXT[_length_tEXT] = FBString65.decode(ictext_tEXT, xbContext);
            _length_tEXT++;
            hasMore = XMLStreamHelper.moveToContentElement(reader);
            // The loop stops at the end of the content or when the 36th TEXT is stored. A 37th
            // TEXT is then still the current element, with hasMore true.
            if (!hasMore || _length_tEXT >= 36) {
              break;
            }
            // The names of the next element are cached for the loop test and for the error reports
            // below.
            rdrLocalName = reader.LocalName;
            rdrNamespace = reader.NamespaceURI;
          }
        }
        /*
         * Determine whether we exited properly or encountered an unexpected 
         * element.
         *
         */
        if (_length_tEXT < 1 && !hasMore) {
          throw new XBOccurrencesException(_length_tEXT, "tEXT");
        }
        else if (_length_tEXT == 0 & hasMore) {
          throw new XBUnexpectedElementException(rdrNamespace, rdrLocalName);
        }
        else if (decodeAllContent & hasMore) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, 
            reader.LocalName);
        }
      }
      else {
        // An empty element has no TEXT at all, below the minimum of 1.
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
    // The count must be between 1 and 36 before anything is written, so an unset array or zero
    // entries fails with nothing emitted.
    if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 36) {
      throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
    }
    if (tEXT != null) {
      for (int i = 0; i < _length_tEXT; i++) {
        /*
         * {http://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FI_DKZ05_E_Typ/TEXT
         *
         */
        encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, 
          _FdbTypen.NS_PREFIX);
        // Each entry passes the FBString65 checks and is written as its own TEXT element.
        string stext = FBString65.encode(tEXT[i], xbContext);
        encoder.encodeChars(stext);
        encoder.encodeEndElement();
      }
    }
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
      // xsi and xmlns attributes are skipped. Any other attribute reaches decodeAttr, which in
      // this class accepts none.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(name, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    // A nilled element must be empty. Otherwise all content is decoded and anything after the TEXT
    // run is rejected.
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
    // ignoreContent writes xsi:nil="true" instead of the TEXT elements. Attributes are still
    // written first.
    if (ignoreContent) {
      encoder.encodeAttr("nil", 
          "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
      encodeContent(encoder, xbContext);
    }
  }
}


}
