/*
 * Requests an address check and, in plugin mode, turns the archived HTML result page into a JSON
 * attachment. Request stores the test-system flag in the testsys field and passes the excerpt,
 * cast to CrifAddressCheck, to PersonRequest. StoreJSON reads testsys to choose the archive
 * address and loads that page with HtmlAgilityPack. It then builds one AddressData per row of the
 * address table and hands the list to AddJSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using HtmlAgilityPack;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
    public class AddressCheckRequester : Requester
    {
        public override void Request(LxObject lxObject, bool testSystem, Garnodex.Excerpts.Services.ExcerptRequestResult result, System.Threading.CancellationToken cancellationToken)
        {
            var excerpt = lxObject as Garnodex.Excerpts.CRIF.Entities.CrifAddressCheck;

            // Kept in a field because StoreJSON has no test flag of its own and needs it to pick
            // the matching archive address.
            testsys = testSystem;
            PersonRequest(excerpt, testSystem);
        }

        bool testsys;

        protected override void StoreJSON(Garnodex.Excerpts.CRIF.Entities.Crif crifsearch, object checkResponse)
        {
            // Outside plugin mode nothing is fetched or stored.
            if (!IsPlugin)
                return;
            var subobj = crifsearch.Entity.SubObject;
            string archiveuri = CrifSoapHelpers.GetArchiveURI(crifsearch.ArchiveID, testsys);
            var web = new HtmlWeb();
            var doc = web.Load(archiveuri);
            Console.WriteLine(archiveuri);
            var adrcheckresults = doc.DocumentNode.SelectNodes("//tr[@id=\"ZustellbarkeitderAdressen\"]/td/table/tr");

            var alldata = new List<AddressData>();

            // SelectNodes returns null when nothing matches, so the fallback yields zero rows and
            // an empty list is still stored.
            foreach (var item in adrcheckresults ?? Enumerable.Empty<HtmlNode>())
            {
                var sel = item.SelectNodes("td[@width=\"25%\"]");
                if (sel != null)
                {
                    var refv = sel.Last().Descendants("td");
                    int qual = 0;
                    if (refv != null)
                    {
                        foreach (var q in refv)
                        {
                            // Among the nested cells with exactly this background style, the last
                            // one's width sets the quality. For example, "75px" loses two
                            // characters and parses to 75. A value of two characters or fewer
                            // gives 0, and a non-numeric remainder makes int.Parse throw.
                            if (q.Attributes["style"]?.Value == "background-color:#bed8ee")
                            {
                                string qs = q.Attributes["width"].Value;
                                if (qs.Length > 2)
                                    qual = int.Parse(qs.Substring(0, qs.Length - 2));
                                else
                                    qual = 0;
                            }
                        }
                    }

                    // The second matched cell is the name and the first is the address line; a row
                    // with fewer than two such cells throws.
                    alldata.Add(new AddressData(sel[1].InnerText, sel[0].InnerText, qual));
                }
            }
            AddJSON(crifsearch, alldata, "Adressdaten JSON", "data.json");
        }

        [Serializable]
        class AddressData
        {
            [JsonProperty]
            public string name;
            [JsonProperty]
            public string street;
            [JsonProperty]
            public string number;
            [JsonProperty]
            public string zip;
            [JsonProperty]
            public string city;
            [JsonProperty]
            public int quality;

            public AddressData(string inputname, string line, int qual)
            {
                // The match is case-sensitive. The number part allows digits, lowercase letters,
                // spaces, hyphens and slashes, and the postcode must be exactly four digits. For
                // example, "X 12a, 1234 Y" yields street X, number 12a, zip 1234 and city Y.
                // Without a match those four fields stay null.
                var res = System.Text.RegularExpressions.Regex.Matches(line, "^(.*)\\s([\\da-z\\s\\-\\/]+),\\s(\\d{4})\\s(.*)$");
                if (res.Count > 0)
                {
                    street = res[0].Groups[1].Value;
                    number = res[0].Groups[2].Value;
                    zip = res[0].Groups[3].Value;
                    city = res[0].Groups[4].Value;
                }
                name = inputname;
                quality = qual;
            }
        }
    }
}
