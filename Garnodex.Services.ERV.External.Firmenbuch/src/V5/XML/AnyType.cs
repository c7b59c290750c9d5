/*
 * Binds the XML Schema anyType. It keeps every ordinary attribute as an untyped entry and the
 * element's whole content as one string. decode sends each non-xsi, non-xmlns attribute to
 * decodeAttr, which appends it to anyAttr, and then reads the content into mixedContent. encode
 * writes any xsi:type, the stored attributes and then the content string, or xsi:nil in place of
 * the content.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.XML;

using System;
using System.Xml;
using com.objsys.xbinder.runtime;

public class AnyType:XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");
    /// <summary>
    /// Null means no attributes have been recorded. The list is created the first time a getter
    /// asks for it.
    /// </summary>
    protected System.Collections.Generic.IList<XBAttributeBase> anyAttr;
    protected bool elementEmpty;
    protected string mixedContent;

    /// <summary>
    /// Creates the list on demand. After this getter or the AnyAttr getter is called, isSetAnyAttr
    /// returns true even if nothing was added.
    /// </summary>
    public System.Collections.Generic.IList<XBAttributeBase> getAnyAttr() {
        if (anyAttr == null)
            anyAttr = new System.Collections.Generic.List<XBAttributeBase>();
        return anyAttr;
    }

    public bool isSetAnyAttr() {
        return anyAttr != null;
    }

    public void unsetAnyAttr() {
        anyAttr = null;
    }

    public System.Collections.Generic.IList<XBAttributeBase> AnyAttr {
        get {
            if (anyAttr == null)
                anyAttr = new System.Collections.Generic.List<XBAttributeBase>();
            return anyAttr;
        }
    }

    public string getMixedContent() {
        return mixedContent;
    }

    public void setMixedContent(string value) {
        mixedContent = value;
    }

    public string MixedContent {
        get {
            return mixedContent;
        }

        set {
            mixedContent = value;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Every attribute is accepted as given, whatever its namespace, so the method always returns
    /// true.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
        return true;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        if (anyAttr != null)
            encoder.encodeAttrs(anyAttr);
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            // The whole content is captured as one string; false reports that no sibling content
            // is left to decode.
            mixedContent = XMLStreamHelper.readContent(reader);
            return false;
        }

        catch (XmlException ex) {
                    throw new XBException(ex.ToString(), ex);
                }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // Writes the stored string through the encoder's no-escaping path, the counterpart of
        // readContent on decode; a null value is passed through as it is.
        encoder.encodeCharsNoEscaping(mixedContent);
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attr = reader.MoveToFirstAttribute(); attr; attr = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, /*attrPresenceFlags*/ null, xbContext);
            }
        validateAttrs(/*attrPresenceFlags*/ null);
        // A nilled element must be empty, and mixedContent keeps its earlier value.
        if (isNilled)
            XMLStreamHelper.assertEmptyElement(reader);

        else decodeContent(reader, xbContext, true);
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);
        // Enabled before the open-ended attribute list is written, because anyAttr can hold any
        // names, including repeats.
        encoder.enableUniqueAttrChecking();
        encodeAttrs(encoder, xbContext);
        if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
        encodeContent(encoder, xbContext);
    }
} // class AnyType
