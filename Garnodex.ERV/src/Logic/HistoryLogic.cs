/*
 * Reads timestamps out of a Schriftsatz history: GetTimestamps filters entries by state and an
 * optional time window, and GetLastTimestamp picks the final match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Logic
{
    /// <summary>
    /// Stellt die Geschäftslogik für einen <see cref="History"/> dar.
    /// </summary>
    /// <seealso cref="SubObjectLogic" />
    [Model(typeof(History))]
    public class HistoryLogic : SubObjectLogic
    {
        #region Methods

        /// <summary>
        /// Entries without a Timestamp are skipped. Both bounds are inclusive, and a null bound
        /// means unbounded. The result is lazy and in collection order, not sorted by time.
        /// </summary>
        public static IEnumerable<DateTime> GetTimestamps(LxCollection<History> collection, State state, DateTime? from = null, DateTime? to = null)
        {
            return collection
                .Where(h => h.State == state &&
                            h.Timestamp.HasValue &&
                            (!from.HasValue || from.Value <= h.Timestamp.Value) &&
                            (!to.HasValue || h.Timestamp.Value <= to.Value))
                .Select(h => h.Timestamp.Value);
        }

        public static DateTime? GetLastTimestamp(LxCollection<History> collection, State state, DateTime? from = null, DateTime? to = null)
        {
            // The query is enumerated twice, by Any and Last, so the filter runs twice.
            var dates = GetTimestamps(collection, state, from, to);
            if (!dates.Any())
            {
                return null;
            }

            // This is the last match in collection order. If the entries are at 10:00 and then
            // 09:00, it returns 09:00.
            return dates.Last();
        }
        #endregion
    }
}
