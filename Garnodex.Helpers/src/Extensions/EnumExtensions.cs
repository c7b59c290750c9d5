using System;
using System.Linq;
using System.Reflection;

namespace Garnodex.Helpers.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Checks if value has any of specified check values.
        /// </summary>
        /// <typeparam name="T">Type for check.</typeparam>
        /// <param name="enumValue">Source value.</param>
        /// <param name="checkValues">Values to check, has should be any of them.</param>
        /// <returns>True, if any of check values equals enumValue.</returns>
        public static bool EqualsAnyOf<T>(this T enumValue, params T[] checkValues)
        {
            // Compares using each check value's Equals; an empty list gives false.
            return checkValues.Any(v => v.Equals(enumValue));
        }

        /// <summary>
        /// Checks if enum is marked with Flags attribute and checks if value has any of the given flags.
        /// </summary>
        /// <param name="enumValue">Enum value to check.</param>
        /// <param name="checkValues">Values to check.</param>
        /// <returns>True, if enum is marked with Flags attribute and it has one of the given check values.</returns>
        /// <exception cref="ArgumentException">
        /// When enumValue is not marked with Flags attribute.
        /// When check values are not of the same type as enumValue.
        /// </exception>
        public static bool HasAnyOfFlags(this Enum enumValue, params Enum[] checkValues)
        {
            var type = enumValue.GetType();
            // Only the enum type itself is checked for [Flags]; a non-flags enum throws even if
            // its values look like bits.
            if (!type.GetCustomAttributes(typeof(FlagsAttribute), false).Any())
            {
                throw new ArgumentException($"enumValue must be a FLAG enum type ({type.Name} is not)", nameof(enumValue));
            }

            // Types must match exactly, because Enum.HasFlag throws when given a different enum
            // type.
            var malformedCheckValueType = checkValues.Select(v => v.GetType()).FirstOrDefault(t => t != type);
            if (malformedCheckValueType != null)
            {
                throw new ArgumentException($"All checkValues must be of type {type} ({malformedCheckValueType} is not)", nameof(checkValues));
            }

            // HasFlag is true when all bits of v are set, so a zero check value is always true. No
            // check values gives false.
            return checkValues.Any(v => enumValue.HasFlag(v));
        }
    }
}
