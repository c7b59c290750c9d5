/*
 * Base for converters between a string and an LxObjectInfo. Subclasses supply the two mapping
 * methods. Convert and ConvertBack return null instead of calling them when the input has the
 * wrong type. The static helpers let subclasses fetch the first matching info through
 * LxId.ObjectAccess and format its typed object.
 */
using System;
using System.Globalization;
using Garnodex.Helpers.ValueConverters;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.ValueConverters
{
    public abstract class StringToObjectInfoConverter : BaseConverter
    {
        protected abstract LxObjectInfo StringToObjectInfo(string str, object parameter, CultureInfo culture);

        protected abstract string ObjectInfoToString(LxObjectInfo objectInfo, object parameter, CultureInfo culture);

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and non-string values both return null without reaching the subclass.
            if (!(value is string))
            {
                return null;
            }

            return StringToObjectInfo((string) value, parameter, culture);
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            LxObjectInfo objectInfo = value as LxObjectInfo;

            if (objectInfo == null)
            {
                return null;
            }

            return ObjectInfoToString(objectInfo, parameter, culture);
        }

        protected static LxObjectInfo GetFirstObjectInfo<T> (System.Linq.Expressions.Expression<Func<T, bool>> criteria, string orderBy = "")
            where T : LxObject
        {
            // Returns on the first item, so only the first entry in orderBy order is used; if the
            // list is empty, the result is null.
            foreach(LxObjectInfo item in LxId.ObjectAccess.GetInfoList<T>(orderBy, criteria))
            {
                return item;
            }
            return null;
        }

        /// <summary>
        /// Gives an empty string instead of calling objToString when the info's typed object is
        /// null.
        /// </summary>
        protected static string GetString<T>(LxObjectInfo objectInfo, Func<T, string> objToString) where T : LxObject
        {
            var obj = objectInfo.TypedObject<T>();
            if (obj == null)
            {
                return "";
            }
            return objToString(obj);
        }
    }
}
