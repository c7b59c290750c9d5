/*
 * Maps an element with exactly one required child, RECHTSFORM, to and from a string field. decode
 * skips schema-instance and namespace-declaration attributes, passes the rest to decodeAttr, and
 * then calls decodeContent. decodeContent locates the child, converts its text with
 * FBGross3.decode and rejects anything that follows. encode writes namespaces, an optional
 * xsi:type, and then either xsi:nil or the child via encodeContent and FBGross3.encode.
 * elementEmpty is the only state that decode hands on to decodeContent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
//-------------------------------------------------------------------------------
// Type - FI_DKZ07_E.Typ
//-------------------------------------------------------------------------------
/// <summary>
/// Class representing FI_DKZ07_E.Typ
/// </summary>
public class FI_DKZ07_E_Typ : XBComplexType {
    /// <summary>
    /// encode compares this name with the declared element type to decide whether to write
    /// xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ07_E_Typ");

    // Particle Table
    protected static System.Object[] particleInfo = new System.Object[] {
        // element RECHTSFORM
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSFORM")
    };
    /// <summary>
    /// decode sets this from checkEmptyElement and decodeContent reads it. Calling decodeContent
    /// without decode first uses whatever value a previous decode left, or false on a new instance.
    /// </summary>
    protected bool elementEmpty;
    //-------------------------------------------------------------------------------

    protected string rECHTSFORM;

    public string getRECHTSFORM() {
        return rECHTSFORM;
    }
    public void setRECHTSFORM(string value) {
        rECHTSFORM = value;
    }
    public string RECHTSFORM {
        get { return rECHTSFORM; }
        set { rECHTSFORM = value; }
    }
    //-------------------------------------------------------------------------------

    // 
    // Extension API
    //

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    /// <summary>
    /// Returns false for every attribute, and decode ignores the result. Unknown attributes are
    /// therefore accepted and dropped unless a subclass overrides this.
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
            // An empty element leaves _more false, so the method ends at the
            // XBOccurrencesException(0) below, because RECHTSFORM is required.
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

                // element RECHTSFORM

                if (_more && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString gathers the child's text. If FBGross3.decode throws, the
                    // assignment does not happen and rECHTSFORM keeps its old value.
                    String _text = reader.ReadString();
                    rECHTSFORM = FBGross3.decode(_text, xbContext);
                    // Advances to the next content element. A true result means something follows
                    // RECHTSFORM.
                    _more = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (_more) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "rECHTSFORM");
                    }
                }
                // decode passes true, so any element after RECHTSFORM, including a second
                // RECHTSFORM, throws XBUnexpectedElementException naming that element.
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
            // Reader parse errors reach the caller as XBException, with the original exception
            // kept as the inner exception.
            throw new XBException(exc.ToString(), exc);
        }
    }
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // Writes the child under _FdbTypen's namespace and prefix, with text that FBGross3.encode
        // derives from the field.
        encoder.encodeStartElement("RECHTSFORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String _text = FBGross3.encode(rECHTSFORM, xbContext);
        encoder.encodeChars(_text);
        encoder.encodeEndElement();
    }
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // The empty flag is recorded while the reader is still on the element itself, before the
        // loop moves it across attribute nodes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool _attrPresent = reader.MoveToFirstAttribute(); _attrPresent;
                    _attrPresent = reader.MoveToNextAttribute()) {
            String _attrValue = reader.Value;
            String _attrNS = reader.NamespaceURI;
            String _attrLocalName = reader.LocalName;
            String _attrPrefix = reader.Prefix;

            // xsi attributes such as type, nil and schema locations, along with xmlns
            // declarations, are skipped. Every other attribute goes to decodeAttr with a null
            // presence array.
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
        // A nilled element must be empty, and the field keeps its previous value. Otherwise
        // decodeContent requires exactly one RECHTSFORM child.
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

        // For example, a null declared type or one equal to XSD_TYPE writes nothing here, while
        // any other declared type gets an xsi:type naming FI_DKZ07_E_Typ.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        // With ignoreContent, only xsi:nil="true" is written. The field is not encoded and
        // FBGross3.encode is never called.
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
