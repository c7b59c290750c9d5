/*
 * Maps one XML element of type FUN_AB_Gruendung_Typ to and from objects: a required KEY child,
 * then a required FUN_FUNKTIONSDATEN child, then any number of RECHTSTATSACHE children, in that
 * order. decode reads the element's attributes, none of which are kept, and then passes the child
 * sequence to decodeContent. decodeContent creates one object per child and lets it decode itself
 * from the same reader. encode writes an optional xsi:type or xsi:nil, and encodeContent then
 * writes the children in schema order. Both required fields must be set before encoding, or
 * encodeContent throws.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FUN_AB_Gruendung_Typ : XBComplexType 
{

    /// <summary>
    /// The schema type name of this class. encode compares it with the declared element type to
    /// decide whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE;

    /// <summary>
    /// Expected child names by index: 0 is KEY, 1 is FUN_FUNKTIONSDATEN, 2 is RECHTSTATSACHE.
    /// decodeContent looks them up by these indexes, so the order here must match the order checked
    /// there.
    /// </summary>
    protected static object[] particleInfo;

    static FUN_AB_Gruendung_Typ () {
        XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AB_Gruendung_Typ");
        particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
    } //  static initializer

    /// <summary>
    /// Set by decode when the element is self-closing. decodeContent then finds no children and
    /// throws, because KEY is required.
    /// </summary>
    protected bool elementEmpty;

    protected KEY_FUN_Gruendung_Typ kEY;

    protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;

    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Throws rather than returning null when KEY is unset. Call isSetKEY first to test without an
    /// exception.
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
    /// Same throw-on-unset read as getKEY. Assigning null makes the field unset again, and a later
    /// encode then fails.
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
    /// Throws when unset, like getKEY. decode fills this field only after KEY has been read
    /// successfully.
    /// </summary>
    public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN() {
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        } //  if (fUN_FUNKTIONSDATEN == null)
        return (fUN_FUNKTIONSDATEN);
    } //  public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN()

    public bool isSetFUN_FUNKTIONSDATEN() {
        return (fUN_FUNKTIONSDATEN != null);
    } //  public bool isSetFUN_FUNKTIONSDATEN()

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value) {
        fUN_FUNKTIONSDATEN = value;
    } //  public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value)

    public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN {
        get {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            } //  if (fUN_FUNKTIONSDATEN == null)
            return (fUN_FUNKTIONSDATEN);
        } //  get
        set {
            this.fUN_FUNKTIONSDATEN = value;
        } //  set
    } //  public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN

    /// <summary>
    /// Creates and stores an empty list on first read, so after any call isSetRECHTSTATSACHE
    /// returns true. The returned list is the stored one, so items added to it are encoded.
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
    /// After this, encodeContent writes no RECHTSTATSACHE elements, which gives the same output as
    /// an empty list.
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
    /// The type has no attributes of its own. validateAttrs does nothing, and decodeAttr returns
    /// false for every name, so decode reads any remaining attributes and discards them.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    } //  protected virtual void validateAttrs(bool[] _attrPresenceFlags)

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return (false);
    } //  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    } //  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)

    /// <summary>
    /// Walks the child elements in order. After each match it calls that child's decode and moves
    /// to the next content element. _result turns false once no child elements are left. With
    /// decodeAllContent true, any leftover element throws, so a normal return is false. With false,
    /// it returns true when a non-matching element is left for the caller.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        string _elementNS;
        string _elementName;
        int _idx;
        bool _result;
        try {
            // A self-closing element skips the reader entirely. The else branch below then throws
            // XBOccurrencesException(0).
            if (elementEmpty) {
                _result = false;
            } //  if (elementEmpty)
            else {
                _result = XMLStreamHelper.moveToContentElement(reader);
            } //  if (elementEmpty) ... else
            if (_result) {
                _elementName = reader.LocalName;
                _elementNS = reader.NamespaceURI;
                // KEY has to be the first child. Any other first element is rejected as
                // unexpected.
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
                // FUN_FUNKTIONSDATEN has to follow KEY directly. If the content ends right after
                // KEY, the else branch reports zero occurrences of fUN_FUNKTIONSDATEN.
                if (_result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elementNS, _elementName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_AB_Typ();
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
                // Replaces any list held before the call, so items added earlier are dropped even
                // when no RECHTSTATSACHE elements follow.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (_result) {
                    // Collects consecutive RECHTSTATSACHE elements and stops at the first other
                    // name or at the end of content. Example: KEY, FUN_FUNKTIONSDATEN,
                    // RECHTSTATSACHE, RECHTSTATSACHE yields a two-item list and leaves _result
                    // false.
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
                // When all content must be consumed, anything after the RECHTSTATSACHE run is an
                // error, for example a second KEY.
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
    /// Writes the children in the same order decodeContent expects. A missing KEY throws before
    /// anything is written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        } //  if (kEY == null)
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // If this throws, the KEY element has already gone to the encoder, so the output is left
        // partly written.
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        } //  if (fUN_FUNKTIONSDATEN == null)
        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // A null list and an empty list both write nothing. Each item gets its own RECHTSTATSACHE
        // wrapper element, written without xsi:type.
        if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Gruendung_Typ _value in rECHTSTATSACHE) {
            	encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                _value.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            } //  foreach (RECHTSTATSACHE_Gruendung_Typ _value in rECHTSTATSACHE)
        } //  if (rECHTSTATSACHE != null)
    } //  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)

    /// <summary>
    /// Entry point for reading this element; the reader is positioned on its start tag. Namespace
    /// declarations are read first, then the empty-element flag, then attributes, and the content
    /// comes last.
    /// </summary>
    public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        string _attrName;
        string _attrNS;
        string _attrPrefix;
        string _attrValue;
        bool _ret;
        base.decodeNamespaces(reader);
        // Recorded before MoveToFirstAttribute moves the reader off the element itself.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        _ret = reader.MoveToFirstAttribute();
        while (_ret) {
            _attrValue = reader.Value;
            _attrNS = reader.NamespaceURI;
            _attrName = reader.LocalName;
            _attrPrefix = reader.Prefix;
            // Attributes in the xsi and xmlns namespaces are skipped. Nil is passed in through
            // isNilled, and namespaces are handled by decodeNamespaces.
            if (_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(_attrName, _attrNS, _attrPrefix, _attrValue, null, xbContext);
            } //  if (_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attr...
            _ret = reader.MoveToNextAttribute();
        } //  while (_ret)
        validateAttrs(null);
        // A nilled element has to be empty. The method returns without touching any field, so
        // values set before the call remain.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        } //  if (isNilled)
        decodeContent(reader, xbContext, true);
    } //  public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)

    public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // The xsi:type attribute is written only when the declared type is given and is a
        // different name. A null elemDeclType, which encodeContent uses for children, writes none.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        } //  if ((XmlQualifiedName) elemDeclType != (XmlQualifiedName) null ...
        encodeAttrs(encoder, xbContext);
        // Writes xsi:nil="true" and no children. The required-field checks in encodeContent are
        // then never reached.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } //  if (ignoreContent)
        else {
            encodeContent(encoder, xbContext);
        } //  if (ignoreContent) ... else
    } //  public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)

} //  public class FUN_AB_Gruendung_Typ


};
