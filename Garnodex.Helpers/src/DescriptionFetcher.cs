using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Garnodex.Helpers
{
    public static class DescriptionFetcher
    {
        /// <summary>
        /// Contatenates all the given description properties of the Class, otherwise the name of the class
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string Fetch(Type type)
        {
            // Passing true also includes attributes inherited from base types.
            var attr = type.GetCustomAttributes(typeof(DescriptionAttribute), true);
            return getStringFromDescriptions(attr, type.Name);
        }

        /// <summary>
        /// Contatenates all the given description properties the property, otherwise the name of the property
        /// </summary>
        /// <param name="type"></param>
        /// <param name="propName"></param>
        /// <returns></returns>
        public static string Fetch(Type type, string propName)
        {
            // The property must exist and be public; otherwise GetProperty returns null and the
            // chained call throws.
            var attr = type.GetProperty(propName).GetCustomAttributes(typeof(DescriptionAttribute), true);
            return getStringFromDescriptions(attr, propName);
        }

        /// <summary>
        /// Contatenates all the given description properties of the enum, otherwise the name of the property. Returns null if input object was no enum
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static string FetchEnum(object enumValue)
        {
            var type = enumValue.GetType();

            // A null argument throws at GetType. Values that are not a single defined member, such
            // as a cast of 99 or most combined flags, return null instead of a name.
            if (!type.IsEnum || !Enum.IsDefined(type, enumValue)) {
                return null;
            }

            var name = Enum.GetName(type, enumValue);
            var attr = type.GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), true);
            return getStringFromDescriptions(attr, name);
        }

        /// <summary>
        /// FetchEnum called on an enum value (the form Garnodex.Excerpts.FirmenbuchXml and Garnodex.ERV use).
        /// </summary>
        public static string FetchEnum(this Enum enumValue)
        {
            return FetchEnum((object)enumValue);
        }

        /// <summary>
        /// Any DescriptionAttribute counts, even one with empty text, so the fallback name is used
        /// only when none is present. Several descriptions are joined with CRLF.
        /// </summary>
        private static string getStringFromDescriptions(object[] descAttributes, string defaultName)
        {
            var resStrings = new List<string>();
            foreach (var attr in descAttributes)
            {
                DescriptionAttribute d = attr as DescriptionAttribute;
                if (d != null)
                {
                    resStrings.Add(d.Description);
                }
            }

            if (resStrings.Count == 0)
            {
                resStrings.Add(defaultName);
            }

            return string.Join("\r\n", resStrings);
        }
    }
}
