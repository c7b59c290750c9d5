/*
 * The object written for an enum when the options are printed.
 */
using System;

namespace Garnodex.Json.Converters
{
    public class EnumValue
    {
        public String Value { get; set; }
        public String[] EnumValues { get; set; }
        public Boolean Flag { get; set; }
    }
}
