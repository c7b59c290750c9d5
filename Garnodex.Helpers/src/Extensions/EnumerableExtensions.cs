using System;
using System.Collections.Generic;

namespace Garnodex.Helpers.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Returns all elements of the sequence except the last one.
        /// </summary>
        public static IEnumerable<T> WithoutLast<T>(this IEnumerable<T> xs)
        {
            // Each element is held back one step and yielded only once a successor arrives, so
            // empty or single-element input yields nothing. Deferred; the source is enumerated
            // once.
            var prev = default(T);
            var first = true;
            foreach (var x in xs) {
                if (first)
                    first = false;
                else
                    yield return prev;
                prev = x;
            }
        }

        public static int IndexOf<T>(
            this IEnumerable<T> source, T value, EqualityComparer<T> comparer = null)
        {
            // If no comparer supplied, use the default
            comparer = comparer ?? EqualityComparer<T>.Default;

            // Keep track of current index
            var index = 0;

            // Returns the zero-based position of the first match, or -1; enumeration stops at the
            // first match.
            foreach (var item in source) {
                // Check for a match
                if (comparer.Equals(item, value)) {
                    // Return current index
                    return index;
                }

                // Increment index
                index++;
            }

            // No match found
            return -1;
        }
    }
}
