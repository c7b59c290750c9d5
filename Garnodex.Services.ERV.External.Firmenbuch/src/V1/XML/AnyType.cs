/*
 * Holds an element of any schema type without interpreting it. Every attribute outside the xsi and
 * xmlns namespaces is kept as a raw name, namespace, prefix and value, and the content is kept as
 * one string. decode collects attributes through decodeAttr into anyAttr, then decodeContent reads
 * the content. encode writes the attributes back and emits the stored content without escaping, so
 * markup that was read in comes out as markup.
 */
#pragma warning disable 108,219
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.XML
{

    public class AnyType : XBComplexType
    {
        /// <summary>
        /// The qualified name pairs the local name anyType with the XML Schema namespace URI.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            (XBQualifiedName) new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");

        /// <summary>
        /// Created lazily by the first getAnyAttr or AnyAttr call, so a mere read makes
        /// isSetAnyAttr true. unsetAnyAttr puts it back to null, after which encodeAttrs writes no
        /// attributes.
        /// </summary>
        protected IList<XBAttributeBase> anyAttr;

        protected bool elementEmpty;

        /// <summary>
        /// Raw content as returned by XMLStreamHelper.readContent. Because encodeContent writes it
        /// unescaped, a value set through setMixedContent must already be valid XML text.
        /// </summary>
        protected String mixedContent;

        public IList<XBAttributeBase> getAnyAttr() {
            if (anyAttr == null) {
                anyAttr = new List<XBAttributeBase>();
            }
            return anyAttr;
        }

        public bool isSetAnyAttr() {
            return anyAttr != null;
        }

        public void unsetAnyAttr()  {
            anyAttr = null;
        }

        public IList<XBAttributeBase> AnyAttr {
            get {
                if (anyAttr == null) {
                    anyAttr = new List<XBAttributeBase>();
                }
                return anyAttr;
            }
        }

        public String getMixedContent()  {
            return mixedContent;
        }

        public void setMixedContent(String value) {
            mixedContent = value;
        }

        public String MixedContent {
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
        /// Accepts every attribute it receives, appends it in document order and returns true.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            /* decode anyAttr */
            getAnyAttr().Add(
                (XBAttributeBase) new XBAttribute(name, ns, prefix, text));
            return true;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            /* encode anyAttr */
            if (anyAttr != null) {
                encoder.encodeAttrs(anyAttr);
            }
        }

        /// <summary>
        /// Always returns false, so callers never see remaining content after this type.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                mixedContent = XMLStreamHelper.readContent(reader);
                return false;
            }
            catch (System.Xml.XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeCharsNoEscaping(mixedContent);
        }

        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrLeft = reader.MoveToFirstAttribute(); attrLeft; attrLeft = reader.MoveToNextAttribute()) {
                String attrText = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Unlike the typed classes, decodeAttr here keeps each attribute, so every
                // non-xsi, non-xmlns attribute ends up in anyAttr.
                if (attrNS.CompareTo(XMLStreamHelper.XMLSCHEMA_INSTANCE_NS_URI) != 0 &&
                    attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrName, attrNS, attrPrefix, attrText, (bool[]) null, xbContext);
                }
            }
            validateAttrs((bool[]) null);
            // A nilled element must be empty; otherwise all of its content is read into
            // mixedContent.
            if (isNilled) {
                /* Must be empty */
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Unique-attribute checking is turned on before the collected attributes are written,
            // which the typed class FBMetadaten_ELEM_UNTER_F_Name_Komp does not do.
            encoder.enableUniqueAttrChecking();
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", XMLStreamHelper.XMLSCHEMA_INSTANCE_NS_URI, "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
