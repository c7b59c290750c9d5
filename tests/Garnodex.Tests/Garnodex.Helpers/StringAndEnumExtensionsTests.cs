/*
 * Pins down the string and enum extension methods that filters and lists depend on. SmartSplit is
 * checked for trimming, dropping empty items and tightening ranges, and for how it treats quotes
 * and parentheses. SearchString is checked across its word-matching modes, and the SQL-style
 * matching and line-break helpers are checked too. Enum flag and equality checks are covered last.
 * Each fact calls the extension directly and compares the result with literals, so the tests share
 * no state.
 */
using System;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Xunit;

namespace Garnodex.Tests.Helpers
{
    public class StringAndEnumExtensionsTests
    {
        [Fact]
        public void SmartSplit_trims_drops_empty_and_tightens_ranges()
        {
            // The default options trim each entry, drop the empty item between ";;" and remove the
            // spaces around the ".." range marker, so " 1 .. 5 " becomes "1..5".
            Assert.Equal(new[] { "a", "b", "1..5" }, " a ;; b, 1 .. 5 ".SmartSplit(new[] { ";", "," }, ".."));
            // With SmartSplitOptions.None nothing is trimmed or dropped, so the empty item between
            // the two semicolons stays.
            Assert.Equal(new[] { " a ", "", " b" }, " a ;; b".SmartSplit(new[] { ";" }, null, SmartSplitOptions.None));
            // A null separator list gives back the whole string as one item.
            Assert.Equal(new[] { "a;b" }, "a;b".SmartSplit(null));
        }

        [Fact]
        public void SmartSplit_quotes_and_braces()
        {
            const string list = "\"x, y\", f(a, b), z";
            // With the default options, commas inside quotes and inside parentheses split as well.
            Assert.Equal(new[] { "\"x", "y\"", "f(a", "b)", "z" }, list.SmartSplit(new[] { "," }));
            // IgnoreStringsInQuotes keeps the quoted item whole, quotes included, while the
            // parenthesised group is still split.
            Assert.Equal(new[] { "\"x, y\"", "f(a", "b)", "z" }, list.SmartSplit(new[] { "," }, null, SmartSplitOptions.IgnoreStringsInQuotes | SmartSplitOptions.TrimEntries));
            // With these flags the parenthesised group stays whole and the quotes around the first
            // item are removed.
            Assert.Equal(new[] { "x, y", "f(a, b)", "z" }, list.SmartSplit(new[] { "," }, null, SmartSplitOptions.BracesReverse | SmartSplitOptions.ItemExternalQuotes | SmartSplitOptions.Default));
        }

        [Fact]
        public void SearchString_modes()
        {
            const string caption = "Firmenbuch Auszug Wien";
            var ic = StringComparison.CurrentCultureIgnoreCase;
            // Both words occur, and their order in the caption does not matter here.
            Assert.True(caption.SearchString("wien auszug", ic, StringExtensions.SearchOptions.MatchAllWordsAnyOrder));
            // Fails because "graz" does not occur in the caption.
            Assert.False(caption.SearchString("wien graz", ic, StringExtensions.SearchOptions.MatchAllOrderIrrelevant));
            // One of the two words is enough under OrAnd.
            Assert.True(caption.SearchString("wien graz", ic, StringExtensions.SearchOptions.OrAnd));
            // Fails because "auszug" comes before "wien" in the caption.
            Assert.False(caption.SearchString("wien auszug", ic, StringExtensions.SearchOptions.OrderedWords));
            // An empty search text counts as a match.
            Assert.True(caption.SearchString("", ic, StringExtensions.SearchOptions.MatchWholeString));
        }

        [Fact]
        public void String_rules_the_filters_rely_on()
        {
            // "%" matches any run and "_" exactly one character: A, then "B", then C, then "D".
            Assert.True("ABCD".SqlLike("A%C_"));
            // The match is case-sensitive.
            Assert.False("abcd".SqlLike("A%"));
            // "." is a literal character here, not a wildcard.
            Assert.False("AxB".SqlLike("A.B"));
            Assert.True("A(1".SqlLike("A(_"));
            // The replacement text is not searched again, so "aa" gives "baba" and not an endless
            // expansion.
            Assert.Equal("baba", "aa".Replace("a", "ba", StringComparison.OrdinalIgnoreCase));
            // Only the leading and trailing line breaks go; the spaces and the inner break stay.
            Assert.Equal(" x \r\n y ", "\r\n x \r\n y \n".TrimLineBreaks());
            // After the cut, "..." is appended unless the second argument is false.
            Assert.Equal("abc...", "abcdef".MaxLength(3));
            Assert.Equal("abc", "abcdef".MaxLength(3, false));
            // The run of inner breaks becomes a single space, and the ends are trimmed.
            Assert.Equal("a b", " a\r\n\r\nb ".TrimAllLineBreaks());
            // A null list contains nothing, so SqlNotIn is true and SqlIn is false.
            Assert.True("x".SqlNotIn(null));
            Assert.False("x".SqlIn(null));
        }

        [Fact]
        public void HasAnyOfFlags_checks_flags_and_types()
        {
            var installed = InstalledDotNetVersions.V4 | InstalledDotNetVersions.V4_6_2 | InstalledDotNetVersions.V4_7_1;
            // True because V4_6_2 is set and is covered by V462OrLater.
            Assert.True(installed.HasAnyOfFlags(InstalledDotNetVersions.V462OrLater));
            Assert.False(installed.HasAnyOfFlags(InstalledDotNetVersions.V472, InstalledDotNetVersions.V481OrNewer));
            // DayOfWeek is not a flags enum, so the check is refused.
            Assert.Throws<ArgumentException>(() => DayOfWeek.Monday.HasAnyOfFlags(DayOfWeek.Monday));
            // A flag from a different enum type is refused even though FileAccess is a flags enum.
            Assert.Throws<ArgumentException>(() => installed.HasAnyOfFlags(System.IO.FileAccess.Read));
            // EqualsAnyOf works on plain enums as well.
            Assert.True(DayOfWeek.Friday.EqualsAnyOf(DayOfWeek.Monday, DayOfWeek.Friday));
        }
    }
}
