/*
 * Resolves cadastral communities (Katastralgemeinden) for a combo box. GetFilteredObjects matches
 * a numeric filter against the start of the KG number and any other text against the name, caches
 * each hit and names it together with its municipality. GetObjectByKey returns a community object
 * passed in directly, otherwise the cached entry for a string id. If both miss, it fetches by the
 * part before the first colon and caches that result.
 */
using Garnodex.Controls;
using Garnodex.Services.Azure;
using Garnodex.Services.Azure.ResponseObjects;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Garnodex.Excerpts.Controls.Backends
{
    public class ServiceKgBackend : BaseServiceBackend
    {
        public override object GetObjectByKey(object key)
        {
            var katastralgemeinde = key as KgvzKatastralgemeinde;
            if (katastralgemeinde != null)
            {
                return katastralgemeinde;
            }

            var id = key as string;

            // A string key found in the cache as a community is returned without a service call.
            var cachedObject = GetFromCache(id);
            if (cachedObject is KgvzKatastralgemeinde)
            {
                return cachedObject;
            }

            // Uses an exact KG-number match with at most one hit; "1234:x" queries "1234".
            var result = GetClient().GetKatastralgemeindeById(id.Split(':')[0], IdMatchOn.KgNr, MatchStyle.ExactMatch, 1);
            if (result != null)
            {
                var funktionsstelle = result.Katastralgemeinden.FirstOrDefault();
                if (funktionsstelle != null)
                {
                    // Caching the fetched community lets later lookups with the same key skip the
                    // service.
                    SaveToCache(funktionsstelle);
                    return funktionsstelle;
                }
            }

            return null;
        }

        /// <summary>
        /// Listet zu einem Filtertext potentiell passende KG-Objekte in einem
        /// eigenen BackendQueryView auf.
        /// Parameter filterText:
        ///   Filtertext des ComboBox-Inputs
        /// </summary>
        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            bool isNumeric = false;
            int test;

            string trimmedFilter = filterText.Trim();
            // Numeric means the trimmed text parses as an int, so a sign counts but digit strings
            // beyond int range are searched by name.
            if (int.TryParse(trimmedFilter, out test))
            {
                isNumeric = true;
            }
            List<KgvzKatastralgemeinde> resultList = new List<KgvzKatastralgemeinde>();
            if (isNumeric)
            {
                var grouping = string.Format("Katastralgemeinden \"{0}...\"", filterText);
                // Numeric input of any length is used as a KG-number prefix, with up to 10 hits.
                // The response also carries Gemeinden, which supply the municipality names.
                var result = GetClient().GetKatastralgemeindeById(trimmedFilter, IdMatchOn.KgNr, MatchStyle.BeginsWith, 10);
                foreach (var stelle in result.Katastralgemeinden)
                {
                    SaveToCache(stelle);
                    stelle.GroupedBy = grouping;
                    // The name is "Id BaseName (Gemeinde X)". X is the BaseName of the
                    // municipality in the same response whose Id equals this community's
                    // GemeindeKennzahl.
                    stelle.Name = $"{stelle.Id} {stelle.BaseName} (Gemeinde {result.Gemeinden.FirstOrDefault(a => a.Id == stelle.GemeindeKennzahl).BaseName})";
                    resultList.Add(stelle);
                }
            }
            else
            {
                // Asks for up to 20 communities whose name contains the text. Those starting with
                // it (case-insensitive, invariant culture) go to the first group and the rest to
                // the second. The second label gets "Weitere " whenever any community was found.
                var result = GetClient().GetKatastralgemeindeByName(trimmedFilter, MatchStyle.Contains, 20);
                var firstGroup = string.Format("Katastralgemeinden, die mit \"{0}\" beginnen", filterText);
                var secondGroup = string.Format("{0}Katastralgemeinden mit \"{1}\" im Namen", result.Katastralgemeinden.Count > 0 ? "Weitere " : "", filterText);

                foreach (var stelle in result.Katastralgemeinden)
                {
                    SaveToCache(stelle);
                    stelle.GroupedBy = stelle.BaseName.StartsWith(trimmedFilter, StringComparison.InvariantCultureIgnoreCase) ? firstGroup : secondGroup;
                    // The municipality name comes from the same response, as in the numeric
                    // branch.
                    stelle.Name = $"{stelle.Id} {stelle.BaseName} (Gemeinde {result.Gemeinden.FirstOrDefault(a => a.Id == stelle.GemeindeKennzahl).BaseName})";
                    resultList.Add(stelle);
                }
            }

            return resultList;
        }
    }
}
