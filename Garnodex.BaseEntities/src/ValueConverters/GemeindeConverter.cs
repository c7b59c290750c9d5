/*
 * Maps a number string to the object info of a PolitischeGemeinde whose Number equals it, and maps
 * an object info back to that object's Number, so both directions use the same field.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.ValueConverters;
using System;
using System.Linq.Expressions;
using System.Globalization;

namespace Garnodex.BaseEntities.ValueConverters
{
    public class GemeindeConverter : StringToObjectInfoConverter
    {
        protected override LxObjectInfo StringToObjectInfo(string str, object parameter, CultureInfo culture)
        {
            // The typed expression limits the search to PolitischeGemeinde objects.
            return GetFirstObjectInfo((Expression<Func<PolitischeGemeinde, bool>>)(gemeinde => gemeinde.Number == str));
        }

        protected override string ObjectInfoToString(LxObjectInfo objectInfo, object parameter, CultureInfo culture)
        {
            return GetString<PolitischeGemeinde>(objectInfo, gemeinde => gemeinde.Number);
        }
    }
}
