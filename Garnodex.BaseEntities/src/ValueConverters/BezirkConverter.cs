using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.ValueConverters;
using System;
using System.Linq.Expressions;
using System.Globalization;

namespace Garnodex.BaseEntities.ValueConverters
{
    /// <summary>
    /// Converts between a number and a unit's object info.
    /// </summary>
    public class BezirkConverter : StringToObjectInfoConverter
    {
        protected override LxObjectInfo StringToObjectInfo(string str, object parameter, CultureInfo culture)
        {
            // The lookup runs over Bezirk only and takes the first number match,
            // matching the reverse direction, which also reads a Bezirk.
            return GetFirstObjectInfo((Expression<Func<Bezirk, bool>>)(bezirk => bezirk.Number == str));
        }

        protected override string ObjectInfoToString(LxObjectInfo objectInfo, object parameter, CultureInfo culture)
        {
            return GetString<Bezirk>(objectInfo, bezirk => bezirk.Number);
        }
    }
}
