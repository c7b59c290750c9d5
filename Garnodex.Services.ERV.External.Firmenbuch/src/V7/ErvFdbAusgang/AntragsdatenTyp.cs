/*
 * Maps an XML complex type with five child elements in a fixed order onto string fields, reading
 * it from an XmlTextReader and writing it through an XBXmlEncoder. decode handles namespace
 * declarations, the empty-element check and attributes, then hands off to decodeContent, which
 * walks the children in particleInfo order. Antragscode and Geschaeftsfallbezeichnung are
 * required; EingelangtAm, Bezug and Zeichen are optional, and each is tracked by a _set_ flag.
 * encodeContent writes the same sequence and skips an optional element whose flag is false. The
 * checks on element values run both when reading and when writing: a pattern on Antragscode and
 * length limits on Geschaeftsfallbezeichnung and Zeichen.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang {


using System;
using System.Xml;
using com.objsys.xbinder.runtime;

public class AntragsdatenTyp : XBComplexType {
    /// <summary>
    /// encode compares this qualified name against the declared element type and writes xsi:type
    /// only when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AntragsdatenTyp");
    /// <summary>
    /// Antragscode has no presence flag because the element is required; the setter does not check
    /// the value, and the pattern is enforced only when the value is decoded or encoded.
    /// </summary>
    public string getAntragscode() {
        return antragscode;
    }

    public void setAntragscode(String value) {
        antragscode = value;
    }

    public String Antragscode {
		get
		{
			return antragscode;
		}
		set
		{
			antragscode = value;
		}
    }

    /// <summary>
    /// Geschaeftsfallbezeichnung is required. encodeContent reads its Length, so it must hold at
    /// least one character before encoding.
    /// </summary>
    public string getGeschaeftsfallbezeichnung() {
        return geschaeftsfallbezeichnung;
    }

    public void setGeschaeftsfallbezeichnung(String value) {
        geschaeftsfallbezeichnung = value;
    }

    public String Geschaeftsfallbezeichnung {
		get
		{
			return geschaeftsfallbezeichnung;
		}
		set
		{
			geschaeftsfallbezeichnung = value;
		}
    }

    /// <summary>
    /// Reading an optional element that was never set throws XBException rather than returning
    /// null, so callers test isSetEingelangtAm first.
    /// </summary>
    public string getEingelangtAm() {
        if (!_set_eingelangtAm) {
            throw new XBException("field eingelangtAm not set");
        }
        return eingelangtAm;
    }

    public bool isSetEingelangtAm() {
        return _set_eingelangtAm;
    }

    public void setEingelangtAm(String value) {
        eingelangtAm = value;
        _set_eingelangtAm = true;
    }

    /// <summary>
    /// This parameterless overload only clears the flag. The old string stays in the field, but
    /// encodeContent no longer writes the element and the getter throws again.
    /// </summary>
    public void setEingelangtAm() {
        _set_eingelangtAm = false;
    }

    public String EingelangtAm {
		get
		{
		   if (!_set_eingelangtAm) {
				throw new XBException("field eingelangtAm not set");
            }
			return eingelangtAm;
		}
		set
		{
			eingelangtAm = value;
            _set_eingelangtAm = true;
		}
    }
    public string getBezug() {
        if (!_set_bezug) {
            throw new XBException("field bezug not set");
        }
        return bezug;
    }

    public bool isSetBezug() {
        return _set_bezug;
    }

    /// <summary>
    /// The value is stored as given; on output encodeContent passes it through BezugTyp.encode, and
    /// on input BezugTyp.decode produces it.
    /// </summary>
    public void setBezug(String value) {
        bezug = value;
        _set_bezug = true;
    }

    public void setBezug() {
        _set_bezug = false;
    }

    public String Bezug {
		get
		{
		   if (!_set_bezug) {
				throw new XBException("field bezug not set");
            }
			return bezug;
		}
		set
		{
			bezug = value;
            _set_bezug = true;
		}
    }

    public string getZeichen() {
        if (!_set_zeichen) {
            throw new XBException("field zeichen not set");
        }
        return zeichen;
    }

    public bool isSetZeichen() {
        return _set_zeichen;
    }

    /// <summary>
    /// The 25-character limit on Zeichen is not checked here; it is enforced in decodeContent and
    /// encodeContent.
    /// </summary>
    public void setZeichen(String value) {
        zeichen = value;
        _set_zeichen = true;
    }

    public void setZeichen() {
        _set_zeichen = false;
    }

    public String Zeichen {
		get
		{
		   if (!_set_zeichen) {
				throw new XBException("field zeichen not set");
            }
			return zeichen;
		}
		set
		{
			zeichen = value;
            _set_zeichen = true;
		}
    }
    /// <summary>
    /// The type has no attributes of its own, so these three hooks are empty. decodeAttr returns
    /// false to signal that it consumed nothing, and decode ignores that result.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    /// <summary>
    /// The static constructor builds this once. The pattern accepts one uppercase letter or an
    /// asterisk followed by exactly three digits: "A123" and "*007" pass, while "a123" and "A12"
    /// fail.
    /// </summary>
    private static XBPatternValidator antragscode_patval;
    static AntragsdatenTyp () {
        antragscode_patval = new XBPatternValidator();
        antragscode_patval.addPattern("[A-Z*][0-9]{3}");
    }

    /// <summary>
    /// Indices 0 to 4 are the expected child order that decodeContent checks one step at a time;
    /// reordering this array changes which element each step accepts.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Antragscode"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Geschaeftsfallbezeichnung"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EingelangtAm"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bezug"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Zeichen")
            };

    /// <summary>
    /// decode sets this flag before calling decodeContent, which then treats the element as having
    /// no children.
    /// </summary>
    protected bool elementEmpty;
    protected String antragscode;
    protected String geschaeftsfallbezeichnung;
    protected String eingelangtAm;
    /// <summary>
    /// The _set_ flags separate an absent optional element from a present one, because
    /// encodeContent writes an optional element only when its flag is true.
    /// </summary>
    protected bool _set_eingelangtAm;
    protected String bezug;
    protected bool _set_bezug;
    protected String zeichen;
    protected bool _set_zeichen;
    /// <summary>
    /// Consumes the children in schema order and returns whether the reader still stands on a
    /// further element after the last one it recognised. When decodeAllContent is true, such a
    /// leftover element throws instead.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool more;
            // An empty element yields no children, which ends in the XBOccurrencesException below
            // because Antragscode is required.
            if (elementEmpty) {
                more = false;
            } else {
                more = XMLStreamHelper.moveToContentElement(reader);
            }
        
            if (more) {
                String localName = null;
                String nameSpace = null;
                localName = reader.LocalName;
                nameSpace = reader.NamespaceURI;
                // The first child must be Antragscode. Its text is checked against the pattern
                // before it is stored, so a bad value leaves the field unchanged.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    antragscode_patval.validate(textValue);
                    antragscode = textValue;
                    // After each child the reader advances. The name variables are refreshed only
                    // if another element follows; when more is false, the stale names are never
                    // compared.
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;
                    }
                } else {
                    if (more) {
                        throw new XBUnexpectedElementException(nameSpace, localName);
                    } else {
                        throw new XBOccurrencesException(0, "antragscode");
                    }
                }
                // A different element in this position throws XBUnexpectedElementException.
                // Running out of elements right after Antragscode throws XBOccurrencesException
                // naming geschaeftsfallbezeichnung.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    geschaeftsfallbezeichnung = textValue;
                    // An empty text such as "" has length 0 and is rejected, although the field
                    // has already been assigned.
                    if (geschaeftsfallbezeichnung.Length < 1)
                    {
                        throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
                    }
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;
                    }
                } else {
                    if (more) {
                        throw new XBUnexpectedElementException(nameSpace, localName);
                    } else {
                        throw new XBOccurrencesException(0, "geschaeftsfallbezeichnung");
                    }
                }
                // EingelangtAm is optional: with no else branch, a non-matching element leaves the
                // flag false and is tested against Bezug next, using the same names.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    // apply whitespace facet
                    textValue = XBSimpleType.whitespaceCollapse(textValue);
                    eingelangtAm = textValue;
                    _set_eingelangtAm = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    bezug = BezugTyp.decode(textValue, xbContext);
                    _set_bezug = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    zeichen = textValue;
                    // Zeichen of 25 characters is accepted; 26 characters throws
                    // XBLengthVioException.
                    if (zeichen.Length > 25)
                    {
                        throw new XBLengthVioException(zeichen.Length);
                    }
                    _set_zeichen = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                // With decodeAllContent set, any element left after the last optional child is
                // unexpected.
                if (decodeAllContent && more) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new XBOccurrencesException(0);
            }
            return more;
        }
        catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// The two required elements are written unconditionally, so both fields must hold valid
    /// values. Antragscode is validated against the same pattern used on input.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        encoder.encodeStartElement("Antragscode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        {
            string textValue = antragscode;
            antragscode_patval.validate(textValue);
            encoder.encodeChars(textValue);
        }
        encoder.encodeEndElement();
        encoder.encodeStartElement("Geschaeftsfallbezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        if (geschaeftsfallbezeichnung.Length < 1)
        {
            throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
        }
        {
            string textValue = geschaeftsfallbezeichnung;
            encoder.encodeChars(textValue);
        }
        encoder.encodeEndElement();
        // Each optional element is written only while its _set_ flag is true, keeping the schema
        // order Antragscode, Geschaeftsfallbezeichnung, EingelangtAm, Bezug, Zeichen.
        if (_set_eingelangtAm) {
            encoder.encodeStartElement("EingelangtAm", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                string textValue = eingelangtAm;
                encoder.encodeChars(textValue);
            }
            encoder.encodeEndElement();
        }
        if (_set_bezug) {
            encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                string textValue = BezugTyp.encode(bezug, xbContext);
                encoder.encodeChars(textValue);
            }
            encoder.encodeEndElement();
        }
        if (_set_zeichen) {
            encoder.encodeStartElement("Zeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (zeichen.Length > 25)
            {
                throw new XBLengthVioException(zeichen.Length);
            }
            {
                string textValue = zeichen;
                encoder.encodeChars(textValue);
            }
            encoder.encodeEndElement();
        }
    }

    /// <summary>
    /// Entry point for reading. It must run before decodeContent, because it sets elementEmpty,
    /// which decodeContent depends on.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
        // decode attributes
        bool moreAttrs = reader.MoveToFirstAttribute();
        while (moreAttrs) {
            String attrValueStr = reader.Value;
            String namespaceStr = reader.NamespaceURI;
            String nameStr = reader.LocalName;
            String prefixStr = reader.Prefix;
            // Attributes in the XML Schema instance namespace and namespace declarations are
            // skipped; every other attribute goes to decodeAttr.
            if (namespaceStr.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceStr.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(nameStr, namespaceStr, prefixStr, attrValueStr, null, xbContext);
            }
            moreAttrs = reader.MoveToNextAttribute();
        }
        validateAttrs(null);
    
        // A nilled element must be empty, and its content is not decoded, so the fields keep
        // whatever values they held before.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is supplied and it is not this type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        this.encodeAttrs(encoder, xbContext);
        // With ignoreContent, the element is emitted as xsi:nil="true" and no child content is
        // written.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            this.encodeContent(encoder, xbContext);
        }
    }
}



}
