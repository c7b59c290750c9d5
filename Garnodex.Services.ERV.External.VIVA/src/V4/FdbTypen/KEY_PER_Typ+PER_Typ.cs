using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
/// <summary>
/// Class for complex type 'KEY_PER_Typ_1' with target namespace 'ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen'.<p>
/// Binding Type Definition:<p>
/// <pre>
/// &lt;xsd:complexType name="KEY_PER_Typ_1"&gt;
/// &lt;xsd:choice&gt;
///   &lt;xsd:element ref="FBT:PNR"/&gt;
///   &lt;xsd:element ref="FBT:PNRneu"/&gt;
/// &lt;/xsd:choice&gt;
/// &lt;/xsd:complexType&gt;
/// </pre>
/// </summary>
public class KEY_PER_Typ_1 {

//  Instance Members

    protected Choice _whichField;
    /// <summary>
    /// This is never assigned in this class, because decode reads the key element directly without
    /// checking for an empty start tag.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>Constant to check for 'KEY_PER_Typ_1' type on ASN.1 elements and attributes.</summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName(_FdbTypen.NS_URI, "KEY_PER_Typ_1"); 
    protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PNR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PNRneu")
    };

    /// <summary>
    /// Choice group to indicate if the current field is not set or which field is set.
    /// The enumeration constant Choice.None means no field is set; otherwise the
    /// enumeration constant is named after the field that is set (e.g Choice.pNR means
    /// the field pNR is set).
    /// </summary>
    public enum Choice
    {
        None = 0, 
        pNR = 1,
        pNRneu = 2
    }

//  Members for element 'PNR'

    protected string pNR;

    /// <summary>Get the value of 'PNR', or throws an exception if it is not set.</summary>
    public string getPNR()
    {
        if (_whichField != KEY_PER_Typ_1.Choice.pNR)
        {
            // The getter throws instead of returning the stored string when another alternative,
            // or none, is selected.
            throw new XBException("field pNR not set");
        }
        return pNR;
    }

    /// <summary>Check the presence of 'PNR'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetPNR()
    {
        return _whichField == KEY_PER_Typ_1.Choice.pNR;
    }

    /// <summary>Set the value of 'PNR'.</summary>
    public void setPNR(string value)
    {
        pNR = value;
        // Setting one alternative does not clear the other's stored string. Only _whichField
        // decides which value the getters and encode will use.
        _whichField = KEY_PER_Typ_1.Choice.pNR;
    }

    /// <summary>Set the value of 'PNR' to null (unset).</summary>
    public void setPNR()
    {
        // This only marks the choice as unset and keeps the old string. The getter still throws,
        // because it checks _whichField.
        _whichField = Choice.None;
    }

    /// <summary>Property value of 'PNR'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public string PNR
    {
        get
        {
            if (_whichField != KEY_PER_Typ_1.Choice.pNR)
            {
                throw new XBException("field pNR not set");
            }
            return pNR;
        }
        set
        {
            pNR = value;
            _whichField = KEY_PER_Typ_1.Choice.pNR;
        }
    }

//  Members for element 'PNRneu'

    protected string pNRneu;

    /// <summary>Get the value of 'PNRneu', or throws an exception if it is not set.</summary>
    public string getPNRneu()
    {
        if (_whichField != KEY_PER_Typ_1.Choice.pNRneu)
        {
            throw new XBException("field pNRneu not set");
        }
        return pNRneu;
    }

    /// <summary>Check the presence of 'PNRneu'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetPNRneu()
    {
        return _whichField == KEY_PER_Typ_1.Choice.pNRneu;
    }

    /// <summary>Set the value of 'PNRneu'.</summary>
    public void setPNRneu(string value)
    {
        pNRneu = value;
        _whichField = KEY_PER_Typ_1.Choice.pNRneu;
    }

    /// <summary>Set the value of 'PNRneu' to null (unset).</summary>
    public void setPNRneu()
    {
        // This unsets the whole choice, not just PNRneu. It also clears a set PNR.
        _whichField = Choice.None;
    }

    /// <summary>Property value of 'PNRneu'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public string PNRneu
    {
        get
        {
            if (_whichField != KEY_PER_Typ_1.Choice.pNRneu)
            {
                throw new XBException("field pNRneu not set");
            }
            return pNRneu;
        }
        set
        {
            pNRneu = value;
            _whichField = KEY_PER_Typ_1.Choice.pNRneu;
        }
    }

//  Class Methods

    /// <summary>
    /// Method to check if the declared element is allowed in this complex type.
    /// <param name="elemNs">element namespace</param>
    /// <param name="elemLocalName">element local name</param>
    /// <returns><code>true</code> if allowed, <code>false</code> otherwise.</returns>
    /// </summary>
    static public bool acceptsElem(string elemNs, string elemLocalName)
    {
        // The names are compared with particleInfo entries in the schema namespace, so an element
        // called PNR in another namespace is not accepted.
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            return true;
        return false;
    }

    /// <summary>
    /// This returns Choice.None for a new instance until a setter or decode picks an alternative.
    /// </summary>
    public Choice getWhichField()
    {
        return _whichField;
    }

    /// <summary>
    /// Decodes an XML element from the given text reader
    /// <param name="reader">the text reader, positioned at the start element</param>
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        try {
            var elemName = reader.LocalName;
            var elemNS = reader.NamespaceURI;

            // Check choice alternative 'PNR'

            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
            {
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            // ReadString consumes the text content of PNR. FB__A then converts it, so any
            // restrictions of that type apply on decode.
            String pNRText = reader.ReadString();
            pNR = FB__A.decode(pNRText, xbContext);

                // Set choice group to indicate which field is set
                _whichField = KEY_PER_Typ_1.Choice.pNR;

                // Read next element
                XMLStreamHelper.moveToContentElement(reader);

            // Check choice alternative 'PNRneu'

            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
            {
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            String pNRneuText = reader.ReadString();
            // PNRneu text goes through FBZifferGenau3, not FB__A, so the two alternatives have
            // separate value rules.
            pNRneu = FBZifferGenau3.decode(pNRneuText, xbContext);

                // Set choice group to indicate which field is set
                _whichField = KEY_PER_Typ_1.Choice.pNRneu;

                // Read next element
                XMLStreamHelper.moveToContentElement(reader);

            }
            else
            {
                // Invalid element name
                throw new XBException("Unexpected element: " +  XBQualifiedName.toString(elemNS, elemName));
            }
        } catch (XmlException ex) {
            // XML parse errors are wrapped so that callers only have to handle XBException.
            throw new XBException(ex.ToString(), ex);
        }
    }


    /// <summary>
    /// Encodes this type to the given XML encoder
    /// <param name="encoder">XML encoder</param>
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (_whichField == Choice.None)
        {
            // An unset choice cannot be encoded, because the schema requires exactly one
            // alternative.
            throw new XBException("no field set in choice group");
        }
        switch (_whichField) 
        {
            case Choice.pNR:
                encoder.encodeStartElement("PNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String pNRText = FB__A.encode(pNR, xbContext);
                    encoder.encodeChars(pNRText);
                encoder.encodeEndElement();
                break;
            case Choice.pNRneu:
                encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String pNRneuText = FBZifferGenau3.encode(pNRneu, xbContext);
                    encoder.encodeChars(pNRneuText);
                encoder.encodeEndElement();
                break;
            default:
                // This is reached only for a Choice value outside the three named constants, since
                // None is rejected above.
                throw new XBException("no field set for choice group");
        }
    }
}



/// <summary>
/// Class for complex type 'KEY_PER_Typ' with target namespace 'ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen'.<p>
/// Binding Type Definition:<p>
/// <pre>
/// &lt;xsd:complexType name="KEY_PER_Typ"&gt;
/// &lt;xsd:sequence&gt;
///   &lt;xsd:choice&gt;
///     &lt;xsd:element ref="FBT:PNR"/&gt;
///     &lt;xsd:element ref="FBT:PNRneu"/&gt;
///   &lt;/xsd:choice&gt;
/// &lt;/xsd:sequence&gt;
/// &lt;/xsd:complexType&gt;
/// </pre>
/// </summary>
public class KEY_PER_Typ : XBComplexType {

//  Instance Members

    protected bool elementEmpty;

    /// <summary>Constant to check for 'KEY_PER_Typ' type on ASN.1 elements and attributes.</summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName(_FdbTypen.NS_URI, "KEY_PER_Typ"); 
    /// <summary>
    /// This is empty because the only member is an unnamed choice. Element names are checked
    /// through KEY_PER_Typ_1.acceptsElem instead.
    /// </summary>
    protected static object[] particleInfo = new object[] {
};

//  Members for element 'KEY_PER_Typ_1'

    protected KEY_PER_Typ_1 kEY_PER_Typ_1;

    /// <summary>Get the value of 'KEY_PER_Typ_1', or throws an exception if it is not set.</summary>
    public KEY_PER_Typ_1 getKEY_PER_Typ_1()
    {
        // A new KEY_PER_Typ has no choice object, so encoding it fails until one is set or
        // decoded.
        if (kEY_PER_Typ_1 == null)
        {
            throw new XBException("field kEY_PER_Typ_1 not set");
        }
        return kEY_PER_Typ_1;
    }

    /// <summary>Check the presence of 'KEY_PER_Typ_1'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetKEY_PER_Typ_1()
    {
        return kEY_PER_Typ_1 != null;
    }

    /// <summary>Set the value of 'KEY_PER_Typ_1'.</summary>
    public void setKEY_PER_Typ_1(KEY_PER_Typ_1 value)
    {
        kEY_PER_Typ_1 = value;
    }

    /// <summary>Property value of 'KEY_PER_Typ_1'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public KEY_PER_Typ_1 KEY_PER_Typ_1
    {
        get
        {
            if (kEY_PER_Typ_1 == null)
            {
                throw new XBException("field kEY_PER_Typ_1 not set");
            }
            return kEY_PER_Typ_1;
        }
        set
        {
            kEY_PER_Typ_1 = value;
        }
    }

//  Class Methods

    /// <summary>
    /// Decodes this type's attributes from the given text reader.
    /// Must be implemented by subclasses (with defined attributes) to verify
    /// required attributes's values and ranges.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Decodes an XML attribute from the given attribute name, corresponding
    /// to the attribute indicated by the presence flag (if specified).
    /// <param name="name">attribute name</param>
    /// <param name="ns">attribute namespace uri</param>
    /// <param name="prefix">XML namespace prefix used</param>
    /// <param name="text">attribute value, as <code>String</code></param>
    /// <param name="_attrPresenceFlags">an array of presence flags corresponding to each attribute</param>
    /// <returns>true if the attribute was present (and decoded), false if not</returns> 
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    /// <summary>
    /// Encodes this type's attributes to the given XML encoder.
    /// Must be implemented by subclasses (with defined attributes) to encode
    /// element attribute.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Decodes this type's content from the given text reader.
    /// <param name="reader">a pull parser reader.</param>
    /// <param name="decodeAllContent">whether to decode all content in this type; possibly
    ///                        false in case of derived type which will decode its own content later</param>
    /// <exception cref="XBUnexpectedElementException">Unexpected element found in content</exception>
    /// <returns><code>true</code> if there are more child (member) elements in the content;
    /// <code>false</code> otherwise.</returns>
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try {
            bool readNextElement;

            // Go to first content element (may not move to it if empty)
            if (elementEmpty) {
                // For a self-closing start tag there is nothing to move to, and moving would step
                // into the parent's following content.
                readNextElement = false; // from decodeMemberElement (for empty element)
            } else { 
                // This moves off the parent's start tag to the first child. A false result means
                // the element had no child content.
                readNextElement = XMLStreamHelper.moveToContentElement(reader); // to move away from parent start element

            }
            String elemName = null; String elemNS = null; // Element being decoded
            if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI;

            // Decode element or handle missing element
            if (readNextElement && KEY_PER_Typ_1.acceptsElem(elemNS, elemName)) {
            // Any element accepted by KEY_PER_Typ_1.acceptsElem, PNR or PNRneu, is decoded as the
            // single choice. A second key element after it is rejected as unexpected when
            // decodeAllContent is true.
            kEY_PER_Typ_1 = new KEY_PER_Typ_1();
            kEY_PER_Typ_1.decode(reader, xbContext);
                // Move to the next element if required
                readNextElement = !XMLStreamHelper.isEndContent(reader);
            } else { if (readNextElement)
                throw new XBUnexpectedElementException(elemNS, elemName);
            throw new XBOccurrencesException(0, "kEY_PER_Typ_1");
              }
            // Check unexpected element
            if (decodeAllContent && readNextElement)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            } else {
                // An empty KEY element always fails here, because the choice requires exactly one
                // of PNR or PNRneu.
                throw new XBOccurrencesException(0);
            }

            // With decodeAllContent true, this always returns false, since a pending element
            // throws just above.
            return readNextElement;
        } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Encodes this type's content to the given XML encoder.
    /// <param name="encoder">XML encoder</param>
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Element KEY_PER_Typ_1 to encode
        if (kEY_PER_Typ_1 == null)
        {
            throw new XBException("field kEY_PER_Typ_1 not set");
        }
        // The choice writes its own PNR or PNRneu element. KEY_PER_Typ writes no wrapper of its
        // own here, and the caller writes the KEY tag.
        kEY_PER_Typ_1.encode(encoder, xbContext);
    }

    /// <summary>
    /// Decodes an XML element from the given text reader
    /// <param name="reader">the text reader, positioned at the start element</param>
    /// </summary>
    public virtual void decode(
        XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        // Decode namespace definitions
        decodeNamespaces(reader);
        // Track if start element is empty
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // Decode attributes
        for (bool hasAttr = reader.MoveToFirstAttribute(); 
            hasAttr; hasAttr = reader.MoveToNextAttribute())
        {
            var text = reader.Value;  

            // Get XML name
            var ns = reader.NamespaceURI;
            var name = reader.LocalName;
            var prefix = reader.Prefix;
            // Ignore xmlns namespace definition, already processed in sax parser
            // Ignore XML Schema instance attributes, already processed by parser
            if (ns.CompareTo(
                "http://www.w3.org/2001/XMLSchema-instance") == 0)
                continue;
            // xmlns declarations are skipped here because decodeNamespaces has already handled
            // them before this loop.
            if (ns.CompareTo(
                "http://www.w3.org/2000/xmlns/") == 0)
                continue;
            // No attributes are defined, so decodeAttr always returns false and unknown attributes
            // are silently ignored. The null presence-flag array is never read.
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
        // Check attribute occurrences and store default values
        validateAttrs(null);
        // If is nil, check for an empty element and exit
        if (isNilled) {
            // Check empty element, text reader same depth as start element tag
            XMLStreamHelper.assertEmptyElement(reader);
            // A nilled element must be empty and leaves all members unset, so a nilled KEY has no
            // choice set.
            return;
        }
        // Call virtual methods to decode element and content depending on schema options
            decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Encodes this type to the given XML encoder
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBinder context for encoding to current definition of time</param>
    /// <param name="elemDeclType">element declared type</param>
    /// <param name="ignoreContent">if true end tag only is encoded, and content is ignored</param>
    /// </summary>    
    public virtual void encode(
        XBXmlEncoder encoder, XBContext xbContext,
        XBQualifiedName elemDeclType, bool ignoreContent)
    {
        // Encode namespace definitions
        encodeNamespaces(encoder);
        // Do not include 'xsi:type' if null or same as element declared type
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            // xsi:type is written only when a declared type is given and differs, so encoding
            // without a declared type never writes it.
            encoder.encodeXsiType(XSD_TYPE);
        }
        // Encode attributes
        encodeAttrs(encoder, xbContext);
        // Check if it's nillable or default
        if (ignoreContent) {
            // Write XML Schema instance 'nil' attribute and ignore content
            encoder.encodeAttr("nil",
                    "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            // With ignoreContent, only xsi:nil is written and encodeContent is skipped, so the
            // required-member checks do not run.
            return;
        }
        // Call virtual methods to encode element and content depending on schema options
            encodeContent(encoder, xbContext);
    }
}



/// <summary>
/// Class for complex type 'PER_Typ' with target namespace 'ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen'.<p>
/// Binding Type Definition:<p>
/// <pre>
/// &lt;xsd:complexType name="PER_Typ"&gt;
/// &lt;xsd:sequence&gt;
///   &lt;xsd:element ref="FBT:KEY"/&gt;
///   &lt;xsd:element minOccurs="0" ref="FBT:PER_NAME"/&gt;
///   &lt;xsd:element minOccurs="0" ref="FBT:PER_ADRESSE"/&gt;
///   &lt;xsd:element minOccurs="0" ref="FBT:PER_AUSLAENDISCHESREGISTER"/&gt;
///   &lt;xsd:element minOccurs="0" ref="FBT:PER_JURISTISCH"/&gt;
///   &lt;xsd:element minOccurs="0" ref="FBT:PER_STAAT"/&gt;
///   &lt;xsd:element minOccurs="0" maxOccurs="unbounded" ref="FBT:RECHTSTATSACHE"/&gt;
/// &lt;/xsd:sequence&gt;
/// &lt;/xsd:complexType&gt;
/// </pre>
/// </summary>
public class PER_Typ : XBComplexType {

//  Instance Members

    protected bool elementEmpty;

    /// <summary>Constant to check for 'PER_Typ' type on ASN.1 elements and attributes.</summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName(_FdbTypen.NS_URI, "PER_Typ"); 
    /// <summary>
    /// The order of this array must match the xsd:sequence. decodeContent addresses the entries by
    /// index, 0 through 6, so reordering them would make decoding accept elements under the wrong
    /// member.
    /// </summary>
    protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_NAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_ADRESSE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_AUSLAENDISCHESREGISTER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_JURISTISCH"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_STAAT"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
    };

//  Members for element 'KEY'

    protected KEY_PER_Typ kEY;

    /// <summary>Get the value of 'KEY', or throws an exception if it is not set.</summary>
    public KEY_PER_Typ getKEY()
    {
        if (kEY == null)
        {
            throw new XBException("field kEY not set");
        }
        return kEY;
    }

    /// <summary>Check the presence of 'KEY'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetKEY()
    {
        return kEY != null;
    }

    /// <summary>Set the value of 'KEY'.</summary>
    public void setKEY(KEY_PER_Typ value)
    {
        kEY = value;
    }

    /// <summary>Property value of 'KEY'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public KEY_PER_Typ KEY
    {
        get
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        set
        {
            kEY = value;
        }
    }

//  Members for element 'PER_NAME'

    protected PE_DKZ02_E_Typ pER_NAME;

    /// <summary>Get the value of 'PER_NAME', or throws an exception if it is not set.</summary>
    public PE_DKZ02_E_Typ getPER_NAME()
    {
        if (pER_NAME == null)
        {
            throw new XBException("field pER_NAME not set");
        }
        return pER_NAME;
    }

    /// <summary>Check the presence of 'PER_NAME'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetPER_NAME()
    {
        return pER_NAME != null;
    }

    /// <summary>Set the value of 'PER_NAME'.</summary>
    public void setPER_NAME(PE_DKZ02_E_Typ value)
    {
        pER_NAME = value;
    }

    /// <summary>Property value of 'PER_NAME'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public PE_DKZ02_E_Typ PER_NAME
    {
        get
        {
            if (pER_NAME == null)
            {
                throw new XBException("field pER_NAME not set");
            }
            return pER_NAME;
        }
        set
        {
            pER_NAME = value;
        }
    }

//  Members for element 'PER_ADRESSE'

    protected DKZ03_E_Typ pER_ADRESSE;

    /// <summary>Get the value of 'PER_ADRESSE', or throws an exception if it is not set.</summary>
    public DKZ03_E_Typ getPER_ADRESSE()
    {
        if (pER_ADRESSE == null)
        {
            throw new XBException("field pER_ADRESSE not set");
        }
        return pER_ADRESSE;
    }

    /// <summary>Check the presence of 'PER_ADRESSE'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetPER_ADRESSE()
    {
        return pER_ADRESSE != null;
    }

    /// <summary>Set the value of 'PER_ADRESSE'.</summary>
    public void setPER_ADRESSE(DKZ03_E_Typ value)
    {
        pER_ADRESSE = value;
    }

    /// <summary>Property value of 'PER_ADRESSE'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public DKZ03_E_Typ PER_ADRESSE
    {
        get
        {
            if (pER_ADRESSE == null)
            {
                throw new XBException("field pER_ADRESSE not set");
            }
            return pER_ADRESSE;
        }
        set
        {
            pER_ADRESSE = value;
        }
    }

//  Members for element 'PER_AUSLAENDISCHESREGISTER'

    protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;

    /// <summary>Get the value of 'PER_AUSLAENDISCHESREGISTER', or throws an exception if it is not set.</summary>
    public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER()
    {
        if (pER_AUSLAENDISCHESREGISTER == null)
        {
            throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
        }
        return pER_AUSLAENDISCHESREGISTER;
    }

    /// <summary>Check the presence of 'PER_AUSLAENDISCHESREGISTER'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetPER_AUSLAENDISCHESREGISTER()
    {
        return pER_AUSLAENDISCHESREGISTER != null;
    }

    /// <summary>Set the value of 'PER_AUSLAENDISCHESREGISTER'.</summary>
    public void setPER_AUSLAENDISCHESREGISTER(PE_DKZ06_E_Typ value)
    {
        pER_AUSLAENDISCHESREGISTER = value;
    }

    /// <summary>Property value of 'PER_AUSLAENDISCHESREGISTER'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER
    {
        get
        {
            if (pER_AUSLAENDISCHESREGISTER == null)
            {
                throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
            }
            return pER_AUSLAENDISCHESREGISTER;
        }
        set
        {
            pER_AUSLAENDISCHESREGISTER = value;
        }
    }

//  Members for element 'PER_JURISTISCH'

    protected PE_DKZ09_E_Typ pER_JURISTISCH;

    /// <summary>Get the value of 'PER_JURISTISCH', or throws an exception if it is not set.</summary>
    public PE_DKZ09_E_Typ getPER_JURISTISCH()
    {
        if (pER_JURISTISCH == null)
        {
            throw new XBException("field pER_JURISTISCH not set");
        }
        return pER_JURISTISCH;
    }

    /// <summary>Check the presence of 'PER_JURISTISCH'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetPER_JURISTISCH()
    {
        return pER_JURISTISCH != null;
    }

    /// <summary>Set the value of 'PER_JURISTISCH'.</summary>
    public void setPER_JURISTISCH(PE_DKZ09_E_Typ value)
    {
        pER_JURISTISCH = value;
    }

    /// <summary>Property value of 'PER_JURISTISCH'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public PE_DKZ09_E_Typ PER_JURISTISCH
    {
        get
        {
            if (pER_JURISTISCH == null)
            {
                throw new XBException("field pER_JURISTISCH not set");
            }
            return pER_JURISTISCH;
        }
        set
        {
            pER_JURISTISCH = value;
        }
    }

//  Members for element 'PER_STAAT'

    protected PE_STAAT_E_Typ pER_STAAT;

    /// <summary>Get the value of 'PER_STAAT', or throws an exception if it is not set.</summary>
    public PE_STAAT_E_Typ getPER_STAAT()
    {
        if (pER_STAAT == null)
        {
            throw new XBException("field pER_STAAT not set");
        }
        return pER_STAAT;
    }

    /// <summary>Check the presence of 'PER_STAAT'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetPER_STAAT()
    {
        return pER_STAAT != null;
    }

    /// <summary>Set the value of 'PER_STAAT'.</summary>
    public void setPER_STAAT(PE_STAAT_E_Typ value)
    {
        pER_STAAT = value;
    }

    /// <summary>Property value of 'PER_STAAT'.
    /// <br/>Getting throws an exception if it is not set.</summary>
    public PE_STAAT_E_Typ PER_STAAT
    {
        get
        {
            if (pER_STAAT == null)
            {
                throw new XBException("field pER_STAAT not set");
            }
            return pER_STAAT;
        }
        set
        {
            pER_STAAT = value;
        }
    }

//  Members for element 'RECHTSTATSACHE'

    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /// <summary>Get the value of 'RECHTSTATSACHE', creating an empty list if it is not set.</summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
        if (rECHTSTATSACHE == null)
        {
            // Getting the list creates it, so calling the getter alone makes isSetRECHTSTATSACHE
            // return true.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
    }

    /// <summary>Check the presence of 'RECHTSTATSACHE'.
    /// <returns><code>true</code> if set, <code>false</code> otherwise.</returns></summary>
    public bool isSetRECHTSTATSACHE()
    {
        return rECHTSTATSACHE != null;
    }

    /// <summary>Unsets the field 'RECHTSTATSACHE'.</summary>
    public void unsetRECHTSTATSACHE()
    {
        // After unsetting, encodeContent writes no RECHTSTATSACHE. The next getter call creates a
        // new empty list.
        rECHTSTATSACHE = null;
    }

    /// <summary>Property value of 'RECHTSTATSACHE'.
    /// <br/>Getting creates an empty list if it is not set.</summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
        get
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    }

//  Class Methods

    /// <summary>
    /// Decodes this type's attributes from the given text reader.
    /// Must be implemented by subclasses (with defined attributes) to verify
    /// required attributes's values and ranges.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Decodes an XML attribute from the given attribute name, corresponding
    /// to the attribute indicated by the presence flag (if specified).
    /// <param name="name">attribute name</param>
    /// <param name="ns">attribute namespace uri</param>
    /// <param name="prefix">XML namespace prefix used</param>
    /// <param name="text">attribute value, as <code>String</code></param>
    /// <param name="_attrPresenceFlags">an array of presence flags corresponding to each attribute</param>
    /// <returns>true if the attribute was present (and decoded), false if not</returns> 
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    /// <summary>
    /// Encodes this type's attributes to the given XML encoder.
    /// Must be implemented by subclasses (with defined attributes) to encode
    /// element attribute.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Decodes this type's content from the given text reader.
    /// <param name="reader">a pull parser reader.</param>
    /// <param name="decodeAllContent">whether to decode all content in this type; possibly
    ///                        false in case of derived type which will decode its own content later</param>
    /// <exception cref="XBUnexpectedElementException">Unexpected element found in content</exception>
    /// <returns><code>true</code> if there are more child (member) elements in the content;
    /// <code>false</code> otherwise.</returns>
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try {
            bool readNextElement;

            // Go to first content element (may not move to it if empty)
            if (elementEmpty) {
                readNextElement = false; // from decodeMemberElement (for empty element)
            } else { 
                readNextElement = XMLStreamHelper.moveToContentElement(reader); // to move away from parent start element

            }
            String elemName = null; String elemNS = null; // Element being decoded
            // When readNextElement is false, the whole member block is skipped and the else branch
            // below reports a missing KEY.
            if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI;

            // Decode element or handle missing element
            if (readNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName)) {
            kEY = new KEY_PER_Typ();
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            // The false, false arguments mean a KEY element is never treated as nilled here, even
            // if it carries xsi:nil.
            kEY.decode(reader, xbContext, false, false);
                // Move to the next element if required
                readNextElement = XMLStreamHelper.moveToContentElement(reader);
                if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI; };
            } else { if (readNextElement)
                throw new XBUnexpectedElementException(elemNS, elemName);
            // This is reached only when no element is left to decode, so a missing KEY reports
            // zero occurrences. A wrong first element is reported as unexpected instead.
            throw new XBOccurrencesException(0, "kEY");
              }

            // Decode optional element
            if (readNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName)) {
            pER_NAME = new PE_DKZ02_E_Typ();
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            pER_NAME.decode(reader, xbContext, false, false);
                // Move to the next element if required
                readNextElement = XMLStreamHelper.moveToContentElement(reader);
                if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI; };
            }

            // Decode optional element
            if (readNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNS, elemName)) {
            // Only PER_ADRESSE is created through a factory from xsi:type, so a derived address
            // type in the input is decoded as that subtype. The other members are always
            // constructed as their declared type.
            pER_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            pER_ADRESSE.decode(reader, xbContext, false, false);
                // Move to the next element if required
                readNextElement = XMLStreamHelper.moveToContentElement(reader);
                if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI; };
            }

            // Decode optional element
            if (readNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNS, elemName)) {
            pER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ();
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            pER_AUSLAENDISCHESREGISTER.decode(reader, xbContext, false, false);
                // Move to the next element if required
                readNextElement = XMLStreamHelper.moveToContentElement(reader);
                if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI; };
            }

            // Decode optional element
            if (readNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNS, elemName)) {
            pER_JURISTISCH = new PE_DKZ09_E_Typ();
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            pER_JURISTISCH.decode(reader, xbContext, false, false);
                // Move to the next element if required
                readNextElement = XMLStreamHelper.moveToContentElement(reader);
                if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI; };
            }

            // Decode optional element
            if (readNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNS, elemName)) {
            pER_STAAT = new PE_STAAT_E_Typ();
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
            pER_STAAT.decode(reader, xbContext, false, false);
                // Move to the next element if required
                readNextElement = XMLStreamHelper.moveToContentElement(reader);
                if (readNextElement) { elemName = reader.LocalName; elemNS = reader.NamespaceURI; };
            }

            int _count_RECHTSTATSACHE = 0;
            // The list is always replaced on decode, even when no RECHTSTATSACHE follows. After
            // any successful decode, isSetRECHTSTATSACHE is true, and an empty list encodes as no
            // elements.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            if (readNextElement) {
            // The loop runs while the current element is RECHTSTATSACHE, so any number of them,
            // including none, is accepted. The update step reads the next element's name only
            // after the body has checked that one exists. With three RECHTSTATSACHE elements the
            // body runs three times, and the first other element ends the loop, leaving
            // readNextElement true.
            for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNS, elemName); elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
            RECHTSTATSACHE_Typ _value = new RECHTSTATSACHE_Typ();
                // Decode schemaLocation and noNamespaceSchemaLocation attributes (from any namespace)
                xbContext.decodeSchemaLocationAttrs(reader);
                _value.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(_value);
                _count_RECHTSTATSACHE++;
                // Move to the next element if required
                readNextElement = XMLStreamHelper.moveToContentElement(reader);
                // This break is needed because the for-update would otherwise read LocalName from
                // a reader that is no longer on a member element.
                if (!readNextElement) break;
            }
            }

            // Check unexpected element
            if (decodeAllContent && readNextElement)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            } else {
                // An empty or childless PER element is always rejected, because KEY is required.
                throw new XBOccurrencesException(0);
            }

            // True means an element is still pending. This can happen only when decodeAllContent
            // is false, because otherwise a pending element throws.
            return readNextElement;
        } catch (XmlException ex) {
            // Wrapping keeps the original XmlException as the inner exception for diagnosis.
            throw new XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Encodes this type's content to the given XML encoder.
    /// <param name="encoder">XML encoder</param>
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Element KEY to encode
        if (kEY == null)
        {
            // KEY is the only required member. Encoding stops before any output for this element
            // if it is missing, while optional members that are null are simply omitted.
            throw new XBException("field kEY not set");
        }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        // Element PER_NAME to encode
        if (pER_NAME != null)
        {
            encoder.encodeStartElement("PER_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_NAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // Element PER_ADRESSE to encode
        if (pER_ADRESSE != null)
        {
            encoder.encodeStartElement("PER_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The declared type is passed here so that a derived DKZ03_E_Typ instance writes
            // xsi:type. The other members pass null, and so never write xsi:type.
            pER_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }

        // Element PER_AUSLAENDISCHESREGISTER to encode
        if (pER_AUSLAENDISCHESREGISTER != null)
        {
            encoder.encodeStartElement("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_AUSLAENDISCHESREGISTER.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // Element PER_JURISTISCH to encode
        if (pER_JURISTISCH != null)
        {
            encoder.encodeStartElement("PER_JURISTISCH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_JURISTISCH.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // Element PER_STAAT to encode
        if (pER_STAAT != null)
        {
            encoder.encodeStartElement("PER_STAAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_STAAT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // Element RECHTSTATSACHE to encode
        if (rECHTSTATSACHE != null)
        {
            // Entries are written in list order. A null entry in the list would fail on encode,
            // because each entry's encode is called directly.
            foreach (RECHTSTATSACHE_Typ _value in rECHTSTATSACHE) {
            encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            _value.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Decodes an XML element from the given text reader
    /// <param name="reader">the text reader, positioned at the start element</param>
    /// </summary>
    public virtual void decode(
        XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        // Decode namespace definitions
        decodeNamespaces(reader);
        // Track if start element is empty
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // Decode attributes
        for (bool hasAttr = reader.MoveToFirstAttribute(); 
            hasAttr; hasAttr = reader.MoveToNextAttribute())
        {
            var text = reader.Value;  

            // Get XML name
            var ns = reader.NamespaceURI;
            var name = reader.LocalName;
            var prefix = reader.Prefix;
            // Ignore xmlns namespace definition, already processed in sax parser
            // Ignore XML Schema instance attributes, already processed by parser
            if (ns.CompareTo(
                "http://www.w3.org/2001/XMLSchema-instance") == 0)
                continue;
            if (ns.CompareTo(
                "http://www.w3.org/2000/xmlns/") == 0)
                continue;
            // No attributes are defined, so decodeAttr always returns false and any non-schema
            // attribute is ignored without error.
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
        // Check attribute occurrences and store default values
        validateAttrs(null);
        // If is nil, check for an empty element and exit
        if (isNilled) {
            // Check empty element, text reader same depth as start element tag
            XMLStreamHelper.assertEmptyElement(reader);
            // After a nilled decode KEY stays null, so re-encoding this object without nil fails
            // on the required KEY.
            return;
        }
        // Call virtual methods to decode element and content depending on schema options
            decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Encodes this type to the given XML encoder
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBinder context for encoding to current definition of time</param>
    /// <param name="elemDeclType">element declared type</param>
    /// <param name="ignoreContent">if true end tag only is encoded, and content is ignored</param>
    /// </summary>    
    public virtual void encode(
        XBXmlEncoder encoder, XBContext xbContext,
        XBQualifiedName elemDeclType, bool ignoreContent)
    {
        // Encode namespace definitions
        encodeNamespaces(encoder);
        // Do not include 'xsi:type' if null or same as element declared type
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            // PER_Typ is only ever written with xsi:type when a caller passes a different declared
            // type.
            encoder.encodeXsiType(XSD_TYPE);
        }
        // Encode attributes
        encodeAttrs(encoder, xbContext);
        // Check if it's nillable or default
        if (ignoreContent) {
            // Write XML Schema instance 'nil' attribute and ignore content
            encoder.encodeAttr("nil",
                    "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            // Content is skipped here, so a PER with no KEY still encodes when nil is requested.
            return;
        }
        // Call virtual methods to encode element and content depending on schema options
            encodeContent(encoder, xbContext);
    }
}

}
