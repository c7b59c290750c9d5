/*
 * Builds a list of the owners of a company from CRIF check reports in HTML, and follows chains of
 * owner companies into further reports. A report is loaded by id or URI, parsed into Shareholder
 * entries with XPath and regular expressions, and scored by AnalyseShareholders, which computes
 * effective shares and flags owner companies whose unexplained share is large enough.
 * GetShareholdersByDocument then loads the flagged companies' reports one at a time, largest
 * unknown share first, until none remain or the download cap is reached, and merges all entries
 * into one list. Each loaded report's archive id and HTML go into RetrievedDocuments, and the
 * downloadCounter field limits the number of loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Garnodex.Helpers;
using Garnodex.Excerpts.CRIF.SubObjects;
using System.Net.Http;
using System.ServiceModel;

using System.Globalization;
using System.ComponentModel.Composition;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers
{
    public class CSCPersonOfInterest
    {

        /// <summary>
        /// Set only by GetShareholdersByUri and read when direct-check URIs are built, so it stays
        /// in effect for later id lookups on the same instance.
        /// </summary>
        private bool _isTestSystem = false;
        readonly string _productCode;
        /// <summary>
        /// Minimum EffectiveUnknownShare, in percent, for an owner company to be queued for its own
        /// report; the default is 20.
        /// </summary>
        readonly decimal _investigateThreshold;
        /// <summary>
        /// Cap on report loads, checked by the main loop against downloadCounter, which also counts
        /// the first report.
        /// </summary>
        readonly int _maxDownloadCounter;
        HtmlWeb _web;
        /// <summary>
        /// Filled by AddRetrievedDocument with one entry per stored report, in load order.
        /// </summary>
        public List<CscDocument> RetrievedDocuments;
        /// <summary>
        /// Public so the loader can be swapped; the default goes through RetrieveCrifCSC and
        /// increments downloadCounter.
        /// </summary>
        public RetrieveDocument RetrieveCrifDocument;
        /// <summary>
        /// Group 1 tells a person from a company and group 3 holds the numeric id; e.g.
        /// "/sb/checkPerson?mainId=123&amp;x" gives a person with id "123".
        /// </summary>
        Regex findMainId = new Regex("/sb/check(Person|Company)\\?(externalLink=true&amp;|)mainId=(\\d+)&", RegexOptions.Singleline);
        /// <summary>
        /// Captures the number before a percent sign and allows a non-breaking space entity in
        /// between.
        /// </summary>
        Regex findShare = new Regex("([0-9,\\.]+)(&nbsp;)?%", RegexOptions.Singleline);
        /// <summary>
        /// Matches dd.mm.yyyy dates and is used to find a person's birthday cell.
        /// </summary>
        Regex findDates = new Regex("([0-9]{2})\\.([0-9]{2})\\.([0-9]{4})", RegexOptions.Singleline);

        public delegate HtmlDocument RetrieveDocument(string id);

        public CSCPersonOfInterest(string productCode, decimal threshold = 20.0M, int maxDownloadCounter = 20)
        {
            _maxDownloadCounter = maxDownloadCounter;
            _investigateThreshold = threshold;
            _productCode = productCode;
            _web = new HtmlWeb();
            RetrieveCrifDocument = RetrieveCrifCSC;
            RetrievedDocuments = new List<CscDocument>();
        }

        public List<CrifShareholder> GetShareholdersById(string mainId)
        {
            var doc = RetrieveCrifDocument(mainId);
            return GetShareholdersByDocument(doc);
        }

        /// <summary>
        /// The flag is stored before loading so that follow-up reports are fetched from the same
        /// system.
        /// </summary>
        public List<CrifShareholder> GetShareholdersByUri(string startUri, bool isTestSystem)
        {
            _isTestSystem = isTestSystem;
            var doc = RetrieveCrifCSCUri(startUri);
            return GetShareholdersByDocument(doc);
        }

        private List<CrifShareholder> GetShareholdersByDocument(HtmlDocument doc)
        {
            // Base 100 makes the first report's main company the root entry, whose Owns is null.
            var firstAnalysis = AnalyseDocument(doc, 100);
            var covered = new List<string>();

            // The root is the entry without an owner, and its name becomes the caption of the
            // first stored document.
            var firstCompany = firstAnalysis.Shareholder.FirstOrDefault(sh => sh.Owns == null);

            AddRetrievedDocument(doc, firstCompany?.Name ?? "Main Document");

            // Work list of owner companies whose holdings are not yet explained.
            var currentComplex = firstAnalysis.NeedInvestigation.ToList();
            // Stops when the queue is empty or the load cap is reached; the counter is an instance
            // field, so loads from earlier calls on this instance also count.
            while (currentComplex.Count > 0 && downloadCounter < _maxDownloadCounter)
            {
                // Sorted again on each pass because new candidates are appended, so the highest
                // effective unknown share is handled first.
                currentComplex = currentComplex.OrderByDescending(i => i.EffectiveUnknownShare).ToList();
                var sh = currentComplex.First();
                currentComplex.RemoveAt(0);
                // Ids already merged are skipped, so a company reached along two paths is loaded
                // only once.
                if (covered.Contains(sh.CrifId))
                {
                    continue;
                }


                var doc2 = RetrieveCrifDocument(sh.CrifId);

                // The sub-report is scaled by the candidate's effective share, so its holders get
                // shares relative to the root; e.g. a candidate at 40 with a direct holder at 50%
                // gives that holder 20.
                var newAnalysis = AnalyseDocument(doc2, sh.EffectiveShare);
                // At base 100 AnalyseDocument added the sub-report's main company as a root entry;
                // removing it keeps a single root in the merged list.
                if (sh.EffectiveShare == 100 && newAnalysis?.MainCompany != null)
                {
                    newAnalysis.Shareholder.Remove(newAnalysis.MainCompany);
                }
                if (!string.IsNullOrWhiteSpace(newAnalysis?.MainCompany?.Name))
                {
                    AddRetrievedDocument(doc2, newAnalysis.MainCompany.Name);
                    // RetrievedName records the name the report uses when it differs from the
                    // listed name; it is used below to match owned companies and by ToCrif.
                    if (newAnalysis.MainCompany.Name != sh.Name)
                    {
                        sh.RetrievedName = newAnalysis.MainCompany.Name;
                    }
                }


                if (newAnalysis?.Shareholder != null)
                {
                    // This report's holders join the root list, and the id is marked covered only
                    // when that happens.
                    firstAnalysis.Shareholder.AddRange(newAnalysis.Shareholder);
                    covered.Add(sh.CrifId);
                }


                if (newAnalysis != null)
                {
                    // Only candidates not yet covered are queued; duplicates that are queued but
                    // not yet loaded are caught by the covered check above.
                    var newToAdd = newAnalysis.NeedInvestigation.Where(candidate => !covered.Contains(candidate.CrifId));
                    currentComplex.AddRange(newToAdd);
                }
            }
            // Each owned company referenced by an entry must map to an entry of the merged list by
            // listed or retrieved name, otherwise an exception is thrown.
            var owneds = firstAnalysis.Shareholder.Where(sh => sh.Owns != null).Select(sh => sh.Owns);
            var idtocompany = new Dictionary<string, Shareholder>();
            foreach (var ow in owneds)
            {
                if (!idtocompany.ContainsKey(ow.CrifId))
                {
                    // Listed names are tried before retrieved names, and the first match in list
                    // order wins.
                    if (firstAnalysis.Shareholder.Any(sh => sh.Name == ow.Name))
                    {
                        idtocompany[ow.CrifId] = firstAnalysis.Shareholder.First(sh => sh.Name == ow.Name);
                        continue;
                    }

                    if (firstAnalysis.Shareholder.Any(sh => sh.RetrievedName == ow.Name))
                    {
                        idtocompany[ow.CrifId] = firstAnalysis.Shareholder.First(sh => sh.RetrievedName == ow.Name);
                        continue;
                    }

                    throw new Exception("Unknown owned Company " + ow.Name);
                }
            }
            // Duplicates are removed before Owns is rewritten, so the comparison uses the owner
            // ids as parsed.
            RemoveDuplicates(firstAnalysis);
            firstAnalysis.Shareholder.ForEach(sh =>
            {
                if (sh.Owns != null)
                {
                    // Points each owner link at the mapped list entry, so ToCrif reports that
                    // entry's CrifId as the owned id.
                    sh.Owns = idtocompany[sh.Owns.CrifId];
                }
            });
            return firstAnalysis.Shareholder.Select(p => p.ToCrif()).ToList();
        }

        /// <summary>
        /// One stored report, holding its HTML text, its CRIF archive id from the page meta data
        /// and a caption naming its main company.
        /// </summary>
        public class CscDocument
        {
            public string HtmlText;
            public string ArchiveId;
            public string Caption;
        }

        /// <summary>
        /// Reads the content of the meta tag named crifArchiveId; a report with no non-blank
        /// archive id raises an exception, which ends the whole lookup.
        /// </summary>
        private void AddRetrievedDocument(HtmlDocument doc, string documentCaption)
        {
            var metaNodes = doc.DocumentNode.SelectNodes("//meta");
            var archiveId = String.Empty;
            var archiveIdNode = metaNodes.FirstOrDefault(m => m.Attributes["name"]?.Value == "crifArchiveId");
            if (archiveIdNode != null)
            {
                archiveId = archiveIdNode.Attributes["content"].Value;
            }
            if (!String.IsNullOrWhiteSpace(archiveId))
            {
                RetrievedDocuments.Add(new CscDocument() { ArchiveId = archiveId, HtmlText = doc.Text, Caption = documentCaption  });
            }
            else
            {
                throw new Exception("Unable to parse Archive Id");
            }
        }

        /// <summary>
        /// Removes entry i when another entry has the same Share and owned id and i's name starts
        /// with that entry's name, ignoring case; e.g. "Alpha AG" and "Alpha" at 30% of the same
        /// company leave "Alpha". Of two identical names the earlier is removed and the later is
        /// kept, because the later then has no partner left.
        /// </summary>
        private void RemoveDuplicates(ShareholderAnalysis mainAnalysis)
        {
            var i = 0;
            while (i < mainAnalysis.Shareholder.Count)
            {
                var sh = mainAnalysis.Shareholder[i];
                bool found = false;
                for (int j = 0; j < mainAnalysis.Shareholder.Count; j++)
                {
                    if (i == j)
                    {
                        continue;
                    }
                    var sh2 = mainAnalysis.Shareholder[j];
                    if (sh.Share != sh2.Share)
                    {
                        continue;
                    }
                    if (sh.Owns?.CrifId != sh2.Owns?.CrifId)
                    {
                        continue;
                    }

                    if (sh.Name.StartsWith(sh2.Name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    // i is not advanced after a removal, because the next entry has shifted into
                    // slot i.
                    mainAnalysis.Shareholder.RemoveAt(i);
                }
                else
                {
                    i = i + 1;
                }
            }

        }

        /// <summary>
        /// Parses one report, adds its main company as root when baseShare is 100, and computes
        /// effective shares and investigation candidates relative to baseShare.
        /// </summary>
        public ShareholderAnalysis AnalyseDocument(HtmlDocument doc, decimal baseShare)
        {
            
            var shareholders = ParseShareholdersSingleDocument(doc, out var mainCompany);
            // With no main company found the id is empty, so no owner id matches it in
            // AnalyseShareholders.
            var crifId = mainCompany?.CrifId ?? string.Empty;
            // A report at base 100 adds its main company, as the root without an owner. The
            // caller drops it again for sub-reports, which only contribute their holders.
            if (baseShare == 100 && mainCompany != null)
            {
                mainCompany.Owns = null;
                mainCompany.IsPerson = false;
                shareholders.Add(mainCompany);
            }

            var ret = AnalyseShareholders(shareholders, crifId, baseShare);
            ret.MainCompany = mainCompany;
            return ret;
        }

        /// <summary>
        /// Incremented by every load through RetrieveCrifCSCUri and not reset in this class.
        /// </summary>
        int downloadCounter = 0;

        private HtmlDocument RetrieveCrifCSC(string crifMainId)
        {
            // Builds the direct-check URI from the id, the product code and the test flag.
            var path = CrifSoapHelpers.GetDirectCheckURI(crifMainId, _productCode, _isTestSystem, false);
            return RetrieveCrifCSCUri(path);
        }
        private HtmlDocument RetrieveCrifCSCUri(string uri)
        {
            var doc = _web.Load(uri);
            downloadCounter++;
            return doc;

        }


        /// <summary>
        /// Reads the company environment table, where rows nest by their count of img children and
        /// a depth-0 row starts a new chain; ParseShareholdersSingleDocument relies on it for the
        /// main company set here.
        /// </summary>
        private List<Shareholder> ParseShareholdersEnvironmentSingleDocument(HtmlDocument doc, out Shareholder mainCompany)
        {
            mainCompany = null;
            var div = doc.DocumentNode.SelectSingleNode("//tr[contains(@id,'Unternehmensumfeld')]");
            if (div == null)
            {
                return new List<Shareholder>();
            }
            var tbodies = div.SelectNodes("descendant::tbody");
            if (tbodies == null)
            {
                return new List<Shareholder>();
            }
            var companyRegister = new Dictionary<string, Shareholder>();

            foreach (var tbody in tbodies)
            {
                // Only tbodies that contain a nowrap cell are treated as environment tables.
                if (tbody.SelectSingleNode("child::tr/*[@nowrap=\"nowrap\"]") == null)
                {
                    continue;
                }
                var nodes = tbody.SelectNodes("child::tr/*[@width=\"55%\"]");
                if (nodes == null)
                {
                    continue;
                }
                if (nodes.Count == 0)
                {
                    continue;
                }
                Shareholder lastSh = null;
                foreach (var node in nodes)
                {
                    var sh = new Shareholder();
                    sh.Depth = (node.SelectNodes("child::img")?.Count ?? 0);


                    sh.Name = node.InnerText.Trim();
                    // A depth-0 entry starts a fresh chain and clears both the main company and
                    // the previous link.
                    if (sh.Depth == 0)
                    {
                        mainCompany = null;
                        lastSh = null;
                    }
                    // Once the main company is found, entries at its depth or deeper are skipped
                    // until a shallower or new depth-0 entry comes.
                    if (mainCompany != null && mainCompany.Depth <= sh.Depth)
                    {
                        continue;
                    }
                    if (lastSh != null)
                    {
                        // The previously registered entry gets this entry as its Owns, which links
                        // consecutive rows of a chain.
                        lastSh.Owns = sh;
                    }
                    // Entries without a link are skipped here, after already being set as the Owns
                    // of the previous entry.
                    var href = node.SelectSingleNode("parent::tr").SelectSingleNode("descendant::td/a[@href]")?.Attributes["href"].Value;
                    if (href == null)
                    {
                        continue;
                    }
                    var match = findMainId.Match(href);
                    if (!match.Success)
                    {
                        throw new Exception("Failed parsing " + href + " for Person and CrifId");
                    }
                    sh.IsPerson = match.Groups[1].Value == "Person";
                    sh.CrifId = match.Groups[3].Value;
                    var td = node.SelectNodes("following-sibling::td").FirstOrDefault(d => d.InnerText.Contains("%"))?.InnerText;
                    // The entry without a percent cell is taken as the report's main company.
                    if (string.IsNullOrWhiteSpace(td))
                    {
                        mainCompany = sh;
                        continue;
                    }
                    match = findShare.Match(td);
                    if (match.Success)
                    {
                        // The decimal comma becomes a point before invariant parsing, e.g. "12,5"
                        // gives 12.5; without a match Share stays 0.
                        sh.Share = decimal.Parse(match.Groups[1].Value.Replace(",", "."), CultureInfo.InvariantCulture);
                    }

                    // Keyed by CrifId, so a later row with the same id replaces the earlier one.
                    companyRegister[sh.CrifId] = sh;
                    lastSh = sh;
                }
            }
            return companyRegister.Values.ToList();
        }

        
        /// <summary>
        /// Reads a report's function table: each visible row with a link and a percent cell becomes
        /// a holder whose Owns is the main company from the environment table.
        /// </summary>
        private List<Shareholder> ParseShareholdersSingleDocument(HtmlDocument doc, out Shareholder mainCompany)
        {
            ParseShareholdersEnvironmentSingleDocument(doc, out mainCompany);

            var register = new List<Shareholder>();
            var div = doc.DocumentNode.SelectSingleNode("//tr[contains(@id, 'Funktionstr')]");
            if (div == null)
            {
                return register;
            }
            var tbodies = div.SelectNodes("descendant::tbody");
            if (tbodies == null)
            {
                return register;
            }
            var targets = new Dictionary<string, Shareholder>();

            foreach (var tbody in tbodies)
            {
                // Holder names sit in cells that span two columns.
                var nodes = tbody.SelectNodes("descendant::tr/td[@colspan=\"2\"]");
                if (nodes == null)
                {
                    continue;
                }
                if (nodes.Count == 0)
                {
                    continue;
                }
                foreach (var node in nodes)
                {
                    // Rows inside an element styled as hidden are skipped.
                    if (IsHidden(node, tbody))
                    {
                        continue;
                    }
                    var sh = new Shareholder();
                    sh.Name = node.InnerText.Trim();
                    sh.Depth = 0;
                    var href = node.SelectSingleNode("parent::tr").SelectSingleNode("descendant::td/a[@href]")?.Attributes["href"].Value;
                    if (href == null)
                    {
                        continue;
                    }
                    var match = findMainId.Match(href);
                    if (!match.Success)
                    {
                        throw new Exception("Failed parsing " + href + " for Person and CrifId");
                    }
                    sh.IsPerson = match.Groups[1].Value == "Person";
                    sh.CrifId = match.Groups[3].Value;

                    if (sh.IsPerson)
                    {
                        // The birthday is taken from the first later cell holding a dd.mm.yyyy
                        // date, and only the matched part of that cell is parsed.
                        var birthday = node.SelectNodes("following-sibling::td").FirstOrDefault(d => findDates.IsMatch(d.InnerText.Trim()))?.InnerText.Trim();
                        if (!string.IsNullOrWhiteSpace(birthday))
                        {
                            sh.Birthday = DateTime.ParseExact(findDates.Match(birthday).Value, "dd.MM.yyyy", CultureInfo.InvariantCulture);
                        }
                    }
                    if (register.Any(shEntry => shEntry.CrifId == sh.CrifId))
                    {
                        continue;
                    }

                    var td = node.SelectNodes("following-sibling::td").FirstOrDefault(d => d.InnerText.Contains("%"))?.InnerText;
                    if (string.IsNullOrWhiteSpace(td))
                    {
                        continue;
                    }
                    match = findShare.Match(td);
                    if (match.Success)
                    {
                        sh.Share = decimal.Parse(match.Groups[1].Value.Replace(",", "."), CultureInfo.InvariantCulture);
                    }
                    // Null when the environment table named no main company.
                    sh.Owns = mainCompany;
                    // Keyed by CrifId, so a repeated id keeps the last row.
                    targets[sh.CrifId] = sh;
                }
            }
            register.AddRange(targets.Values);
            return register;

        }
        /// <summary>
        /// For each holder, multiplies the Share fractions along its Owns chain up to the analysed
        /// company. It then flags owner companies whose share not covered by known holders is at or
        /// above the threshold.
        /// </summary>
        private ShareholderAnalysis AnalyseShareholders(ICollection<Shareholder> shareholders, string analyzedId, decimal baseShare)
        {
            var ret = new ShareholderAnalysis();
            var covered = new List<String>();

            var comples = new Dictionary<String, decimal>();
            foreach (var s in shareholders)
            {
                var target = s;
                decimal share = 1.0M;

                // Holders that own the analysed company directly, or have no owner, take the else
                // branch; e.g. Share 60 at baseShare 50 gives EffectiveShare 30.
                if (target.Owns != null && target.Owns.CrifId != analyzedId)
                {
                    // Chain walk: if A holds 50% of B and B holds 40% of the analysed company C,
                    // share becomes 0.5 * 0.4 = 0.2, giving EffectiveShare 20 at base 100. Each
                    // link's Share is also added up under its owner's id.
                    while (target.Owns != null && target.CrifId != analyzedId)
                    {
                        share *= (target.Share / 100.0M);
                        // covered keeps a holder that appears on several chains from adding its
                        // share to its owner twice.
                        if (!covered.Contains(target.CrifId))
                        {
                            covered.Add(target.CrifId);
                            if (!comples.ContainsKey(target.Owns.CrifId))
                            {
                                comples[target.Owns.CrifId] = target.Share;
                            }
                            else
                            {
                                comples[target.Owns.CrifId] += target.Share;
                            }
                        }
                        target = target.Owns;
                    }
                    s.EffectiveShare = (baseShare / 100.0M) * share * 100;
                }
                else
                {
                    s.EffectiveShare = s.Share * (baseShare / 100.0M);
                }

                ret.Shareholder.Add(s);
            }

            // Only company entries that have an owner can become candidates.
            var subComplexes = shareholders.Where(sh => !sh.IsPerson && sh.Owns != null);
            foreach (var subCompany in subComplexes)
            {
                // UnknownShare is 100 minus the summed shares of holders found in chains; e.g.
                // holders at 30 and 20 leave 50, and at EffectiveShare 60 the effective unknown
                // share is 30, which meets the default threshold of 20.
                subCompany.UnknownShare = 100.0M - (comples.ContainsKey(subCompany.CrifId) ? comples[subCompany.CrifId] : 0);
                subCompany.EffectiveUnknownShare = subCompany.UnknownShare * subCompany.EffectiveShare / 100.0M;
                if (subCompany.EffectiveUnknownShare >= _investigateThreshold)
                {
                    ret.NeedInvestigation.Add(subCompany);
                }
            }
            return ret;
        }

        /// <summary>
        /// True when any ancestor between current and stop has an inline style containing both
        /// "display" and "none"; stop itself is not checked.
        /// </summary>
        private bool IsHidden(HtmlNode current, HtmlNode stop)
        {
            var par = current.ParentNode;
            while (par != stop)
            {
                if (par.Attributes["style"] != null)
                {
                    var style = par.Attributes["style"].Value;
                    if (style.Contains("display") && style.Contains("none"))
                    {
                        return true;
                    }
                }
                par = par.ParentNode;
            }
            return false;
        }
    }
}
