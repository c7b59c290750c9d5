/*
 * Lookup backend for municipalities, built like the district backend. Text search by id prefix or
 * by name fills the cache and sets a group and a display name on each result, and key lookups try
 * the cache before the service.
 */
namespace Garnodex.Excerpts.Controls.Backends
{
    using Garnodex.Services.Azure.ResponseObjects;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ServicePgBackend : BaseServiceBackend
    {
        public override object GetObjectByKey(object key)
        {
            // A key that is already a municipality object is returned as it is.
            if (key is KgvzGemeinde)
            {
                return key;
            }

            string strKey = key as string;

            var itemInCache = GetFromCache(strKey) as KgvzGemeinde;
            if (itemInCache != null)
            {
                return itemInCache;
            }

            // The id is the key's text up to the first colon, matched against the
            // GemeindeNrBezirkId form of the id. A null result or an empty list gives null and
            // caches nothing.
            KgvzResult result = GetClient().GetGemeindeById(strKey.Split(':')[0], IdMatchOn.GemeindeNrBezirkId);

            var gemeinde = result?.Gemeinden.FirstOrDefault();

            if (gemeinde != null)
            {
                SaveToCache(gemeinde);

                return gemeinde;
            }

            return null;
        }

        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            bool onlyNumbers = false;

            string tmpFilter = filterText.Trim();

            // Filter text that is a whole number selects the id search, and anything else selects
            // the name search.
            if (int.TryParse(tmpFilter, out int id))
            {
                onlyNumbers = true;
            }

            var filteredGemeinden = new List<KgvzGemeinde>();

            if (onlyNumbers)
            {
                string groupHeader = $"Gemeinde \"{filterText}...\"";

                // The id search returns at most 10 municipalities whose id begins with the filter.
                // Every one gets the same header and a Name of "<Id> <BaseName>".
                var gemeindenById = GetClient().GetGemeindeById(tmpFilter, IdMatchOn.GemeindeNrBezirkId, matchStyle: MatchStyle.BeginsWith, maxRows: 10);

                foreach (var item in gemeindenById.Gemeinden)
                {
                    SaveToCache(item);

                    item.GroupedBy = groupHeader;
                    item.Name = $"{item.Id} {item.BaseName}";

                    filteredGemeinden.Add(item);
                }
            }
            else
            {
                var res = GetClient().GetGemeindeByName(tmpFilter, maxRows: 20);

                string defaultGroup = $"Gemeinden, die mit \"{filterText}\" beginnen";
                string bestMatchGroup = $"{(res.Gemeinden.Count > 0 ? "Weitere " : string.Empty)}Gemeinden mit \"{filterText}\" im Namen";

                foreach (var item in res.Gemeinden)
                {
                    SaveToCache(item);

                    // The name search returns up to 20 matches. Those whose BaseName starts with
                    // the trimmed filter, ignoring case, go to the default group, and the rest go
                    // to the other group.
                    item.GroupedBy = item.BaseName.StartsWith(tmpFilter, StringComparison.InvariantCultureIgnoreCase) ? defaultGroup : bestMatchGroup;
                    item.Name = $"{item.Id} {item.BaseName}";

                    filteredGemeinden.Add(item);
                }
            }

            return filteredGemeinden;
        }
    }
}
