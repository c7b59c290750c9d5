/*
 * Resolves courts of any type for a combo box and keeps only courts with no closing date in the
 * filter list. GetFilteredObjects queries the service by id prefix or by name, caches each hit and
 * gives it a group label and a name. GetObjectByKey returns a court passed in directly, otherwise
 * the cached entry for a string key. If both miss, it fetches by the id before the first colon and
 * caches that result.
 */
using Garnodex.Controls;
using Garnodex.Services.Azure;
using Garnodex.Services.Azure.ResponseObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Excerpts.Controls.Backends
{
    public class ServiceGtBackend : BaseServiceBackend
    {
        public override object GetObjectByKey(object key)
        {
            var stelle = key as Justizdienststelle;
            if (stelle != null)
            {
                return stelle;
            }
            var id = key as string;
            // A string key that is in the cache as a court needs no service call.
            var cachedObject = GetFromCache(id);
            if (cachedObject is Justizdienststelle)
            {
                return cachedObject;
            }

            // Uses an exact match with at most one hit, no type filter and closed courts included;
            // "77:x" queries "77".
            var result = GetClient().GetGerichtById(id.Split(':')[0], MatchStyle.ExactMatch, 1, null, TalravoQueryClient.ClosedHandling.Incude);
            if (result != null)
            {
                var funktionsstelle = result.Justizdienststellen.FirstOrDefault();
                if (funktionsstelle != null)
                {
                    // Caching the fetched court lets the next lookup for the same key skip the
                    // service.
                    SaveToCache(funktionsstelle);
                    return funktionsstelle;
                }
            }

            return null;
        }

        /// <summary>
        /// Listet zu einem Filtertext potentiell passende Justizdienststellen in einem
        /// eigenen BackendQueryView auf.
        /// Parameter filterText:
        ///   Filtertext des ComboBox-Inputs
        /// </summary>
        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            bool isNumeric = false;
            int test;

            string trimmedFilter = filterText.Trim();
            // Numeric means the trimmed text parses as an int; any other text is searched by name.
            if (int.TryParse(trimmedFilter, out test))
            {
                isNumeric = true;
            }
            List<Justizdienststelle> resultList = new List<Justizdienststelle>();
            if (isNumeric)
            {
                var grouping = string.Format("Gerichte \"{0}...\"", filterText);
                // A null type filter admits every court type. Closed courts are removed after the
                // query, so fewer than 10 may remain: for example, 10 hits with 3 closed list 7.
                foreach (var stelle in GetClient().GetGerichtById(trimmedFilter, MatchStyle.BeginsWith, 10, null, TalravoQueryClient.ClosedHandling.Incude).Justizdienststellen.Where(a => { return a.Closed == null; }))
                {
                    SaveToCache(stelle);
                    stelle.GroupedBy = grouping;
                    // The name is "Id BaseName" with no closing note, because only open courts
                    // reach this point.
                    stelle.Name = $"{stelle.Id} {stelle.BaseName}";
                    resultList.Add(stelle);
                }
            }
            else
            {
                // Asks for up to 20 courts whose name contains the text, then drops closed ones.
                var result = GetClient().GetGerichtByName(trimmedFilter, MatchStyle.Contains, 20, null, TalravoQueryClient.ClosedHandling.Incude);
                var firstGroup = string.Format("Gerichte, die mit \"{0}\" beginnen", filterText);
                // Whether "Weitere " is added depends on the raw count before closed courts are
                // removed.
                var secondGroup = string.Format("{0}Gerichte mit \"{1}\" im Namen", result.Justizdienststellen.Count > 0 ? "Weitere " : "", filterText);

                foreach (var stelle in result.Justizdienststellen.Where(a => { return a.Closed == null; }))
                {
                    SaveToCache(stelle);
                    // The first group takes names that start with the text (case-insensitive,
                    // invariant culture), and the second takes the rest.
                    stelle.GroupedBy = stelle.BaseName.StartsWith(trimmedFilter, StringComparison.InvariantCultureIgnoreCase) ? firstGroup : secondGroup;
                    stelle.Name = $"{stelle.Id} {stelle.BaseName}";
                    resultList.Add(stelle);
                }
            }

            return resultList;
        }
    }
}
