using Complex = com.objsys.xbinder.runtime.XBComplexType;
using System.Xml;
using XBContext = com.objsys.xbinder.runtime.XBContext;
using StreamHelper = com.objsys.xbinder.runtime.XMLStreamHelper;
using QName = com.objsys.xbinder.runtime.XBQualifiedName;
using XBXmlEncoder = com.objsys.xbinder.runtime.XBXmlEncoder;
using XBOccurrencesException = com.objsys.xbinder.runtime.XBOccurrencesException;
using XBValidationException = com.objsys.xbinder.runtime.XBValidationException;
using XBException = com.objsys.xbinder.runtime.XBException;
using XBSimpleType = com.objsys.xbinder.runtime.XBSimpleType;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {


/// <summary>
/// Class to represent the XML schema type FU_DKZ10_BW_Typ which maps to the
/// ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen#FU_DKZ10_BW_Typ schema type.
///  
/// Schema Type Definition: FU_DKZ10_BW_Typ
///   &lt;complexType name="FU_DKZ10_BW_Typ">
///     &lt;sequence>
///         &lt;element name="DATVON" type="FdbTypen:STRING_10_TYP">
///             &lt;xsd:annotation>
///                 &lt;xsd:appinfo>
///                     &lt;xbinder:javaName>DATVON&lt;/xbinder:javaName>
///                 &lt;/xsd:appinfo>
///             &lt;/xsd:annotation>
///         &lt;/element>
///         &lt;element name="DATBIS" nillable="true" type="FdbTypen:STRING_10_TYP">
///             &lt;xsd:annotation>
///                 &lt;xsd:appinfo>
///                     &lt;xbinder:javaName>DATBIS&lt;/xbinder:javaName>
///                 &lt;/xsd:appinfo>
///             &lt;/xsd:annotation>
///         &lt;/element>
///         &lt;element maxOccurs="13" minOccurs="1" name="TXTVERTR" type="FdbTypen:STRING_60_TYP">
///             &lt;xsd:annotation>
///                 &lt;xsd:appinfo>
///                     &lt;xbinder:javaName>TXTVERTR&lt;/xbinder:javaName>
///                 &lt;/xsd:appinfo>
///             &lt;/xsd:annotation>
///         &lt;/element>
///     &lt;/sequence>
/// &lt;/complexType>
/// 
/// 
/// 
/// 05.08.2025 09:19:50
/// </summary>
public class FU_DKZ10_BW_Typ : Complex {
  public FU_DKZ10_BW_Typ() {
  } // FU_DKZ10_BW_Typ constructor

  public static readonly QName XSD_TYPE = new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_BW_Typ");

  /// <summary>
  /// Child names in schema order: DATVON, DATBIS, TXTVERTR. The indices used in decodeContent
  /// depend on this order.
  /// </summary>
  protected static object[] particleInfo = new object[] {new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};

  protected bool elementEmpty;

  protected string dATVON;

  /// <summary>
  /// Null means not set, which is different from set but nilled. isNilled marks an explicit
  /// xsi:nil.
  /// </summary>
  protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;

  /// <summary>
  /// The array can be longer than the logical count. After decoding it always has 13 slots. For
  /// example, three decoded lines give an array of length 13 with a count of 3.
  /// </summary>
  protected string[] tXTVERTR;

  /// <summary>
  /// The number of used entries in tXTVERTR. All getters and encoding go by this count, not by the
  /// array length.
  /// </summary>
  protected int _length_tXTVERTR;


  public string getDATVON() {
    return dATVON;
  } //getDATVON


  public void setDATVON(string value) {
    dATVON = value;
  } //setDATVON


  public string DATVON {
    get {
      return dATVON;
    } //get

    set {
      dATVON = value;
    } //set
  } //DATVON


  /// <summary>
  /// Throws instead of returning null, so a DATBIS that was never set surfaces at once. Use
  /// isSetDATBIS to test first.
  /// </summary>
  public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS() {
    if (dATBIS == null) {
      throw new XBException("field dATBIS not set");
    } //if
    return dATBIS;
  } //getDATBIS


  public bool isSetDATBIS() {
    return dATBIS != null;
  } //isSetDATBIS


  public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value) {
    dATBIS = value;
  } //setDATBIS


  public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS {
    get {
      if (dATBIS == null) {
        throw new XBException("field dATBIS not set");
      } //if
      return dATBIS;
    } //get

    set {
      dATBIS = value;
    } //set
  } //DATBIS


  public string[] getTXTVERTR() {
    if (tXTVERTR == null) {
      throw new XBException("field tXTVERTR not set");
    } //if
    // Returns a copy trimmed to the count. Changes to the returned array do not reach this object.
    string[] _tXTVERTRArray = new string[_length_tXTVERTR];
    System.Array.Copy(tXTVERTR, _tXTVERTRArray, _length_tXTVERTR);
    return _tXTVERTRArray;
  } //getTXTVERTR


  public string getTXTVERTR(int index) {
    if (tXTVERTR == null) {
      throw new XBException("field tXTVERTR not set");
    } //if
    // Only the upper bound is checked, and it is checked against the count, not the array
    // capacity.
    if (index >= _length_tXTVERTR) {
      throw new com.objsys.xbinder.runtime.XBArrayException(index);
    } //if
    return tXTVERTR[index];
  } //getTXTVERTR


  public int getTXTVERTRLength() {
    if (tXTVERTR == null) {
      throw new XBException("field tXTVERTR not set");
    } //if
    return _length_tXTVERTR;
  } //getTXTVERTRLength


  public bool isSetTXTVERTR() {
    return tXTVERTR != null;
  } //isSetTXTVERTR


  public void setTXTVERTR(string[] value) {
    // Copies the input, so later changes to the caller's array do not leak in. The count becomes
    // the input length.
    tXTVERTR = new string[value.Length];
    ((System.Array)value).CopyTo(tXTVERTR, 0);
    _length_tXTVERTR = value.Length;
  } //setTXTVERTR


  public void setTXTVERTR(int index, string value) {
    if (tXTVERTR == null) {
      throw new XBException("field tXTVERTR not set");
    } //if
    if (index >= _length_tXTVERTR) {
      throw new com.objsys.xbinder.runtime.XBArrayException(index);
    } //if
    tXTVERTR[index] = value;
  } //setTXTVERTR


  /// <summary>
  /// Replaces any existing lines with a new array of the given length. Entries stay null until set
  /// by index.
  /// </summary>
  public void setTXTVERTR(int length) {
    _length_tXTVERTR = length;
    tXTVERTR = new string[length];
  } //setTXTVERTR


  public string[] TXTVERTR {
    get {
      if (tXTVERTR == null) {
        throw new XBException("field tXTVERTR not set");
      } //if
      string[] _tXTVERTRArray = new string[_length_tXTVERTR];
      System.Array.Copy(tXTVERTR, _tXTVERTRArray, _length_tXTVERTR);
      return _tXTVERTRArray;
    } //get

    set {
      tXTVERTR = value;
      tXTVERTR = new string[value.Length];
      ((System.Array)value).CopyTo(tXTVERTR, 0);
      _length_tXTVERTR = value.Length;
    } //set
  } //TXTVERTR


  /// <summary>
  /// Placeholder method which allows user to specify extra validation code when attributes
  /// are being decoded. Called automatically from decode method. By default does nothing.
  ///  
  /// _attrPresenceFlags[] contains a presence flag for each enumerated (optional or default) attribute.
  /// The elements of the array are set to true if the decoded XML document has the corresponding
  /// attribute and to false if it doesn't.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  } //validateAttrs

  /// <summary>
  /// Placeholder method which allows user to specify extra attribute decoding code when
  /// decoding an unknown attribute.
  /// Called automatically from decode method. By default always returns false.
  /// 
  /// Returns false if attribute is unknown, true if known.
  /// </summary>
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, [System.Runtime.InteropServices.OptionalAttribute, System.Runtime.InteropServices.DefaultParameterValue(null)] bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  } //decodeAttr

  /// <summary>
  /// Placeholder method which allows user to specify extra attribute encoding code.
  /// Called automatically from encode method. By default does nothing.
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  } //encodeAttrs

  /// <summary>
  /// Decodes the child elements of this type. Called automatically from decode method.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
      bool success;
      if (elementEmpty) {
        success = false;
      } //if
      else {
        success = StreamHelper.moveToContentElement(reader);
      } //else
      if (success) {
        string localName = null;
        string ns = null;
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        //element dATVON
        if (success && QName.namesMatch((QName)particleInfo[0], ns, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          string elemValue = reader.ReadString();
          // DATVON is only whitespace-collapsed. No length or date format is checked while
          // decoding.
          elemValue = XBSimpleType.whitespaceCollapse(elemValue);
          dATVON = elemValue;
          success = StreamHelper.moveToContentElement(reader);
          if (success) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          } //if
        } //if
        else {
          if (success) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
          } //if
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
          } //throw
        } //else
        //element dATBIS
        if (success && QName.namesMatch((QName)particleInfo[1], ns, localName)) {
          // A new wrapper is made on each decode, so no earlier DATBIS value is carried over.
          dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
          // The nil state is read before ReadString moves the reader off the element's attributes.
          dATBIS.isNilled = StreamHelper.isElementNilled(reader);
          xbContext.decodeSchemaLocationAttrs(reader);
          string elemValue = reader.ReadString();
          if (dATBIS.isNilled) {
            // A nilled DATBIS that carries text is rejected. Its elemValue is left unset when
            // nilled.
            if (elemValue.Length != 0) {
              throw new XBException("nilled element contains content");
            } //if
          } //if
          else {
            elemValue = XBSimpleType.whitespaceCollapse(elemValue);
            dATBIS.elemValue = elemValue;
          } //else
          success = StreamHelper.moveToContentElement(reader);
          if (success) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          } //if
        } //if
        else {
          if (success) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
          } //if
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
          } //throw
        } //else
        // Reset on each decode. The capacity of 13 equals the schema maxOccurs.
        _length_tXTVERTR = 0;
        tXTVERTR = new string[13];
        //element tXTVERTR
        if (success) {
          // After each element the name is read again. The loop stops at the first element that is
          // not TXTVERTR.
          for (; QName.namesMatch((QName)particleInfo[2], ns, localName); localName = reader.LocalName, ns = reader.NamespaceURI) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string elemValue = reader.ReadString();
            tXTVERTR[_length_tXTVERTR] = FBString60.decode(elemValue, xbContext);
            _length_tXTVERTR++;
            success = StreamHelper.moveToContentElement(reader);
            // Stopping at 13 keeps writes inside the array. A 14th TXTVERTR remains the current
            // element and is rejected below when decodeAllContent is set.
            if (!success || _length_tXTVERTR >= 13) {
              break;
            } //if
          } //loop
        } //if
        // Content ended before any TXTVERTR, which breaks minOccurs 1.
        if (_length_tXTVERTR < 1 && !success) {
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
        } //if
        else {
          // Another element stands where the first TXTVERTR was expected.
          if (_length_tXTVERTR == 0 & success) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
          } //if
        } //else
        if (decodeAllContent & success) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } //if
      } //if
      else {
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
      } //else
      return success;
    } //try

    catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    } //catch
  } //decodeContent

  /// <summary>
  /// Encodes the child elements of this type. Called automatically from encode method.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    //encode element dATVON
    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    string encodedChars = dATVON;
    encoder.encodeChars(encodedChars);
    encoder.encodeEndElement();
    // DATBIS must be set, possibly as nilled, before encoding. By this point DATVON has already
    // been written to the encoder.
    if (dATBIS == null) {
      throw new XBException("field dATBIS not set");
    } //if
    //encode element dATBIS
    encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    if (dATBIS.isNilled) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } //if
    else {
      encodedChars = dATBIS.elemValue;
      encoder.encodeChars(encodedChars);
    } //else
    encoder.encodeEndElement();
    // The count must be between 1 and 13. If this throws, DATVON and DATBIS are already written,
    // so the encoder holds partial output.
    if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
      throw new com.objsys.xbinder.runtime.XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
    } //if
    if (tXTVERTR != null) {
      for (int i = 0; i < _length_tXTVERTR; i++) {
        //encode element tXTVERTR
        encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // Each line is encoded through FBString60, so that type's rules apply on write.
        encodedChars = FBString60.encode(tXTVERTR[i], xbContext);
        encoder.encodeChars(encodedChars);
        encoder.encodeEndElement();
      } //loop
    } //if
  } //encodeContent

  /// <summary>
  /// Decode this complex type from the reader.  This method is intended for use by other,
  /// generated content model code only, not by end-consumer code.  To deserialize an object
  /// from an XML document, see the Codec class.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    //decode namespace declarations first 
    decodeNamespaces(reader);

    elementEmpty = StreamHelper.checkEmptyElement(reader);

    //decode attributes
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string localName = reader.LocalName;
      string prefix = reader.Prefix;
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(localName, ns, prefix, text, null, xbContext);
      } //if
    } //for
    validateAttrs(null);

    if (isNilled) {
      StreamHelper.assertEmptyElement(reader);
    } //if
    else {
      decodeContent(reader, xbContext, true);
    } //else
  } //decode

  /// <summary>
  /// Encode this complex type to the specified writer.  This method is intended for use by other,
  /// generated content model code only, not by end-consumer code.  To serialize an object to an
  /// XML document, see the Codec class.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, QName elemDeclType, bool ignoreContent) {
    //encode namespace declarations
    encodeNamespaces(encoder);

    //encode xsi:type    
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    } //if

    //encode attributes
    encodeAttrs(encoder, xbContext);

    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } //if
    else {
      encodeContent(encoder, xbContext);
    } //else
  } //encode
} //FU_DKZ10_BW_Typ

} //Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
