using System;

namespace Garnodex.Helpers.Extensions
{
    /// <summary>
    /// Provides extension methods for the Boolean type.
    /// </summary>
    public static class BooleanExtensions
    {
        /// <summary>
        /// Performs a logical implication operation between two boolean values.
        /// </summary>
        /// <param name="b">The first boolean value.</param>
        /// <param name="other">The second boolean value.</param>
        /// <returns>The result of the logical implication operation between the two boolean values.</returns>
        public static bool Implies(this bool b, bool other)
        {
            // Uses the non-short-circuit operator, and other has already been evaluated by the
            // caller. Only true implies false gives false; false implies anything.
            return !b | other;
        }

        /// <summary>
        /// Returns a boolean value indicating whether the given condition implies another condition.
        /// </summary>
        /// <param name="b">The initial condition.</param>
        /// <param name="other">A method representing the other condition.</param>
        /// <returns>A boolean value indicating whether the initial condition implies the other condition.</returns>
        public static bool Implies(this bool b, Func<bool> other)
        {
            // Short-circuits: other is invoked only when b is true, so a costly or side-effecting
            // check is skipped otherwise.
            return !b || other();
        }

        /// <summary>
        /// Performs an exclusive OR operation between the current boolean value and the specified boolean value.
        /// </summary>
        /// <param name="b">The current boolean value.</param>
        /// <param name="other">The boolean value to perform the exclusive OR operation with.</param>
        /// <returns>The result of the exclusive OR operation between the current boolean value and the specified boolean value.</returns>
        public static bool Xor(this bool b, bool other)
        {
            // True exactly when the two values differ, e.g. true.Xor(false) is true.
            return !(b == other);
        }
    }
}
