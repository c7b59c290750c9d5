/*
 * Maps three XML schema types to objects and back: a list wrapper of GELD_Typ items, a record of
 * three string children, and a list wrapper of HG_Typ records. Reading starts in decode, which
 * records whether the element is empty and walks its attributes. It then either checks that a
 * nilled element is empty or hands off to decodeContent, where the list wrappers create and decode
 * one item per matching child. Writing starts in encode, which may add xsi:type or xsi:nil and
 * otherwise calls encodeContent to emit the children in a fixed order. Each class matches child
 * names against its static particleInfo array, whose index order must follow the order in which
 * decodeContent checks them.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1;

/// <summary>
/// Holds a sequence of GELD_Typ values, each read from and written as a GELDElement child; a null
/// list and an empty list both encode to no children, but isSetGELDElement tells them apart.
/// </summary>
public class FBGELD_ELEM : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>
    /// Qualified type name that encode compares with the declared type to decide whether an
    /// xsi:type attribute is needed.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBGELD_ELEM");

    /// <summary>
    /// Set by decode before attributes are walked; when true, decodeContent skips reading and
    /// reports no more data.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Null until first accessed or decoded; null means unset, as opposed to an empty list.
    /// </summary>
    protected System.Collections.Generic.IList<GELD_Typ> gELDElement;

    /// <summary>
    /// Creates the list on first call so callers can add to it directly; this makes
    /// isSetGELDElement return true even if nothing is added.
    /// </summary>
    public System.Collections.Generic.IList<GELD_Typ> getGELDElement()
    {
        if (this.gELDElement == null)
        {
            this.gELDElement = new System.Collections.Generic.List<GELD_Typ>();
        }
        return this.gELDElement;
    }

    /// <summary>
    /// Reports only whether the list exists, so an empty list obtained from the getter counts as
    /// set.
    /// </summary>
    public bool isSetGELDElement()
    {
        return (this.gELDElement != null);
    }

    /// <summary>
    /// Drops the list; a later getter call creates a fresh empty one.
    /// </summary>
    public void unsetGELDElement()
    {
        this.gELDElement = null;
    }

    /// <summary>
    /// Same lazy creation as getGELDElement; there is no setter, so contents are changed through
    /// the returned list.
    /// </summary>
    public System.Collections.Generic.IList<GELD_Typ> GELDElement
    {
        get
        {
            if (this.gELDElement == null)
            {
                this.gELDElement = new System.Collections.Generic.List<GELD_Typ>();
            }
            return this.gELDElement;
        }
    }

    /// <summary>
    /// Accepts any combination of attributes, since the type declares none.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Claims no attribute; decode ignores the returned false, so any other attribute is passed
    /// over without error.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads the child elements of the current element and returns whether content remains after
    /// the last GELDElement; with decodeAllContent true, leftover content raises
    /// XBUnexpectedElementException instead.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool _moreData;
            // An empty tag has no children to move to, so reading is skipped and the existing list
            // is left as it was.
            if (this.elementEmpty)
            {
                _moreData = false;
            }
            else
            {
                _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (_moreData)
            {
                System.String _localName = null;
                System.String _nameSpaceURI = null;
                _localName = reader.LocalName;
                _nameSpaceURI = reader.NamespaceURI;
                int _particleCount = 0;
                {
                    // A non-empty element always replaces the list, so decoding twice into one
                    // object does not accumulate items.
                    this.gELDElement = new System.Collections.Generic.List<GELD_Typ>();
                    if (_moreData)
                    {
                        // Consumes consecutive GELDElement children and stops at the first other
                        // name; for example, two GELDElement children followed by an unknown
                        // element add two items and then, with decodeAllContent true, throw on the
                        // unknown one.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nameSpaceURI, _localName))
                        {
                            // Each child gets a new GELD_Typ, decoded with isNilled and hasDefault
                            // both false.
                            GELD_Typ _objRef = new GELD_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _objRef.decode(reader, xbContext, false, false);
                            this.gELDElement.Add(_objRef);
                            _particleCount++;
                            // Moves to the next child; when none remains the loop ends with
                            // _moreData false, so the trailing check does not throw.
                            _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!_moreData)
                            {
                                break;
                            }
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                }
                if (decodeAllContent && _moreData)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return _moreData;
        }
        catch (System.Xml.XmlException _e)
        {
            // XML parse errors are rethrown as XBException, with the original text as the message
            // and the original exception kept as the inner one.
            throw new com.objsys.xbinder.runtime.XBException(_e.ToString(), _e);
        }
    }

    /// <summary>
    /// Writes a GELDElement start tag, the item's content and an end tag for each entry, in list
    /// order; nothing is written when the list is null or empty.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        {
            System.Collections.Generic.IList<GELD_Typ> _collOfObjs = this.gELDElement;
            if (_collOfObjs != null)
            {
                foreach (GELD_Typ _obj in _collOfObjs)
                {
                    encoder.encodeStartElement("GELDElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    _obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    }

    /// <summary>
    /// Entry point for reading with the reader on this element's start tag; a nilled element must
    /// be empty, any other is fully decoded, and an unexpected trailing child throws.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
    {
        bool[] _attrPresenceFlags = null;

        decodeNamespaces(reader);

        System.String _nsURI;
        System.String _localName;
        bool _moreAttrs;
        // Emptiness is captured before attribute navigation moves the reader off the element node,
        // where an XmlReader no longer reports the element as empty.
        elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
        System.String _prefix;
        System.String _attrValue;
        for (_moreAttrs = reader.MoveToFirstAttribute(); _moreAttrs; _moreAttrs = reader.MoveToNextAttribute())
        {
            _attrValue = reader.Value;
            _nsURI = reader.NamespaceURI;
            _localName = reader.LocalName;
            _prefix = reader.Prefix;

            // Attributes in the XML Schema instance namespace are skipped here; nil handling
            // arrives through the isNilled argument instead.
            if (_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
            {
                continue;
            }
            // Namespace declarations are skipped as well; every remaining attribute goes to
            // decodeAttr.
            if (_nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            {
                continue;
            }
            decodeAttr(_localName, _nsURI, _prefix, _attrValue, _attrPresenceFlags, xbContext);

        }
        validateAttrs(_attrPresenceFlags);

        // A nilled element must carry no content, so assertEmptyElement is used in place of
        // decodeContent.
        if (isNilled)
        {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Writes attributes and content for an element whose start tag the caller has already opened,
    /// as encodeContent does for each child.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
    {
        encodeNamespaces(encoder);

        // xsi:type is added only when a declared type is given and differs from XSD_TYPE; with
        // null it is never written.
        if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        // With ignoreContent the element is marked xsi:nil="true" and no children are written.
        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// Expected child names by position; index 0 is the only particle and is the one decodeContent
    /// loops on.
    /// </summary>
    protected static System.Object[] particleInfo = new System.Object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "GELDElement") };
}

/// <summary>
/// Record of three required string children, CDE3, CDE5 and NAME, each read exactly once and in
/// that order.
/// </summary>
public class HG_Typ : com.objsys.xbinder.runtime.XBComplexType
{
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "HG_Typ");

    protected bool elementEmpty;

    /// <summary>
    /// Text of the CDE3 child; null until set or decoded.
    /// </summary>
    protected System.String cDE3;

    protected System.String cDE5;

    protected System.String nAME;

    public System.String getCDE3()
    {
        return this.cDE3;
    }

    public void setCDE3(System.String value)
    {
        this.cDE3 = value;
    }


    /// <summary>
    /// The property and the get/set methods share one field, so either form can be used.
    /// </summary>
    public System.String CDE3
    {
        get
        {
            return this.cDE3;
        }
        set
        {
            this.cDE3 = value;
        }
    }

    public System.String getCDE5()
    {
        return this.cDE5;
    }

    public void setCDE5(System.String value)
    {
        this.cDE5 = value;
    }


    public System.String CDE5
    {
        get
        {
            return this.cDE5;
        }
        set
        {
            this.cDE5 = value;
        }
    }

    public System.String getNAME()
    {
        return this.nAME;
    }

    public void setNAME(System.String value)
    {
        this.nAME = value;
    }


    public System.String NAME
    {
        get
        {
            return this.nAME;
        }
        set
        {
            this.nAME = value;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads the three children in fixed order and stores each text; a missing child throws
    /// XBOccurrencesException naming the field if content has ended, or
    /// XBUnexpectedElementException if a different element stands in its place.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool _moreData;
            // An empty tag leaves no data, which leads to the occurrences exception at the end
            // because all three children are required.
            if (this.elementEmpty)
            {
                _moreData = false;
            }
            else
            {
                _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (_moreData)
            {
                System.String _localName = null;
                System.String _nameSpaceURI = null;
                _localName = reader.LocalName;
                _nameSpaceURI = reader.NamespaceURI;
                // Example: for <CDE3>a</CDE3><NAME>b</NAME>, cDE3 becomes "a", then the CDE5 check
                // sees NAME and throws an unexpected-element error.
                if (_moreData && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nameSpaceURI, _localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString collects the text content of the child element.
                    System.String _objRef = reader.ReadString();
                    this.cDE3 = _objRef;
                    _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    // Names are refreshed only when more data follows; otherwise the next check
                    // fails on _moreData and reports the missing field.
                    if (_moreData)
                    {
                        _localName = reader.LocalName;
                        _nameSpaceURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (_moreData)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_nameSpaceURI, _localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "cDE3");
                }
                if (_moreData && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _nameSpaceURI, _localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String _objRef = reader.ReadString();
                    this.cDE5 = _objRef;
                    _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (_moreData)
                    {
                        _localName = reader.LocalName;
                        _nameSpaceURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (_moreData)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_nameSpaceURI, _localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "cDE5");
                }
                // NAME is the last particle, so the names are not refreshed after it; the trailing
                // check reads the reader's position directly.
                if (_moreData && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], _nameSpaceURI, _localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String _objRef = reader.ReadString();
                    this.nAME = _objRef;
                    _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (_moreData)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_nameSpaceURI, _localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "nAME");
                }
                // Any element after NAME is rejected when decodeAllContent is true.
                if (decodeAllContent && _moreData)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else
            {
                // Reached when the element is empty or has no child content, because CDE3 is
                // required.
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            }
            return _moreData;
        }
        catch (System.Xml.XmlException _e)
        {
            throw new com.objsys.xbinder.runtime.XBException(_e.ToString(), _e);
        }
    }

    /// <summary>
    /// Writes all three children in the same order that decodeContent expects, whatever their
    /// values.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        encoder.encodeStartElement("CDE3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        System.String _valStr = this.cDE3;
        encoder.encodeChars(_valStr);
        encoder.encodeEndElement();
        encoder.encodeStartElement("CDE5", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        _valStr = this.cDE5;
        encoder.encodeChars(_valStr);
        encoder.encodeEndElement();
        encoder.encodeStartElement("NAME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        _valStr = this.nAME;
        encoder.encodeChars(_valStr);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Same reading steps as the list wrappers; attributes are passed over because decodeAttr
    /// claims none.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
    {
        bool[] _attrPresenceFlags = null;

        decodeNamespaces(reader);

        System.String _nsURI;
        System.String _localName;
        bool _moreAttrs;
        elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
        System.String _prefix;
        System.String _attrValue;
        for (_moreAttrs = reader.MoveToFirstAttribute(); _moreAttrs; _moreAttrs = reader.MoveToNextAttribute())
        {
            _attrValue = reader.Value;
            _nsURI = reader.NamespaceURI;
            _localName = reader.LocalName;
            _prefix = reader.Prefix;

            if (_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
            {
                continue;
            }
            if (_nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            {
                continue;
            }
            decodeAttr(_localName, _nsURI, _prefix, _attrValue, _attrPresenceFlags, xbContext);

        }
        validateAttrs(_attrPresenceFlags);

        if (isNilled)
        {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Writes xsi:type only for a differing declared type, then either xsi:nil or the three
    /// children.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
    {
        encodeNamespaces(encoder);

        if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// The order CDE3, CDE5, NAME must match the checks in decodeContent, which address these
    /// entries by index.
    /// </summary>
    protected static System.Object[] particleInfo = new System.Object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE3"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE5"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NAME") };
}

/// <summary>
/// List wrapper built like FBGELD_ELEM, holding HG_Typ records that are written and read as
/// HGElement children.
/// </summary>
public class FBHG_ELEM : com.objsys.xbinder.runtime.XBComplexType
{
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBHG_ELEM");

    protected bool elementEmpty;

    /// <summary>
    /// Null until first accessed or decoded; isSetHGElement distinguishes this from an empty list.
    /// </summary>
    protected System.Collections.Generic.IList<HG_Typ> hGElement;

    /// <summary>
    /// Creates the list lazily, which also makes isSetHGElement return true.
    /// </summary>
    public System.Collections.Generic.IList<HG_Typ> getHGElement()
    {
        if (this.hGElement == null)
        {
            this.hGElement = new System.Collections.Generic.List<HG_Typ>();
        }
        return this.hGElement;
    }

    public bool isSetHGElement()
    {
        return (this.hGElement != null);
    }

    /// <summary>
    /// After unsetting, encodeContent writes no children, and the next getter call starts a new
    /// empty list.
    /// </summary>
    public void unsetHGElement()
    {
        this.hGElement = null;
    }

    public System.Collections.Generic.IList<HG_Typ> HGElement
    {
        get
        {
            if (this.hGElement == null)
            {
                this.hGElement = new System.Collections.Generic.List<HG_Typ>();
            }
            return this.hGElement;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }

    /// <summary>
    /// Replaces the list with one HG_Typ per consecutive HGElement child; each child must contain
    /// CDE3, CDE5 and NAME, or HG_Typ.decode throws.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool _moreData;
            // Same empty-tag shortcut as FBGELD_ELEM: the list is not replaced when the element
            // has no content.
            if (this.elementEmpty)
            {
                _moreData = false;
            }
            else
            {
                _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (_moreData)
            {
                System.String _localName = null;
                System.String _nameSpaceURI = null;
                _localName = reader.LocalName;
                _nameSpaceURI = reader.NamespaceURI;
                int _particleCount = 0;
                {
                    this.hGElement = new System.Collections.Generic.List<HG_Typ>();
                    if (_moreData)
                    {
                        // A first child with another name adds nothing and, with decodeAllContent
                        // true, is reported as unexpected.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nameSpaceURI, _localName))
                        {
                            HG_Typ _objRef = new HG_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _objRef.decode(reader, xbContext, false, false);
                            this.hGElement.Add(_objRef);
                            _particleCount++;
                            // Running out of content ends the loop with _moreData false, so the
                            // trailing check passes.
                            _moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!_moreData)
                            {
                                break;
                            }
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                }
                if (decodeAllContent && _moreData)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return _moreData;
        }
        catch (System.Xml.XmlException _e)
        {
            // Parse errors are wrapped the same way as in the other classes.
            throw new com.objsys.xbinder.runtime.XBException(_e.ToString(), _e);
        }
    }

    /// <summary>
    /// Writes one HGElement wrapper per record, in list order, and nothing for a null or empty
    /// list.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        {
            System.Collections.Generic.IList<HG_Typ> _collOfObjs = this.hGElement;
            if (_collOfObjs != null)
            {
                foreach (HG_Typ _obj in _collOfObjs)
                {
                    encoder.encodeStartElement("HGElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    // A null declared type means HG_Typ.encode writes no xsi:type, and
                    // ignoreContent false means all three children are always written.
                    _obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    }

    /// <summary>
    /// Decodes the attributes, then either asserts emptiness for a nilled element or reads all
    /// children, failing on anything left over.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
    {
        bool[] _attrPresenceFlags = null;

        decodeNamespaces(reader);

        System.String _nsURI;
        System.String _localName;
        bool _moreAttrs;
        // Captured before the attribute loop for the same reason as in FBGELD_ELEM.decode.
        elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
        System.String _prefix;
        System.String _attrValue;
        for (_moreAttrs = reader.MoveToFirstAttribute(); _moreAttrs; _moreAttrs = reader.MoveToNextAttribute())
        {
            _attrValue = reader.Value;
            _nsURI = reader.NamespaceURI;
            _localName = reader.LocalName;
            _prefix = reader.Prefix;

            if (_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
            {
                continue;
            }
            if (_nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            {
                continue;
            }
            decodeAttr(_localName, _nsURI, _prefix, _attrValue, _attrPresenceFlags, xbContext);

        }
        validateAttrs(_attrPresenceFlags);

        if (isNilled)
        {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Same encoding steps as the other classes: an optional xsi:type, then either xsi:nil or the
    /// HGElement children.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
    {
        encodeNamespaces(encoder);

        if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// Single particle, HGElement, matched by index 0 in decodeContent.
    /// </summary>
    protected static System.Object[] particleInfo = new System.Object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "HGElement") };
}
