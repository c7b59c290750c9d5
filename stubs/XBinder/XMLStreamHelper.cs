// Stand-in for the XBinder XML runtime (com.objsys.xbinder.runtime): the reader steps that the generated
// decoders take over a System.Xml.XmlTextReader.
using System.Xml;

namespace com.objsys.xbinder.runtime
{
    public static class XMLStreamHelper
    {
        public const string NS_XMLNS = XBConstants.XMLNS_NS_URI, NS_XSI = XBConstants.XSI_NS_URI, PFX_XSI = "xsi",
            SCHEMAINSTANCE_NS_URI = XBConstants.XSI_NS_URI, XMLNSURI = XBConstants.XMLNS_NS_URI, XMLNS_NS_URI = XBConstants.XMLNS_NS_URI,
            XMLSCHEMA_INSTANCE_NS_URI = XBConstants.XSI_NS_URI, XMLSchemaInstancePrefix = "xsi", XMLSchemaInstanceURI = XBConstants.XSI_NS_URI,
            XML_NAMESPACE_URI = XBConstants.XMLNS_NS_URI, XML_SCHEMA_INSTANCE_NS_PREFIX = "xsi", XML_SCHEMA_INSTANCE_NS_URI = XBConstants.XSI_NS_URI,
            XML_SCHEMA_INSTANCE_PREFIX = "xsi", XML_SCHEMA_INSTANCE_URI = XBConstants.XSI_NS_URI, XSI_NS = XBConstants.XSI_NS_URI,
            XSI_NS_URI = XBConstants.XSI_NS_URI, XSI_PREFIX = "xsi";

        /// <summary>Skips the declaration, comments, processing instructions and whitespace up to the root's start tag.</summary>
        public static void beginDocumentDecode(XmlTextReader reader)
        {
            try
            {
                if (reader.MoveToContent() != XmlNodeType.Element)
                    throw new XBException("document has no root element");
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Moves from the current start tag (into its content), end tag, or empty element to the next element
        /// start or end tag, skipping text, comments and processing instructions. True when it stands on a start tag.
        /// </summary>
        public static bool moveToContentElement(XmlTextReader reader)
        {
            reader.MoveToElement();
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element) return true;
                if (reader.NodeType == XmlNodeType.EndElement) return false;
            }
            return false;
        }

        public static bool checkEmptyElement(XmlTextReader reader)
        {
            reader.MoveToElement();
            return reader.IsEmptyElement;
        }

        /// <summary>A nilled element must have no content; leaves the reader on its end tag (or the empty element).</summary>
        public static void assertEmptyElement(XmlTextReader reader)
        {
            reader.MoveToElement();
            if (reader.IsEmptyElement) return;
            string name = reader.LocalName, ns = reader.NamespaceURI;
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Comment:
                    case XmlNodeType.ProcessingInstruction:
                    case XmlNodeType.Whitespace:
                    case XmlNodeType.SignificantWhitespace:
                        continue;
                    default:
                        throw new XBValidationException("nilled element " + XBQualifiedName.toString(ns, name) + " has content");
                }
            }
        }

        /// <summary>True when the reader stands on an end tag (or at the end of the input).</summary>
        public static bool isEndContent(XmlTextReader reader)
        {
            reader.MoveToElement();
            return reader.NodeType == XmlNodeType.EndElement || reader.EOF || reader.NodeType == XmlNodeType.None;
        }

        /// <summary>xsi:nil="true" (or "1") on the current element.</summary>
        public static bool isElementNilled(XmlTextReader reader)
        {
            string value = reader.GetAttribute("nil", XBConstants.XSI_NS_URI);
            return value != null && XBSimpleType.parseBoolean(value);
        }

        /// <summary>The xsi:type of the current element, resolved against the namespaces in scope; null when absent.</summary>
        public static XBQualifiedName readXsiType(XmlTextReader reader)
        {
            string value = reader.GetAttribute("type", XBConstants.XSI_NS_URI);
            if (value == null) return null;
            value = XBSimpleType.whitespaceCollapse(value);
            int colon = value.IndexOf(':');
            string prefix = colon < 0 ? "" : value.Substring(0, colon);
            string ns = reader.LookupNamespace(prefix);
            if (ns == null && prefix.Length > 0)
                throw new XBException("undeclared prefix in xsi:type: " + value);
            return new XBQualifiedName(ns ?? "", value.Substring(colon + 1));
        }

        /// <summary>The raw inner markup of the current element; leaves the reader on its end tag (or the empty element).</summary>
        public static string readContent(XmlTextReader reader)
        {
            reader.MoveToElement();
            if (reader.IsEmptyElement) return "";
            using (XmlReader subtree = reader.ReadSubtree())
            {
                subtree.Read();
                return subtree.ReadInnerXml();
            }
        }
    }
}
