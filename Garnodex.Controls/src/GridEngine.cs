using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;

namespace Garnodex.Controls
{
    /// <summary>
    /// Schnittstelle zum Laden der Daten in den Grid. 
    /// Ohne Funktion, muss mit Inhalt gefüllt werden. Ist Bestandteil der eigentlichen Gridsteuerung.
    /// </summary>
    public class GridEngine
    {
        /// <summary>
        /// Hier kommt entweder ein Lambda-Ausdruck oder ein String
        /// </summary>
        public virtual IEnumerable<LxId> GetIds(string order, Expression expression)
        {
            return null;
        }

        /// <summary>
        /// Diese Methode wird verwendet, wenn unbekannte Objekttypen nachgeladen werden
        /// </summary>
        public virtual LxObject GetObject(Guid id)
        {
            return null;
        }

        /// <summary>
        /// The base version converts nothing and returns null. GridEngine&lt;T&gt; supplies the
        /// conversion.
        /// </summary>
        public virtual object ConvertField(object value, bool isUserField, string GridType, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Builds a GridEngine&lt;T&gt; for the given type by reflection. The type must derive from
        /// LxObject, otherwise MakeGenericType throws ArgumentException for the violated
        /// constraint.
        /// </summary>
        public static GridEngine Create(Type type)
        {
            var args = typeof(GridEngine<>).GetGenericArguments();
            args[0] = type;
            return Activator.CreateInstance(typeof(GridEngine<>).MakeGenericType(args)) as GridEngine;
        }
    }

    /// <summary>
    /// Schnittstelle zum Laden der Daten in den Grid. 
    /// Typisierte Version.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class GridEngine<T> : GridEngine where T : LxObject
    {
        /// <summary>
        /// Hier kommt entweder ein Lambda-Ausdruck oder ein String
        /// </summary>
        public override IEnumerable<LxId> GetIds(string order, Expression expression)
        {
            // Only an Expression<Func<T, bool>> is accepted. Any other expression type throws
            // InvalidCastException, and null passes through as null.
            var expr = (Expression<Func<T, bool>>)expression;
            return LxApp.Instance.ObjectAccess.GetIdList<T>(order, expr);
        }

        public override LxObject GetObject(Guid id)
        {
            // Ids whose type is registered use the untyped load. All others are loaded as T.
            if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id))
            {
                return LxApp.Instance.ObjectAccess.GetObject_FieldsOnly(id);
            }
            else
            {
                return LxApp.Instance.ObjectAccess.GetObject_FieldsOnly<T>(id);
            }
        }

        public override object ConvertField(object value, bool isUserField, string GridType, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value returns null even when the target is string. The empty-string
            // substitution below applies only to values that become null during extraction.
            if (value == null) return null;
            try
            {
                T val = default(T);
                val = value as T;
                if (val != null)
                {
                    // When value is a T, parameter names the field to read: a user field by name,
                    // otherwise a public property of T read by reflection.
                    if (isUserField)
                    {
                        value = val.GetUserFieldValue(parameter as string);
                    }
                    else
                    {
                        value = typeof(T).GetProperty(parameter as string).GetValue(val, null);
                    }
                }
                if (GridType == "EuroCentValue")
                {
                    // Unboxing needs exactly a decimal. Any other type throws, and the value is
                    // returned unformatted. Example: 1234.5m gives "1234.50" in the current thread
                    // culture, not the culture argument.
                    var res = (decimal)value;
                    return res.ToString("F2");
                }
                else if (value != null)
                {
                    if (GridType == "Date" || GridType == "DateTime")
                    {
                        // "g" gives short date plus short time. A value that is not a DateTime
                        // throws and is returned unformatted.
                        return ((DateTime)value).ToString("g");
                    }
                }
            }
            catch (Exception) { }


            // Every exception above is swallowed, so execution reaches this point with the value
            // as far as it got converted.
            if (value == null && targetType.FullName == "System.String")
            {
                return string.Empty;
            }
            return value;
        }
    }
}
