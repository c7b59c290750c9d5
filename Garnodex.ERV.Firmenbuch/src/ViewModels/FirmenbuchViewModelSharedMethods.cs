/*
 * Lookup helpers for choosing a municipality (PolitischeGemeinde). GetObjectPickerController
 * builds a picker whose list function calls GetFilteredPgs. GetFilteredPgs runs several prefix or
 * substring queries against active municipalities and streams the results, each grouped under a
 * German heading.
 */
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public static class FirmenbuchViewModelSharedMethods
    {
        public static ObjectPickerController<PolitischeGemeinde> GetObjectPickerController()
        {
            // The name and ID functions return an empty string for null, so a picker with nothing
            // chosen shows empty text.
            return new ObjectPickerController<PolitischeGemeinde>
            {
                GetObjectNameFunc = pg => pg != null ? pg.Name : "",
                GetObjectIdFunc = pg => pg != null ? pg.Number : "",
                ListObjectsFunc = s => GetFilteredPgs(s)
            };
        }

        /// <summary>
        /// Iterator method: no query runs until the caller enumerates the result, and each query
        /// runs again on every enumeration.
        /// </summary>
        public static IEnumerable<ExtendedObjectInfo<string>> GetFilteredPgs(string filterText)
        {
            var cnt = 0;
            // Input that parses as an integer after trimming is treated as a municipality number
            // prefix. For example, "301" matches numbers beginning with 301, and no name search
            // runs.
            if (int.TryParse(filterText.Trim(), out var searchInt))
            {
                var pgObjectsNumber = LxApp.Instance.ObjectAccess.GetInfoList<PolitischeGemeinde>(
                        nameof(PolitischeGemeinde.Number),
                        pg => pg.Number.SqlUpperLike(filterText.Trim() + "%") &&
                      pg.ObjectState == LxObjectState.Active)
                    .Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $"Gemeinde \"{filterText}...\"", "{0}"));
                foreach (var pgNumber in pgObjectsNumber)
                {
                    yield return pgNumber;
                    cnt++;
                }
            }
            else
            {

                // Name prefix search, case-insensitive through ToUpper; the filter is not trimmed
                // on this path.
                var pgObjects = LxApp.Instance.ObjectAccess.GetInfoList<PolitischeGemeinde>(nameof(PolitischeGemeinde.Name), 
                        pg => pg.Name.SqlUpperLike(filterText.ToUpper() + "%")
                    && pg.ObjectState == LxObjectState.Active)
                    .Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $"Gemeinden, die mit \"{filterText}\" beginnen", "{0}"));
                foreach (var pg in pgObjects)
                {
                    yield return pg;
                    cnt++;
                }

                // The substring search needs at least three characters. Its pattern "%_" plus the
                // text requires at least one character before the match, so names that merely
                // start with the text, already listed above, are left out unless the text also
                // occurs later.
                if (filterText.Length > 2)
                {
                    // If the prefix search found anything, the heading starts with "Weitere", for
                    // example "Weitere Gemeinden mit \"bach\" im Namen".
                    var groupName = $"{(cnt > 0 ? "Weitere " : "")}Gemeinden mit \"{filterText}\" im Namen";
                    var pgObjectsCont = LxApp.Instance.ObjectAccess.GetInfoList<PolitischeGemeinde>(
                            nameof(PolitischeGemeinde.Name),
                        pg => pg.Name.SqlUpperLike("%_" + filterText.ToUpper() + "%") &&
                      pg.ObjectState == LxObjectState.Active)
                        .Select(objInfo => new ExtendedObjectInfo<string>(objInfo,
                            groupName,
                            "{0}"));
                    foreach (var pgInfo in pgObjectsCont)
                    {
                        yield return pgInfo;
                        cnt++;
                    }
                } // if filterText > 2
            } // Filter is string
        } // GetFilteredPgs

    }
}
