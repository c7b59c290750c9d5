using System;
using System.Globalization;
using System.Windows.Data;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.Controls.Converter
{
    /// <summary>
    /// Formats a grid cell through the grid's engine (user fields, dates, euro-cent values).
    /// </summary>
    public class UserFieldConverter : IValueConverter
    {
        public GridEngine GridEngine { get; set; }

        public string GridType { get; set; }

        public bool UserField { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return GridEngine.ConvertField(value, UserField, GridType, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Shows the name of the object a Guid refers to; an empty or unknown id shows nothing.
    /// </summary>
    public class GuidToObjectNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var id = value as Guid?;
            if (id == null || id.Value == Guid.Empty)
            {
                return string.Empty;
            }
            return LxApp.Instance.ObjectAccess.GetObjectInfo(id.Value)?.Name ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Shows an enum value by its LocalizableDescription, or by its name where it has none.
    /// </summary>
    public class EnumToFriendlyNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return BaseLogic.GetDescriptionValue(value) ?? value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Hands a picker the object an id refers to, and the picked object's or list entry's id back (RightsPageVm's
    /// SelectedUser and SelectedGroup); an empty id gives no object.
    /// </summary>
    public class LxIdToObjectConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var id = value as LxId;
            return id == null ? null : LxApp.Instance.ObjectAccess.GetObject(id);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as LxBaseObject)?.Id ?? (value as LxObjectInfo)?.Id;
        }
    }
}
