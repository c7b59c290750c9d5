/*
 * Maps three XML Schema complex types to classes that read themselves from an XmlTextReader and
 * write themselves through an XBXmlEncoder. Each public decode resolves namespaces and records
 * whether the start tag is empty, walks the attributes, handles a nilled element, then calls
 * decodeContent to read the child elements in schema order by comparing them with the particleInfo
 * names. Each encode writes namespaces, an optional xsi:type, then either xsi:nil or the children
 * via encodeContent. FirmenbuchsacheTyp holds a FirmenbuchsacheTyp_Firmenwortlaut and hands
 * decoding and encoding of its content to it. The elementEmpty flag is set in decode and read in
 * decodeContent, so decodeContent relies on decode having run first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{

//
// Complex type FirmenbuchsacheTyp_Firmenwortlaut has the XML Schema definition:
//
// <xsd:complexType name="FirmenbuchsacheTyp_Firmenwortlaut">
//   <xsd:sequence>
//     <xsd:element ref="ns0:Zeile" minOccurs="1" maxOccurs="11"/>
//   </xsd:sequence>
// </xsd:complexType>
//
public class FirmenbuchsacheTyp_Firmenwortlaut : XBComplexType
{
    /// <summary>
    /// Compared in encode with the declared element type to decide whether an xsi:type attribute
    /// must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName (
        "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
        "FirmenbuchsacheTyp_Firmenwortlaut");

    /// <summary>
    /// Qualified names of the expected child elements in sequence order; decodeContent matches each
    /// child's namespace and local name against entry 0.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeile")
    };

    /// <summary>
    /// Set by decode from the start tag; when true, decodeContent does not try to move into child
    /// content.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Backing store whose length can exceed the number of valid lines (decoding allocates 11
    /// slots), so _length_zeile is the count to use, not zeile.Length.
    /// </summary>
    protected string[] zeile;

    protected int _length_zeile;

    /// <summary>
    /// Returns a new array holding only the first _length_zeile entries, so changing the result
    /// does not alter the stored lines; throws until a setter or decode has filled the field.
    /// </summary>
    public string[] getZeile()
    {
        if (zeile == null) {
            throw new XBException ("field zeile not set");
        }
        string[] x = new string[_length_zeile];
        Array.Copy (zeile, x, _length_zeile);
        return x;
    }

    public string getZeile(int index)
    {
        if (zeile == null) {
            throw new XBException ("field zeile not set");
        }
        else
            if (index >= _length_zeile) {
                throw new XBArrayException (index);
            }
        return zeile[index];
    }

    public int getZeileLength()
    {
        if (zeile == null) {
            throw new XBException ("field zeile not set");
        }
        return _length_zeile;
    }

    public bool isSetZeile()
    {
        return zeile != null;
    }

    /// <summary>
    /// Stores a copy and takes the count from the array length; no 1 to 11 count or 38 character
    /// check happens here, those are enforced when encoding.
    /// </summary>
    public void setZeile(string[] value){
        zeile = new string[value.Length];
        value.CopyTo (zeile, 0);
        _length_zeile = value.Length;
    }

    public void setZeile(int index, string value){
        if (zeile == null) {
            throw new XBException ("field zeile not set");
        }
        else if (index >= _length_zeile) {
            throw new XBArrayException(index);
        }
        zeile[index] = value;
    }

    /// <summary>
    /// Allocates length empty slots and sets the count, meant to be filled afterwards one by one
    /// through setZeile(index, value).
    /// </summary>
    public void setZeile(int length){
        _length_zeile = length;
        zeile = new string[length];
    }

    public string[] Zeile {
        get {
            if (zeile == null) {
                throw new XBException ("field zeile not set");
            }
            string[] x = new string[_length_zeile];
            Array.Copy (zeile, x, _length_zeile);
            return x;
        }
        // Like setZeile(string[]), the stored array ends up as a copy of the assigned one.
        set {
            zeile = value;
            zeile = new string[value.Length];
            value.CopyTo (zeile, 0);
            _length_zeile = value.Length;
        }
    }


protected virtual void validateAttrs (bool[] _attrPresenceFlags)
{
}

/// <summary>
/// Returns false for every attribute because this type declares none, so nothing is consumed.
/// </summary>
protected virtual bool decodeAttr(
  string name, 
  string ns,
  string prefix, 
  string text,
  bool[] _attrPresenceFlags,
  XBContext xbContext)
{
    return false;
}

protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
{
}

/// <summary>
/// Returns whether the reader stands on a further element after this type's children; decode passes
/// decodeAllContent true so such an element is rejected.
/// </summary>
protected virtual bool decodeContent(
  XmlTextReader reader,
  XBContext xbContext,
  bool decodeAllContent)
{
    try {
    bool moreContent;
    // A self-closing start tag has no children, so the reader is not advanced.
    if (elementEmpty) {
        moreContent = false;
    } else {
        moreContent = XMLStreamHelper.moveToContentElement (reader);
    }
    if (moreContent) {
        string tagName = null;
        string tagNS = null;
        tagName = reader.LocalName;
        tagNS = reader.NamespaceURI;


        // Count is reset and 11 slots allocated, matching maxOccurs, so a repeated decode starts
        // from an empty list.
        _length_zeile = 0;
        zeile = new string[11];
        if (moreContent) {
            // Consumes consecutive Zeile elements and stops at the first different name, at the
            // end of content or after the 11th line. Example: three Zeile children then the
            // closing tag leave _length_zeile at 3 and moreContent false.
            while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], tagNS, tagName)) {
                /* decode the schemaLocations and collect the imports */
                xbContext.decodeSchemaLocationAttrs (reader);
                String zeileTempVar = reader.ReadString();
                zeile[_length_zeile] = zeileTempVar;
                // Each line may hold at most 38 characters; a 39 character line throws before the
                // count is incremented.
                if (zeile[_length_zeile].Length > 38) {
                    throw new XBLengthVioException (zeile[_length_zeile].Length);
                }
                _length_zeile++;
                moreContent = XMLStreamHelper.moveToContentElement (reader);
                // Stopping at 11 leaves a twelfth Zeile unread; with decodeAllContent set, the
                // check below then throws it as an unexpected element.
                if (!moreContent || _length_zeile >= 11) {
                	break;
                }
                tagName = reader.LocalName;
                tagNS = reader.NamespaceURI;
            }
        }
        if (_length_zeile < 1 && !moreContent) {
            throw new XBOccurrencesException (_length_zeile, "zeile");
        }
        // Reached when the first child is not Zeile: the loop never ran, so the count is still 0
        // while content remains.
        if (_length_zeile == 0 & moreContent) {
            throw new XBUnexpectedElementException (tagNS, tagName);
        }

        if (decodeAllContent && moreContent) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }

    } else {
        // An empty element or one without child elements is reported as zero occurrences, because
        // at least one Zeile is required.
        throw new XBOccurrencesException (0);
    }

    return moreContent;

    } catch (XmlException e) {
        // XmlException from the reader is wrapped so callers only have to handle XBException
        // types.
        throw new XBException (e.ToString (), e);
    }
}

protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
{
    // The list must hold 1 to 11 lines; an unset field is reported as 0 occurrences.
    if (zeile == null || _length_zeile < 1 || _length_zeile > 11) {
        throw new XBOccurrencesException (zeile == null ? 0 : _length_zeile);
    }
    if (zeile != null) {
        for (int i = 0; i < _length_zeile; i++) {
            // The 38 character limit is checked per line just before that line is written, so
            // earlier lines may already be in the output when a later one fails.
            if (zeile[i].Length > 38) {
                throw new XBLengthVioException (zeile[i].Length);
            }
            String valueToEncode = zeile[i];
            encoder.encodeStartElement ("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            encoder.encodeChars (valueToEncode);
            encoder.encodeEndElement ();
        }
    }
}

public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
    this.decodeNamespaces (reader);
    // Must be evaluated while the reader is still on the start tag, before the attribute loop
    // moves the reader onto attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    /* process attributes */
    for (bool attrsLeft = reader.MoveToFirstAttribute(); attrsLeft; attrsLeft = reader.MoveToNextAttribute()) {
        String attrContent = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrLocalName = reader.LocalName;
        String attrPrefix = reader.Prefix;
        // Namespace declarations and xsi attributes are skipped; everything else goes to
        // decodeAttr.
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            continue;
        }
        this.decodeAttr(attrLocalName, attrNS, attrPrefix, attrContent, null, xbContext);
    }
    validateAttrs (null);

    // A nilled element must be empty; content is not decoded, so the lines stay unset.
    if (isNilled) {
        XMLStreamHelper.assertEmptyElement (reader);
        return;
    }
    this.decodeContent (reader, xbContext, true);

    return;
}

public virtual void encode(XBXmlEncoder encoder,
  XBContext xbContext,
  XBQualifiedName elemDeclType,
  bool ignoreContent)
{
    encodeNamespaces (encoder);

    /* check element decl's type */
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
        encoder.encodeXsiType (XSD_TYPE);
    }

    encodeAttrs (encoder, xbContext);

    // Writing xsi:nil returns before encodeContent, so the line count and length checks are not
    // applied.
    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;

    }
    this.encodeContent (encoder, xbContext);
}

}


//
// Complex type FirmenbuchsacheTyp has the XML Schema definition:
//
// <xsd:complexType name="FirmenbuchsacheTyp">
//   <xsd:sequence>
//     <xsd:element name="Firmenwortlaut" type="ns0:FirmenbuchsacheTyp_Firmenwortlaut" minOccurs="1" maxOccurs="1"/>
//   </xsd:sequence>
// </xsd:complexType>
//
public class FirmenbuchsacheTyp : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName (
        "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
        "FirmenbuchsacheTyp");

    protected static object[] particleInfo = {
      new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenwortlaut")
    };

    protected bool elementEmpty;

    /// <summary>
    /// Nested child object; null means the Firmenwortlaut element was not decoded or set.
    /// </summary>
    protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;

    public FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut()
    {
        if (firmenwortlaut == null) {
            throw new XBException ("field firmenwortlaut not set");
        }
        return firmenwortlaut;
    }

    public bool isSetFirmenwortlaut()
    {
        return firmenwortlaut != null;
    }

    /// <summary>
    /// Stores the reference itself, so later changes to the passed object show up when encoding.
    /// </summary>
    public void setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut value){
        firmenwortlaut = value;
    }

    public FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut {
        get {
            if (firmenwortlaut == null) {
                throw new XBException ("field firmenwortlaut not set");
            }
            return firmenwortlaut;
        }
        set{
            firmenwortlaut = value;
        }
    }

protected virtual void validateAttrs (bool[] _attrPresenceFlags)
{
}

protected virtual bool decodeAttr(
  string name, 
  string ns,
  string prefix, 
  string text,
  bool[] _attrPresenceFlags,
  XBContext xbContext)
{
    return false;
}

protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
{
}

protected virtual bool decodeContent(
  XmlTextReader reader,
  XBContext xbContext,
  bool decodeAllContent)
{
    try {
    bool moreContent;
    if (elementEmpty) {
        moreContent = false;
    } else {
        moreContent = XMLStreamHelper.moveToContentElement (reader);
    }
    if (moreContent) {
        string tagName = null;
        string tagNS = null;
        tagName = reader.LocalName;
        tagNS = reader.NamespaceURI;

        // The child element is decoded by a new nested object whose own decode reads the Zeile
        // lines and checks their counts and lengths.
        if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], tagNS, tagName)) {
            this.firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut ();
            /* decode the schemaLocations and collect the imports */
            xbContext.decodeSchemaLocationAttrs (reader);
            // Passed as not nilled and without a default value.
            this.firmenwortlaut.decode (reader, xbContext, false, false);

            /* read the next XML element, if there is one */
            moreContent = XMLStreamHelper.moveToContentElement (reader);
        }

        // Any element after Firmenwortlaut is rejected when the whole content must be consumed.
        if (decodeAllContent && moreContent) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }

    }

    return moreContent;

    } catch (XmlException e) {
        throw new XBException (e.ToString (), e);
    }
}

protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
{
    // The wrapper start and end tags are written here while the nested object writes its
    // attributes and lines between them; the null declared type means it adds no xsi:type.
    if (this.firmenwortlaut != null) {
        encoder.encodeStartElement ("Firmenwortlaut", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        this.firmenwortlaut.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
    }
}

public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
    this.decodeNamespaces (reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    /* process attributes */
    for (bool attrsLeft = reader.MoveToFirstAttribute(); attrsLeft; attrsLeft = reader.MoveToNextAttribute()) {
        String attrContent = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrLocalName = reader.LocalName;
        String attrPrefix = reader.Prefix;
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            continue;
        }
        this.decodeAttr(attrLocalName, attrNS, attrPrefix, attrContent, null, xbContext);
    }
    validateAttrs (null);

    if (isNilled) {
        XMLStreamHelper.assertEmptyElement (reader);
        return;
    }
    this.decodeContent (reader, xbContext, true);

    return;
}

public virtual void encode(XBXmlEncoder encoder,
  XBContext xbContext,
  XBQualifiedName elemDeclType,
  bool ignoreContent)
{
    encodeNamespaces (encoder);

    /* check element decl's type */
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
        encoder.encodeXsiType (XSD_TYPE);
    }

    encodeAttrs (encoder, xbContext);

    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;

    }
    this.encodeContent (encoder, xbContext);
}

}


//
// Complex type VerfahrensschrittTyp has the XML Schema definition:
//
// <xsd:complexType name="VerfahrensschrittTyp">
//   <xsd:sequence>
//     <xsd:element name="VSCode" minOccurs="1" maxOccurs="1">
//       <xsd:simpleType>
//         <xsd:restriction base="xsd:string">
//           <xsd:minLength value="1"/>
//           <xsd:maxLength value="3"/>
//           <xsd:pattern value="[A-Z]*"/>
//         </xsd:restriction>
//       </xsd:simpleType>
//     </xsd:element>
//     <xsd:element name="VSBezeichnung" minOccurs="1" maxOccurs="1">
//       <xsd:simpleType>
//         <xsd:restriction base="xsd:string">
//           <xsd:maxLength value="80"/>
//         </xsd:restriction>
//       </xsd:simpleType>
//     </xsd:element>
//   </xsd:sequence>
// </xsd:complexType>
//
public class VerfahrensschrittTyp : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName (
        "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
        "VerfahrensschrittTyp");

    protected static object[] particleInfo = {
      new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VSCode"),
      new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VSBezeichnung")
    };

    /// <summary>
    /// Shared by every instance; the static constructor registers its pattern once.
    /// </summary>
    private static XBPatternValidator vSCode_patval = new XBPatternValidator();
    protected bool elementEmpty;

    protected string vSCode;

    protected string vSBezeichnung;

    /// <summary>
    /// Registers the VSCode pattern before any instance decodes or encodes.
    /// </summary>
    static VerfahrensschrittTyp()
    {
        vSCode_patval.addPattern ("[A-Z]*");
    }

    /// <summary>
    /// Unlike getFirmenwortlaut, these accessors return null for an unset value instead of
    /// throwing.
    /// </summary>
    public string getVSCode()
    {
        return vSCode;
    }

    public void setVSCode(string value){
        vSCode = value;
    }

    public string VSCode {
        get {
            return vSCode;
        }
        set{
            vSCode = value;
        }
    }

    public string getVSBezeichnung()
    {
        return vSBezeichnung;
    }

    public void setVSBezeichnung(string value){
        vSBezeichnung = value;
    }

    public string VSBezeichnung {
        get {
            return vSBezeichnung;
        }
        set{
            vSBezeichnung = value;
        }
    }

protected virtual void validateAttrs (bool[] _attrPresenceFlags)
{
}

protected virtual bool decodeAttr(
  string name, 
  string ns,
  string prefix, 
  string text,
  bool[] _attrPresenceFlags,
  XBContext xbContext)
{
    return false;
}

protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
{
}

protected virtual bool decodeContent(
  XmlTextReader reader,
  XBContext xbContext,
  bool decodeAllContent)
{
    try {
    bool moreContent;
    if (elementEmpty) {
        moreContent = false;
    } else {
        moreContent = XMLStreamHelper.moveToContentElement (reader);
    }
    if (moreContent) {
        string tagName = null;
        string tagNS = null;
        tagName = reader.LocalName;
        tagNS = reader.NamespaceURI;

        // VSCode must be the first child; anything else fails in the else branch.
        if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], tagNS, tagName)) {
            /* decode the schemaLocations and collect the imports */
            xbContext.decodeSchemaLocationAttrs (reader);
            string textVSCode = reader.ReadString();
            // The pattern is checked before the length. Example: "ABC" passes both, "ABCD" matches
            // the pattern but fails the 1 to 3 length check, and an empty string, which [A-Z]*
            // accepts, is rejected by the length check.
            vSCode_patval.validate (textVSCode);
            vSCode = textVSCode;
            if (vSCode.Length < 1 || vSCode.Length > 3) {
                throw new XBLengthVioException (vSCode.Length);
            }

            /* read next element within this scope */
            moreContent = XMLStreamHelper.moveToContentElement (reader);
            /* if there is no content then the next particle should be an optional one in this scope */
            if (moreContent) {
                tagName = reader.LocalName;
                tagNS = reader.NamespaceURI;
            }
        } else {
            // Separates a wrong element name, which throws unexpected element, from running out of
            // content, which throws a missing occurrence for vSCode.
            if (moreContent) {
                throw new XBUnexpectedElementException (tagNS, tagName);
            } else {
                throw new XBOccurrencesException (0, "vSCode");
            }
        }

        // VSBezeichnung must directly follow VSCode, with the tag name refreshed above when
        // content remained.
        if (moreContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], tagNS, tagName)) {
            /* decode the schemaLocations and collect the imports */
            xbContext.decodeSchemaLocationAttrs (reader);
            string textVSBezeichnung = reader.ReadString();
            vSBezeichnung = textVSBezeichnung;
            // Only a maximum of 80 characters applies; an empty description is accepted.
            if (vSBezeichnung.Length > 80) {
                throw new XBLengthVioException (vSBezeichnung.Length);
            }

            /* read the next XML element, if there is one */
            moreContent = XMLStreamHelper.moveToContentElement (reader);
        } else {
            if (moreContent) {
                throw new XBUnexpectedElementException (tagNS, tagName);
            } else {
                throw new XBOccurrencesException (0, "vSBezeichnung");
            }
        }

        if (decodeAllContent && moreContent) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }

    } else {
        // An element with no child content lacks the required VSCode and is reported as zero
        // occurrences.
        throw new XBOccurrencesException (0);
    }

    return moreContent;

    } catch (XmlException e) {
        throw new XBException (e.ToString (), e);
    }
}

protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
{
    // Encoding repeats the decode rules, length 1 to 3 and then the pattern, before anything is
    // written.
    if (vSCode.Length < 1 || vSCode.Length > 3) {
        throw new XBLengthVioException (vSCode.Length);
    }
    String valueToEncode;
    valueToEncode = vSCode;
    vSCode_patval.validate (valueToEncode);
    encoder.encodeStartElement ("VSCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    encoder.encodeChars (valueToEncode);
    encoder.encodeEndElement ();
    // This check runs after VSCode has already been written, so an 81 character description throws
    // with a partial VSCode element in the output.
    if (vSBezeichnung.Length > 80) {
        throw new XBLengthVioException (vSBezeichnung.Length);
    }
    valueToEncode = vSBezeichnung;
    encoder.encodeStartElement ("VSBezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    encoder.encodeChars (valueToEncode);
    encoder.encodeEndElement ();
}

public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
    this.decodeNamespaces (reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    /* process attributes */
    for (bool attrsLeft = reader.MoveToFirstAttribute(); attrsLeft; attrsLeft = reader.MoveToNextAttribute()) {
        String attrContent = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrLocalName = reader.LocalName;
        String attrPrefix = reader.Prefix;
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            continue;
        }
        this.decodeAttr(attrLocalName, attrNS, attrPrefix, attrContent, null, xbContext);
    }
    validateAttrs (null);

    if (isNilled) {
        XMLStreamHelper.assertEmptyElement (reader);
        return;
    }
    this.decodeContent (reader, xbContext, true);

    return;
}

public virtual void encode(XBXmlEncoder encoder,
  XBContext xbContext,
  XBQualifiedName elemDeclType,
  bool ignoreContent)
{
    encodeNamespaces (encoder);

    /* check element decl's type */
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
        encoder.encodeXsiType (XSD_TYPE);
    }

    encodeAttrs (encoder, xbContext);

    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;

    }
    this.encodeContent (encoder, xbContext);
}

}


}
