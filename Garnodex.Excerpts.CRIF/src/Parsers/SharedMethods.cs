/*
 * Scrapes person and company names from HTML report pages. ParseFunctionaries reads the
 * Funktionsträger section and ParseRelatedCompanies reads the Unternehmensumfeld section, each as
 * a lazy iterator over HtmlAgilityPack XPath queries. ParseFromHtml loads the stream, runs both
 * iterators and fills the answer's Persons list, sorting each name into person or company.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

using HtmlAgilityPack;

using Garnodex.BaseEntities;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.CRIF.Parsers
{
    internal static class SharedMethods
    {
        /// <summary>
        /// Matches a cell whose whole InnerHtml is digits and dots, such as 01.02.1970; whitespace
        /// or tags around the date prevent a match, and the date itself is checked later.
        /// </summary>
        private static readonly Regex _FindBirthdayRegex = new Regex(@"^([0-9\.]+)$", RegexOptions.Singleline);

        /// <summary>
        /// Walks from the parent of current up to, but not including, stop, looking for an inline
        /// style that hides the node; stop must be an ancestor of current, or the walk runs past
        /// the root.
        /// </summary>
        private static bool IsHidden(HtmlNode current, HtmlNode stop)
        {
            for (var parent = current.ParentNode; parent != stop; parent = parent.ParentNode)
            {
                if (parent.Attributes["style"] != null)
                {
                    var style = parent.Attributes["style"].Value;
                    // This is a plain substring test, so display:none matches, and so does any
                    // style that names both words separately.
                    if (style.Contains("display") && style.Contains("none"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        internal static void ParseFromHtml(CrifAntwort antwort, Stream stream)
        {
            stream.Position = 0;
            HtmlDocument doc = new HtmlDocument();
            // Persons is cleared before the document is loaded, so a load failure leaves the list
            // empty.
            antwort.Persons.Clear();

            doc.Load(stream, System.Text.Encoding.UTF8);

            // Both loops below share this set, so a name listed both as functionary and as related
            // company is added once, from the functionaries pass with its date.
            var found = new HashSet<string>();

            foreach(var (name, function, dob) in ParseFunctionaries(doc))
            {
                if(found.Contains(name))
                {
                    continue;
                }

                LxSubObject scrif;
                // Names that fail the person test or cannot be split become companies, and
                // companies also receive the dob value.
                if (Garnodex.BaseEntities.SharedMethods.PersonMethods.IsPossiblePerson(name) && Garnodex.BaseEntities.SharedMethods.PersonMethods.TrySplitPersonName(name, out string firstname, out string lastname, out string[] prefix, out string[] suffix))
                {
                    scrif = new CrifPerson { Name = lastname, FirstName = firstname, Birthday = dob };
                }
                else
                {
                    scrif = new CrifCompany { Name = name, Birthday = dob };
                }

                found.Add(name);
                antwort.Persons.Add(scrif);
            }

            // Related company rows carry no date, so the entries built here get no Birthday.
            foreach (var (name, function) in ParseRelatedCompanies(doc))
            {
                if (found.Contains(name))
                {
                    continue;
                }

                LxSubObject scrif;
                if (Garnodex.BaseEntities.SharedMethods.PersonMethods.IsPossiblePerson(name) &&Garnodex.BaseEntities.SharedMethods.PersonMethods.TrySplitPersonName(name, out string firstname, out string lastname, out string[] prefix, out string[] suffix))
                {
                    scrif = new CrifPerson { Name = lastname, FirstName = firstname };
                }
                else
                {
                    scrif = new CrifCompany { Name = name };
                }

                found.Add(name);
                antwort.Persons.Add(scrif);
            }
        }

        /// <summary>
        /// The null check in this iterator runs only when enumeration starts, not at the call.
        /// </summary>
        internal static IEnumerable<(string name, string functionary)> ParseRelatedCompanies(HtmlDocument doc)
        {
            if (doc == null)
            {
                throw new System.ArgumentNullException(nameof(doc));
            }

            // Takes the first table row whose id contains Unternehmensumfeld; without one, the
            // sequence is empty.
            HtmlNode relatedCompanies = doc.DocumentNode.SelectSingleNode("//tr[contains(@id, 'Unternehmensumfeld')]");
            if(relatedCompanies == null)
            {
                yield break;
            }

            HtmlNodeCollection relatedCompanyTopLevelTables = relatedCompanies.SelectNodes("descendant::tbody");
            if (relatedCompanyTopLevelTables != null)
            {
                foreach (var table in relatedCompanyTopLevelTables)
                {
                    // Class values are compared as whole strings, so the token order must match
                    // exactly; in this layout odd or even comes before clickable.
                    HtmlNodeCollection innerTable = table.SelectNodes("descendant::tr[@class='odd clickable' or @class='even clickable']");
                    if (innerTable != null)
                    {
                        foreach (var row in innerTable)
                        { 
                            HtmlNodeCollection cols = row.SelectNodes("descendant::td");
                            // Zero-based cell 6 holds the name and cell 8 the function, so each
                            // row needs at least nine td descendants, nested ones included.
                            yield return (name: DecodeText(cols[6].InnerText), functionary: DecodeText(cols[8].InnerText));
                        }
                    }
                }
            }
            else
            {
                // In the layout without tbody the class tokens come in the opposite order, and the
                // name and function sit in cells 5 and 6.
                HtmlNodeCollection innerTable = relatedCompanies.SelectNodes("descendant::tr[@class='clickable odd' or @class='clickable even']");
                if (innerTable == null)
                {
                    yield break;
                }

                foreach (var tr in innerTable)
                {
                    var tds = tr.SelectNodes("descendant::td");
                    yield return (name: DecodeText(tds[5].InnerText), functionary: DecodeText(tds[6].InnerText));
                }
            }
        }

        /// <summary>
        /// Yields each visible, non-blank name from the Funktionsträger section that has not been
        /// seen before, with its function and, if one is present, a parsed date.
        /// </summary>
        internal static IEnumerable<(string name, string function, DateTime? dob)> ParseFunctionaries(HtmlDocument doc)
        {
            if (doc == null)
            {
                throw new System.ArgumentNullException(nameof(doc));
            }

            HtmlNode functionaries = doc.DocumentNode.SelectSingleNode("//tr[contains(@id, 'Funktionsträger')]");
            if(functionaries == null)
            {
                yield break;
            }

            HtmlNodeCollection tables = functionaries.SelectNodes("descendant::tbody");
            if (tables == null)
            {
                yield break;
            }

            // Tracks names across all tables of the section, so a repeated name is yielded only
            // once.
            var names = new HashSet<string>();

            foreach(var funcTable in tables)
            {
                // Cells that span two columns are taken as name cells; their following sibling
                // cells hold the values.
                HtmlNodeCollection funcTableRows = funcTable.SelectNodes("descendant::tr/td[@colspan=\"2\"]");
                if(funcTableRows?.Count >= 0)
                {
                    foreach(var cell in funcTableRows)
                    {
                        //skip hidden
                        if (IsHidden(cell, funcTable))
                        {
                            continue;
                        }

                        string name = DecodeText(cell.InnerText);
                        if(String.IsNullOrWhiteSpace(name) || names.Contains(name))
                        {
                            continue;
                        }

                        // The first following sibling holds the function. A row with no siblings
                        // or a blank function is skipped without recording the name, so a later
                        // row with the same name can still be used.
                        var valueCells = cell.SelectNodes("following-sibling::td")?.ToArray();
                        if (valueCells?.Length > 0)
                        {
                            var function = valueCells[0].InnerText;

                            if (String.IsNullOrWhiteSpace(function))
                            {
                                continue;
                            }

                            // The birthday is the first sibling that matches the digits-and-dots
                            // pattern, trimmed.
                            var birthdayText = cell.SelectNodes("following-sibling::td")
                                .FirstOrDefault(n => _FindBirthdayRegex.IsMatch(n.InnerHtml))
                                ?.InnerText.Trim();

                            DateTime? birthday = null;
                            if (!String.IsNullOrWhiteSpace(birthdayText))
                            {
                                // Only dd.MM.yyyy is accepted: 03.11.1965 gives 3 November 1965,
                                // while 1965 or 3.11.1965 leaves the date null.
                                if (DateTime.TryParseExact(birthdayText, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime bday))
                                {
                                    birthday = bday;
                                }
                            }

                            names.Add(name);
                            yield return (name, function, birthday);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Trims and then HTML-decodes, so " M&amp;amp;A AG " becomes "M&amp;A AG"; null stays
        /// null.
        /// </summary>
        internal static string DecodeText(string input)
        {
            if(input == null)
            {
                return null;
            }

            return WebUtility.HtmlDecode(input.Trim());
        }
    }
}
