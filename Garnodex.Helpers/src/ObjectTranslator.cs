/*
 * Copies property values from a source object to a destination by name, where AliasAttribute on a
 * destination property lets differently named source properties feed it. Source properties marked
 * with ExamineAttribute are not copied themselves; their values are searched recursively for more
 * matches. All matches are collected into one dictionary before any destination property is set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Helpers {
    public static class ObjectTranslator {
        public static bool Translate(object source, object destination, ref Dictionary<string, string> destinationAliases) {
            Type sourceType = source.GetType();
            Type destinationType = destination.GetType();

            // The built map goes back through ref, so callers can pass it again and skip the
            // reflection.
            if (destinationAliases == null) { destinationAliases = GetAliasListing(destinationType); }

            Dictionary<string, object> preResult = new Dictionary<string, object>();
            ExtractMatchingProperties(destinationAliases, source, preResult);

            foreach (PropertyInfo property in destinationType.GetProperties()) {
                // Destination properties without a collected value keep their current value. The
                // method always returns true.
                if (preResult.ContainsKey(property.Name)) { property.SetValue(destination, preResult[property.Name], null); }
            }
            return true;
        }

        private static void ExtractMatchingProperties(Dictionary<string, string> destinationAliases, object source, Dictionary<string, object> result) {
            foreach (PropertyInfo sourceProperty in source.GetType().GetProperties()) {
                if (ShouldExamine(sourceProperty)) {
                    object innerValue = sourceProperty.GetValue(source, null);
                    if (innerValue != null) {
                        ExtractMatchingProperties(destinationAliases, innerValue, result);
                    } else if (destinationAliases.ContainsKey(sourceProperty.Name) && result.ContainsKey(destinationAliases[sourceProperty.Name])) {
                        result.Remove(destinationAliases[sourceProperty.Name]);
                    }
                } else if (destinationAliases.ContainsKey(sourceProperty.Name)) {
                    // Dictionary.Add throws ArgumentException when two source properties map to
                    // the same destination name.
                    result.Add(destinationAliases[sourceProperty.Name], sourceProperty.GetValue(source, null));
                }
            }
        }
        private static bool ShouldExamine(PropertyInfo property) {
            return property.GetCustomAttributes(typeof(ExamineAttribute), true).Length > 0;
        }

        /// <summary>
        /// Maps each alias and each property name to the property name, so exact names match
        /// without an alias. Add throws if an alias repeats or equals another property's name.
        /// </summary>
        private static Dictionary<string, string> GetAliasListing(Type destinationType) {
            PropertyInfo[] desintationProperties = destinationType.GetProperties();
            Dictionary<string, string> returnValue = new Dictionary<string, string>();

            foreach (PropertyInfo property in desintationProperties) {
                foreach (object attribute in property.GetCustomAttributes(typeof(AliasAttribute), true)) {
                    foreach (string alias in ((AliasAttribute)attribute).Names) {
                        returnValue.Add(alias, property.Name);
                    }
                }
                returnValue.Add(property.Name, property.Name);
            }

            return returnValue;
        }
    }
}
