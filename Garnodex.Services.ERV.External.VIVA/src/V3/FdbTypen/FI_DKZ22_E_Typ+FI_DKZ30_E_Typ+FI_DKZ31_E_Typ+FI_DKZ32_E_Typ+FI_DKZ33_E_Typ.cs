/*
 * Maps five small XML schema complex types, each wrapping exactly one required child element, to
 * objects that the runtime reads from an XmlTextReader and writes through an XBXmlEncoder, plus a
 * static helper that checks short digit strings. For each type, decode reads namespace
 * declarations, records whether the element is empty, and hands ordinary attributes to decodeAttr,
 * which ignores them here. It then calls decodeContent, which must find the single child named in
 * particleInfo and stores that child's text in the protected field. encode writes namespaces, an
 * optional xsi:type, and then either xsi:nil or encodeContent, which writes the child back. decode
 * must run before decodeContent because decodeContent relies on the elementEmpty flag that decode
 * sets. Two types keep plain strings, one passes its text through FBString1, and two keep a
 * nillable value that FBZiffer4 checks in both directions.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {

/// <summary>
/// Holds the single required BOERSE child; the text goes through FBString1 on both decode and
/// encode.
/// </summary>
public class FI_DKZ22_E_Typ : XBComplexType {
    /// <summary>
    /// getBOERSE, setBOERSE and the BOERSE property all read and write the same bOERSE field, so
    /// callers may use either style.
    /// </summary>
    public string getBOERSE() {
        {
            return bOERSE;
        }
    }

    public void setBOERSE( string value) {
        {
            bOERSE = value;
        }
    }

    public string BOERSE {
        get {
            return bOERSE;
        }
        set {
            bOERSE = value;
        }
    }

    /// <summary>
    /// The type declares no attributes, so these three hooks do nothing. decodeAttr returns false
    /// for every name, and decode ignores that result, so a foreign attribute is accepted and then
    /// discarded.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    /// <summary>
    /// Returns whether the reader still stands on an element after the child has been read. When
    /// decodeAllContent is true, any such element throws, so a normal return from decode's call is
    /// always false.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreToRead;
            // An empty element such as <FI_DKZ22_E_Typ/> has no child to find, so this leads
            // straight to the zero-occurrence exception below. The required BOERSE child cannot be
            // left out.
            if (elementEmpty) {
                moreToRead = false;
            }
            else {
                moreToRead = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreToRead) {
                string locName = null;
                string nsName = null;
                locName = reader.LocalName;
                nsName = reader.NamespaceURI;
                // Both the namespace and the local name must match particleInfo[0]. A BOERSE child
                // in another namespace therefore falls into the else branch and is reported as an
                // unexpected element.
                if (moreToRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, locName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString takes the text content of the child. The reader is then moved on
                    // so that the check below can see whether anything follows.
                    string reader_string = reader.ReadString();
                    bOERSE = FBString1.decode(reader_string, xbContext);
                    moreToRead = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreToRead) {
                        throw new XBUnexpectedElementException(nsName, locName);
                    }
                    throw new XBOccurrencesException(0, "bOERSE");
                }
                // Only one child is allowed. If a second element follows and the caller asked for
                // all content, decoding fails there instead of leaving that element unread.
                if (decodeAllContent && moreToRead) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // Reached when the element is empty or no child element is found, that is, when
                // the required child occurs zero times.
                throw new XBOccurrencesException(0);
            }
            return moreToRead;
        }
        catch (System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Always writes exactly one BOERSE element in the type's namespace and prefix, with the value
    /// passed through FBString1.encode first.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        encoder.encodeStartElement("BOERSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string bOERSE_tmp;
        bOERSE_tmp = FBString1.encode(bOERSE, xbContext);
        encoder.encodeChars(bOERSE_tmp);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Entry point for reading one element of this type. The reader must be positioned on the
    /// element's start tag. If isNilled is true, the child is never read and bOERSE keeps whatever
    /// value it had before.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // The empty check has to happen before the attribute loop. While the loop runs, the reader
        // sits on attribute nodes rather than on the element itself.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            string value = reader.Value;
            string nsName = reader.NamespaceURI;
            string locName = reader.LocalName;
            string prefixName = reader.Prefix;
            // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:nil,
            // xsi:type and namespace declarations, are skipped. Only the remaining attributes
            // reach decodeAttr.
            if (nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(locName, nsName, prefixName, value, null, xbContext);
            };
        };
        validateAttrs(null);
        // A nilled element must have no content. assertEmptyElement enforces this, and
        // decodeContent is bypassed entirely.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Writes this type's part of an element the caller has already opened. elemDeclType is the
    /// type the enclosing schema declares for that element.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // xsi:type is emitted only when a declared type is given and differs from FI_DKZ22_E_Typ.
        // This lets a reader expecting another type tell which concrete type was written.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // ignoreContent is the counterpart of decode's isNilled. It writes xsi:nil="true" and
        // omits the BOERSE child, even if bOERSE is set.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// The qualified schema type name that encode compares against elemDeclType.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ22_E_Typ");

    /// <summary>
    /// Lists the expected child names in order. This type has a single entry, which decodeContent
    /// matches at index 0.
    /// </summary>
    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BOERSE")
    };

    protected string bOERSE;

    /// <summary>
    /// Set by decode and read by decodeContent. It is per instance, so decoding again overwrites
    /// it.
    /// </summary>
    protected bool elementEmpty;
}

/// <summary>
/// Same layout as FI_DKZ22_E_Typ, but JJZUM is kept as a plain string with no type-specific
/// validation on either side.
/// </summary>
public class FI_DKZ30_E_Typ : XBComplexType {
    public string getJJZUM() {
        {
            return jJZUM;
        }
    }

    public void setJJZUM( string value) {
        {
            jJZUM = value;
        }
    }

    public string JJZUM {
        get {
            return jJZUM;
        }
        set {
            jJZUM = value;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreToRead;
            if (elementEmpty) {
                moreToRead = false;
            }
            else {
                moreToRead = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreToRead) {
                string locName = null;
                string nsName = null;
                locName = reader.LocalName;
                nsName = reader.NamespaceURI;
                if (moreToRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, locName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string reader_string = reader.ReadString();
                    // The text goes through the runtime's whitespace collapse before it is stored.
                    // encodeContent writes the stored string back unchanged, so a decode and
                    // encode round trip need not reproduce the original text byte for byte.
                    reader_string = XBSimpleType.whitespaceCollapse(reader_string);
                    jJZUM = reader_string;
                    moreToRead = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreToRead) {
                        throw new XBUnexpectedElementException(nsName, locName);
                    }
                    throw new XBOccurrencesException(0, "jJZUM");
                }
                if (decodeAllContent && moreToRead) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }
            return moreToRead;
        }
        catch (System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        encoder.encodeStartElement("JJZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string jJZUM_tmp;
        // The value is written as is, with no length or pattern check, unlike the FBZiffer4 fields
        // further down.
        jJZUM_tmp = jJZUM;
        encoder.encodeChars(jJZUM_tmp);
        encoder.encodeEndElement();
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            string value = reader.Value;
            string nsName = reader.NamespaceURI;
            string locName = reader.LocalName;
            string prefixName = reader.Prefix;
            if (nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(locName, nsName, prefixName, value, null, xbContext);
            };
        };
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ30_E_Typ");

    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "JJZUM")
    };

    /// <summary>
    /// Holds the JJZUM text. It stays null until it is set or decoded.
    /// </summary>
    protected string jJZUM;

    protected bool elementEmpty;
}

/// <summary>
/// Static helper for FI_DKZ31_E_Typ and FI_DKZ33_E_Typ that accepts text of at most four characters
/// matching the pattern [0-9]+. Both directions return the input unchanged when it passes.
/// </summary>
public class FBZiffer4 {
    /// <summary>
    /// Builds the pattern validator once. All encode and decode calls share it.
    /// </summary>
    static FBZiffer4() {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9]+");
    }

    /// <summary>
    /// The private constructor prevents instances, since every member is static.
    /// </summary>
    private FBZiffer4() {}

    /// <summary>
    /// Checks length before pattern. For example, "abcde" throws XBLengthVioException(5) here
    /// without the pattern ever being consulted, while "0815" passes both checks and is returned as
    /// is.
    /// </summary>
    public static string encode(string value, XBContext xbContext) {
        if (value.Length > 4) {
            throw new XBLengthVioException(value.Length);
        }
        patternValidator.validate(value);
        return value;
    }

    /// <summary>
    /// Checks pattern before length, the reverse of encode, so the same bad input can raise a
    /// different exception. "abcde" fails the digit pattern here, while "12345" passes the pattern
    /// and then throws XBLengthVioException(5).
    /// </summary>
    public static string decode(string text, XBContext xbContext) {
        patternValidator.validate(text);
        if (text.Length > 4) {
            throw new XBLengthVioException(text.Length);
        }
        return text;
    }

    private static XBPatternValidator patternValidator;
}

/// <summary>
/// Holds the single required JJBILANZ child as a nillable value. A null field means unset, while a
/// wrapper with isNilled true means the child was present with xsi:nil.
/// </summary>
public class FI_DKZ31_E_Typ : XBComplexType {
    /// <summary>
    /// Throws rather than returning null when nothing has been set or decoded. Call isSetJJBILANZ
    /// first to test for that case.
    /// </summary>
    public XBNillableElem<string> getJJBILANZ() {
        {
            if (jJBILANZ == null) {
                throw new XBException("field jJBILANZ not set");
            }
            return jJBILANZ;
        }
    }

    public bool isSetJJBILANZ() {
        {
            return jJBILANZ != null;
        }
    }

    /// <summary>
    /// Passing null puts the field back to unset, after which the getter and encodeContent throw.
    /// </summary>
    public void setJJBILANZ( XBNillableElem<string> value) {
        {
            jJBILANZ = value;
        }
    }

    public XBNillableElem<string> JJBILANZ {
        get {
            if (jJBILANZ == null) {
                throw new XBException("field jJBILANZ not set");
            }
            return jJBILANZ;
        }
        set {
            jJBILANZ = value;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreToRead;
            if (elementEmpty) {
                moreToRead = false;
            }
            else {
                moreToRead = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreToRead) {
                string locName = null;
                string nsName = null;
                locName = reader.LocalName;
                nsName = reader.NamespaceURI;
                if (moreToRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, locName)) {
                    // Each successful decode replaces the field with a fresh wrapper, so no state
                    // from an earlier value carries over.
                    jJBILANZ = new XBNillableElem<string>();
                    // Records whether the child itself carries xsi:nil. This is separate from
                    // decode's isNilled, which concerns the outer FI_DKZ31_E_Typ element.
                    jJBILANZ.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string reader_string = reader.ReadString();
                    // A nilled child must have empty text. For example, <JJBILANZ
                    // xsi:nil="true">12</JJBILANZ> throws, while <JJBILANZ xsi:nil="true"/> yields
                    // a nilled wrapper whose elemValue is never assigned.
                    if (jJBILANZ.isNilled) {
                        if (reader_string.Length != 0) {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else {
                        // Non-nil text must pass FBZiffer4. "2019" is stored as is, while "12345"
                        // throws a length violation for 5 characters.
                        jJBILANZ.elemValue = FBZiffer4.decode(reader_string, xbContext);
                    }
                    moreToRead = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreToRead) {
                        throw new XBUnexpectedElementException(nsName, locName);
                    }
                    throw new XBOccurrencesException(0, "jJBILANZ");
                }
                if (decodeAllContent && moreToRead) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }
            return moreToRead;
        }
        catch (System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // An unset field cannot be written, because the child is required by decodeContent as
        // well.
        if (jJBILANZ == null) {
            throw new XBException("field jJBILANZ not set");
        }
        encoder.encodeStartElement("JJBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // A nilled child is written with xsi:nil and no text. In that case elemValue is neither
        // checked nor written.
        if (jJBILANZ.isNilled) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            string jJBILANZ_tmp;
            // FBZiffer4.encode applies the same four-digit limit on output, so an invalid value
            // set through the setter fails here rather than producing XML that would later fail to
            // decode.
            jJBILANZ_tmp = FBZiffer4.encode(jJBILANZ.elemValue, xbContext);
            encoder.encodeChars(jJBILANZ_tmp);
        }
        encoder.encodeEndElement();
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            string value = reader.Value;
            string nsName = reader.NamespaceURI;
            string locName = reader.LocalName;
            string prefixName = reader.Prefix;
            if (nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(locName, nsName, prefixName, value, null, xbContext);
            };
        };
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ31_E_Typ");

    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "JJBILANZ")
    };

    /// <summary>
    /// Either null for unset, or a wrapper carrying the nil flag and, when the child is not nil,
    /// the digit string.
    /// </summary>
    protected XBNillableElem<string> jJBILANZ;

    protected bool elementEmpty;
}

/// <summary>
/// Same shape as FI_DKZ30_E_Typ for the KOZUM child: a plain string that is whitespace-collapsed on
/// decode and written unchecked on encode.
/// </summary>
public class FI_DKZ32_E_Typ : XBComplexType {
    public string getKOZUM() {
        {
            return kOZUM;
        }
    }

    public void setKOZUM( string value) {
        {
            kOZUM = value;
        }
    }

    public string KOZUM {
        get {
            return kOZUM;
        }
        set {
            kOZUM = value;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreToRead;
            if (elementEmpty) {
                moreToRead = false;
            }
            else {
                moreToRead = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreToRead) {
                string locName = null;
                string nsName = null;
                locName = reader.LocalName;
                nsName = reader.NamespaceURI;
                if (moreToRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, locName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string reader_string = reader.ReadString();
                    // Collapses the text before storing it, in the same way as JJZUM above.
                    // Encoding writes kOZUM exactly as it is held.
                    reader_string = XBSimpleType.whitespaceCollapse(reader_string);
                    kOZUM = reader_string;
                    moreToRead = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreToRead) {
                        throw new XBUnexpectedElementException(nsName, locName);
                    }
                    throw new XBOccurrencesException(0, "kOZUM");
                }
                if (decodeAllContent && moreToRead) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }
            return moreToRead;
        }
        catch (System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        encoder.encodeStartElement("KOZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string kOZUM_tmp;
        // There is no validation, so any string set through the setter or property is emitted as
        // is.
        kOZUM_tmp = kOZUM;
        encoder.encodeChars(kOZUM_tmp);
        encoder.encodeEndElement();
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            string value = reader.Value;
            string nsName = reader.NamespaceURI;
            string locName = reader.LocalName;
            string prefixName = reader.Prefix;
            if (nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(locName, nsName, prefixName, value, null, xbContext);
            };
        };
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ32_E_Typ");

    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KOZUM")
    };

    protected string kOZUM;

    protected bool elementEmpty;
}

/// <summary>
/// Mirror of FI_DKZ31_E_Typ for the KOBILANZ child, using the same nillable wrapper and the same
/// FBZiffer4 checks.
/// </summary>
public class FI_DKZ33_E_Typ : XBComplexType {
    /// <summary>
    /// Throws when kOBILANZ is null. isSetKOBILANZ tells the unset case apart without triggering
    /// the exception.
    /// </summary>
    public XBNillableElem<string> getKOBILANZ() {
        {
            if (kOBILANZ == null) {
                throw new XBException("field kOBILANZ not set");
            }
            return kOBILANZ;
        }
    }

    public bool isSetKOBILANZ() {
        {
            return kOBILANZ != null;
        }
    }

    public void setKOBILANZ( XBNillableElem<string> value) {
        {
            kOBILANZ = value;
        }
    }

    public XBNillableElem<string> KOBILANZ {
        get {
            if (kOBILANZ == null) {
                throw new XBException("field kOBILANZ not set");
            }
            return kOBILANZ;
        }
        set {
            kOBILANZ = value;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreToRead;
            if (elementEmpty) {
                moreToRead = false;
            }
            else {
                moreToRead = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreToRead) {
                string locName = null;
                string nsName = null;
                locName = reader.LocalName;
                nsName = reader.NamespaceURI;
                if (moreToRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, locName)) {
                    // A new wrapper replaces any previous value before the nil flag and text are
                    // filled in.
                    kOBILANZ = new XBNillableElem<string>();
                    kOBILANZ.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string reader_string = reader.ReadString();
                    // A nilled KOBILANZ child with any text is rejected. Empty text leaves
                    // elemValue unassigned.
                    if (kOBILANZ.isNilled) {
                        if (reader_string.Length != 0) {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else {
                        // The digits are validated pattern first, then length. For example, "7"
                        // and "2020" pass, while "20201" throws for length 5.
                        kOBILANZ.elemValue = FBZiffer4.decode(reader_string, xbContext);
                    }
                    moreToRead = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreToRead) {
                        throw new XBUnexpectedElementException(nsName, locName);
                    }
                    throw new XBOccurrencesException(0, "kOBILANZ");
                }
                if (decodeAllContent && moreToRead) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }
            return moreToRead;
        }
        catch (System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // KOBILANZ is required, so encoding an unset field throws instead of silently leaving out
        // the child.
        if (kOBILANZ == null) {
            throw new XBException("field kOBILANZ not set");
        }
        encoder.encodeStartElement("KOBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // The nil flag takes priority. When it is set, elemValue is ignored and only
        // xsi:nil="true" is written.
        if (kOBILANZ.isNilled) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            string kOBILANZ_tmp;
            kOBILANZ_tmp = FBZiffer4.encode(kOBILANZ.elemValue, xbContext);
            encoder.encodeChars(kOBILANZ_tmp);
        }
        encoder.encodeEndElement();
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
            string value = reader.Value;
            string nsName = reader.NamespaceURI;
            string locName = reader.LocalName;
            string prefixName = reader.Prefix;
            if (nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsName.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(locName, nsName, prefixName, value, null, xbContext);
            };
        };
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// Writes namespaces, xsi:type when the declared type differs, and then either the outer
    /// xsi:nil or the KOBILANZ child through encodeContent.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ33_E_Typ");

    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KOBILANZ")
    };

    /// <summary>
    /// Null means unset. Otherwise the wrapper records the nil flag and, for non-nil values, the
    /// digit string of up to four characters.
    /// </summary>
    protected XBNillableElem<string> kOBILANZ;

    protected bool elementEmpty;
}

}
