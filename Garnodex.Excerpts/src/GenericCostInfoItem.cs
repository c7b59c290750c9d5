/*
 * A plain mutable holder for one cost line: text fields, an optional errors array, an optional
 * timestamp and decimal amounts, with nothing tying the totals to their parts.
 */
using System;

namespace Garnodex.Excerpts
{
    public class GenericCostInfoItem
    {
        public string Position { get; set; }
        public string Parameters { get; set; }

        public string[] Errors { get; set; }

        /// <summary>
        /// Nullable, so a missing time reads as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Timestamp { get; set; }

        public string RequestCredentials { get; set; }

        /// <summary>
        /// Decimal amounts default to 0, so an unset value reads as zero, not as missing.
        /// </summary>
        public decimal Fee { get; set; }

        public decimal Charge { get; set; }

        public decimal Surcharge { get; set; }

        public decimal UsewareCosts { get; set; }

        public decimal TotalCostsExcludingVAT { get; set; }

        public decimal VAT { get; set; }

        public decimal TotalCostsIncludingVAT { get; set; }

        public string CostComment { get; set; }

        public string Comment { get; set; }
    }
}
