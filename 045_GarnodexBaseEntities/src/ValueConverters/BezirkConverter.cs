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
            // The lookup runs over every Verwaltungseinheit and takes the first number match,
            // while the reverse direction reads a Bezirk, so numbers shared across levels can
            // resolve to another kind of unit.
            return GetFirstObjectInfo((Expression<Func<Verwaltungseinheit, bool>>)(bezirk => bezirk.Number == str));
        }

        protected override string ObjectInfoToString(LxObjectInfo objectInfo, object parameter, CultureInfo culture)
        {
            return GetString<Bezirk>(objectInfo, bezirk => bezirk.Number);
        }
    }
}
