/*
 * Maps an XML complex type with exactly one child, PE_FNR, to a string field and back. decode
 * captures namespaces, the empty-element flag and attributes, then decodeContent reads PE_FNR and
 * checks its text through FBFNR. encode writes an optional xsi:type and then either xsi:nil or
 * PE_FNR through encodeContent, which runs the same FBFNR check.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

public class PE_DKZ09_E_Typ : com.objsys.xbinder.runtime.XBComplexType {

    /// <summary>
    /// Compared in encode with the declared element type to decide whether xsi:type must be
    /// written.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_DKZ09_E_Typ");

    /// <summary>
    /// Set in decode and read by decodeContent; when true, the required child counts as absent.
    /// </summary>
    protected bool elementEmpty = false;
    protected string pE_FNR = null;

    /// <summary>
    /// The single expected child name, matched at index 0 in decodeContent.
    /// </summary>
    protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_FNR")};


    public string getPE_FNR() {
        return pE_FNR;
    }


    public void setPE_FNR(string value) {
        pE_FNR = value;

    }

    public string PE_FNR {
        get { return pE_FNR; }
        set { pE_FNR = value; }
    }


    /// <summary>
    /// No attributes are declared: validation and encoding do nothing, and decodeAttr returns
    /// false.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }


    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
        return false;
    }


    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    }


    /// <summary>
    /// Returns whether an element follows PE_FNR. An empty element throws XBOccurrencesException, a
    /// different first child throws XBUnexpectedElementException, and an XmlException from the
    /// reader is wrapped in XBException.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
        try {
            bool occurs;
            if (elementEmpty) {
                occurs = false;
            } else {
                occurs = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }


            if (occurs) {
                string uri = null;
                string localName = null;
                localName = reader.LocalName;
                uri = reader.NamespaceURI;
                if (occurs && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], uri, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);

                    string _text = reader.ReadString();
                    // The text goes through FBFNR's pattern check, which "123 b" fits, and is
                    // stored unchanged.
                    pE_FNR = FBFNR.decode(_text, xbContext);

                    occurs = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (occurs) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri, localName);
                    } else {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pE_FNR");
                    }
                }
                // With decodeAllContent true, as decode passes it, any element after PE_FNR is
                // rejected.
                if (decodeAllContent && occurs) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            }
            return occurs;
        } catch (System.Xml.XmlException ex) {
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
        }
    }


    /// <summary>
    /// Writes PE_FNR without checking that it is set; the value goes through the same FBFNR pattern
    /// check as on decoding.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {

        encoder.encodeStartElement("PE_FNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string _text = FBFNR.encode(pE_FNR, xbContext);
        encoder.encodeChars(_text);
        encoder.encodeEndElement();


    }


    /// <summary>
    /// Reads the element the reader is positioned on. Namespaces and the empty flag are captured
    /// before the attributes are walked, and the attribute hooks here accept none.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        {
            for (bool _hasAttr = reader.MoveToFirstAttribute(); _hasAttr; _hasAttr = reader.MoveToNextAttribute()) {
                string _tmp_text = reader.Value;
                string _tmp_ns = reader.NamespaceURI;
                string _tmp_localName = reader.LocalName;
                string _tmp_prefix = reader.Prefix;
                if (_tmp_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _tmp_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    // Attribute is not an xsi:type or namespace declaration
                    decodeAttr(_tmp_localName, _tmp_ns, _tmp_prefix, _tmp_text, null, xbContext);
                }
            }
        }
        validateAttrs(null);

        // A nilled element must be empty, and pE_FNR keeps its previous value.
        if (isNilled) {
            // check if element is empty
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // Decode the sequence
        decodeContent(reader, xbContext, true);
    }


    /// <summary>
    /// xsi:type is written only when the declared type differs from XSD_TYPE, and ignoreContent
    /// writes xsi:nil="true" in place of PE_FNR.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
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

}
}
