/*
 * Holds a filter's saved settings as a JSON-serializable record: comment, object name, an Or flag,
 * and date, range and time-span values, each with its own "set" flag.
 */
using Garnodex.Infrastructure.Interfaces;
using Newtonsoft.Json;
using System;
using System.Linq.Expressions;
using System.Windows;

namespace Garnodex.Base.Filter
{
    /// <summary>
    /// With MemberSerialization.OptIn, Newtonsoft.Json reads and writes only members marked
    /// JsonProperty, so any new property must carry the attribute to be persisted.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class BaseFilter
    {
        [JsonProperty]
        public string Comment { get; set; }

        [JsonProperty]
        public string ObjectName { get; set; }

        [JsonProperty]
        public bool Or { get; set; }

        [JsonProperty]
        public bool DatumSet { get; set; }

        [JsonProperty]
        public bool TimeSpanSet { get; set; }

        [JsonProperty]
        public bool TimeRoomSet { get; set; }

        [JsonProperty]
        public DateTime Datum { get; set; }

        [JsonProperty]
        public DateTime EndDateTime { get; set; }

        [JsonProperty]
        public DateTime StartDateTime { get; set; }

        [JsonProperty]
        public TimeSpans SelectedTimeSpan { get; set; }
    }
}
