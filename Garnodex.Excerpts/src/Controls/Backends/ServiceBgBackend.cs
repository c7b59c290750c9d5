/*
 * Resolves district courts (Bezirksgerichte) for a combo box. GetFilteredObjects turns a filter
 * text into court objects from the query service, each with a group label and a display name.
 * GetObjectByKey maps a selected key back to a court, using the base class cache that
 * GetFilteredObjects fills. A cadastral-community key or cached community is never returned
 * itself; its Bezirksgericht id is resolved to the court instead. GetName builds the display text
 * and adds the closing date and successor for closed courts.
 */
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Services.Azure;
using Garnodex.Services.Azure.ResponseObjects;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Garnodex.Excerpts.Controls.Backends
{
    public class ServiceBgBackend : BaseServiceBackend
    {
        /// <summary>
        /// Checks the key in this order: community object, court object, then string id looked up
        /// in the cache; the service is queried only when all of these miss.
        /// </summary>
        public override object GetObjectByKey(object key)
        {
            var kg = key as KgvzKatastralgemeinde;
            if (kg != null)
            {
                return GetGerichtById(kg.Bezirksgericht);
            }
            var stelle = key as Justizdienststelle;
            if (stelle != null)
            {
                return stelle;
            }
            var id = key as string;

            var cachedObject = GetFromCache(id);
            if (cachedObject is KgvzKatastralgemeinde)
            {
                return GetGerichtById(((KgvzKatastralgemeinde)cachedObject).Bezirksgericht);
            }
            if (cachedObject is Justizdienststelle)
            {
                return cachedObject;
            }

            // Only the part before the first colon is used as the id, so "123:x" queries "123",
            // and a key without a colon is used whole; the court fetched here is not cached.
            return GetGerichtById(id.Split(':')[0]);
        }

        /// <summary>
        /// Looks up by exact id with at most one hit, no court-type filter and
        /// ClosedHandling.Incude; returns the first court, or null when the response is null or
        /// holds none.
        /// </summary>
        private Justizdienststelle GetGerichtById(string id)
        {
            var client = GetClient();
            var result = client.GetGerichtById(id, MatchStyle.ExactMatch, 1, null, TalravoQueryClient.ClosedHandling.Incude);
            if (result != null)
            {
                return result.Justizdienststellen.FirstOrDefault();
            }
            return null;
        }

        public override string GetNiceNameFromObject(object obj)
        {
            var stelle = obj as Justizdienststelle;
            if (stelle != null)
            {
                if (stelle.Closed != null)
                {
                    GetName(stelle);
                }
            }
            return base.GetNiceNameFromObject(obj);
        }
        /// <summary>
        /// Methode zum Holen des Justizdienststellen-Objektes per Id aus dem Backend
        /// Sofern das Objekt schon im Cache liegt, wir dieses – ansonsten aber direkt aus dem Backend,
        /// was nicht ideal ist.
        /// </summary>
        /// <param name="id">
        /// die Id einer konkreten Justizstelle
        /// </param>
        /// <returns></returns>
        private Justizdienststelle GetItem(string id)
        {
            // On a cache miss the court is fetched by exact id, but it is not written back to the
            // cache.
            var result = GetFromCache<Justizdienststelle>(id);
            if (result == null)
            {
                var client = GetClient();
                var serviceReturn = client.GetGerichtById(id, MatchStyle.ExactMatch, 0);
                result = serviceReturn.Justizdienststellen.FirstOrDefault();
            }

            return result;
        }

        /// <summary>
        /// Open courts give "Id BaseName". Closed courts add "(bis date)", or "(ab date
        /// SuccessorName SuccessorId)" when a successor id is set and resolves. Dates are formatted
        /// dd.MM.yyyy.
        /// </summary>
        public string GetName(Justizdienststelle stelle)
        {
            if (stelle.Closed != null)
            {
                if (!string.IsNullOrWhiteSpace(stelle.Successor))
                {
                    // Each successor costs one service call; if the id does not resolve, the text
                    // falls back to the "bis" form.
                    var fulfilleeName = GetGerichtById(stelle.Successor);
                    return fulfilleeName == null
                        ? $"{stelle.Id} {stelle.BaseName} (bis {stelle.Closed:dd.MM.yyyy})"
                        : $"{stelle.Id} {stelle.BaseName} (ab {stelle.Closed:dd.MM.yyyy} {fulfilleeName.BaseName} {fulfilleeName.Id})";
                }
                else
                {
                    return $"{stelle.Id} {stelle.BaseName} (bis {stelle.Closed:dd.MM.yyyy})";
                }
            }
            else
            {
                return $"{stelle.Id} {stelle.BaseName}";
            }
        }

        /// <summary>
        /// Listet zu einem Filtertext potentiell passende Justizdienststellen in einem
        /// eigenen BackendQueryView auf.
        /// Parameter filterText:
        ///   Filtertext des ComboBox-Inputs
        /// </summary>
        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            // Numeric means the trimmed text parses as an int, so "-12" counts, while a digit
            // string beyond int range, such as eleven digits, is handled as a name.
            bool isNumeric = false;
            int test;

            string trimmedFilter = filterText.Trim();
            if (int.TryParse(trimmedFilter, out test))
            {
                isNumeric = true;
            }
            // Every branch adds only court objects, each with GroupedBy and Name set before it is
            // added.
            List<BaseResponseSubObject> resultList = new List<BaseResponseSubObject>();

            if (isNumeric)
            {
                // Up to three characters are read as the start of a court id, and four or five as
                // the start of a community number. Longer numeric input matches neither branch and
                // yields an empty list. The length includes a sign, so "-123" has four characters.
                if (trimmedFilter.Length <= 3)
                {
                    // Group labels quote the untrimmed filterText, while the queries use the
                    // trimmed text.
                    var grouping = string.Format(CultureInfo.CurrentCulture, "Bezirksgerichte \"{0}...\"", filterText);

                    // Asks for up to 10 Bezirksgerichte whose id begins with the filter, using
                    // ClosedHandling.Incude. The second query repeats this with ExcludeOpen under
                    // its own label, and its hits are appended after these.
                    foreach (var stelle in GetClient().GetGerichtById(trimmedFilter, MatchStyle.BeginsWith, 10, JustizdienststelleType.Bezirksgericht, TalravoQueryClient.ClosedHandling.Incude).Justizdienststellen)
                    {
                        // Caching lets GetObjectByKey return this court for a matching key without
                        // another service call.
                        SaveToCache(stelle);
                        stelle.GroupedBy = grouping;
                        stelle.Name = GetName(stelle);
                        resultList.Add(stelle);
                    }

                    grouping = string.Format(CultureInfo.CurrentCulture, "geschlossende Bezirksgerichte \"{0}...\"", filterText);
                    foreach (var stelle in GetClient().GetGerichtById(trimmedFilter, MatchStyle.BeginsWith, 10, JustizdienststelleType.Bezirksgericht, TalravoQueryClient.ClosedHandling.ExcludeOpen).Justizdienststellen)
                    {
                        SaveToCache(stelle);
                        stelle.GroupedBy = grouping;
                        stelle.Name = GetName(stelle);
                        resultList.Add(stelle);
                    }
                }
                else if (trimmedFilter.Length <= 5)
                {
                    // Community hits are not listed themselves. Each is replaced by its
                    // Bezirksgericht, named "KgId KgName (CourtName CourtId)", and communities
                    // whose court is not found are skipped.
                    var result = GetClient().GetKatastralgemeindeById(trimmedFilter, IdMatchOn.KgNr, MatchStyle.BeginsWith, 10);
                    var grouping = string.Format(CultureInfo.CurrentCulture, "Verwaltungseinheiten \"{0}...\"", filterText);
                    foreach (var katastralgemeinde in result.Katastralgemeinden)
                    {
                        SaveToCache(katastralgemeinde);
                        // One service call per community, so up to 10 extra calls.
                        var stelle = GetGerichtById(katastralgemeinde.Bezirksgericht);
                        if (stelle is null)
                        {
                            continue;
                        }

                        stelle.GroupedBy = grouping;
                        stelle.Name = string.Format(CultureInfo.CurrentCulture, "{0} {1} ({2} {3})", katastralgemeinde.Id, katastralgemeinde.BaseName, stelle.BaseName, stelle.Id);
                        resultList.Add(stelle);
                    }
                }
            }
            else
            {
                // Asks for up to 20 courts whose name contains the text. A court goes to the first
                // group when its name starts with the text (case-insensitive, invariant culture)
                // and otherwise to the second.
                var result = GetClient().GetGerichtByName(trimmedFilter, MatchStyle.Contains, 20, JustizdienststelleType.Bezirksgericht, TalravoQueryClient.ClosedHandling.Incude);
                var firstGroup = string.Format(CultureInfo.CurrentCulture, "Bezirksgerichte, die mit \"{0}\" beginnen", filterText);
                // "Weitere " is prefixed whenever this query returned any court at all.
                var secondGroup = string.Format(CultureInfo.CurrentCulture, "{0}Bezirksgerichte mit \"{1}\" im Namen", result.Justizdienststellen.Count > 0 ? "Weitere " : "", filterText);

                foreach (var stelle in result.Justizdienststellen)
                {
                    SaveToCache(stelle);
                    stelle.GroupedBy = stelle.BaseName.StartsWith(trimmedFilter, StringComparison.InvariantCultureIgnoreCase) ? firstGroup : secondGroup;
                    stelle.Name = GetName(stelle);
                    resultList.Add(stelle);
                }

                // Repeats the name query with ExcludeOpen and separate labels, and its courts are
                // appended after those of the first query.
                result = GetClient().GetGerichtByName(trimmedFilter, MatchStyle.Contains, 20, JustizdienststelleType.Bezirksgericht, TalravoQueryClient.ClosedHandling.ExcludeOpen);
                firstGroup = string.Format(CultureInfo.CurrentCulture, "geschlossende Bezirksgerichte, die mit \"{0}\" beginnen", filterText);
                secondGroup = string.Format(CultureInfo.CurrentCulture, "{0}geschlossende Bezirksgerichte mit \"{1}\" im Namen", result.Justizdienststellen.Count > 0 ? "Weitere " : "", filterText);

                foreach (var stelle in result.Justizdienststellen)
                {
                    SaveToCache(stelle);
                    stelle.GroupedBy = stelle.BaseName.StartsWith(trimmedFilter, StringComparison.InvariantCultureIgnoreCase) ? firstGroup : secondGroup;
                    stelle.Name = GetName(stelle);
                    resultList.Add(stelle);
                }

                // Finally, up to 10 communities whose name begins with the text are mapped to
                // their courts under one shared label, named as in the numeric branch.
                var katarasterResults = GetClient().GetKatastralgemeindeByName(trimmedFilter, MatchStyle.BeginsWith, 10);
                secondGroup = string.Format(CultureInfo.CurrentCulture, "Verwaltungseinheiten mit \"{0}\" im Namen", filterText);
                foreach (var katastralgemeinde in katarasterResults.Katastralgemeinden)
                {
                    var stelle = GetGerichtById(katastralgemeinde.Bezirksgericht);
                    if (stelle is null)
                    {
                        continue;
                    }

                    stelle.GroupedBy = secondGroup;
                    stelle.Name = string.Format(CultureInfo.CurrentCulture, "{0} {1} ({2} {3})", katastralgemeinde.Id, katastralgemeinde.BaseName, stelle.BaseName, stelle.Id);
                    resultList.Add(stelle);
                }
            }

            // The list keeps query order, and a court can appear more than once, for example once
            // for each community that belongs to it.
            return resultList;
        }
    }
}
