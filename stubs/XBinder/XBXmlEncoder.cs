// Stand-in for the XBinder XML runtime (com.objsys.xbinder.runtime): the XML writer the generated encoders call.
// It writes UTF-8 with a byte-order mark and the XML declaration, declares each namespace prefix where it is first
// needed (or on the root for those handed to setNamespaces), keeps a start tag open for attributes until content,
// a child or the end comes, and escapes text and attribute values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace com.objsys.xbinder.runtime
{
    public class XBXmlEncoder : IDisposable
    {
        private const string XmlNsUri = "http://www.w3.org/XML/1998/namespace";

        private sealed class Scope
        {
            public Scope Parent;
            public string QName;
            public string Prefix;
            public readonly List<KeyValuePair<string, string>> Decls = new List<KeyValuePair<string, string>>();
            public readonly List<KeyValuePair<string, string>> Attrs = new List<KeyValuePair<string, string>>();
            public readonly HashSet<string> AttrKeys = new HashSet<string>();
            public bool UniqueAttrs;

            public string Declared(string prefix)
            {
                foreach (var d in Decls)
                    if (d.Key == prefix) return d.Value;
                return null;
            }
        }

        private readonly Stream stream;
        private readonly Encoding encoding;
        private readonly string encodingName;
        private readonly TextWriter writer;
        private Scope current;
        private bool startTagOpen;
        private XBXmlNamespace[] presetNamespaces;
        private int generatedPrefixes;

        public XBXmlEncoder(Stream stream) : this(stream, "UTF-8") { }

        public XBXmlEncoder(Stream stream, string encoding)
        {
            this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
            this.encoding = Encoding.GetEncoding(encoding ?? "UTF-8");
            encodingName = encoding ?? "UTF-8";
            // the byte-order mark is written by encodeStartDocument, so the writer itself writes none
            writer = new StreamWriter(stream, this.encoding is UTF8Encoding ? new UTF8Encoding(false) : this.encoding, 4096, true);
        }

        /// <summary>Binds these prefixes on the next element started (the root), so the document uses them throughout.</summary>
        public void setNamespaces(params XBXmlNamespace[] namespaces)
        {
            presetNamespaces = namespaces;
            if (startTagOpen) applyPresetNamespaces();
        }

        /// <summary>Byte-order mark and XML declaration.</summary>
        public void encodeStartDocument()
        {
            writer.Flush();
            byte[] preamble = encoding.GetPreamble();
            stream.Write(preamble, 0, preamble.Length);
            writer.Write("<?xml version=\"1.0\" encoding=\"" + encodingName + "\"?>");
        }

        public void encodeStartElement(string localName, string nsUri, string prefix)
        {
            closeStartTag();
            nsUri = nsUri ?? "";
            prefix = nsUri.Length == 0 ? "" : prefix ?? "";
            current = new Scope { Parent = current };
            startTagOpen = true;
            applyPresetNamespaces();
            // a prefix that setNamespaces bound to another namespace on this element gives way to another one
            if (lookupNamespace(prefix) != nsUri && current.Declared(prefix) != null) prefix = findPrefix(nsUri) ?? newPrefix();
            if (lookupNamespace(prefix) != nsUri) current.Decls.Add(new KeyValuePair<string, string>(prefix, nsUri));
            current.Prefix = prefix;
            current.QName = prefix.Length == 0 ? localName : prefix + ":" + localName;
        }

        public void encodeEndElement()
        {
            if (current == null) throw new XBException("encodeEndElement without an open element");
            if (startTagOpen)
            {
                writeStartTag();
                writer.Write("/>");
                startTagOpen = false;
            }
            else
            {
                writer.Write("</" + current.QName + ">");
            }
            current = current.Parent;
        }

        public void encodeAttr(string localName, string nsUri, string prefix, string value)
        {
            if (!startTagOpen) throw new XBException("attribute " + localName + " written outside a start tag");
            nsUri = nsUri ?? "";
            prefix = prefix ?? "";
            string qname = localName;
            if (nsUri.Length > 0)
            {
                // an attribute in a namespace needs a prefix of its own (the default namespace does not apply to it);
                // a prefix bound here, or the element's own prefix, is not rebound to another namespace
                if (prefix.Length == 0 || (lookupNamespace(prefix) != nsUri && (current.Declared(prefix) != null || prefix == current.Prefix)))
                    prefix = findPrefix(nsUri) ?? newPrefix();
                if (lookupNamespace(prefix) != nsUri) current.Decls.Add(new KeyValuePair<string, string>(prefix, nsUri));
                qname = prefix + ":" + localName;
            }
            if (current.UniqueAttrs && !current.AttrKeys.Add(XBQualifiedName.toString(nsUri, localName)))
                throw new XBValidationException("duplicate attribute " + XBQualifiedName.toString(nsUri, localName));
            current.Attrs.Add(new KeyValuePair<string, string>(qname, value ?? ""));
        }

        public void encodeAttrs(IList<XBAttributeBase> attrs)
        {
            if (attrs == null) return;
            foreach (XBAttributeBase attr in attrs)
                encodeAttr(attr.Name, attr.Namespace, attr.Prefix, attr.Value);
        }

        /// <summary>xsi:type naming the given type, with a prefix bound to the type's namespace.</summary>
        public void encodeXsiType(XBQualifiedName type)
        {
            if (!startTagOpen) throw new XBException("xsi:type written outside a start tag");
            string ns = type.Namespace;
            string prefix = "";
            if (lookupNamespace("") != ns)
            {
                prefix = findPrefix(ns);
                if (prefix == null)
                {
                    prefix = newPrefix();
                    current.Decls.Add(new KeyValuePair<string, string>(prefix, ns));
                }
            }
            encodeAttr("type", XBConstants.XSI_NS_URI, "xsi", prefix.Length == 0 ? type.Name : prefix + ":" + type.Name);
        }

        /// <summary>From here to the end of the current start tag a second attribute of the same name is refused.</summary>
        public void enableUniqueAttrChecking()
        {
            if (current != null) current.UniqueAttrs = true;
        }

        public void encodeChars(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            closeStartTag();
            writer.Write(escape(text, false));
        }

        public void encodeChars(object value)
        {
            encodeChars(value as string ?? Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>Text that already is markup (wildcard content read by readContent).</summary>
        public void encodeCharsNoEscaping(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            closeStartTag();
            writer.Write(text);
        }

        /// <summary>Writes a namespace declaration kept from decoding on the element being started, unless it would
        /// rebind a prefix that element already uses.</summary>
        internal void encodeNamespace(string prefix, string nsUri)
        {
            if (!startTagOpen || prefix == current.Prefix || current.Declared(prefix) != null) return;
            if (prefix.Length > 0 && nsUri.Length == 0) return;
            if (lookupNamespace(prefix) != nsUri) current.Decls.Add(new KeyValuePair<string, string>(prefix, nsUri));
        }

        public void Flush()
        {
            writer.Flush();
            stream.Flush();
        }

        public void Dispose()
        {
            Flush();
            writer.Dispose();
        }

        private void applyPresetNamespaces()
        {
            if (presetNamespaces == null) return;
            foreach (XBXmlNamespace ns in presetNamespaces)
                if (ns != null && current.Declared(ns.Prefix) == null && lookupNamespace(ns.Prefix) != ns.NamespaceName)
                    current.Decls.Add(new KeyValuePair<string, string>(ns.Prefix, ns.NamespaceName));
            presetNamespaces = null;
        }

        private string lookupNamespace(string prefix)
        {
            if (prefix == "xml") return XmlNsUri;
            for (Scope s = current; s != null; s = s.Parent)
            {
                string ns = s.Declared(prefix);
                if (ns != null) return ns;
            }
            return prefix.Length == 0 ? "" : null;
        }

        private string findPrefix(string nsUri)
        {
            for (Scope s = current; s != null; s = s.Parent)
                foreach (var d in s.Decls)
                    if (d.Value == nsUri && d.Key.Length > 0 && lookupNamespace(d.Key) == nsUri) return d.Key;
            return null;
        }

        private string newPrefix()
        {
            string prefix;
            do prefix = "ns" + (++generatedPrefixes); while (lookupNamespace(prefix) != null);
            return prefix;
        }

        private void closeStartTag()
        {
            if (!startTagOpen) return;
            writeStartTag();
            writer.Write(">");
            startTagOpen = false;
        }

        private void writeStartTag()
        {
            writer.Write("<" + current.QName);
            foreach (var d in current.Decls)
                writer.Write((d.Key.Length == 0 ? " xmlns" : " xmlns:" + d.Key) + "=\"" + escape(d.Value, true) + "\"");
            foreach (var a in current.Attrs)
                writer.Write(" " + a.Key + "=\"" + escape(a.Value, true) + "\"");
        }

        private static string escape(string text, bool attribute)
        {
            var sb = new StringBuilder(text.Length + 8);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '&': sb.Append("&amp;"); break;
                    case '<': sb.Append("&lt;"); break;
                    case '>': sb.Append("&gt;"); break;
                    case '\r': sb.Append("&#xD;"); break;
                    case '"': sb.Append(attribute ? "&quot;" : "\""); break;
                    case '\n': sb.Append(attribute ? "&#xA;" : "\n"); break;
                    case '\t': sb.Append(attribute ? "&#x9;" : "\t"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}
