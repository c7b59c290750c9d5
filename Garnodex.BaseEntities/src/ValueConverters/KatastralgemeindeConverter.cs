/*
 * Maps a number string to the object info of a Katastralgemeinde whose Number equals it, and maps
 * an object info back to that object's Number.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.ValueConverters;
using System;
using System.Linq.Expressions;
using System.Globalization;

namespace Garnodex.BaseEntities.ValueConverters
{
    public class KatastralgemeindeConverter : StringToObjectInfoConverter
    {
        protected override LxObjectInfo StringToObjectInfo(string str, object parameter, CultureInfo culture)
        {
            // The cast fixes the expression's element type, which limits the search to
            // Katastralgemeinde objects.
            return GetFirstObjectInfo((Expression<Func<Katastralgemeinde, bool>>)(kg => kg.Number == str));
        }

        protected override string ObjectInfoToString(LxObjectInfo objectInfo, object parameter, CultureInfo culture)
        {
            return GetString<Katastralgemeinde>(objectInfo, kg => kg.Number);
        }
    }
}
