/*
 * Builds a search request document: an XML declaration and a searchRequest root whose properties
 * element holds a fixed searchId, a criteria tree, the result tokens and a sort order. Every
 * element is created in signingNamespace with an empty prefix, while attributes carry no
 * namespace. The local functions share the captured xml document, nsPrefix and signingNamespace.
 * AddChild and TildeExpand append in call order, so the order of calls fixes the sibling order in
 * the output. Filter values come only from the four lists; everything else is fixed text.
 */
using System.Collections.Generic;
using System.Xml;

namespace MiteRa.Lib
{
    /// <summary>
    /// Helper Class to create a light SearchRequest
    /// </summary>
    public static class MiteRaXml
    {

        /// <summary>
        /// All four lists must be non-null; office and area may hold any number of values, while
        /// refnum and creationDate contribute at most two.
        /// </summary>
        public static XmlDocument CreateDeedSearch(
            List<string> office,
            List<string> area,
            List<int> refnum,
            List<string> creationDate,
            string signingNamespace)
        {
            XmlDocument xml = new XmlDocument();

            var declaration = xml.CreateXmlDeclaration("1.0", "utf-8", null);

            xml.AppendChild(declaration);
            // An empty prefix writes each element unprefixed, so the whole tree sits in
            // signingNamespace as its default namespace.
            string nsPrefix = string.Empty;
            var searchRequest = xml.CreateNode(XmlNodeType.Element, nsPrefix, "searchRequest", signingNamespace);
            xml.AppendChild(searchRequest);
            var props = AddChild("properties", searchRequest);

            // The searchId value is fixed at 3 for every request.
            TildeExpand("searchId", "3", props);

            //criteria
            {
                var criteria = AddChild("criteria", props);
                // The outer criteria combines all of its criterion children with AND.
                AddAttribute("op", "AND", criteria);

                //criterion  In Scand office
                var criterion = AddChild("criterion", criteria);
                AddAttribute("op", "IN", criterion);
                // Office is the only criterion marked required; the others carry an empty ignore
                // attribute instead.
                AddAttribute("required", "true", criterion);

                // Each office becomes its own value element ahead of the token, e.g. ['A','B']
                // gives two values; an empty list leaves only the token.
                foreach (var val in office)
                    TildeExpand("value", val, criterion);

                TildeExpand("token", "office", criterion);

                //criterion  In Scand area
                var areaCriterion = AddChild("criterion", criteria);
                AddAttribute("op", "IN", areaCriterion);
                AddAttribute("ignore", "", areaCriterion);

                foreach (var val in area)
                    TildeExpand("value", val, areaCriterion);

                TildeExpand("token", "area", areaCriterion);

                //criterion  Reference Number Filter
                //Examples:
                //  ... referenceNumberFilter is :     79768,79758,79779,79789 - a Set of numbers
                //  ... referenceNumberFilter is :     79706,79718              - just two end numbers 
                //because in mitera:
                //  BT = between

                var referenceNumberCriterion = AddChild("criterion", criteria);
                AddAttribute("op", "BT", referenceNumberCriterion);
                AddAttribute("ignore", "", referenceNumberCriterion);
                //in reference number filter we can pass only:
                //  only from and to parameters or single value from number
                if (refnum.Count > 0)
                {
                    // A single number gives only the from value of the BT range.
                    TildeExpand("value", refnum[0].ToString(), referenceNumberCriterion);
                }
                // The second value is added only for exactly two entries; with three or more, e.g.
                // 79768,79758,79779, only 79768 is written.
                if (refnum.Count == 2)
                {
                    TildeExpand("value", refnum[1].ToString(), referenceNumberCriterion);
                }
                TildeExpand("token", "referenceNumberFilter", referenceNumberCriterion);

                //criterion  Archive
                var equal = AddChild("criterion", criteria);
                // accessCode gets an operator and a token but no value element.
                AddAttribute("op", "EQ", equal);
                AddAttribute("ignore", "", equal);
                TildeExpand("token", "accessCode", equal);

                //criterion  Created from
                var creationDateCriterion = AddChild("criterion", criteria);
                AddAttribute("op", "BT", creationDateCriterion);
                AddAttribute("ignore", "", creationDateCriterion);

                //in creationDate filter we can pass only:
                //  only from and to parameters or single value from date
                if (creationDate.Count > 0)
                {
                    // Dates are written as given, without parsing or reformatting.
                    TildeExpand("value", creationDate[0], creationDateCriterion);
                }
                if (creationDate.Count == 2)
                {
                    TildeExpand("value", creationDate[1], creationDateCriterion);
                }
                TildeExpand("token", "creationDate", creationDateCriterion);

                //Criterion BT firstArchived 
                //Description:  Showing   Arkivierungsdatum

                XmlNode firstArchivedCriterion = CreateLateIgnore("BT", "", "firstArchived");

                //Criterion 
                //Description:leere Dossiernummer   oder     die gleich Nummer
                XmlNode dossierNumberCriterion = CreateLateIgnore("LIKE", "", "dossierNumber");


                //criteria with AND
                var personCriteria = AddChild("criteria", criteria);
                // The nested criteria sits inside the outer one and groups the person fields with
                // link="all" and AND.
                AddAttribute("link", "all", personCriteria);
                AddAttribute("op", "AND", personCriteria);

                //Criterion with 25+left % - LIKE - Name
                var nameCriterion = CreateLateIgnore("LIKE", "", "name", personCriteria, true);
                AddAttribute("unaccented", "true", nameCriterion);

                //Criterion with 25+left % - LIKE -Vorname
                var givenNameCriterion = CreateLateIgnore("LIKE", "", "givenName", personCriteria, true);
                AddAttribute("unaccented", "true", givenNameCriterion);

                //Criterion Geburtsdatum  - AM besten (ISO 8601 in ) ... der gleichen Datum oder 00.00.0000 (or empty) 

                var birthDateCriterion = CreateLateIgnore("PROC", "", "birthDate", personCriteria);
                AddAttribute("proc", "archive_null_or_equal", birthDateCriterion);

                // Appends a criterion with op and ignore attributes and a token child; parentNode
                // defaults to the captured outer criteria, and ignoreFirst only changes which
                // attribute is written first.
                XmlNode CreateLateIgnore(
                    string op,
                    string ignore,
                    string token,
                    XmlNode parentNode = null,
                    bool ignoreFirst = false)
                {
                    if (parentNode == null)
                        parentNode = criteria;

                    XmlNode node = AddChild("criterion", parentNode);
                    if (ignoreFirst)
                    {
                        AddAttribute("ignore", ignore, node);
                    }

                    AddAttribute("op", op, node);
                    if (!ignoreFirst)
                    {
                        AddAttribute("ignore", ignore, node);
                    }

                    TildeExpand("token", token, node);

                    return node;
                }
            }

            //  now we work with result
            AddResult();

            //  now sort result
            AddSortation();

            // At this point properties holds searchId, criteria, result and sortation in that
            // order.
            return xml;

            void AddResult()
            {
                // One token element per field is listed under result, in the order written below.
                var result =        AddChild        ("result", props);
  
                                    TildeExpand     ("token", "office",                 result);
                                    TildeExpand     ("token", "area",                   result);
                                    TildeExpand     ("token", "creationDate",           result);
                                    TildeExpand     ("token", "referenceNumber",        result);
                                    TildeExpand     ("token", "referenceNumberCollation", result);
                                    TildeExpand     ("token", "party", result);
                                    TildeExpand     ("token", "printId", result);
            }

            void AddSortation()
            {
                // Sorts by office ascending, then by referenceNumber descending using
                // referenceNumberCollation as collation key, a token that result also requests.
                var sortation = AddChild("sortation", props);

                var officeSort = TildeExpand("token", "office", sortation);
                                    AddAttribute("op", "ASC", officeSort);

                var rNumSort = TildeExpand("token", "referenceNumber", sortation);
                                    AddAttribute("op", "DESC", rNumSort);
                                    AddAttribute("collationKey", "referenceNumberCollation", rNumSort);
            }

            XmlAttribute AddAttribute(string name, string value, XmlNode node)
            {
                // Attributes are created without a namespace, unlike the elements.
                var attribute = xml.CreateAttribute
                    (name);

                attribute.Value = value;
                node.Attributes.Append(attribute);

                return attribute;
            }

            XmlNode AddChild(string name, XmlNode parent)
            {
                var child = xml.CreateNode(XmlNodeType.Element, nsPrefix, name, signingNamespace);
                parent.AppendChild(child);
                return child;
            }

            // Works like AddChild but also sets text; InnerText escapes markup characters, and the
            // returned node lets callers add attributes, as sortation does.
            XmlNode TildeExpand(string name, string value, XmlNode parent)
            {
                var child = xml.CreateNode (XmlNodeType.Element, nsPrefix, name, signingNamespace);
                child.InnerText = value;
                parent.AppendChild(child);

                return child;
            }
        }
    }
}
