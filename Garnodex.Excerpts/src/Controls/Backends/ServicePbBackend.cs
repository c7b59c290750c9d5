/*
 * Lookup backend for political districts. Free text becomes a service query either by id prefix or
 * by name, and the results are cached and labelled for grouped display. Single keys are resolved
 * from the cache before the service is asked.
 */
namespace Garnodex.Excerpts.Controls.Backends
{
    using Garnodex.Services.Azure.ResponseObjects;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ServicePbBackend : BaseServiceBackend
    {
        public override object GetObjectByKey(object key)
        {
            // An object that is already a district passes through unchanged, so a caller may hand
            // back a selected item as its own key.
            if (key is KgvzPolitischerBezirk)
            {
                return key;
            }

            string strKey = key as string;

            var itemInCache = GetFromCache(strKey) as KgvzPolitischerBezirk;
            if (itemInCache != null)
            {
                return itemInCache;
            }

            // Only the part of the key before the first colon is sent as the id: for "101:Name"
            // the query uses "101", and a key without a colon is sent whole.
            KgvzResult result = GetClient().GetPolitischerBezirkById(strKey.Split(':')[0]);

            // A null result or an empty list gives null, and nothing is cached.
            var bezirk = result?.Bezirke.FirstOrDefault();

            if (bezirk != null)
            {
                SaveToCache<KgvzPolitischerBezirk>(bezirk);

                return bezirk;
            }

            return null;
        }

        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            bool onlyNumbers = false;

            string tmpFilter = filterText.Trim();

            // A trimmed filter that parses as an int, such as "10" or " 10 ", takes the id branch,
            // while "10a" or "Nord" takes the name branch.
            if (int.TryParse(tmpFilter, out int id))
            {
                onlyNumbers = true;
            }

            var filteredBezirks = new List<KgvzPolitischerBezirk>();

            if (onlyNumbers)
            {
                string groupHeader = $"Bezirk \"{filterText}...\"";

                // The id branch asks for up to 10 districts whose id begins with the filter and
                // puts them all under one group header. Each item's Name becomes "<Id>
                // <BaseName>".
                var bezirkeById = GetClient().GetPolitischerBezirkById(tmpFilter, matchStyle: MatchStyle.BeginsWith, maxRows: 10);

                foreach (var item in bezirkeById.Bezirke)
                {
                    SaveToCache(item);

                    item.GroupedBy = groupHeader;
                    item.Name = $"{item.Id} {item.BaseName}";

                    filteredBezirks.Add(item);
                }
            }
            else
            {
                var res = GetClient().GetPolitischerBezirkByName(tmpFilter, maxRows: 20);

                string defaultGroup = $"Bezirke, die mit \"{filterText}\" beginnen";
                string bestMatchGroup = $"{(res.Gemeinden.Count > 0 ? "Weitere " : string.Empty)}Bezirke mit \"{filterText}\" im Namen";

                foreach (var item in res.Bezirke)
                {
                    SaveToCache(item);

                    // The name branch asks for up to 20 districts and splits them into two groups
                    // by whether BaseName begins with the trimmed filter, ignoring case. The group
                    // headers quote the untrimmed filterText.
                    item.GroupedBy = item.BaseName.StartsWith(tmpFilter, StringComparison.InvariantCultureIgnoreCase) ? defaultGroup : bestMatchGroup;
                    item.Name = $"{item.Id} {item.BaseName}";

                    filteredBezirks.Add(item);
                }
            }

            return filteredBezirks;
        }
    }
}
