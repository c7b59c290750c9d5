/*
 * Maps an XML complex type with five child elements, in a fixed order, onto fields: two
 * length-limited strings, an optional unsigned 16-bit number and two required strings. decode
 * reads namespace declarations, the empty-element flag and attributes, then calls decodeContent,
 * which matches the children one by one against particleInfo. encodeContent writes the same order
 * and checks the same length limits. Only Gerichtsabteilung is optional; its _set_ flag controls
 * whether it is written. Because decodeContent reads elementEmpty, decode must run first.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang {


using System;
using System.Xml;
using com.objsys.xbinder.runtime;

public class FertigungTyp : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "FertigungTyp");
    /// <summary>
    /// The setter does not check the 1 to 80 character limit on Unterfertigender; the limit is
    /// enforced on decode and encode, and a null value fails in encodeContent when Length is read.
    /// </summary>
    public string getUnterfertigender() {
        return unterfertigender;
    }

    public void setUnterfertigender(String value) {
        unterfertigender = value;
    }

    public String Unterfertigender {
		get
		{
			return unterfertigender;
		}
		set
		{
			unterfertigender = value;
		}
    }

    /// <summary>
    /// UnterfertigenderRolle must be 1 to 40 characters, checked only when the value is decoded or
    /// encoded.
    /// </summary>
    public string getUnterfertigenderRolle() {
        return unterfertigenderRolle;
    }

    public void setUnterfertigenderRolle(String value) {
        unterfertigenderRolle = value;
    }

    public String UnterfertigenderRolle {
		get
		{
			return unterfertigenderRolle;
		}
		set
		{
			unterfertigenderRolle = value;
		}
    }

    /// <summary>
    /// Gerichtsabteilung is the only optional child. Its getter throws XBException until a value is
    /// set, so callers check isSetGerichtsabteilung first.
    /// </summary>
    public ushort getGerichtsabteilung() {
        if (!_set_gerichtsabteilung) {
            throw new XBException("field gerichtsabteilung not set");
        }
        return gerichtsabteilung;
    }

    public bool isSetGerichtsabteilung() {
        return _set_gerichtsabteilung;
    }

    public void setGerichtsabteilung(ushort value) {
        gerichtsabteilung = value;
        _set_gerichtsabteilung = true;
    }

    /// <summary>
    /// This parameterless overload only clears the flag. The number stays in the field, but the
    /// element is no longer written and the getter throws.
    /// </summary>
    public void setGerichtsabteilung() {
        _set_gerichtsabteilung = false;
    }

    public ushort Gerichtsabteilung {
		get
		{
		   if (!_set_gerichtsabteilung) {
				throw new XBException("field gerichtsabteilung not set");
            }
			return gerichtsabteilung;
		}
		set
		{
			gerichtsabteilung = value;
            _set_gerichtsabteilung = true;
		}
    }

    /// <summary>
    /// Verfuegungsdatum and Vollzugsdatum are plain strings with no format check in this class.
    /// Both are required, so encodeContent writes them even when they are null.
    /// </summary>
    public string getVerfuegungsdatum() {
        return verfuegungsdatum;
    }

    public void setVerfuegungsdatum(String value) {
        verfuegungsdatum = value;
    }

    public String Verfuegungsdatum {
		get
		{
			return verfuegungsdatum;
		}
		set
		{
			verfuegungsdatum = value;
		}
    }

    public string getVollzugsdatum() {
        return vollzugsdatum;
    }

    public void setVollzugsdatum(String value) {
        vollzugsdatum = value;
    }

    public String Vollzugsdatum {
		get
		{
			return vollzugsdatum;
		}
		set
		{
			vollzugsdatum = value;
		}
    }
    /// <summary>
    /// The type declares no attributes, so these hooks do nothing. decodeAttr returns false to
    /// signal that it consumed nothing.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Indices 0 to 4 give the order in which decodeContent expects the children; an element out of
    /// this order throws.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Unterfertigender"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "UnterfertigenderRolle"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Gerichtsabteilung"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Verfuegungsdatum"),
                new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Vollzugsdatum")
            };

    /// <summary>
    /// elementEmpty is set by decode and read by decodeContent. When it is true, the content step
    /// sees no children and throws.
    /// </summary>
    protected bool elementEmpty;
    protected String unterfertigender;
    protected String unterfertigenderRolle;
    /// <summary>
    /// The ushort limits the value to 0 through 65535. _set_gerichtsabteilung is needed because 0
    /// alone cannot mark the element as absent.
    /// </summary>
    protected ushort gerichtsabteilung;
    protected bool _set_gerichtsabteilung;
    protected String verfuegungsdatum;
    protected String vollzugsdatum;
    /// <summary>
    /// Consumes the children in schema order and returns whether another element follows the last
    /// one matched. With decodeAllContent set, such a trailing element throws.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool more;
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
                // The first child must be Unterfertigender. Its text is stored first and then
                // checked, so "" (length 0) or an 81-character string throws after the assignment.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    unterfertigender = textValue;
                    if (unterfertigender.Length < 1 || unterfertigender.Length > 80)
                    {
                        throw new XBLengthVioException(unterfertigender.Length);
                    }
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;
                    }
                } else {
                    // If the current element is not the expected one, XBUnexpectedElementException
                    // names it; XBOccurrencesException covers the case where no element is left.
                    if (more) {
                        throw new XBUnexpectedElementException(nameSpace, localName);
                    } else {
                        throw new XBOccurrencesException(0, "unterfertigender");
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    unterfertigenderRolle = textValue;
                    // The limit for UnterfertigenderRolle is 1 to 40 characters, so 40 passes and
                    // 41 throws.
                    if (unterfertigenderRolle.Length < 1 || unterfertigenderRolle.Length > 40)
                    {
                        throw new XBLengthVioException(unterfertigenderRolle.Length);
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
                        throw new XBOccurrencesException(0, "unterfertigenderRolle");
                    }
                }
                // Gerichtsabteilung has no else branch. If it is absent, the same element is
                // tested next against Verfuegungsdatum and the flag stays false.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    // apply whitespace facet
                    textValue = XBSimpleType.whitespaceCollapse(textValue);
                    gerichtsabteilung = XBSimpleType.parseUInt16(textValue);
                    _set_gerichtsabteilung = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;
                    }
                }
                // Verfuegungsdatum is required. Its text is whitespace-collapsed and stored
                // without a format check.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    // apply whitespace facet
                    textValue = XBSimpleType.whitespaceCollapse(textValue);
                    verfuegungsdatum = textValue;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        nameSpace = reader.NamespaceURI;
                    }
                } else {
                    if (more) {
                        throw new XBUnexpectedElementException(nameSpace, localName);
                    } else {
                        throw new XBOccurrencesException(0, "verfuegungsdatum");
                    }
                }
                // Vollzugsdatum is the last expected child and is required. If no element remains
                // after Verfuegungsdatum, XBOccurrencesException names vollzugsdatum.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], nameSpace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String textValue = reader.ReadString();
                    // apply whitespace facet
                    textValue = XBSimpleType.whitespaceCollapse(textValue);
                    vollzugsdatum = textValue;
                    more = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (more) {
                        throw new XBUnexpectedElementException(nameSpace, localName);
                    } else {
                        throw new XBOccurrencesException(0, "vollzugsdatum");
                    }
                }
                // With decodeAllContent set, any element after Vollzugsdatum is rejected.
                if (decodeAllContent && more) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                // An empty element, or one with no child elements, throws here because
                // Unterfertigender is required.
                throw new XBOccurrencesException(0);
            }
            return more;
        }
        catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes the children in schema order. The length checks mirror decodeContent, and the
    /// required strings are read without null checks.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        encoder.encodeStartElement("Unterfertigender", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        if (unterfertigender.Length < 1 || unterfertigender.Length > 80)
        {
            throw new XBLengthVioException(unterfertigender.Length);
        }
        {
            string textValue = unterfertigender;
            encoder.encodeChars(textValue);
        }
        encoder.encodeEndElement();
        encoder.encodeStartElement("UnterfertigenderRolle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        if (unterfertigenderRolle.Length < 1 || unterfertigenderRolle.Length > 40)
        {
            throw new XBLengthVioException(unterfertigenderRolle.Length);
        }
        {
            string textValue = unterfertigenderRolle;
            encoder.encodeChars(textValue);
        }
        encoder.encodeEndElement();
        // Gerichtsabteilung is written only while its flag is set. ToString on a ushort yields
        // only digits, so the text is written without escaping.
        if (_set_gerichtsabteilung) {
            encoder.encodeStartElement("Gerichtsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                string textValue = gerichtsabteilung.ToString();
                encoder.encodeCharsNoEscaping(textValue);
            }
            encoder.encodeEndElement();
        }
        // Both date elements are written unconditionally, and their values are passed to
        // encodeChars unchanged.
        encoder.encodeStartElement("Verfuegungsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        {
            string textValue = verfuegungsdatum;
            encoder.encodeChars(textValue);
        }
        encoder.encodeEndElement();
        encoder.encodeStartElement("Vollzugsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        {
            string textValue = vollzugsdatum;
            encoder.encodeChars(textValue);
        }
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Reads namespace declarations, records whether the element is empty, and passes every
    /// attribute other than xsi and xmlns ones to decodeAttr before the content is decoded.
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
            if (namespaceStr.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceStr.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(nameStr, namespaceStr, prefixStr, attrValueStr, null, xbContext);
            }
            moreAttrs = reader.MoveToNextAttribute();
        }
        validateAttrs(null);
    
        // A nilled element must be empty. Its content is skipped, so the fields keep any values
        // they held before.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Writes namespaces, then xsi:type when the declared type differs from XSD_TYPE, then
    /// attributes, and finally either xsi:nil="true" or the content.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        this.encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            this.encodeContent(encoder, xbContext);
        }
    }
}



}
