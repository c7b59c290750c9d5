/*
 * Maps an element with one required child, RECHTSEIGENSCHAFT, to and from a string that FBString1
 * restricts to at most one character. decode filters out xsi and xmlns attributes, gives the rest
 * to decodeAttr, and then calls decodeContent. decodeContent matches the child, decodes its text
 * through FBString1 and rejects further content. encode emits namespaces, an xsi:type when the
 * declared type differs, and then xsi:nil or the child. elementEmpty carries the empty-element
 * result from decode into decodeContent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
//-------------------------------------------------------------------------------
// Type - FI_DKZ15_E.Typ
//-------------------------------------------------------------------------------
/// <summary>
/// Class representing FI_DKZ15_E.Typ
/// </summary>
public class FI_DKZ15_E_Typ : XBComplexType {
    /// <summary>
    /// Compared with the declared element type in encode to decide whether xsi:type must be
    /// written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ15_E_Typ");

    // Particle Table
    protected static System.Object[] particleInfo = new System.Object[] {
        // element RECHTSEIGENSCHAFT
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSEIGENSCHAFT")
    };
    /// <summary>
    /// Written by decode through checkEmptyElement and read by decodeContent. Without a prior
    /// decode, the value is stale, or false on a new instance.
    /// </summary>
    protected bool elementEmpty;
    //-------------------------------------------------------------------------------

    protected string rECHTSEIGENSCHAFT;

    public string getRECHTSEIGENSCHAFT() {
        return rECHTSEIGENSCHAFT;
    }
    public void setRECHTSEIGENSCHAFT(string value) {
        rECHTSEIGENSCHAFT = value;
    }
    public string RECHTSEIGENSCHAFT {
        get { return rECHTSEIGENSCHAFT; }
        set { rECHTSEIGENSCHAFT = value; }
    }
    //-------------------------------------------------------------------------------

    // 
    // Extension API
    //

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    /// <summary>
    /// Returns false whatever the attribute, and decode does not check the result, so extra
    /// attributes are dropped unless a subclass handles them.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix,
        String text, bool[] _attrPresenceFlags, XBContext xbContext) {

        return false;
    }
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool _more;
            // With an empty element there is no child to match, so the outer else throws
            // XBOccurrencesException(0) for the required RECHTSEIGENSCHAFT.
            if (elementEmpty) {
                _more = false;
            }
            else {
                _more = XMLStreamHelper.moveToContentElement(reader);
            }
            if (_more) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

                // element RECHTSEIGENSCHAFT

                if (_more && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // For example, "J" is one character and can pass FBString1.decode, while "JA"
                    // fails its length check with XBLengthVioException(2) and the field stays as
                    // it was.
                    String _text = reader.ReadString();
                    rECHTSEIGENSCHAFT = FBString1.decode(_text, xbContext);
                    // Moves to the next content element. True means the parent holds more after
                    // RECHTSEIGENSCHAFT.
                    _more = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (_more) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "rECHTSEIGENSCHAFT");
                    }
                }
                // decode passes true, so anything after the single child, such as a second
                // RECHTSEIGENSCHAFT, throws XBUnexpectedElementException.
                if (decodeAllContent && _more) {
                    throw new XBUnexpectedElementException(
                        reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }
            return _more;
        }
        catch (XmlException exc) {
            // Parse errors from XmlTextReader surface as XBException, with the original kept as
            // the inner exception.
            throw new XBException(exc.ToString(), exc);
        }
    }
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        encoder.encodeStartElement("RECHTSEIGENSCHAFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // A null rECHTSEIGENSCHAFT makes FBString1.encode throw NullReferenceException at
        // value.Length, after the start element has been written.
        String _text = FBString1.encode(rECHTSEIGENSCHAFT, xbContext);
        encoder.encodeChars(_text);
        encoder.encodeEndElement();
    }
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // Read while the reader still sits on the element, before the attribute loop repositions
        // it.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool _attrPresent = reader.MoveToFirstAttribute(); _attrPresent;
                    _attrPresent = reader.MoveToNextAttribute()) {
            String _attrValue = reader.Value;
            String _attrNS = reader.NamespaceURI;
            String _attrLocalName = reader.LocalName;
            String _attrPrefix = reader.Prefix;

            // Skips xsi attributes (type, nil, schema locations) and namespace declarations. Every
            // other attribute is offered to decodeAttr with a null flag array.
            if (_attrNS.CompareTo(
                "http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                    _attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                // ignore schemaLocation, noNamespaceSchemaLocation,
                // nil, and namespace definition attributes
            }
            else {
                decodeAttr(_attrLocalName, _attrNS, _attrPrefix,
                    _attrValue, null, xbContext);
            }
        }
        validateAttrs(null);
        // A nilled element must be empty and the field is not touched. Otherwise the one required
        // child is decoded.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);

        // For example, when the caller declares a type other than FI_DKZ15_E_Typ, xsi:type is
        // added. A null or matching declared type adds nothing.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        // With ignoreContent, xsi:nil="true" replaces the child, and FBString1 never sees the
        // field.
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                "http://www.w3.org/2001/XMLSchema-instance",
                "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}
} // end of namespace
