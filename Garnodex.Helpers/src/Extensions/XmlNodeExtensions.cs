/*
 * Helpers for building and reading System.Xml documents. New child elements are created through
 * the parent's OwnerDocument and appended at once. Namespaced elements get a prefix from a
 * process-wide table that hands out ns, ns1, ns2 and so on. The value-setting helpers build on
 * SetXmlElement, and GenerateReportTable uses them to write a Table of TableRow children plus a
 * marker element in the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Garnodex.Helpers.Extensions
{
    public static class XmlNodeExtensions
    {


        /// <summary>
        /// Maps each namespace URI to its prefix; it is created on first use and never cleared, so
        /// a URI keeps the same prefix for the life of the process.
        /// </summary>
        static Dictionary<string, string> _Prefixes;
        const string _DefaultPrefix = "ns";


        public static string GetPrefix(string uriNameSpace)
        {
            if (_Prefixes == null)
                _Prefixes = new Dictionary<string, string>();

            if (!_Prefixes.ContainsKey(uriNameSpace))
            {
                string prefix = _DefaultPrefix;
                // The first new URI gets "ns", and later ones get the first free name among "ns1",
                // "ns2" and so on, e.g. the third distinct URI gets "ns2".
                int n = 1;
                while (_Prefixes.ContainsValue(prefix))
                {
                    prefix = _DefaultPrefix + n.ToString();
                    n++;
                }
                _Prefixes[uriNameSpace] = prefix;
            }
            return _Prefixes[uriNameSpace];
        }

        public static XmlNode SetAttribute(this XmlNode node, string name, string value)
        {
            if (node == null)
                throw new System.ArgumentNullException(nameof(node));

            // Only an XmlElement carries attributes, so other node kinds are rejected; the same
            // node is returned for chaining.
            if (!(node is XmlElement))
                throw new ArgumentException("Node should be an XmlElement", nameof(node));
            ((XmlElement)node).SetAttribute(name, value);

            return node;
        }

        public static XmlElement SetXmlElementWithValue(this XmlElement s, string name, string value, string urinamespace = null)
        {
            XmlElement element = SetXmlElement(s, name, urinamespace);
            // The element is appended even when value is blank, leaving it empty.
            if (!string.IsNullOrWhiteSpace(value))
                element.InnerText = value;

            return element;
        }

        

        public static XmlElement SetXmlElementWithValueIfNotNull(this XmlElement s, string name, object value, string urinamespace = null, string format = null)
        {
            // Null or an empty string writes nothing and returns null; a whitespace-only string
            // still creates an empty element through SetXmlElementWithValue.
            if (value == null)
                return null;

            if (value is string && string.IsNullOrEmpty((string)value))
                return null;
            string valueText = null;
            // format is a composite format string applied to value, e.g. "{0:0.00}" turns 1.5 into
            // "1.50" under a culture that uses a period as decimal separator.
            if (!string.IsNullOrWhiteSpace(format))
                valueText = string.Format(format, value);
            else
                valueText = value.ToString();
            return s.SetXmlElementWithValue(name, valueText, urinamespace);
        }




        public static XmlElement SetXmlElement(this XmlElement s, string name, string urinamespace = null)
        {
            // s has to belong to a document, since its OwnerDocument creates the child.
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException(nameof(name));
            XmlElement child;
            if (string.IsNullOrWhiteSpace(urinamespace))
                child = s.OwnerDocument.CreateElement(name);
            else
                child = s.OwnerDocument.CreateElement(GetPrefix(urinamespace), name, urinamespace);
            s.AppendChild(child);
            return child;
        }


        public static string SelectSingleValue(this XmlNode s, string xpath)
        {
            // Returns the inner text of the first match, or null when nothing matches.
            var e = s.SelectSingleNode(xpath);
            if (e != null)
                return e.InnerText;
            return null;
        }

        public static IEnumerable<string> SelectValues(this XmlNode s, string xpath)
        {
            // Never returns null: no match yields an empty list.
            List<string> result = new List<string>();
            var e = s.SelectNodes(xpath);

            if (e != null)
            {
                foreach (XmlNode node in e)
                    result.Add(node.InnerText);

            }

            return result;
        }


        public static XmlElement GenerateReportTable<T>(this XmlElement parentElement, string tableName, IEnumerable<T> items, Action<T, XmlElement> itemCallBack)
        {
            // Table is created in no namespace. The '<tableName>Exists' marker with value 1 is
            // then appended to the parent after the table, even when items is empty.
            var t = parentElement.OwnerDocument.CreateElement("Table", string.Empty);
            parentElement.AppendChild(t);
            t.SetAttribute("TableName", tableName);
            parentElement.SetXmlElementWithValue(tableName + "Exists", "1");
            // items is copied to a list before rows are added, and each row is appended before the
            // callback fills it.
            foreach (var item in items.ToList())
            {
                var itemRow = t.OwnerDocument.CreateElement("TableRow");
                t.AppendChild(itemRow);
                itemCallBack?.Invoke(item, itemRow);
            }
            return t;
        }

        public static XmlElement GenerateReportTable<T>(this XmlElement parentElement, string tableName, IEnumerable<T> items, Func<T, IEnumerable<(string, object)>> itemCallBack)
        {
            var t = parentElement.OwnerDocument.CreateElement("Table", string.Empty);
            parentElement.AppendChild(t);
            t.SetAttribute("TableName", tableName);
            parentElement.SetXmlElementWithValue(tableName + "Exists", "1");
            foreach (var item in items.ToList())
            {
                var itemRow = t.OwnerDocument.CreateElement("TableRow");
                t.AppendChild(itemRow);
                // Each (name, value) pair becomes a child element of the row; null or empty values
                // write nothing, as SetXmlElementWithValueIfNotNull skips them.
                var values = itemCallBack(item);
                foreach (var value in values.ToList())
                    itemRow.SetXmlElementWithValueIfNotNull(value.Item1, value.Item2);
            }
            return t;
        }
    }
}
