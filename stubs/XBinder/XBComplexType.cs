// Stand-in for the XBinder XML runtime (com.objsys.xbinder.runtime): the bases of the generated element classes
// (XBComplexType) and document codecs (XBDocumentCodec).
using System.Collections.Generic;
using System.Xml;

namespace com.objsys.xbinder.runtime
{
    /// <summary>
    /// Base of every generated complex type. The generated class decodes and encodes itself; the base keeps the
    /// namespace declarations an element carried when it was decoded and writes them again when it is encoded.
    /// </summary>
    public abstract class XBComplexType
    {
        protected const string XMLNS_NAMESPACE = XBConstants.XMLNS_NS_URI, XMLNS_NAMESPACE_URI = XBConstants.XMLNS_NS_URI,
            XMLNS_NS = XBConstants.XMLNS_NS_URI, XMLSCHEMA_INSTANCE_NAMESPACE_URI = XBConstants.XSI_NS_URI,
            XSI_NAMESPACE = XBConstants.XSI_NS_URI, XSI_NS = XBConstants.XSI_NS_URI, xmlnsNS = XBConstants.XMLNS_NS_URI,
            xmlnsUri = XBConstants.XMLNS_NS_URI, xsiNS = XBConstants.XSI_NS_URI, xsiUri = XBConstants.XSI_NS_URI;

        private List<XBXmlNamespace> namespaces;

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) { }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) { }

        protected virtual void validateAttrs(bool[] attrPresenceFlags) { }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] attrPresenceFlags, XBContext xbContext) => false;

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) => false;

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) { }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) { }

        /// <summary>Keeps the xmlns declarations of the element the reader stands on; true when it has any.
        /// The reader is left on the element.</summary>
        public bool decodeNamespaces(XmlReader reader)
        {
            namespaces = null;
            if (reader.NodeType == XmlNodeType.Attribute) reader.MoveToElement();
            if (!reader.MoveToFirstAttribute()) return false;
            do
            {
                if (reader.NamespaceURI == XBConstants.XMLNS_NS_URI)
                {
                    if (namespaces == null) namespaces = new List<XBXmlNamespace>();
                    namespaces.Add(new XBXmlNamespace(reader.Prefix == "xmlns" ? reader.LocalName : "", reader.Value));
                }
            } while (reader.MoveToNextAttribute());
            reader.MoveToElement();
            return namespaces != null;
        }

        /// <summary>Writes the declarations kept by decodeNamespaces on the element being started.</summary>
        public void encodeNamespaces(XBXmlEncoder encoder)
        {
            if (namespaces == null) return;
            foreach (XBXmlNamespace ns in namespaces)
                encoder.encodeNamespace(ns.Prefix, ns.NamespaceName);
        }
    }

    /// <summary>
    /// Base of every generated document codec. The codecs declare their own decodeDocument/encodeDocument and hide
    /// these; a call made through this base type is handed on to the codec's own method.
    /// </summary>
    public abstract class XBDocumentCodec
    {
        public virtual void decodeDocument(XmlTextReader reader) => ((dynamic)this).decodeDocument(reader);

        public virtual void encodeDocument(XBXmlEncoder encoder) => ((dynamic)this).encodeDocument(encoder);
    }
}
