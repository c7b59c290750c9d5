// Stand-in for the XBinder XML runtime (com.objsys.xbinder.runtime): qualified names, namespace declarations,
// wildcard attributes and the constant spellings the generated bindings read.
using System.Xml;

namespace com.objsys.xbinder.runtime
{
    /// <summary>A name in a namespace; the generated code casts it to XmlQualifiedName, so it derives from it.
    /// Note the argument order: namespace first.</summary>
    public class XBQualifiedName : XmlQualifiedName
    {
        public const string XSI_NS = XBConstants.XSI_NS_URI;
        public const string XMLNS_NS = XBConstants.XMLNS_NS_URI;

        public XBQualifiedName(string namespaceUri, string localName) : base(localName ?? "", namespaceUri ?? "") { }

        public string NamespaceURI => Namespace;
        public string LocalName => Name;

        public bool equals(XBQualifiedName other) => other != null && other.Namespace == Namespace && other.Name == Name;

        /// <summary>True when the reader's namespace and local name are this name (a missing namespace is the empty one).</summary>
        public static bool namesMatch(XBQualifiedName qname, string nsUri, string localName) =>
            qname != null && qname.Namespace == (nsUri ?? "") && qname.Name == localName;

        public static bool namesMatch(object qname, string nsUri, string localName) => namesMatch(qname as XBQualifiedName, nsUri, localName);

        public static string toString(string nsUri, string localName) =>
            string.IsNullOrEmpty(nsUri) ? localName : "{" + nsUri + "}" + localName;
    }

    /// <summary>A prefix bound to a namespace, as held in the generated namespace tables and handed to the encoder.</summary>
    public class XBXmlNamespace
    {
        public const string XMLNS_SCHEMA_INSTANCE = XBConstants.XSI_NS_URI;
        public const string XMLNS = XBConstants.XMLNS_NS_URI;

        public XBXmlNamespace(string prefix, string namespaceName)
        {
            Prefix = prefix ?? "";
            NamespaceName = namespaceName ?? "";
        }

        public string Prefix { get; }
        public string NamespaceName { get; }
    }

    public abstract class XBAttributeBase
    {
        public abstract string Name { get; }
        public abstract string Namespace { get; }
        public abstract string Prefix { get; }
        public abstract string Value { get; }
    }

    /// <summary>An attribute kept by a wildcard (anyAttribute) so it can be written again.</summary>
    public class XBAttribute : XBAttributeBase
    {
        private readonly string name, ns, prefix, value;

        public XBAttribute(string name, string ns, string prefix, string value)
        {
            this.name = name;
            this.ns = ns ?? "";
            this.prefix = prefix ?? "";
            this.value = value;
        }

        public override string Name => name;
        public override string Namespace => ns;
        public override string Prefix => prefix;
        public override string Value => value;
    }

    public static class XBConstants
    {
        public const string XSI_NS_URI = "http://www.w3.org/2001/XMLSchema-instance";
        public const string XMLNS_NS_URI = "http://www.w3.org/2000/xmlns/";
        public const string NAMESPACE_NSURI = XMLNS_NS_URI, NIL_ATTR_NAME = "nil", W3C_XML_SCHEMA_INSTANCE_NS_PREFIX = "xsi",
            W3C_XML_SCHEMA_INSTANCE_NS_URI = XSI_NS_URI, XMLNS_ATTRIB_NS_URI = XMLNS_NS_URI, XMLNS_NSURI = XMLNS_NS_URI, XMLNS_URI = XMLNS_NS_URI,
            XML_NS_URI = XMLNS_NS_URI, XML_SCHEMA_INSTANCE_PREFIX = "xsi", XML_SCHEMA_INSTANCE_URI = XSI_NS_URI, XML_SCHEMA_TRUE = "true",
            XSD_INST = "xsi", XSD_INST_NSURI = XSI_NS_URI, XSI_NIL_ATTR = "nil", XSI_NS_PREFIX = "xsi", XSI_PREFIX = "xsi",
            XSI_SCHEMA_URI = XSI_NS_URI, XSI_URI = XSI_NS_URI;
    }

    public static class XBSchema { public const string SCHEMA_INST_PREFIX = "xsi", SCHEMA_INST_URI = XBConstants.XSI_NS_URI, XMLNS_URI = XBConstants.XMLNS_NS_URI; }
    public static class XBSchemaType { public const string XMLNS_URI = XBConstants.XMLNS_NS_URI, XMLSCHEMA_INSTANCE_URI = XBConstants.XSI_NS_URI; }
    public static class XBUtil { public const string XSI_NS_URI = XBConstants.XSI_NS_URI; }
    public static class XBXmlConstants { public const string XMLNS_URI = XBConstants.XMLNS_NS_URI; }
    public static class XBXmlNames { public const string XSI_NS_URI = XBConstants.XSI_NS_URI; }
    public static class XBXmlSchemaConstants
    {
        public const string XML_SCHEMA_INSTANCE_NIL_ATTR_LOCAL = "nil", XML_SCHEMA_INSTANCE_NS_PREFIX = "xsi",
            XML_SCHEMA_INSTANCE_NS_URI = XBConstants.XSI_NS_URI, XML_SCHEMA_XMLNS_NS_URI = XBConstants.XMLNS_NS_URI;
    }
    public static class XBXsiAttributes { public const string NS_XSI = XBConstants.XSI_NS_URI, PREFIX = "xsi"; }
    public static class XMLSchemaConst { public const string SCHEMA_INSTANCE_PREFIX = "xsi", SCHEMA_INSTANCE_URI = XBConstants.XSI_NS_URI; }
    public static class XMLSchemaInstance { public const string NS_PREFIX = "xsi", NS_URI = XBConstants.XSI_NS_URI; }
    public static class XSINamespace { public const string PREFIX = "xsi", URI = XBConstants.XSI_NS_URI; }
}
