// Stand-in for the lawyers' document archive service: answers MiteRa's searchRequest (MiteRaXml.CreateDeedSearch)
// from the items stored in this run. A criterion with values filters: op IN keeps items whose element of the token's
// name holds one of the values, op BT keeps items between the first and the second value (one value: equal to it).
// Criteria without values are ignored. Each hit lists the result tokens' elements and its printId, sorted by the
// sortation tokens.
namespace MiteRaArchiveService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.Xml;
    using System.Xml;

    static class DeedSearch
    {
        // the search token that filters a stored element of another name
        private static readonly Dictionary<string, string> _Fields = new Dictionary<string, string> { { "referenceNumberFilter", "referenceNumber" } };

        public static XmlDocument Answer(XmlDocument request, Dictionary<int, XmlDocument> items)
        {
            string ns = request.DocumentElement.NamespaceURI;
            List<KeyValuePair<int, XmlDocument>> hits = items.Where(item => Children(request.DocumentElement, "criterion", true)
                .All(criterion => Matches(criterion, item.Value))).ToList();

            foreach (XmlElement sort in Children(request.DocumentElement, "sortation", true).SelectMany(s => Children(s, "token", false)).Reverse())
            {
                Func<KeyValuePair<int, XmlDocument>, string> key = item => Field(item.Value, sort.InnerText) ?? string.Empty;
                hits = (sort.GetAttribute("op") == "DESC" ? hits.OrderByDescending(key, NumberFirst.Instance) : hits.OrderBy(key, NumberFirst.Instance)).ToList();
            }

            XmlDocument answer = new XmlDocument();
            XmlElement root = answer.CreateElement("searchResponse", ns);
            answer.AppendChild(root);
            List<string> tokens = Children(request.DocumentElement, "result", true).SelectMany(r => Children(r, "token", false)).Select(t => t.InnerText).ToList();
            foreach (KeyValuePair<int, XmlDocument> hit in hits)
            {
                XmlElement result = answer.CreateElement("item", ns);
                root.AppendChild(result);
                foreach (string token in tokens.Where(t => t != "printId"))
                {
                    // content that the sender encrypted to its own certificate is not handed out in a search
                    foreach (XmlElement found in Children(hit.Value.DocumentElement, token, true)
                        .Where(e => e.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl).Count == 0))
                    {
                        XmlElement copy = (XmlElement)answer.ImportNode(found, true);
                        copy.RemoveAttribute("Id");
                        result.AppendChild(copy);
                    }
                }
                XmlElement printId = answer.CreateElement("printId", ns);
                printId.InnerText = hit.Key.ToString();
                result.AppendChild(printId);
            }
            return answer;
        }

        private static bool Matches(XmlElement criterion, XmlDocument item)
        {
            List<string> values = Children(criterion, "value", false).Select(v => v.InnerText).ToList();
            if (values.Count == 0)
                return true;
            string token = Children(criterion, "token", false).Select(t => t.InnerText).FirstOrDefault() ?? string.Empty;
            string field = Field(item, _Fields.ContainsKey(token) ? _Fields[token] : token);
            if (field == null)
                return false;
            switch (criterion.GetAttribute("op"))
            {
                case "IN":
                case "EQ":
                    return values.Contains(field);
                case "BT":
                    return NumberFirst.Instance.Compare(field, values[0]) >= 0
                        && NumberFirst.Instance.Compare(field, values[values.Count > 1 ? 1 : 0]) <= 0;
                default:
                    throw new NotSupportedException($"Search operator {criterion.GetAttribute("op")} on {token} is not answered here");
            }
        }

        private static string Field(XmlDocument item, string name) => Children(item.DocumentElement, name, true).FirstOrDefault()?.InnerText.Trim();

        private static IEnumerable<XmlElement> Children(XmlElement parent, string localName, bool deep) =>
            (deep ? parent.SelectNodes(".//*") : parent.ChildNodes).OfType<XmlElement>().Where(e => e.LocalName == localName);

        /// <summary>Compares as numbers where both sides are numbers (reference numbers), else as text (ISO dates).</summary>
        private class NumberFirst : IComparer<string>
        {
            public static readonly NumberFirst Instance = new NumberFirst();

            public int Compare(string x, string y) =>
                long.TryParse(x, out long a) && long.TryParse(y, out long b) ? a.CompareTo(b) : string.CompareOrdinal(x, y);
        }
    }
}
