using Garnodex.Infrastructure.FieldTypes;
using System;

namespace Garnodex.ERV.Services
{
    /// <summary>
    /// This class digests the parameters of a call to Extern-Reception.
    /// </summary>
    public class ErvQueryParams
    {
        /// <summary>
        /// An optional start limit for the message date.
        /// </summary>
        public Nullable<DateTime> Start { get; set; }

        /// <summary>
        /// An optional end limit for the message date.
        /// </summary>
        public Nullable<DateTime> End { get; set; }

        /// <summary>
        /// An optional ERV code to filter the messages that are returned (either in the state or recipient/sender fields).
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// An optional limit for the number of return records.
        /// </summary>
        public Nullable<uint> RecordLimit { get; set; }

        /// <summary>
        /// The query scope.
        /// </summary>
        public Nullable<ErvQueryScope> Scope { get; set; }
    }
}
