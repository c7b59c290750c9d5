// Stand-in for the XBinder XML runtime (com.objsys.xbinder.runtime): the per-codec context that carries the
// xsi:schemaLocation / xsi:noNamespaceSchemaLocation of a decoded document over to its next encoding.
using System.Xml;

namespace com.objsys.xbinder.runtime
{
    public class XBContext
    {
        public const string W3C_XML_SCHEMA_INSTANCE_NS_URI = XBConstants.XSI_NS_URI;
        public const string W3C_XML_SCHEMA_INSTANCE_NS_PREFIX = "xsi";
        public const string XSI_NAMESPACE_URI = XBConstants.XSI_NS_URI;
        public const string XSI_PREFIX_ALIAS = "xsi";
        public const string XMLNS_NAMESPACE_URI = XBConstants.XMLNS_NS_URI;
        public const string XSD_INSTANCE_URI = XBConstants.XSI_NS_URI;
        public const string XSD_XMLNS_URI = XBConstants.XMLNS_NS_URI;
        public const string XSI_URI = XBConstants.XSI_NS_URI;

        private string schemaLocation;
        private string noNamespaceSchemaLocation;

        public void clearSchemaLocationAttrs()
        {
            schemaLocation = null;
            noNamespaceSchemaLocation = null;
        }

        /// <summary>Remembers the schema-location attributes of the element the reader stands on (the reader does not move).</summary>
        public void decodeSchemaLocationAttrs(XmlTextReader reader)
        {
            if (reader.NodeType != XmlNodeType.Element) return;
            string value = reader.GetAttribute("schemaLocation", XBConstants.XSI_NS_URI);
            if (value != null) schemaLocation = value;
            value = reader.GetAttribute("noNamespaceSchemaLocation", XBConstants.XSI_NS_URI);
            if (value != null) noNamespaceSchemaLocation = value;
        }

        /// <summary>Writes the remembered schema-location attributes on the element being started.</summary>
        public void encodeSchemaLocationAttrs(XBXmlEncoder encoder)
        {
            if (schemaLocation != null)
                encoder.encodeAttr("schemaLocation", XBConstants.XSI_NS_URI, "xsi", schemaLocation);
            if (noNamespaceSchemaLocation != null)
                encoder.encodeAttr("noNamespaceSchemaLocation", XBConstants.XSI_NS_URI, "xsi", noNamespaceSchemaLocation);
        }
    }
}
