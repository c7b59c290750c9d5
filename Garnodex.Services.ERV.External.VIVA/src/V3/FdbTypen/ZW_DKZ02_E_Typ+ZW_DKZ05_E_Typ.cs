/*
 * Maps two XML schema types to objects and back, and validates strings for two length-limited text
 * types, using the xbinder runtime. Each complex type holds one repeated string element in a fixed
 * array plus a separate count. decode skips xsi and xmlns attributes and then fills the array from
 * consecutive matching child elements. encodeContent writes one element per stored entry. Every
 * value passes through a static helper that checks length and a character pattern. The two string
 * classes share one pattern and differ only in their maximum length.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
  public class ZW_DKZ02_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
  
  /// <summary>
  /// Set by decode before any content is read. When true, decodeContent reads no children and fails
  /// with a zero-occurrence error, because the type needs at least one entry.
  /// </summary>
  protected bool elementEmpty;
  
  /// <summary>
  /// The array can be longer than the real list. After decodeContent it always has 11 slots, so
  /// _length_bEZEICHNUNG is the only true count of filled entries.
  /// </summary>
  protected string[]/*minOccurs=1; maxOccurs=11*/ bEZEICHNUNG;
  protected int _length_bEZEICHNUNG;
  
  /// <summary>
  /// Returns a copy cut to the count. After decoding 3 entries the backing array has 11 slots but
  /// this returns 3, and edits to the result do not reach the object.
  /// </summary>
  public string[] getBEZEICHNUNG() {
    if(bEZEICHNUNG == null){throw new XBException("field bEZEICHNUNG not set");}
    string[] retval = new string[_length_bEZEICHNUNG];
    Array.Copy(bEZEICHNUNG, retval, _length_bEZEICHNUNG);
    return retval;
  }
  /// <summary>
  /// Only the upper bound is checked. An index at or past the count throws XBArrayException even
  /// when the backing array has spare slots.
  /// </summary>
  public string getBEZEICHNUNG(int index) {
    if(bEZEICHNUNG == null){throw new XBException("field bEZEICHNUNG not set");}
    if(index >= _length_bEZEICHNUNG){throw new XBArrayException(index);}
    return bEZEICHNUNG[index];
  }
  public int getBEZEICHNUNGLength() {
    if(bEZEICHNUNG == null){throw new XBException("field bEZEICHNUNG not set");}
    return _length_bEZEICHNUNG;
  }
  public bool isSetBEZEICHNUNG() {
    return bEZEICHNUNG != null;
  }
  /// <summary>
  /// Copies the input, so later changes to the caller's array do not change this object. The count
  /// becomes the full input length.
  /// </summary>
  public void setBEZEICHNUNG(string[] value) {
    bEZEICHNUNG = new string[value.Length];
    value.CopyTo(bEZEICHNUNG, 0);
    _length_bEZEICHNUNG = value.Length;
  }
  /// <summary>
  /// Works only inside an existing list. Call setBEZEICHNUNG(int length) or
  /// setBEZEICHNUNG(string[]) first, or this throws.
  /// </summary>
  public void setBEZEICHNUNG(int index, string value) {
    if(bEZEICHNUNG == null){throw new XBException("field bEZEICHNUNG not set");}
    if(index >= _length_bEZEICHNUNG){throw new XBArrayException(index);}
    bEZEICHNUNG[index] = value;
  }
  /// <summary>
  /// Allocates length empty slots and counts them all as present. Fill each slot by index before
  /// encoding, since encodeContent writes every counted slot.
  /// </summary>
  public void setBEZEICHNUNG(int length) {
    _length_bEZEICHNUNG = length;
    bEZEICHNUNG = new string[length];
  }
  /// <summary>
  /// Behaves like the get and set methods above: reads return a trimmed copy, and writes store a
  /// copy and reset the count.
  /// </summary>
  public string[] BEZEICHNUNG {
    get{
      if(bEZEICHNUNG == null){throw new XBException("field bEZEICHNUNG not set");}
      string[] retval = new string[_length_bEZEICHNUNG];
      Array.Copy(bEZEICHNUNG, retval, _length_bEZEICHNUNG);
      return retval;
    }
    set{
      bEZEICHNUNG = value;
      bEZEICHNUNG = new string[value.Length];
      value.CopyTo(bEZEICHNUNG, 0);
      _length_bEZEICHNUNG = value.Length;
    }
  }
  /// <summary>
  /// This type has no attributes, so the three attribute hooks do nothing. decodeAttr returning
  /// false means the attribute was not used.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }
  protected virtual bool decodeAttr(string name, string ns, string prefix, 
          string text, 
          bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
          bool decodeAllContent) {
    try {
    // True when the reader moved onto a child element. An empty element gives false and leads to
    // the zero-occurrence exception in the else branch.
    bool read = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
    if(read){
    String localName = null;
    string namespaceURI = null;
    localName = reader.LocalName;
    namespaceURI = reader.NamespaceURI;
    // Resets the count and allocates the schema maximum of 11 up front, so the loop below never
    // has to grow the array.
    _length_bEZEICHNUNG = 0;
    bEZEICHNUNG = new string[11];
    if(read){
      // Keeps reading while the current child has the qualified name in particleInfo[0]. It stops
      // at the first element with any other name and leaves the reader on that element.
      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)){
        xbContext.decodeSchemaLocationAttrs(reader);
        String content = reader.ReadString();
        bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(content, xbContext);
        _length_bEZEICHNUNG = _length_bEZEICHNUNG+1;
        read = XMLStreamHelper.moveToContentElement(reader);
        // Stops after the 11th entry. A 12th matching element leaves read true, which reaches the
        // decodeAllContent check below and throws there.
        if(!read || _length_bEZEICHNUNG >= 11) break;
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
      }
    }
    if(_length_bEZEICHNUNG < 1 && !read){
      throw new XBOccurrencesException(_length_bEZEICHNUNG, "bEZEICHNUNG");
    }
    // The first child was some other element, so not even one BEZEICHNUNG was read.
    if(_length_bEZEICHNUNG == 0 & read){
      throw new XBUnexpectedElementException(namespaceURI, localName);
    }
    // When the caller needs all content consumed, any element left after the list is an error.
    // This covers both an unknown element and a surplus 12th entry.
    if(decodeAllContent & read){
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    }
    }else{
      throw new XBOccurrencesException(0);
    }
    return read;
    }catch(System.Xml.XmlException e){throw new XBException(e.ToString(), e);}
  }
  /// <summary>
  /// Checks the count against the schema's 1 to 11 before writing anything. A bad count therefore
  /// throws without leaving half an element list in the output.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    if(bEZEICHNUNG == null 
          || _length_bEZEICHNUNG < 1 || _length_bEZEICHNUNG > 11){
      throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG);
    }
    if(bEZEICHNUNG != null){
      for(int i = 0; i < _length_bEZEICHNUNG; i++){
      // Each entry gets its own BEZEICHNUNG element in the _FdbTypen namespace, encoded through
      // FBString38 so its checks run on output too.
      encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      string tempval;
      tempval = FBString38.encode(bEZEICHNUNG[i], xbContext);
      encoder.encodeChars(tempval);
      encoder.encodeEndElement();
      }
    }
  }
  /// <summary>
  /// Compared with the declared element type in encode to decide whether xsi:type must be written.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE = 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
    , "ZW_DKZ02_E_Typ");
  /// <summary>
  /// Slot 0 holds the qualified name decodeContent expects for each list entry.
  /// </summary>
  protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
          ,"BEZEICHNUNG")
      // info #0
  };
  public virtual void decode(XmlTextReader reader, XBContext xbContext, 
          bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    // Read while the reader is still on the element node, before MoveToFirstAttribute moves it
    // onto attribute nodes.
    elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);
    bool attrStatus = reader.MoveToFirstAttribute();
    while(attrStatus){
      string text = reader.Value;
      string value = reader.NamespaceURI;
    string name = reader.LocalName;
    string prefix = reader.Prefix;
      // Attributes in the XML Schema instance and xmlns namespaces are handled elsewhere or not at
      // all. Only the rest go to decodeAttr.
      if(value.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
            && value.CompareTo("http://www.w3.org/2000/xmlns/") != 0){
        decodeAttr(name, value, prefix, 
            text, 
            null, 
            xbContext);
      }
      attrStatus = reader.MoveToNextAttribute();
    }
    validateAttrs(null);
    // A nilled element must be empty. The method returns without touching the list, so on a new
    // object the list stays unset and isSetBEZEICHNUNG stays false.
    if(isNilled){
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    // Passes true, so any element left over after the list makes decoding fail.
    decodeContent(reader, xbContext, true);
  }
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
          XBQualifiedName elemDeclType, bool ignoreContent) {
   encodeNamespaces(encoder);
   // xsi:type is written only when the element is declared with a different type. A null
   // elemDeclType suppresses it.
   if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
     encoder.encodeXsiType(XSD_TYPE);
   }
    encodeAttrs(encoder, xbContext);
    // Nil output writes xsi:nil="true" and no children, so the 1 to 11 count check is skipped.
    if(ignoreContent){
      encoder.encodeAttr(
          "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent(encoder, xbContext);
  }
}
  /// <summary>
  /// Same layout and decoding rules as ZW_DKZ02_E_Typ, for a TEXT list of 1 to 40 entries checked
  /// by FBString65.
  /// </summary>
  public class ZW_DKZ05_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
  
  protected bool elementEmpty;
  
  /// <summary>
  /// After decodeContent the array always has 40 slots, and _length_tEXT holds the real count.
  /// </summary>
  protected string[]/*minOccurs=1; maxOccurs=40*/ tEXT;
  protected int _length_tEXT;
  
  public string[] getTEXT() {
    if(tEXT == null){throw new XBException("field tEXT not set");}
    string[] retval = new string[_length_tEXT];
    Array.Copy(tEXT, retval, _length_tEXT);
    return retval;
  }
  public string getTEXT(int index) {
    if(tEXT == null){throw new XBException("field tEXT not set");}
    if(index >= _length_tEXT){throw new XBArrayException(index);}
    return tEXT[index];
  }
  public int getTEXTLength() {
    if(tEXT == null){throw new XBException("field tEXT not set");}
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
    if(tEXT == null){throw new XBException("field tEXT not set");}
    if(index >= _length_tEXT){throw new XBArrayException(index);}
    tEXT[index] = value;
  }
  public void setTEXT(int length) {
    _length_tEXT = length;
    tEXT = new string[length];
  }
  public string[] TEXT {
    get{
      if(tEXT == null){throw new XBException("field tEXT not set");}
      string[] retval = new string[_length_tEXT];
      Array.Copy(tEXT, retval, _length_tEXT);
      return retval;
    }
    set{
      tEXT = value;
      tEXT = new string[value.Length];
      value.CopyTo(tEXT, 0);
      _length_tEXT = value.Length;
    }
  }
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }
  protected virtual bool decodeAttr(string name, string ns, string prefix, 
          string text, 
          bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
          bool decodeAllContent) {
    try {
    bool read = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
    if(read){
    String localName = null;
    string namespaceURI = null;
    localName = reader.LocalName;
    namespaceURI = reader.NamespaceURI;
    _length_tEXT = 0;
    // Preallocates all 40 schema slots so the loop index never goes past the array.
    tEXT = new string[40];
    if(read){
      while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)){
        xbContext.decodeSchemaLocationAttrs(reader);
        String content = reader.ReadString();
        tEXT[_length_tEXT] = FBString65.decode(content, xbContext);
        _length_tEXT = _length_tEXT+1;
        read = XMLStreamHelper.moveToContentElement(reader);
        // After the 40th entry the loop ends. A 41st TEXT element keeps read true, so the
        // decodeAllContent check throws.
        if(!read || _length_tEXT >= 40) break;
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
      }
    }
    if(_length_tEXT < 1 && !read){
      throw new XBOccurrencesException(_length_tEXT, "tEXT");
    }
    if(_length_tEXT == 0 & read){
      throw new XBUnexpectedElementException(namespaceURI, localName);
    }
    if(decodeAllContent & read){
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    }
    }else{
      throw new XBOccurrencesException(0);
    }
    return read;
    }catch(System.Xml.XmlException e){throw new XBException(e.ToString(), e);}
  }
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // The count must lie between 1 and 40, so a list set with setTEXT(0) or an empty array throws
    // here.
    if(tEXT == null 
          || _length_tEXT < 1 || _length_tEXT > 40){
      throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
    }
    if(tEXT != null){
      for(int i = 0; i < _length_tEXT; i++){
      encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      string tempval;
      tempval = FBString65.encode(tEXT[i], xbContext);
      encoder.encodeChars(tempval);
      encoder.encodeEndElement();
      }
    }
  }
  public static readonly XBQualifiedName XSD_TYPE = 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
    , "ZW_DKZ05_E_Typ");
  protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
          ,"TEXT")
      // info #0
  };
  public virtual void decode(XmlTextReader reader, XBContext xbContext, 
          bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    elementEmpty =  XMLStreamHelper.checkEmptyElement(reader);
    bool attrStatus = reader.MoveToFirstAttribute();
    while(attrStatus){
      string text = reader.Value;
      string value = reader.NamespaceURI;
    string name = reader.LocalName;
    string prefix = reader.Prefix;
      if(value.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
            && value.CompareTo("http://www.w3.org/2000/xmlns/") != 0){
        decodeAttr(name, value, prefix, 
            text, 
            null, 
            xbContext);
      }
      attrStatus = reader.MoveToNextAttribute();
    }
    validateAttrs(null);
    if(isNilled){
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
          XBQualifiedName elemDeclType, bool ignoreContent) {
   encodeNamespaces(encoder);
   if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
     encoder.encodeXsiType(XSD_TYPE);
   }
    encodeAttrs(encoder, xbContext);
    if(ignoreContent){
      encoder.encodeAttr(
          "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent(encoder, xbContext);
  }
}
  /// <summary>
  /// Static-only checker with a private constructor, so it is never instantiated. One compiled
  /// pattern is shared by all calls.
  /// </summary>
  public class FBString52 {
    private FBString52 () {}
    private static XBPatternValidator patternValidator;
    static FBString52(){
      patternValidator = new XBPatternValidator();
 // Read as an XML Schema pattern, which must match the whole value, it allows a single character,
 // or a first and last character from a set without space with spaces allowed between them. The
 // trailing empty alternative also accepts an empty string.
 patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }
    /// <summary>
    /// Checks length before the pattern and returns the value unchanged. Length counts UTF-16 code
    /// units, so 53 characters throws XBLengthVioException before the pattern runs.
    /// </summary>
    public static string encode(string value, XBContext xbContext) {
      if(value.Length > 52){
        throw new XBLengthVioException(value.Length);
      }
      patternValidator.validate(value);
      return value;
    }
    /// <summary>
    /// Runs the checks in the opposite order to encode. An over-long text that also breaks the
    /// pattern fails on the pattern here, but on the length in encode.
    /// </summary>
    public static string decode(String text, XBContext xbContext) {
      patternValidator.validate(text);
      if(text.Length > 52){
        throw new XBLengthVioException(text.Length);
      }
      return text;
    }
}
  /// <summary>
  /// Same checks and the same pattern as FBString52, with a maximum length of 114 instead of 52.
  /// </summary>
  public class FBString114 {
    private FBString114 () {}
    private static XBPatternValidator patternValidator;
    static FBString114(){
      patternValidator = new XBPatternValidator();
 patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }
    /// <summary>
    /// A 115-character value throws XBLengthVioException before the pattern is checked.
    /// </summary>
    public static string encode(string value, XBContext xbContext) {
      if(value.Length > 114){
        throw new XBLengthVioException(value.Length);
      }
      patternValidator.validate(value);
      return value;
    }
    public static string decode(String text, XBContext xbContext) {
      patternValidator.validate(text);
      if(text.Length > 114){
        throw new XBLengthVioException(text.Length);
      }
      return text;
    }
}
}
