/*
 * String helpers written as extension methods: SQL-style matching (LIKE, IN, NOT IN), contains
 * checks and word searches that accept blanks, case-insensitive replace, and splitting that
 * respects quotes and braces. Further helpers trim line breaks, mask characters, hash, and strip
 * characters XML cannot hold. The character-walking helpers copy into a new buffer or builder and
 * return a new string. SmartSplit picks either a plain String.Split or the private
 * splitOutsideQuotes scanner from its option flags, then trims entries if asked.
 */
using System;
using System.Linq;
using System.Text;

namespace Garnodex.Helpers.Extensions
{
    public static class StringExtensions
    {
        /// <summary>Removes 'safe' URL characters from a string using manual parsing. (The regexp replace is in theory slower for big strings). 
        /// Removed characters are: ! * ( ) and the period '.' character </summary>
        public static string RemoveSafeURLCharacters(this string s)
        {
            // The buffer is sized to the input, the longest possible result, and num counts kept
            // characters so only that prefix becomes the string, e.g. "a.b(c)!" gives "abc".
            char[] array = new char[s.Length];
            int num = 0;
            for (int index = 0; index < s.Length; ++index)
            {
                char c = s[index];
                switch (c)
                {
                    case '!':
                    case '(':
                    case ')':
                    case '*':
                    case '.':
                        continue;
                    default:
                        array[num] = c;
                        ++num;
                        continue;
                }
            }
            return new string(array, 0, num);
        }

        /// <summary>Capitalizes the first letter of a string. (Makes a fist letter string Uppercase)</summary>
        public static string FirstLetterToUpper(this string s)
        {
            char[] chArray = new char[s.Length];
            // flag stays true until the first letter is uppercased, so leading non-letters pass
            // through and only that one letter changes, e.g. "1abc def" gives "1Abc def".
            bool flag = true;
            for (int index = 0; index < s.Length; ++index)
            {
                char ch = s[index];
                if (flag && char.IsLetter(ch))
                {
                    ch = char.ToUpperInvariant(ch);
                    flag = false;
                }
                chArray[index] = ch;
            }
            return new string(chArray);
        }

        /// <summary>Simulate the TSQL LIKE statement. Pattern is a SQL like pattern, i.e. % and _ placeholders. Case sensitive!</summary>
        public static bool SqlLike(this string s, string pattern)
        {
            // Only % and _ are translated; every other character is escaped and matches itself. For
            // example "A%c_" becomes "^A.*c.$", which must match the whole of s.
            pattern = System.Text.RegularExpressions.Regex.Escape(pattern);
            // Regex.Escape leaves % and _ as they are, so these replacements still find them after
            // escaping.
            pattern = pattern.Replace("%", ".*");
            pattern = pattern.Replace("_", ".");
            pattern = string.Format("^{0}$", pattern);
            return System.Text.RegularExpressions.Regex.IsMatch(s, pattern, System.Text.RegularExpressions.RegexOptions.None);
        }

        /// <summary>Returns true when s either contains compare or the string to compare is not filled. StringComparison is the same as String comparison enum.</summary>
        public static bool Contains(this string s, string compare, StringComparison stringcomparison)
        {
            // A blank s or a blank compare counts as a match; otherwise compare is searched for
            // with the given comparison.
            return string.IsNullOrWhiteSpace(s) || string.IsNullOrWhiteSpace(compare) || s.IndexOf(compare, stringcomparison) >= 0;
        }

        /// <summary>Returns true when s either contains compare or the string to compare is not filled. And matches the  SearchOptions enum.</summary>
        public static bool SearchString(
          this string s,
          string compare,
          StringComparison stringComparison,
          StringExtensions.SearchOptions searchoption)
        {
            if (string.IsNullOrWhiteSpace(s) || string.IsNullOrWhiteSpace(compare))
                return true;
            // compare is split on single spaces, so two spaces in a row give an empty word, and
            // IndexOf with an empty string returns 0, so such a word is always found.
            string[] strArray = compare.Split(' ');
            // MatchOne is true as soon as any one word occurs in s.
            if (searchoption == StringExtensions.SearchOptions.MatchOne)
            {
                foreach (string str in strArray)
                {
                    if (s.IndexOf(str, stringComparison) >= 0)
                        return true;
                }
                return false;
            }
            // Any option other than the two word modes, such as MatchWholeString, searches for
            // compare as one string, comparing upper-cased copies and ignoring stringComparison.
            if (searchoption != StringExtensions.SearchOptions.MatchAllOrderIrrelevant)
                return s.ToUpper().Contains(compare.ToUpper());
            // MatchAllOrderIrrelevant requires every word to occur somewhere in s, in any order
            // and possibly overlapping.
            bool flag = true;
            foreach (string str in strArray)
            {
                if (s.IndexOf(str, stringComparison) < 0)
                    flag = false;
            }
            return flag;
        }

        /// <summary>Returns true when s either contains compare or the string to compare is not filled. Optionally ignores case.</summary>
        public static bool Contains(this string s, string compare, bool ignorecase)
        {
            // With ignorecase false, the call goes to string.Contains with no blank handling. With
            // ignorecase and both strings filled, lower-cased copies are compared. Otherwise the
            // last line decides: a blank compare gives true, and a filled compare against a blank
            // s gives false.
            if (ignorecase)
            {
                if (!string.IsNullOrWhiteSpace(s) && !string.IsNullOrWhiteSpace(compare))
                    return s.ToLower().Contains(compare.ToLower());
            }
            else
                return s.Contains(compare);
            return !string.IsNullOrWhiteSpace(s) || string.IsNullOrWhiteSpace(compare);
        }

        /// <summary>[Obsolete] Does a Upper Like, since that does not support the rule that upper(a) like upper(b) if a capital i is not in the string. This method does.</summary>
        public static bool SqlUpperLike(this string s, string pattern)
        {
            // Only s is upper-cased and the pattern is used as given, so letters in the pattern
            // must already be upper case to match.
            return s.ToUpper().SqlLike(pattern);
        }

        /// <summary>Replaces string in a string ignoring the upper caseness of the string being replaced and the new string</summary>
        public static string Replace(this string s, string oldString, string newString, StringComparison comparisonType)
        {
            // Each search resumes after the inserted newString, so replacement text is never
            // matched again, e.g. ("aAa", "a", "b", OrdinalIgnoreCase) gives "bbb".
            for (int startIndex = 0; (startIndex = s.IndexOf(oldString, startIndex, comparisonType)) >= 0; startIndex += newString.Length)
            {
                s = s.Remove(startIndex, oldString.Length);
                s = s.Insert(startIndex, newString);
            }
            return s;
        }

        /// <summary>Replaces string in a string ignoring the upper caseness of the old string being replaced.</summary>
        public static string ReplaceIgnoreCase(this string s, string oldString, string newString)
        {
            return s.Replace(oldString, newString, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>This method splits a string with support for exclusive separators (with the ability to exclusive if a separator is used - then that entry in the exclusive separator set is not used) and handles the '..' or set range. Last character is an optional escape character.</summary>
        public static string[] SmartSplit(
          this string s,
          string[] exclusiveSeparators,
          string rangeSymbol = null,
          SmartSplitOptions options = SmartSplitOptions.Default,
          char escapeCharacter = '\0')
        {
            // Spaces around each range symbol are removed before splitting, e.g. with ".." the
            // text "1 .. 5" becomes "1..5".
            if (!string.IsNullOrWhiteSpace(rangeSymbol) && s.Contains(rangeSymbol))
            {
                s = new System.Text.RegularExpressions.Regex(string.Format("[ ]*{0}[ ]*", System.Text.RegularExpressions.Regex.Escape(rangeSymbol))).Replace(s, rangeSymbol);
            }
            string[] array;
            // Any quote or brace flag needs the character scanner; without those flags a plain
            // String.Split is enough, and with no separators the whole string is the single entry.
            if (exclusiveSeparators != null && exclusiveSeparators.Length != 0 && (options & (SmartSplitOptions.IgnoreStringsInQuotes | SmartSplitOptions.ItemExternalQuotes | SmartSplitOptions.BracesReverse)) != 0)
                array = splitOutsideQuotes(s, exclusiveSeparators, options);
            else if (exclusiveSeparators != null && exclusiveSeparators.Length != 0)
                array = s.Split(exclusiveSeparators, (options & SmartSplitOptions.RemoveEmptyEntries) != 0 ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
            else
                array = new string[1] { s };
            // Trimming runs after empty entries were removed, so an entry of only spaces stays in
            // the result as an empty string.
            if ((options & SmartSplitOptions.TrimEntries) != 0)
            {
                for (int index = array.Length - 1; index >= 0; --index)
                    array[index] = array[index].Trim();
            }
            return array;
        }

        /// <summary>
        /// Split for the quote and brace options: a separator counts only outside double quotes
        /// (IgnoreStringsInQuotes, ItemExternalQuotes) and outside (), [] and {} (BracesReverse).
        /// </summary>
        private static string[] splitOutsideQuotes(string s, string[] separators, SmartSplitOptions options)
        {
            // Both quote options turn on quote tracking; each double quote toggles the state.
            bool quotes = (options & (SmartSplitOptions.IgnoreStringsInQuotes | SmartSplitOptions.ItemExternalQuotes)) != 0;
            bool braces = (options & SmartSplitOptions.BracesReverse) != 0;
            // Example: a,"b,c",(d,e) split on "," with IgnoreStringsInQuotes and BracesReverse
            // gives a, "b,c" and (d,e).
            var items = new System.Collections.Generic.List<string>();
            var current = new StringBuilder();
            bool inQuotes = false;
            // depth counts open (, [ and { together regardless of kind; a closer met at depth zero
            // is an ordinary character, so depth never drops below zero.
            int depth = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (quotes && c == '"')
                    inQuotes = !inQuotes;
                else if (braces && !inQuotes && "([{".IndexOf(c) >= 0)
                    depth++;
                else if (braces && !inQuotes && depth > 0 && ")]}".IndexOf(c) >= 0)
                    depth--;
                else if (!inQuotes && depth == 0)
                {
                    // Separators are tried in array order and the first that matches at i wins, so
                    // a longer separator has to come before its own prefix, e.g. ",," before ",".
                    string separator = separators.FirstOrDefault(sep => !string.IsNullOrEmpty(sep) && string.CompareOrdinal(s, i, sep, 0, sep.Length) == 0);
                    if (separator != null)
                    {
                        items.Add(current.ToString());
                        current.Clear();
                        // Moves i onto the separator's last character; the loop's increment then
                        // steps past it.
                        i += separator.Length - 1;
                        continue;
                    }
                }
                // Every character except a matched separator is kept, including quotes and braces.
                current.Append(c);
            }
            // The text after the last separator is always added, so n separators give n+1 items
            // and a trailing separator gives an empty last item.
            items.Add(current.ToString());
            var result = items.Select(item =>
            {
                // ItemExternalQuotes strips one pair of quotes wrapping the trimmed item, e.g. '
                // "a,b" ' gives a,b. An item without that wrapping keeps its untrimmed text.
                if ((options & SmartSplitOptions.ItemExternalQuotes) != 0)
                {
                    string trimmed = item.Trim();
                    if (trimmed.Length >= 2 && trimmed[0] == '"' && trimmed[trimmed.Length - 1] == '"')
                        return trimmed.Substring(1, trimmed.Length - 2);
                }
                return item;
            });
            // Emptiness is checked after quote stripping, so an item that was just "" is removed
            // as well.
            if ((options & SmartSplitOptions.RemoveEmptyEntries) != 0)
                result = result.Where(item => item.Length > 0);
            return result.ToArray();
        }

        /// <summary>Escapes the specified character with the escapechar. If escape character is '\0' it is escaped with itself (double character). The method return a new instance of the string.</summary>
        public static string Escape(this string s, char charToEscape, char escapeChar = '\0')
        {
            string str = s;
            for (int index = 0; index < str.Length; ++index)
            {
                if (str[index] == charToEscape)
                {
                    // Inserting at index puts the escape before the found character, and the extra
                    // ++index moves onto that original character so the loop steps past it and
                    // never escapes it twice. For example, escaping ' in "a'b" gives "a''b", or
                    // "a\'b" with escapeChar '\\'.
                    str = str.Insert(index, (escapeChar > char.MinValue ? escapeChar : str[index]).ToString());
                    ++index;
                }
            }
            return str;
        }

        /// <summary>
        /// Returns the first separator, in array order, that has an occurrence not marked as
        /// escaped, or null when s is empty or none qualifies. With an escape character, an
        /// occurrence counts unless that character directly precedes it. With '\0', a doubled
        /// separator character acts as the escape, so an occurrence followed by the separator's
        /// first character is skipped.
        /// </summary>
        private static string chooseSeparator(
          string s,
          string[] exclusiveSeparators,
          char escapeCharacter)
        {
            if (!string.IsNullOrEmpty(s))
            {
                foreach (string exclusiveSeparator in exclusiveSeparators)
                {
                    if (!string.IsNullOrEmpty(exclusiveSeparator))
                    {
                        int position = 0;
                        while ((position = s.IndexOf(exclusiveSeparator, position)) >= 0)
                        {
                            if (escapeCharacter > char.MinValue)
                            {
                                if (position == 0 || s[position - 1] != escapeCharacter)
                                    return exclusiveSeparator;
                            }
                            if (escapeCharacter == char.MinValue)
                            {
                                // Example without an escape character, separator ";" in "a;;b;c":
                                // the pair at 1 moves position to 3, then the ';' at 4 is followed
                                // by 'c', so ";" is returned.
                                if (position == s.Length - 1 || s[position + 1] != exclusiveSeparator[0])
                                    return exclusiveSeparator;
                                ++position;
                            }
                            position += exclusiveSeparator.Length;
                        }
                    }
                }
            }
            return null;
        }

        public static byte[] ComputeHash(this string s)
        {
            // A blank string returns null instead of a hash; otherwise the result is the 20-byte
            // SHA-1 digest of the ASCII bytes, where Encoding.ASCII turns characters above 127
            // into '?'.
            byte[] numArray = null;
            if (!string.IsNullOrWhiteSpace(s))
            {
                using (System.Security.Cryptography.SHA1 sha1 = System.Security.Cryptography.SHA1.Create())
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(s);
                    numArray = sha1.ComputeHash(bytes);
                }
            }
            return numArray;
        }

        public static string TrimAllLineBreaks(this string s)
        {
            // The two-character "\r\n" is replaced before the lone "\r" and "\n", so each such
            // break becomes one space rather than two.
            string text = s.Replace("\r\n", " ", StringComparison.InvariantCulture).Replace("\r", " ", StringComparison.InvariantCulture).Replace("\n", " ", StringComparison.InvariantCulture);
            // Repeats until no double space remains, collapsing every run of spaces to one, e.g.
            // "a\r\n\r\nb" becomes "a  b" and then "a b".
            for (; text.IndexOf("  ") >= 0; text = text.Replace("  ", " ", StringComparison.InvariantCulture))
            {
            }
            return text.Trim();
        }

        public static string TrimLineBreaks(this string s)
        {
            // Past this check s holds a non-whitespace character, so both scans below stop inside
            // the string.
            if (string.IsNullOrWhiteSpace(s))
                return s;
            if (s.IndexOf("\r") == -1 && s.IndexOf("\n") == -1)
                return s;
            // Only \r and \n are stripped, and only from the two ends; spaces, tabs and interior
            // breaks stay, e.g. "\r\nab\ncd\n" gives "ab\ncd".
            int index = 0;
            int? firstIndex = null;
            while (!firstIndex.HasValue)
            {
                char c = s[index];
                if (c == '\n' || c == '\r')
                    ++index;
                else
                    firstIndex = index;
            }
            if (firstIndex.HasValue && firstIndex.Value > 0)
            {
                s = s.Remove(0, firstIndex.Value);
            }
            index = s.Length - 1;
            int? lastIndex = null;
            while (!lastIndex.HasValue)
            {
                char c = s[index];
                if (c == '\n' || c == '\r')
                    --index;
                else
                    lastIndex = index;
            }
            if (lastIndex.HasValue && lastIndex.Value < s.Length - 1)
            {
                // num is the count of trailing break characters after lastIndex.
                int num = s.Length - 1 - lastIndex.Value;
                s = s.Remove(lastIndex.Value + 1, num);
            }
            return s;
        }

        /// <summary>
        /// Checks if s is any of the values supplied
        /// </summary>
        /// <param name="s">String to evaluate</param>
        /// <param name="values">Strings to check for equality</param>
        public static bool IsAny(this string s, params string[] values)
        {
            // Uses string equality, which is ordinal and case-sensitive; a null s matches a null
            // entry.
            return System.Linq.Enumerable.Any(values, a => a == s);
        }

        /// <summary>Trims the string according to a max length.</summary>
        public static string MaxLength(this string s, int length, bool endingdots = true)
        {
            // The result is the first length characters plus "..." when endingdots is set, e.g.
            // ("abcdef", 3) gives "abc...". Blank strings are returned unchanged.
            return !string.IsNullOrWhiteSpace(s) && s.Length > length ? s.Substring(0, length) + (endingdots ? "..." : "") : s;
        }

        /// <summary>
        /// A null list holds nothing, so SqlIn gives false and SqlNotIn gives true. Both compare
        /// ordinally, so for every input SqlNotIn is the negation of SqlIn.
        /// </summary>
        public static bool SqlIn(this string s, System.Collections.Generic.IEnumerable<string> list)
        {
            if (list == null)
                return false;
            foreach (string item in list)
            {
                if (System.String.Equals(s, item))
                { return true;}
            }
            return false;
        }
        public static bool SqlNotIn(this string s, System.Collections.Generic.IEnumerable<string> list)
        {
            if (list == null)
                return true;
            foreach (string item in list)
            {
                if (System.String.Equals(s, item))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Null or empty input gives an empty string, never null.
        /// </summary>
        public static string RemoveInvalidXMLChars(this string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            return _invalidXMLChars.Replace(text, "");
        }

        /// <summary>
        /// Matches a low surrogate with no high surrogate before it and a high surrogate with no
        /// low surrogate after it. It also matches control characters other than tab, LF and CR,
        /// the range \x7F to \x9F, and U+FEFF, U+FFFE and U+FFFF. The regex is compiled once and
        /// shared by all calls.
        /// </summary>
        static System.Text.RegularExpressions.Regex _invalidXMLChars =
            new System.Text.RegularExpressions.Regex(
                "(?<![\\uD800-\\uDBFF])[\\uDC00-\\uDFFF]" +
                "|[\\uD800-\\uDBFF](?![\\uDC00-\\uDFFF])" +
                "|[\\x00-\\x08\\x0B\\x0C\\x0E-\\x1F\\x7F-\\x9F\\uFEFF\\uFFFE\\uFFFF]",
                System.Text.RegularExpressions.RegexOptions.Compiled);

        public static bool NotEmpty(this string str)
        {
            return !string.IsNullOrEmpty(str);

        }

        public static bool IsNotWhiteSpace(this string str)
        {
            return !string.IsNullOrWhiteSpace(str);
        }

        /// <summary>
        /// Masks every character except tab, LF, CR and space, so length and line layout stay, e.g.
        /// "ab c" gives "** *"; blank input comes back unchanged.
        /// </summary>
        public static string ReplaceAllChars(this string str, char replaceWith = '*')
        {
            if (string.IsNullOrWhiteSpace(str))
                return str;
            var result = new char[str.Length];
            for (int i = 0; i < str.Length; i++)
            {
                switch (str[i])
                {
                    case '\t':
                    case '\n':
                    case '\r':
                    case ' ':
                        result[i] = str[i];
                        break;
                    default:
                        result[i] = replaceWith;
                        break;
                }
            }

            return new string(result);


        }

        /// <summary>
        /// Reverses char by char, e.g. "abc" gives "cba".
        /// </summary>
        public static string ReverseString(this string toReverse)
        {
            string sReverse = string.Empty;
            for (int i = toReverse.Length - 1; i >= 0; i--)
            {
                sReverse += toReverse[i].ToString();
            }
            return sReverse;
        }

        /// <summary>
        /// Enumerable.All is true for an empty array, so a call with no strings returns true; the
        /// same holds for AllNullOrEmpty.
        /// </summary>
        public static bool AllNullOrWhiteSpace(params string[] strings)
        {
            return System.Linq.Enumerable.All(strings, a => string.IsNullOrWhiteSpace(a));
        }

        public static bool AllNullOrEmpty(params string[] strings)
        {
            return System.Linq.Enumerable.All(strings, a => string.IsNullOrEmpty(a));
        }

        /// <summary>
        /// Returns the position of the first string, in argument order, that occurs, not the
        /// smallest position: "abcx".IndexOfAny("x", "a") gives 3. This overload uses
        /// string.IndexOf(string), which compares by the current culture.
        /// </summary>
        public static int IndexOfAny(this string s, params string[] any)
        {
            for (int i = 0; i < any.Length; i++)
            {
                int si = s.IndexOf(any[i]);
                if (si > -1)
                    return si;
            }
            return -1;
        }

        /// <summary>
        /// Same search order as the overload above, with the caller's comparison.
        /// </summary>
        public static int IndexOfAny(this string s, StringComparison stringComparison, params string[] any)
        {
            for (int i = 0; i < any.Length; i++)
            {
                int si = s.IndexOf(any[i], stringComparison);
                if (si > -1)
                    return si;
            }
            return -1;
        }

        /// <summary>
        /// Counts the pieces between separators, so an empty string gives 1 and a trailing
        /// separator adds an empty last line. A null separator means Environment.NewLine.
        /// </summary>
        public static int LineCount(this string s, string lineSeperator = null)
        {
            if (lineSeperator == null)
                lineSeperator = System.Environment.NewLine;
            return s.Split(new string[] { lineSeperator }, System.StringSplitOptions.None).Length;
        }

        public static int MaxLineLength(this string s, string lineSeperator = null)
        {
            if (lineSeperator == null)
                lineSeperator = System.Environment.NewLine;
            // Length of the longest piece; Split always returns at least one piece, so Max never
            // sees an empty sequence.
            return s.Split(new string[] { lineSeperator }, System.StringSplitOptions.None).Max(a => a.Length);
        }

        /// <summary>
        /// Each alias shares the number of an original member, so SearchString treats it exactly
        /// like that member; OrderedWords lands in the whole-string branch along with
        /// MatchWholeString.
        /// </summary>
        public enum SearchOptions
        {
            MatchOne = 0,
            MatchAllOrderIrrelevant = 1,
            MatchWholeString = 2,

            // names used by callers (Garnodex.Excerpts)
            MatchAllWordsAnyOrder = MatchAllOrderIrrelevant,
            OrderedWords = MatchWholeString,
            OrAnd = MatchOne,
        }
    }
}
