// The supreme-court ERV bindings (GH V1.2 and V1.22) are missing from the code base; they are written here as the
// project's own code from the callers in Garnodex.ERV.Gerichtshoefe, on the XML runtime (com.objsys.xbinder.runtime). Each generated type lists
// its content model (GhParticle: element name, namespace, value type, repeated or not; a particle without a name is a
// group whose elements stand inline), and this base encodes and decodes that content in schema order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Gerichtshoefe
{
    /// <summary>One particle of a content model.</summary>
    public sealed class GhParticle
    {
        public GhParticle(string key, string name, string ns, Type type, bool many = false)
        {
            Key = key;
            Name = name;
            Namespace = ns;
            Type = type;
            Many = many;
        }

        /// <summary>The member that holds the value.</summary>
        public string Key { get; }
        /// <summary>The element name; null for a group whose elements stand inline.</summary>
        public string Name { get; }
        public string Namespace { get; }
        public Type Type { get; }
        public bool Many { get; }
    }

    /// <summary>Base of the generated complex types, sequence groups (_...SG) and choice groups.</summary>
    public abstract class GhComplexType : XBComplexType
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        protected abstract GhParticle[] Particles { get; }

        /// <summary>A choice holds one of its particles: setting one drops the others.</summary>
        protected virtual bool IsChoice => false;

        protected T Get<T>(string name)
        {
            object value;
            if (!values.TryGetValue(name, out value))
                throw new XBException("field " + name + " not set");
            return (T)value;
        }

        protected void Set(string name, object value)
        {
            if (IsChoice) values.Clear();
            values[name] = value;
        }

        protected void Unset(string name) => values.Remove(name);

        protected bool IsSet(string name) => values.ContainsKey(name);

        /// <summary>The list of a repeated particle; created (and then counted as set) on first access.</summary>
        protected IList<T> List<T>(string name)
        {
            object value;
            if (!values.TryGetValue(name, out value))
                values[name] = value = new List<T>();
            return (IList<T>)value;
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            foreach (GhParticle p in Particles)
            {
                object value;
                if (!values.TryGetValue(p.Key, out value)) continue;
                foreach (object item in p.Many ? ((IEnumerable)value).Cast<object>() : new[] { value })
                {
                    if (item == null) throw new XBException("field " + p.Key + " is null");
                    if (p.Name == null)
                    {
                        ((GhComplexType)item).encodeContent(encoder, xbContext);
                        continue;
                    }
                    encoder.encodeStartElement(p.Name, p.Namespace, "");
                    var complex = item as GhComplexType;
                    if (complex != null) complex.encodeContent(encoder, xbContext);
                    else encoder.encodeChars(FormatSimple(item));
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>Reads the particles in schema order from <paramref name="elements"/> at <paramref name="pos"/>;
        /// returns the position after the last element taken.</summary>
        internal int DecodeElements(IList<XElement> elements, int pos)
        {
            values.Clear();
            foreach (GhParticle p in Particles)
            {
                string key = p.Key;
                while (pos < elements.Count)
                {
                    object item;
                    if (p.Name == null)
                    {
                        var group = (GhComplexType)Activator.CreateInstance(p.Type);
                        int next = group.DecodeElements(elements, pos);
                        if (next == pos) break;
                        item = group;
                        pos = next;
                    }
                    else if (elements[pos].Name == XName.Get(p.Name, p.Namespace))
                    {
                        item = DecodeValue(p.Type, elements[pos]);
                        pos++;
                    }
                    else break;

                    if (p.Many)
                    {
                        object list;
                        if (!values.TryGetValue(key, out list))
                            values[key] = list = Activator.CreateInstance(typeof(List<>).MakeGenericType(p.Type));
                        ((IList)list).Add(item);
                    }
                    else
                    {
                        values[key] = item;
                        break;
                    }
                }
                if (IsChoice && values.Count > 0) break;
            }
            return pos;
        }

        internal static object DecodeValue(Type type, XElement element)
        {
            if (typeof(GhComplexType).IsAssignableFrom(type))
            {
                var complex = (GhComplexType)Activator.CreateInstance(type);
                var children = element.Elements().ToList();
                int pos = complex.DecodeElements(children, 0);
                if (pos < children.Count)
                    throw new XBUnexpectedElementException(children[pos].Name.NamespaceName, children[pos].Name.LocalName);
                return complex;
            }
            string text = element.Value;
            if (type == typeof(string)) return text;
            if (type == typeof(bool)) return XBSimpleType.parseBoolean(text);
            if (type == typeof(int)) return XBSimpleType.parseInt32(text);
            if (type == typeof(long)) return XBSimpleType.parseInt64(text);
            if (type == typeof(decimal)) return XBSimpleType.parseDecimal(text);
            if (typeof(GhEnumType).IsAssignableFrom(type))
                return type.GetMethod("validate", new[] { typeof(string) }).Invoke(null, new object[] { XBSimpleType.whitespaceCollapse(text) });
            throw new XBException("no decoder for " + type.Name);
        }

        internal static string FormatSimple(object value)
        {
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is decimal) return XBSimpleType.formatDecimal((decimal)value);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Base of the generated document codecs (_CC): the document's content is its root element.</summary>
    public abstract class GhDocument : GhComplexType
    {
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encodeContent(encoder, new XBContext());
            encoder.Flush();
        }

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            XElement root;
            try
            {
                root = XElement.Load(reader.ReadSubtree());
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
            if (DecodeElements(new[] { root }, 0) == 0)
                throw new XBUnexpectedElementException(root.Name.NamespaceName, root.Name.LocalName);
        }
    }

    /// <summary>Base of the generated enumerated simple types: validate accepts the listed values only.</summary>
    public abstract class GhEnumType
    {
        protected GhEnumType(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public override string ToString() => Value;

        protected static T Find<T>(IEnumerable<T> values, string value) where T : GhEnumType
        {
            var found = values.FirstOrDefault(v => v.Value == value);
            if (found == null) throw new XBEnumException(value);
            return found;
        }
    }
}
