/*
 * Reflection helpers that read custom attributes from types and properties. GetSingleAttribute
 * throws when the attribute is absent, while the Try variants report absence through their bool
 * result and a default or null out value. The two property enumerators use the property-level Try
 * methods to pair each public property with its attribute or attributes. They yield lazily, one
 * pair at a time, as the caller iterates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Garnodex.Helpers.Extensions
{
    public static class TypeExtensions
    {
        public static T GetSingleAttribute<T>(this Type type, bool inherit) where T : Attribute
        {
            // FirstOrDefault takes one attribute when several are applied; absence is reported as
            // NotImplementedException naming both the attribute and the type.
            T t = type.GetCustomAttributes(typeof(T), inherit).FirstOrDefault() as T;
            if (t != null)
                return t;
            throw new NotImplementedException(string.Format("Attribute '{0}' not implemented by {1}", typeof(T), type));
        }

        public static bool TryGetSingleAttribute<T>(this Type type, bool inherit, out T a) where T : Attribute
        {
            T t = type.GetCustomAttributes(typeof(T), inherit).FirstOrDefault() as T;
            if (t != null)
            {
                a = t;
                return true;
            }
            a = default(T);
            return false;
        }

        public static bool TryGetSingleAttribute<T>(this PropertyInfo pi, bool inherit, out T a) where T : Attribute
        {
            T t = pi.GetCustomAttributes(typeof(T), inherit).FirstOrDefault() as T;
            if (t != null)
            {
                a = t;
                return true;
            }
            a = default(T);
            return false;
        }

        public static bool TryGetAttributes<T>(this PropertyInfo pi, bool inherit, out T[] a) where T : Attribute
        {
            // When no attribute is found, the array out value is null, not empty.
            var t = pi.GetCustomAttributes(typeof(T), inherit)?.Cast<T>().ToArray();
            if (t != null && t.Length > 0)
            {
                a = t;
                return true;
            }
            a = null;
            return false;
        }

        public static IEnumerable<(PropertyInfo PropertyInfo, T Attribute)> GetPropertiesWithAttribute<T>(this Type t, bool inherit) where T : Attribute
        {
            // GetProperties() without flags covers public properties only, and properties without
            // the attribute are skipped.
            foreach (var item in t.GetProperties())
            {
                if (TryGetSingleAttribute<T>(item, inherit, out var attribute))
                    yield return (item, attribute);

            }
        }
        public static IEnumerable<(PropertyInfo PropertyInfo, T[] Attribute)> GetPropertiesWithAttributes<T>(this Type t, bool inherit) where T : Attribute
        {
            foreach (var item in t.GetProperties())
            {
                if (TryGetAttributes<T>(item, inherit, out var attribute))
                    yield return (item, attribute);

            }
        }

    }
}
