using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Binds function data made of one VSBEIDE value and 1 to 13 TXTVERTR text lines. The array
/// capacity and the logical length _length_tXTVERTR are kept separately.
/// </summary>
public class FU_DKZ10_AM_Typ : XBComplexType 
{

    public static readonly XBQualifiedName XSD_TYPE;

    protected static object[] particleInfo;

    static FU_DKZ10_AM_Typ () {
        XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AM_Typ");
        // Index 0 is VSBEIDE and index 1 is TXTVERTR. decodeContent relies on these positions.
        particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};
    } //  static initializer

    protected bool elementEmpty;

    protected string vSBEIDE;

    /// <summary>
    /// After decode, capacity is always 13 while only the first _length_tXTVERTR slots hold values.
    /// Read the length, never tXTVERTR.Length.
    /// </summary>
    protected string[] tXTVERTR;

    /// <summary>
    /// Logical count of TXTVERTR lines. Encode accepts only 1 to 13.
    /// </summary>
    protected int _length_tXTVERTR;

    /// <summary>
    /// No null check, unlike the other getters. An unset value reaches FBGross1.encode as null
    /// during encode.
    /// </summary>
    public string getVSBEIDE() {
        return (vSBEIDE);
    } //  public string getVSBEIDE()

    public void setVSBEIDE(string value) {
        vSBEIDE = value;
    } //  public void setVSBEIDE(string value)

    public string VSBEIDE {
        get {
            return (vSBEIDE);
        } //  get
        set {
            this.vSBEIDE = value;
        } //  set
    } //  public string VSBEIDE

    /// <summary>
    /// Returns a copy trimmed to the logical length. For example, 3 decoded lines give a 3-element
    /// array, not 13, and changes to the copy do not affect this object.
    /// </summary>
    public string[] getTXTVERTR() {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        } //  if (tXTVERTR == null)
        string[] _retArr = new string[_length_tXTVERTR];
        Array.Copy(tXTVERTR, _retArr, _length_tXTVERTR);
        return (_retArr);
    } //  public string[] getTXTVERTR()

    /// <summary>
    /// Only the upper bound is checked. A negative index fails with the array's own
    /// IndexOutOfRangeException.
    /// </summary>
    public string getTXTVERTR(int index) {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        } //  if (tXTVERTR == null)
        if (index >= _length_tXTVERTR) {
            throw new XBArrayException(index);
        } //  if (index >= _length_tXTVERTR)
        return (tXTVERTR[index]);
    } //  public string getTXTVERTR(int index)

    public int getTXTVERTRLength() {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        } //  if (tXTVERTR == null)
        return (_length_tXTVERTR);
    } //  public int getTXTVERTRLength()

    public bool isSetTXTVERTR() {
        return (tXTVERTR != null);
    } //  public bool isSetTXTVERTR()

    /// <summary>
    /// Copies the input, so later changes to the caller's array have no effect. A null argument
    /// throws NullReferenceException.
    /// </summary>
    public void setTXTVERTR(string[] value) {
        tXTVERTR = new string[value.Length];
        value.CopyTo(tXTVERTR, 0);
        _length_tXTVERTR = value.Length;
    } //  public void setTXTVERTR(string[] value)

    /// <summary>
    /// Can only overwrite existing slots; it cannot grow the list. Allocate first with
    /// setTXTVERTR(int length).
    /// </summary>
    public void setTXTVERTR(int index, string value) {
        if (tXTVERTR == null) {
            throw new XBException("field tXTVERTR not set");
        } //  if (tXTVERTR == null)
        if (index >= _length_tXTVERTR) {
            throw new XBArrayException(index);
        } //  if (index >= _length_tXTVERTR)
        tXTVERTR[index] = value;
    } //  public void setTXTVERTR(int index, string value)

    /// <summary>
    /// Allocates length empty (null) slots. They stay null until filled with setTXTVERTR(index,
    /// value), and encode passes them to FBString60.encode as they are.
    /// </summary>
    public void setTXTVERTR(int length) {
        _length_tXTVERTR = length;
        tXTVERTR = new string[length];
    } //  public void setTXTVERTR(int length)

    public string[] TXTVERTR {
        get {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            } //  if (tXTVERTR == null)
            string[] _retArr = new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, _retArr, _length_tXTVERTR);
            return (_retArr);
        } //  get
        // The value is assigned and then replaced by a copy, so the stored array is never the
        // caller's instance.
        set {
            this.tXTVERTR = value;
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        } //  set
    } //  public string[] TXTVERTR

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    } //  protected virtual void validateAttrs(bool[] _attrPresenceFlags)

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return (false);
    } //  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    } //  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)

    /// <summary>
    /// Reads one required VSBEIDE, then 1 to 13 TXTVERTR elements. Returns true if a further
    /// element is pending, which only happens when decodeAllContent is false.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        string _elementNS;
        string _elementName;
        string _valueStr;
        bool _result;
        try {
            if (elementEmpty) {
                _result = false;
            } //  if (elementEmpty)
            else {
                _result = XMLStreamHelper.moveToContentElement(reader);
            } //  if (elementEmpty) ... else
            if (_result) {
                _elementName = reader.LocalName;
                _elementNS = reader.NamespaceURI;
                if (_result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elementNS, _elementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString consumes the text content, and FBGross1.decode then converts or
                    // checks the raw string.
                    _valueStr = reader.ReadString();
                    vSBEIDE = FBGross1.decode(_valueStr, xbContext);
                    _result = XMLStreamHelper.moveToContentElement(reader);
                    if (_result) {
                        _elementName = reader.LocalName;
                        _elementNS = reader.NamespaceURI;
                    } //  if (_result)
                } //  if (_result && XBQualifiedName.namesMatch(...
                else {
                    if (_result) {
                        throw new XBUnexpectedElementException(_elementNS, _elementName);
                    } //  if (_result)
                    else {
                        throw new XBOccurrencesException(0, "vSBEIDE");
                    } //  if (_result) ... else
                } //  if (_result && XBQualifiedName.namesMatch(...) ... else
                _length_tXTVERTR = 0;
                // Sized to the schema maximum of 13, so the index write below cannot overflow as
                // long as the loop stops at 13.
                tXTVERTR = new string[13];
                if (_result) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elementNS, _elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _valueStr = reader.ReadString();
                        tXTVERTR[_length_tXTVERTR] = FBString60.decode(_valueStr, xbContext);
                        _length_tXTVERTR++;
                        _result = XMLStreamHelper.moveToContentElement(reader);
                        // Stops at 13 lines. A 14th TXTVERTR stays pending and is rejected below
                        // as an unexpected element when decodeAllContent is true.
                        if (!_result || _length_tXTVERTR >= 13) {
                            break;
                        } //  if (!_result || _length_tXTVERTR >= 13)
                        _elementName = reader.LocalName;
                        _elementNS = reader.NamespaceURI;
                    } //  while (XBQualifiedName.namesMatch(...
                } //  if (_result)
                // Input ended with no TXTVERTR at all, so the required count of at least 1 is not
                // met.
                if (_length_tXTVERTR < 1 && !_result) {
                    throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                } //  if (_length_tXTVERTR < 1 && !_result)
                // Another element came where the first TXTVERTR was required.
                if (_length_tXTVERTR == 0 && _result) {
                    throw new XBUnexpectedElementException(_elementNS, _elementName);
                } //  if (_length_tXTVERTR == 0 && _result)
                if (decodeAllContent && _result) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } //  if (decodeAllContent && _result)
            } //  if (_result)
            else {
                throw new XBOccurrencesException(0);
            } //  if (_result) ... else
            return _result;
        } catch (XmlException _ex) {
            throw new XBException(_ex.ToString(), _ex);
        } //  try
    } //  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)

    /// <summary>
    /// VSBEIDE is written even if it is null, and FBGross1.encode receives the null as it is. The
    /// line count is checked only after VSBEIDE has already been written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        string _valueStr;
        encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        _valueStr = FBGross1.encode(vSBEIDE, xbContext);
        encoder.encodeChars(_valueStr);
        encoder.encodeEndElement();
        // Enforces 1 to 13 lines. For example, setTXTVERTR(new string[0]) or 14 lines both throw
        // here.
        if ((tXTVERTR == null || _length_tXTVERTR < 1) || _length_tXTVERTR > 13) {
            throw new XBOccurrencesException((tXTVERTR == null ? 0 : _length_tXTVERTR));
        } //  if ((tXTVERTR == null || _length_tXTVERTR < 1) || _length_tXTVERTR > 13)
        if (tXTVERTR != null) {
            int _tXTVERTRIdx = 0;
            while (_tXTVERTRIdx < _length_tXTVERTR) {
                encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                _valueStr = FBString60.encode(tXTVERTR[_tXTVERTRIdx], xbContext);
                encoder.encodeChars(_valueStr);
                encoder.encodeEndElement();
                _tXTVERTRIdx++;
            } //  while (_tXTVERTRIdx < _length_tXTVERTR)
        } //  if (tXTVERTR != null)
    } //  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)

    public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        string _attrName;
        string _attrNS;
        string _attrPrefix;
        string _attrValue;
        bool _ret;
        base.decodeNamespaces(reader);
        // Must be read before the attribute loop moves the reader off the element node.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        _ret = reader.MoveToFirstAttribute();
        while (_ret) {
            _attrValue = reader.Value;
            _attrNS = reader.NamespaceURI;
            _attrName = reader.LocalName;
            _attrPrefix = reader.Prefix;
            if (_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(_attrName, _attrNS, _attrPrefix, _attrValue, null, xbContext);
            } //  if (_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attr...
            _ret = reader.MoveToNextAttribute();
        } //  while (_ret)
        validateAttrs(null);
        // A nil element skips content decoding, so the required VSBEIDE and TXTVERTR are not
        // checked.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        } //  if (isNilled)
        decodeContent(reader, xbContext, true);
    } //  public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)

    public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // xsi:type is written only when this type replaces a different declared type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        } //  if ((XmlQualifiedName) elemDeclType != (XmlQualifiedName) null ...
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } //  if (ignoreContent)
        else {
            encodeContent(encoder, xbContext);
        } //  if (ignoreContent) ... else
    } //  public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)

} //  public class FU_DKZ10_AM_Typ


};
