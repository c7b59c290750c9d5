/*
 * Three classes read and write XML elements for fixed schema types, each keeping the child element
 * values in fields. Decoding starts in decode, which records whether the element is empty and
 * hands attributes outside the xsi and xmlns namespaces to decodeAttr. Unless the element is
 * nilled, decode then calls decodeContent, which walks the children in schema order and checks
 * each one against the names in particleInfo. Encoding starts in encode, which writes namespaces
 * and, when the declared type differs, an xsi:type, then either xsi:nil or the children through
 * encodeContent. The first type holds one plain string, the second one nillable value, and the
 * third two nillable strings followed by one or two repeated values.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// The content is exactly one KOZUM child, whose text is whitespace-collapsed into kOZUM. Unlike
/// the other two types, this field has no is-set check: getters return whatever is stored, and
/// encodeContent writes it without a null test.
/// </summary>
public class FI_DKZ32_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    /// <summary>
    /// encode compares this name with the declared element type and writes an xsi:type naming this
    /// type only when the two differ.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ32_E_Typ");
    /// <summary>
    /// decode sets this flag before calling decodeContent. When it is true, decodeContent reads no
    /// children and reports no content, so the required child raises the occurrences exception.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Holds the collapsed text of the KOZUM child. It is null until decode reads the child or a
    /// setter assigns it.
    /// </summary>
    protected  string kOZUM; // KOZUM

    // KOZUM  accessor methods
    public  string getKOZUM() {
        return kOZUM;
    }
    public  void setKOZUM(string value) {
        kOZUM = value;
    }
    // default properties
    public  string KOZUM {
        get {
            return kOZUM;
        }
        set {
            this.kOZUM = value;
        }
    }
    /// <summary>
    /// The type declares no attributes, so this hook and the two that follow are empty: validation
    /// accepts anything, decodeAttr consumes nothing and returns false, and encodeAttrs writes
    /// nothing.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
        return false;
    }
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    }
    /// <summary>
    /// Qualified names of the child elements in schema order. decodeContent matches the reader's
    /// current element against these entries by index.
    /// </summary>
    protected static readonly object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KOZUM")
        };
    /// <summary>
    /// Returns whether the reader still sits on an element after the expected children. With
    /// decodeAllContent set, any such leftover element is rejected instead of being left for the
    /// caller.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
        try {
            bool haveContent;
           if (elementEmpty) {
            haveContent=false;
            }else {
            // The result is used from here on as "the reader is on a child element", and the
            // reader's namespace and local name are read from it.
            haveContent = XMLStreamHelper.moveToContentElement(reader);
            }

            if (haveContent) {
                string groupUri = null;
                string groupName = null;
                groupUri = reader.NamespaceURI;
                groupName = reader.LocalName;
                // The match compares both namespace and local name, so an element with the right
                // local name in another namespace is reported as unexpected.
                if (haveContent && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], groupUri, groupName)) {
                    // Schema location attributes on the child are consumed before ReadString takes
                    // its text content.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xbcareftextkozum = reader.ReadString();
                    // Collapses whitespace, so the text "  a   b " is stored as "a b".
                    xbcareftextkozum = XBSimpleType.whitespaceCollapse(xbcareftextkozum);
                    kOZUM = xbcareftextkozum;
                    // Advances past the child so the trailing-element check below sees whatever
                    // follows it.
                    haveContent = XMLStreamHelper.moveToContentElement(reader);
                } else if (haveContent) {
                    // An element is present but it is not KOZUM, so the first child is out of
                    // order or unknown.
                    throw new XBUnexpectedElementException(groupUri, groupName);
                } else {
                    throw new XBOccurrencesException(0, "kOZUM");
                }
                // Only one child is allowed. For example, a second KOZUM after the first leaves
                // haveContent true here and is rejected.
                if (decodeAllContent && haveContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                // Reached for an empty element or one without child elements; the count 0 reports
                // that the required child never occurred.
                throw new XBOccurrencesException(0);
            }
            return haveContent;
        }
        catch(XmlException xbexml){ throw new XBException(xbexml.ToString(),xbexml);}
    }
    /// <summary>
    /// Writes the child in the namespace and prefix taken from _FdbTypen, using the stored text as
    /// is.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        encoder.encodeStartElement("KOZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string xbcareftextkozum = kOZUM;
        encoder.encodeChars(xbcareftextkozum);
        encoder.encodeEndElement();
    }


    // virtual functions
    public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
        // Namespace declarations are processed first, so the names in the attributes and children
        // that follow resolve against them.
        base.decodeNamespaces(reader);
        // Checked while the reader is still on the start element, before the attribute loop moves
        // it onto the attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrInfo =  reader.MoveToFirstAttribute(); attrInfo; attrInfo =  reader.MoveToNextAttribute()) {
            string xbcaseval =  reader.Value;
            string xbcasenamespace = reader.NamespaceURI;
            string xbcase = reader.LocalName;
            string xbcaseprefix = reader.Prefix;
            // Attributes in the xsi namespace, such as nil and type, and namespace declarations
            // are not treated as attributes of this type.
            if (xbcasenamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && xbcasenamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(xbcase, xbcasenamespace, xbcaseprefix, xbcaseval, (bool[])null, xbContext);
            }
        }
        validateAttrs((bool[])null);
        // A nilled element must have no content. decodeContent is skipped, so the fields keep
        // their previous values.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // Passing true makes decodeContent reject any element left after the expected children.
        decodeContent(reader, xbContext, true);
    }
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // For ignoreContent the element is written as xsi:nil="true" with no children. Attributes
        // were already written at this point.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
} // FI_DKZ32_E_Typ

/// <summary>
/// The content is one required KOBILANZ child that may be nilled. Its text passes through FBZiffer4
/// in both directions, with no whitespace collapse.
/// </summary>
public class FI_DKZ33_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ33_E_Typ");
    protected bool elementEmpty;
    /// <summary>
    /// Null means the child was never set. Otherwise, isNilled tells an xsi:nil child apart from
    /// one that carries elemValue.
    /// </summary>
    protected XBNillableElem<string> kOBILANZ; // KOBILANZ

    // KOBILANZ  accessor methods
    public  XBNillableElem<string> getKOBILANZ() {
        // Throws instead of returning null, so callers should test isSetKOBILANZ first when the
        // child may be missing.
        if (kOBILANZ == null) {
            throw new XBException("field kOBILANZ not set");
        }
        return kOBILANZ;
    }
    public bool isSetKOBILANZ() {
        return kOBILANZ != null;
    }
    public  void setKOBILANZ(XBNillableElem<string> value) {
        kOBILANZ = value;
    }
    // default properties
    public  XBNillableElem<string> KOBILANZ {
        get {
            if (kOBILANZ == null) {
                throw new XBException("field kOBILANZ not set");
            }
            return kOBILANZ;
        }
        set {
            this.kOBILANZ = value;
        }
    }
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
        return false;
    }
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    }
    protected static readonly object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KOBILANZ")
        };
    protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
        try {
            bool haveContent;
           if (elementEmpty) {
            haveContent=false;
            }else {
            haveContent = XMLStreamHelper.moveToContentElement(reader);
            }

            if (haveContent) {
                string groupUri = null;
                string groupName = null;
                groupUri = reader.NamespaceURI;
                groupName = reader.LocalName;
                if (haveContent && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], groupUri, groupName)) {
                    // A fresh wrapper is created on each decode, which replaces any earlier value.
                    kOBILANZ = new XBNillableElem<string>();
                    // The nil flag is read from the child's start element before ReadString moves
                    // the reader past it.
                    kOBILANZ.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xbcareftextkobilanz = reader.ReadString();
                    if (kOBILANZ.isNilled)
                    {
                        // A nilled child must be empty. For example, a KOBILANZ with
                        // xsi:nil="true" and the text 5 throws here.
                        if (xbcareftextkobilanz.Length != 0) {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else {
                        // Only non-nilled text is converted, by FBZiffer4 with the current
                        // context.
                        kOBILANZ.elemValue = FBZiffer4.decode(xbcareftextkobilanz,xbContext);
                    }
                    haveContent = XMLStreamHelper.moveToContentElement(reader);
                } else if (haveContent) {
                    // A child is present but it is not KOBILANZ.
                    throw new XBUnexpectedElementException(groupUri, groupName);
                } else {
                    throw new XBOccurrencesException(0, "kOBILANZ");
                }
                if (decodeAllContent && haveContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new XBOccurrencesException(0);
            }
            return haveContent;
        }
        catch(XmlException xbexml){ throw new XBException(xbexml.ToString(),xbexml);}
    }
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        // Encoding requires the field to be set. A missing child throws before anything is
        // written.
        if (kOBILANZ == null) {
            throw new XBException("field kOBILANZ not set");
        }
        encoder.encodeStartElement("KOBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // A nilled value is written as an element carrying only xsi:nil="true", with no text.
        if (kOBILANZ.isNilled)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
                // FBZiffer4.encode does the reverse of the conversion used in decodeContent.
                string xbcareftextkobilanz = FBZiffer4.encode(kOBILANZ.elemValue,xbContext);
            encoder.encodeChars(xbcareftextkobilanz);
        }
        encoder.encodeEndElement();
    }


    // virtual functions
    public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrInfo =  reader.MoveToFirstAttribute(); attrInfo; attrInfo =  reader.MoveToNextAttribute()) {
            string xbcaseval =  reader.Value;
            string xbcasenamespace = reader.NamespaceURI;
            string xbcase = reader.LocalName;
            string xbcaseprefix = reader.Prefix;
            if (xbcasenamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && xbcasenamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(xbcase, xbcasenamespace, xbcaseprefix, xbcaseval, (bool[])null, xbContext);
            }
        }
        validateAttrs((bool[])null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        decodeContent(reader, xbContext, true);
    }
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
} // FI_DKZ33_E_Typ

/// <summary>
/// The content is a sequence: REVVON, then REVBIS, each required, nillable and
/// whitespace-collapsed, followed by REVJJJJ one or two times, each passed through FBZiffer4.
/// </summary>
public class FI_DKZ34_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ34_E_Typ");
    protected bool elementEmpty;
    protected XBNillableElem<string> rEVVON; // REVVON
    protected XBNillableElem<string> rEVBIS; // REVBIS
    /// <summary>
    /// The array's capacity can exceed the number of valid entries. During decoding it is allocated
    /// with two slots.
    /// </summary>
    protected string[] rEVJJJJ; // REVJJJJ
    /// <summary>
    /// Counts the valid entries in rEVJJJJ. Getters, index checks and encodeContent use this count,
    /// not the array length.
    /// </summary>
    protected int _length_rEVJJJJ; // REVJJJJ.length

    // REVVON  accessor methods
    public  XBNillableElem<string> getREVVON() {
        if (rEVVON == null) {
            throw new XBException("field rEVVON not set");
        }
        return rEVVON;
    }
    public bool isSetREVVON() {
        return rEVVON != null;
    }
    public  void setREVVON(XBNillableElem<string> value) {
        rEVVON = value;
    }
    // default properties
    public  XBNillableElem<string> REVVON {
        get {
            if (rEVVON == null) {
                throw new XBException("field rEVVON not set");
            }
            return rEVVON;
        }
        set {
            this.rEVVON = value;
        }
    }

    // REVBIS  accessor methods
    public  XBNillableElem<string> getREVBIS() {
        if (rEVBIS == null) {
            throw new XBException("field rEVBIS not set");
        }
        return rEVBIS;
    }
    public bool isSetREVBIS() {
        return rEVBIS != null;
    }
    public  void setREVBIS(XBNillableElem<string> value) {
        rEVBIS = value;
    }
    // default properties
    public  XBNillableElem<string> REVBIS {
        get {
            if (rEVBIS == null) {
                throw new XBException("field rEVBIS not set");
            }
            return rEVBIS;
        }
        set {
            this.rEVBIS = value;
        }
    }

    // REVJJJJ  accessor methods
    public  string[] getREVJJJJ() {
        if (rEVJJJJ == null)
        {
            throw new XBException("field rEVJJJJ not set");
        }
        // Returns a copy trimmed to the valid count, so changes the caller makes to the result do
        // not reach this object.
        string[] _o = new string[_length_rEVJJJJ];
        Array.Copy(rEVJJJJ,0,_o,0,_length_rEVJJJJ);
        return _o;
    }
    public  string getREVJJJJ(int index) {
        if (rEVJJJJ == null) {
            throw new XBException("field rEVJJJJ not set");
        }
        // The index is checked against the valid count, not the capacity. For example, with
        // capacity 2 and count 1, index 1 throws.
        if (index >= _length_rEVJJJJ) {
            throw new XBArrayException(index);
        }
        return rEVJJJJ[index];
    }
    public  int getREVJJJJLength() {
        if (rEVJJJJ == null) {
            throw new XBException("field rEVJJJJ not set");
        }
        return _length_rEVJJJJ;
    }
    public bool isSetREVJJJJ() {
        return (rEVJJJJ != null);
    }
    /// <summary>
    /// Stores a copy of the array and sets the count to its full length.
    /// </summary>
    public  void setREVJJJJ(string[] value) {
        rEVJJJJ = new string[value.Length];
        value.CopyTo(rEVJJJJ,0);
        _length_rEVJJJJ = value.Length;
    }
    public  void setREVJJJJ(int index, string value) {
        if (rEVJJJJ == null) {
            throw new XBException("field rEVJJJJ not set");
        }
        if (index >= _length_rEVJJJJ) {
            throw new XBArrayException(index);
        }
        rEVJJJJ[index] = value;
    }
    /// <summary>
    /// Allocates the given number of empty slots and sets the count to match. Slots are then filled
    /// through setREVJJJJ(index, value).
    /// </summary>
    public  void setREVJJJJ(int length) {
        _length_rEVJJJJ = length;
        rEVJJJJ = new string[length];
    }
    // default properties
    public  string[] REVJJJJ {
        get {
            if (rEVJJJJ == null)
            {
                throw new XBException("field rEVJJJJ not set");
            }
            string[] _o = new string[_length_rEVJJJJ];
            Array.Copy(rEVJJJJ,0,_o,0,_length_rEVJJJJ);
            return _o;
        }
        // Ends with a private copy and matching count, the same as setREVJJJJ(string[]).
        set {
            this.rEVJJJJ = value;
            rEVJJJJ = new string[value.Length];
            value.CopyTo(rEVJJJJ,0);
            _length_rEVJJJJ = value.Length;
        }
    }
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
        return false;
    }
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    }
    protected static readonly object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVVON"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVBIS"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVJJJJ")
        };
    /// <summary>
    /// Reads the three children strictly in order. After each child, groupUri and groupName are
    /// refreshed so the next check tests the element that follows.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
        try {
            bool haveContent;
           if (elementEmpty) {
            haveContent=false;
            }else {
            haveContent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (haveContent) {
                string groupUri = null;
                string groupName = null;
                groupUri = reader.NamespaceURI;
                groupName = reader.LocalName;
                if (haveContent && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], groupUri, groupName)) {
                    rEVVON = new XBNillableElem<string>();
                    // The nil flag is taken from the REVVON start element before its text is read.
                    rEVVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xbcareftextrevvon = reader.ReadString();
                    if (rEVVON.isNilled)
                    {
                        // A nilled REVVON must have no text, otherwise decoding fails.
                        if (xbcareftextrevvon.Length != 0) {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else {
                        xbcareftextrevvon = XBSimpleType.whitespaceCollapse(xbcareftextrevvon);
                        rEVVON.elemValue = xbcareftextrevvon;
                    }
                    haveContent = XMLStreamHelper.moveToContentElement(reader);
                    // The names are refreshed only when another element follows. Otherwise
                    // haveContent stays false and the REVBIS branch reports a missing occurrence.
                    if( haveContent)
                    {
                        groupUri = reader.NamespaceURI;
                        groupName = reader.LocalName;
                    }
                } else if (haveContent) {
                    throw new XBUnexpectedElementException(groupUri, groupName);
                } else {
                    // An element was present and REVVON did not match, so it is out of order.
                    throw new XBOccurrencesException(0, "rEVVON");
                }

                // REVBIS must follow REVVON directly. If REVVON was the last child, haveContent is
                // false here and the exception names rEVBIS.
                if (haveContent && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], groupUri, groupName)) {
                    rEVBIS = new XBNillableElem<string>();
                    rEVBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xbcareftextrevbis = reader.ReadString();
                    if (rEVBIS.isNilled)
                    {
                        if (xbcareftextrevbis.Length != 0) {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else {
                        xbcareftextrevbis = XBSimpleType.whitespaceCollapse(xbcareftextrevbis);
                        rEVBIS.elemValue = xbcareftextrevbis;
                    }
                    haveContent = XMLStreamHelper.moveToContentElement(reader);
                    if( haveContent)
                    {
                        groupUri = reader.NamespaceURI;
                        groupName = reader.LocalName;
                    }
                } else if (haveContent) {
                    throw new XBUnexpectedElementException(groupUri, groupName);
                } else {
                    throw new XBOccurrencesException(0, "rEVBIS");
                }
                // Resets the count and allocates two slots, the most occurrences that decoding
                // accepts.
                _length_rEVJJJJ = 0;
                rEVJJJJ = new string[2];
                if (haveContent) {
                    // Reads consecutive REVJJJJ children until a different element, the end of
                    // content, or a second entry. With three REVJJJJ children, the loop stops
                    // after two while still on the third, and the check below rejects it.
                    while (XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], groupUri, groupName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string xbcareftextrevjjjj = reader.ReadString();
                        // Each text is converted by FBZiffer4 and stored at the current count,
                        // which then grows by one.
                        rEVJJJJ[_length_rEVJJJJ] = FBZiffer4.decode(xbcareftextrevjjjj, xbContext);
                        _length_rEVJJJJ++;
                        haveContent = XMLStreamHelper.moveToContentElement(reader);
                        if( haveContent)
                        {
                            groupUri = reader.NamespaceURI;
                            groupName = reader.LocalName;
                        }
                        if (!haveContent || _length_rEVJJJJ >= 2) {
                            break;
                        }
                    }
                }
                // No REVJJJJ and no further element after REVBIS means the required repeat is
                // missing, reported with count 0.
                if (_length_rEVJJJJ < 1 && !haveContent) {
                    throw new XBOccurrencesException(_length_rEVJJJJ, "rEVJJJJ");
                }
                // No REVJJJJ matched, but another element follows REVBIS, so that element is
                // reported as unexpected.
                if (_length_rEVJJJJ == 0 && haveContent) {
                    throw new XBUnexpectedElementException(groupUri, groupName);
                }
                if (decodeAllContent && haveContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new XBOccurrencesException(0);
            }
            return haveContent;
        }
        catch(XmlException xbexml){ throw new XBException(xbexml.ToString(),xbexml);}
    }
    /// <summary>
    /// Writes the children in schema order. Each null check runs just before its element is
    /// written, so a missing REVBIS throws after REVVON has already gone to the encoder.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        if (rEVVON == null) {
            throw new XBException("field rEVVON not set");
        }
        encoder.encodeStartElement("REVVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        if (rEVVON.isNilled)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            // The stored value is written as it is, without being collapsed again.
            string xbcareftextrevvon = (string)rEVVON.elemValue;
            encoder.encodeChars(xbcareftextrevvon);
        }
        encoder.encodeEndElement();
        if (rEVBIS == null) {
            throw new XBException("field rEVBIS not set");
        }
        encoder.encodeStartElement("REVBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        if (rEVBIS.isNilled)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            string xbcareftextrevbis = (string)rEVBIS.elemValue;
            encoder.encodeChars(xbcareftextrevbis);
        }
        encoder.encodeEndElement();
        // The count must be one or two, the same bounds decoding enforces. For example, three
        // entries set through setREVJJJJ(string[]) throw here with count 3.
        if (rEVJJJJ == null || _length_rEVJJJJ < 1 || _length_rEVJJJJ > 2) {
            throw new XBOccurrencesException(rEVJJJJ == null ? 0 : _length_rEVJJJJ);
        }
        if (rEVJJJJ != null)
        {
            for (int a=0; a < _length_rEVJJJJ; a++)
            {
                encoder.encodeStartElement("REVJJJJ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // Each entry is converted by FBZiffer4.encode and written as its own REVJJJJ
                // element, in array order.
                string xbcareftextrevjjjj = FBZiffer4.encode(rEVJJJJ[a], xbContext);
                encoder.encodeChars(xbcareftextrevjjjj);
                encoder.encodeEndElement();
            }
        }
    }

    // virtual functions
    public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrInfo =  reader.MoveToFirstAttribute(); attrInfo; attrInfo =  reader.MoveToNextAttribute()) {
            string xbcaseval =  reader.Value;
            string xbcasenamespace = reader.NamespaceURI;
            string xbcase = reader.LocalName;
            string xbcaseprefix = reader.Prefix;
            if (xbcasenamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && xbcasenamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(xbcase, xbcasenamespace, xbcaseprefix, xbcaseval, (bool[])null, xbContext);
            }
        }
        validateAttrs((bool[])null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        decodeContent(reader, xbContext, true);
    }
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
} // FI_DKZ34_E_Typ

} // Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
