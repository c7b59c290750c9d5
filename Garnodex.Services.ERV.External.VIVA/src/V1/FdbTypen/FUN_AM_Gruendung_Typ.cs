/*
 * Reads and writes one XML element of type FUN_AM_Gruendung_Typ, made of a required KEY, a
 * required FUN_FUNKTIONSDATEN and zero or more RECHTSTATSACHE, in that order. decode handles
 * namespaces and attributes, then passes the children to decodeContent, which builds one object
 * per child and has it decode itself from the shared reader. encode optionally marks xsi:type or
 * xsi:nil and calls encodeContent to write the children in schema order. The function data is an
 * FU_DKZ10_AM_Typ, whose own decode expects VSBEIDE followed by 1 to 13 TXTVERTR elements.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FUN_AM_Gruendung_Typ : XBComplexType 
{

    /// <summary>
    /// Schema type name that encode checks against the declared element type when deciding on
    /// xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE;

    /// <summary>
    /// Child names in schema order: index 0 KEY, 1 FUN_FUNKTIONSDATEN, 2 RECHTSTATSACHE.
    /// decodeContent reads them by these fixed indexes.
    /// </summary>
    protected static object[] particleInfo;

    static FUN_AM_Gruendung_Typ () {
        XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AM_Gruendung_Typ");
        particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
    } //  static initializer

    /// <summary>
    /// True when decode found a self-closing element. decodeContent then fails at once, because KEY
    /// is mandatory.
    /// </summary>
    protected bool elementEmpty;

    protected KEY_FUN_Gruendung_Typ kEY;

    protected FU_DKZ10_AM_Typ fUN_FUNKTIONSDATEN;

    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    /// <summary>
    /// An unset KEY is an error here, not null. isSetKEY tests without throwing.
    /// </summary>
    public KEY_FUN_Gruendung_Typ getKEY() {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        } //  if (kEY == null)
        return (kEY);
    } //  public KEY_FUN_Gruendung_Typ getKEY()

    public bool isSetKEY() {
        return (kEY != null);
    } //  public bool isSetKEY()

    public void setKEY(KEY_FUN_Gruendung_Typ value) {
        kEY = value;
    } //  public void setKEY(KEY_FUN_Gruendung_Typ value)

    /// <summary>
    /// Reads throw when KEY is unset. Setting null unsets it again, which makes encodeContent fail
    /// later.
    /// </summary>
    public KEY_FUN_Gruendung_Typ KEY {
        get {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            } //  if (kEY == null)
            return (kEY);
        } //  get
        set {
            this.kEY = value;
        } //  set
    } //  public KEY_FUN_Gruendung_Typ KEY

    /// <summary>
    /// Throws when unset. After a successful decode this field is always filled, because the child
    /// is required.
    /// </summary>
    public FU_DKZ10_AM_Typ getFUN_FUNKTIONSDATEN() {
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        } //  if (fUN_FUNKTIONSDATEN == null)
        return (fUN_FUNKTIONSDATEN);
    } //  public FU_DKZ10_AM_Typ getFUN_FUNKTIONSDATEN()

    public bool isSetFUN_FUNKTIONSDATEN() {
        return (fUN_FUNKTIONSDATEN != null);
    } //  public bool isSetFUN_FUNKTIONSDATEN()

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value) {
        fUN_FUNKTIONSDATEN = value;
    } //  public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value)

    public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN {
        get {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            } //  if (fUN_FUNKTIONSDATEN == null)
            return (fUN_FUNKTIONSDATEN);
        } //  get
        set {
            this.fUN_FUNKTIONSDATEN = value;
        } //  set
    } //  public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN

    /// <summary>
    /// The first read stores a new empty list, so isSetRECHTSTATSACHE is true from then on. Changes
    /// to the returned list are what encodeContent writes.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        } //  if (rECHTSTATSACHE == null)
        return (rECHTSTATSACHE);
    } //  public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()

    public bool isSetRECHTSTATSACHE() {
        return rECHTSTATSACHE != null;
    } //  public bool isSetRECHTSTATSACHE()

    /// <summary>
    /// Writes the same output as an empty list: no RECHTSTATSACHE elements.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
        rECHTSTATSACHE = null;
    } //  public void unsetRECHTSTATSACHE()

    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
        get {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            } //  if (rECHTSTATSACHE == null)
            return (rECHTSTATSACHE);
        } //  get
    } //  public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE

    /// <summary>
    /// No attributes are declared. decodeAttr rejects every name by returning false, and decode
    /// ignores that result, so unknown attributes are read and dropped.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    } //  protected virtual void validateAttrs(bool[] _attrPresenceFlags)

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return (false);
    } //  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    } //  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)

    /// <summary>
    /// Reads the children in schema order from the current reader position. Each matched child
    /// decodes itself, and the reader then moves to the next element; _result false means the
    /// content has ended. When decodeAllContent is true, leftover content throws, so the method
    /// returns false. Otherwise true signals an unread element for the caller.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        string _elementNS;
        string _elementName;
        int _idx;
        bool _result;
        try {
            // The reader is not moved, and the missing content is reported as
            // XBOccurrencesException(0) below.
            if (elementEmpty) {
                _result = false;
            } //  if (elementEmpty)
            else {
                _result = XMLStreamHelper.moveToContentElement(reader);
            } //  if (elementEmpty) ... else
            if (_result) {
                _elementName = reader.LocalName;
                _elementNS = reader.NamespaceURI;
                // Only KEY is accepted as the first child. Another name throws
                // XBUnexpectedElementException.
                if (_result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elementNS, _elementName)) {
                    kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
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
                        throw new XBOccurrencesException(0, "kEY");
                    } //  if (_result) ... else
                } //  if (_result && XBQualifiedName.namesMatch(...) ... else
                // FUN_FUNKTIONSDATEN must come right after KEY. If no element follows KEY, zero
                // occurrences of fUN_FUNKTIONSDATEN are reported.
                if (_result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elementNS, _elementName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_AM_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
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
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    } //  if (_result) ... else
                } //  if (_result && XBQualifiedName.namesMatch(...) ... else
                _idx = 0;
                // Overwrites any existing list, so RECHTSTATSACHE items held before decode are
                // lost.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (_result) {
                    // Reads a run of RECHTSTATSACHE elements until another name appears or the
                    // content ends. Example: with three of them and nothing after, the list holds
                    // three items and _result is false.
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], _elementNS, _elementName)) {
                        RECHTSTATSACHE_Gruendung_Typ _value = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _value.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(_value);
                        _idx++;
                        _result = XMLStreamHelper.moveToContentElement(reader);
                        if (!_result) {
                            break;
                        } //  if (!_result)
                        _elementName = reader.LocalName;
                        _elementNS = reader.NamespaceURI;
                    } //  while (XBQualifiedName.namesMatch(...
                } //  if (_result)
                // Only checked when the caller asks for full consumption. Any element left after
                // the run fails here.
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
    /// Emits KEY, FUN_FUNKTIONSDATEN, then each RECHTSTATSACHE. A missing KEY throws before any
    /// output.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        } //  if (kEY == null)
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // The KEY element is already written when this check throws, so the encoder holds partial
        // output.
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        } //  if (fUN_FUNKTIONSDATEN == null)
        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // Nothing is written for a null or empty list. Each item is wrapped in a RECHTSTATSACHE
        // element and encoded with a null declared type.
        if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Gruendung_Typ _value in rECHTSTATSACHE) {
            	encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                _value.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            } //  foreach (RECHTSTATSACHE_Gruendung_Typ _value in rECHTSTATSACHE)
        } //  if (rECHTSTATSACHE != null)
    } //  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)

    /// <summary>
    /// Reads this element starting from its start tag. The steps run in a fixed order: namespaces,
    /// then the empty flag, then attributes, then content.
    /// </summary>
    public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        string _attrName;
        string _attrNS;
        string _attrPrefix;
        string _attrValue;
        bool _ret;
        base.decodeNamespaces(reader);
        // Must run before MoveToFirstAttribute, while the reader is still on the element node.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        _ret = reader.MoveToFirstAttribute();
        while (_ret) {
            _attrValue = reader.Value;
            _attrNS = reader.NamespaceURI;
            _attrName = reader.LocalName;
            _attrPrefix = reader.Prefix;
            // xsi attributes and namespace declarations are skipped. Nil arrives through isNilled
            // instead, and namespaces are handled by decodeNamespaces.
            if (_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(_attrName, _attrNS, _attrPrefix, _attrValue, null, xbContext);
            } //  if (_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attr...
            _ret = reader.MoveToNextAttribute();
        } //  while (_ret)
        validateAttrs(null);
        // For a nilled element the content must be empty. No field is reset, so earlier values
        // stay.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        } //  if (isNilled)
        decodeContent(reader, xbContext, true);
    } //  public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)

    public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // Example: an element declared with another type name gets xsi:type naming
        // FUN_AM_Gruendung_Typ. A null or equal elemDeclType adds nothing.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        } //  if ((XmlQualifiedName) elemDeclType != (XmlQualifiedName) null ...
        encodeAttrs(encoder, xbContext);
        // Nil output writes only the xsi:nil attribute. encodeContent is skipped, so unset
        // required fields do not throw.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } //  if (ignoreContent)
        else {
            encodeContent(encoder, xbContext);
        } //  if (ignoreContent) ... else
    } //  public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)

} //  public class FUN_AM_Gruendung_Typ


};
