/*
 * Builds a filename from an object whose type carries NameableAttribute. The format, either passed
 * in or the attribute's DefaultFormat, is scanned for {name} or {name:format} placeholders. Each
 * placeholder is filled from a NameInfoFieldAttribute property, an additionalFields function or a
 * CustomNameInfoFieldAttribute method, and the local CastValue turns the value into text. Prefix,
 * postfix and extension are then added, and the result goes through
 * TempFileHelper.ReplaceInvalidFileNameChars with '_' before runs of spaces are collapsed. The
 * CanGenerateName overloads and GetDefaultFormat read the same class attribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Garnodex.Helpers.Attributes;
using Garnodex.Helpers.Extensions;

namespace Garnodex.Helpers {
    /// <summary>
    /// Several of these may sit on one class or property, each naming one placeholder.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class NameFieldAttribute: Attribute{
        public NameFieldAttribute(string variableName) {
            VariableName = variableName;
        }
        public string VariableName { get; set; }
    }
    /// <summary>
    /// One per class; its presence is what CanGenerateName tests, and DefaultFormat is used when
    /// GenerateFilename receives a blank format.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class NameableAttribute : Attribute {
        public NameableAttribute(string defaultFormat) {
            DefaultFormat = defaultFormat;
        }
        public string DefaultFormat { get; set; }
    }
    public static class NameGenerator {
        /// <summary>
        /// Checks for the NameableAttribute
        /// </summary>
        public static Boolean CanGenerateName<T>() {
            // Passing true also searches base classes, so a subclass of a nameable type counts as
            // nameable.
            Object[] attributes = typeof(T).GetCustomAttributes(typeof(NameableAttribute), true);
            if (attributes == null) { return false; }
            return attributes.Length > 0;
        }
        /// <summary>
        /// Checks for the NameableAttribute
        /// </summary>
        public static Boolean CanGenerateName(Object obj) {
            Object[] attributes = obj.GetType().GetCustomAttributes(typeof(NameableAttribute), true);
            if (attributes == null) { return false; }
            return attributes.Length > 0;
        }
        /// <summary>
        /// Checks for the NameableAttribute
        /// </summary>
        public static Boolean CanGenerateName(Type type) {
            Object[] attributes = type.GetCustomAttributes(typeof(NameableAttribute), true);
            if (attributes == null) { return false; }
            return attributes.Length > 0;
        }
        /// <summary>
        /// Gets the default format of the NameableAttribute
        /// </summary>
        public static String GetDefaultFormat(Object obj) {
            Object[] attributes = obj.GetType().GetCustomAttributes(typeof(NameableAttribute), true);
            if (attributes == null) { return null; }
            IEnumerable<NameableAttribute> list = attributes.Cast<NameableAttribute>();
            if (list == null) { return null; }
            // Null when the type has no NameableAttribute.
            return list.FirstOrDefault()?.DefaultFormat;
        }
        /// <summary>
        /// Yields each outermost brace group, braces included, by tracking nesting depth; text
        /// outside braces is dropped. Example: "{Name}_{Date:yyyy}" yields "{Name}" and
        /// "{Date:yyyy}".
        /// </summary>
        private static IEnumerable<String> FindVariables(String format) {
            //Knownbug: If there are Brace-Patterns inside one of the variables, this will not work properly
            Int32 bracesOpen = 0;
            List<Char> chars = new List<Char>();
            foreach(Char c in format) {
                if(c== '{') {
                    bracesOpen++;
                    chars.Add(c);
                } else if (c== '}') {
                    bracesOpen--;
                    chars.Add(c);
                    // A group ends only when depth falls back to zero, so "{a{b}}" comes out as
                    // one string.
                    if(bracesOpen == 0) {
                        yield return new String(chars?.ToArray());
                        chars.Clear();
                    }
                }else if (bracesOpen > 0) {
                    chars.Add(c);
                }
            }
        }
        public static String GenerateFilename(Object obj, IEnumerable<(String Variable, Func<Object, Object> Func)> additionalFields = null, Dictionary<Type,Func<Object,String>> overrideMethods = null, string format = null , string extension = null, string prefix = null, string postfix = null) {
            // Checks run in order: null or blank becomes empty, then composite formats,
            // collections and the listed value types. overrideMethods is consulted only
            // afterwards, keyed by exact runtime type, so an entry for Int32 or DateTime is never
            // reached.
            String CastValue(Object value, String stringFormat) {
                if (value == null || value is String s && (String.IsNullOrWhiteSpace(s))) { return String.Empty; }
                // Example: "{Count:Item {0}}" gives name "Count" and format "Item {0}", so a value
                // of 5 becomes "Item 5".
                if (!String.IsNullOrWhiteSpace(stringFormat) && stringFormat.Contains("{") && stringFormat.Contains("}")) { return String.Format(stringFormat,value); }
                if (value is IList list) { return IEnumerableToString(list, stringFormat); }
                if (value is ICollection collection) { return IEnumerableToString(collection, stringFormat); }
                if (value is DateTime dateTime) { return dateTime.ToString(stringFormat); }
                if (value is TimeSpan timespan) { return timespan.ToString(stringFormat); }
                if (value is Int32 int32) { return int32.ToString(stringFormat); }
                if (value is UInt32 uint32) { return uint32.ToString(stringFormat); }
                if (value is Int64 int64) { return int64.ToString(stringFormat); }
                if (value is UInt64 uint64) { return uint64.ToString(stringFormat); }
                if (value is Decimal @decimal) { return @decimal.ToString(stringFormat); }
                if (value is float fload) { return fload.ToString(stringFormat); }
                if (value is double @double) { return @double.ToString(stringFormat); }
                if (value is Guid guid) { return guid.ToString(stringFormat); }
                if (value is Int16 int16) { return int16.ToString(stringFormat); }
                Type valueType = value.GetType();
                if (overrideMethods?.ContainsKey(valueType)??false ) { return overrideMethods[valueType].Invoke(value); }
                return value.ToString();
            }
            // Joins items with "_", skipping nulls. Example: [1, null, 3] appends "1", skips the
            // null and its separator, then appends "_3", giving "1_3". An empty sequence gives "".
            String IEnumerableToString(System.Collections.IEnumerable enumerable, string stringFormat) {
                System.Collections.IEnumerator enumerator = enumerable.GetEnumerator();
                if (!enumerator.MoveNext()) { return String.Empty; }
                StringBuilder builder = new StringBuilder();
                while (true) {
                    if(enumerator.Current != null) { builder.Append(CastValue(enumerator.Current, stringFormat)); }
                    if (!enumerator.MoveNext()) { break; }
                    if(enumerator.Current != null) { builder.Append("_"); }
                }
                return builder.ToString();
            }
            Type type = obj.GetType();
            if(!CanGenerateName(type)) { throw new ArgumentException(String.Format("Cannot generate name for type {0}",type)); }
            NameableAttribute nameableTypeAttribute = type.GetCustomAttributes(typeof(NameableAttribute), true).First() as NameableAttribute;
            List<CustomNameInfoFieldAttribute> customFields = type.GetCustomAttributes<CustomNameInfoFieldAttribute>(true)?.ToList();

            List<(PropertyInfo Property, NameInfoFieldAttribute[] Attributes)> properties = type.GetPropertiesWithAttributes<NameInfoFieldAttribute>(true)?.ToList();

            // The type itself must offer a property or custom field; additionalFields alone does
            // not pass this check.
            if(!(properties?.Count > 0) && !(customFields?.Count > 0)) {
                throw new InvalidOperationException(String.Format("{0} does not contain any {1}s", type, nameof(NameFieldAttribute)));
            }
            StringBuilder builder = new StringBuilder();
            if (!String.IsNullOrWhiteSpace(prefix)) { builder.Append(prefix); }
            if (String.IsNullOrWhiteSpace(format)) { format = nameableTypeAttribute.DefaultFormat; }

            // A format without braces throws, since nothing could be filled.
            String[] variables = FindVariables(format)?.ToArray();
            if(variables == null || variables.Length == 0) { throw new InvalidOperationException("Format " + format + " contains no placeholders"); }
            foreach(String variable in variables) {
                // Split at the first colon only, so "{Time:HH:mm}" gives name "Time" and format
                // "HH:mm".
                String variableName = variable.Substring(1, variable.Length - 2);//Remove {}
                String variableStringFormat = null;
                Int32 indexOfSeperator = variableName.IndexOf(":",StringComparison.InvariantCultureIgnoreCase);
                if(indexOfSeperator >=0) {
                    variableStringFormat = variableName.Substring(indexOfSeperator + 1);
                    variableName = variableName.Substring(0, indexOfSeperator);
                }
                Object value = null;
                (PropertyInfo Property, NameInfoFieldAttribute[] Attributes) nameInfoField = properties.FirstOrDefault(a => a.Attributes.Any(b => b.VariableName == variableName));
                if(nameInfoField.Property != null || nameInfoField.Attributes != null) {
                    value = nameInfoField.Property.GetValue(obj);
                }else if(additionalFields?.Any(a=>a.Variable == variableName)??false) {
                    value = additionalFields.First(a => a.Variable == variableName).Func.Invoke(obj);
                } else if (customFields?.Any(a=>a.VariableName == variableName)??false) {
                    CustomNameInfoFieldAttribute customNameInfoField = customFields.First(a => a.VariableName == variableName);
                    // Calls a public parameterless instance method; a missing method or a
                    // non-string result gives null.
                    value = type.GetMethod(customNameInfoField.Methodname, BindingFlags.Instance | BindingFlags.Public)?.Invoke(obj, null) as string;
                }
                // Replace fills every occurrence of this placeholder at once, so a repeated
                // placeholder costs nothing on later iterations.
                format = format.Replace(variable, CastValue(value, variableStringFormat));
            }
            
            builder.Append(format.Trim());
            if (!String.IsNullOrWhiteSpace(postfix)) { builder.Append(postfix); }
            builder.Trim();
            // "pdf" and ".pdf" both end up as ".pdf".
            if (!String.IsNullOrWhiteSpace(extension)) {
                if (!extension.StartsWith(".")) {
                    builder.AppendFormat(".{0}", extension);
                } else {
                    builder.Append(extension);
                }
            }
            String filename = TempFileHelper.ReplaceInvalidFileNameChars(builder.ToString(), '_');
            // Repeats until no double space remains, so "a   b" becomes "a b".
            while (filename.IndexOf("  ", StringComparison.InvariantCultureIgnoreCase) >= 0) { filename = filename.Replace("  ", " "); }
            return filename;
        }
    }
}
