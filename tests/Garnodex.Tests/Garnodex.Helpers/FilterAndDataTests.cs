/*
 * Tests for several helper areas: building and joining LINQ filter expressions, text encryption,
 * XML date and MIME helpers, a byte-preserving string encoding, scheme-limited network credentials
 * and file names built from attributed fields. Each test builds its inputs inline and checks
 * results through the public API. The only shared state is the static TextEncryption.IVKeyIndex,
 * which the encryption test resets to 0 in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Security.Cryptography;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Helpers.Extensions;
using Xunit;

namespace Garnodex.Tests.Helpers
{
    public class FilterAndDataTests
    {
        public class Item
        {
            public string ObjectName { get; set; }
            public DateTime? LastModificationDate { get; set; }
            public DayOfWeek State { get; set; }
            public bool ByType(IEnumerable<Type> types) => types.Contains(GetType());
        }

        public class OtherItem : Item { }

        /// <summary>
        /// Casts the untyped filter back to a one-parameter predicate over Item, compiles it and
        /// runs it on a single item, so every filter passed here must have been built for
        /// typeof(Item).
        /// </summary>
        private static bool matches(Expression filter, Item item) => ((Expression<Func<Item, bool>>)filter).Compile()(item);

        [Fact]
        public void ExpressionToolbox_builds_and_joins_filters()
        {
            var etb = ExpressionToolbox.Create(typeof(Item));
            var named = etb.MakeFilter("ObjectName", ExpressionType.NotEqual, string.Empty);
            var recent = etb.MakeFilter("LastModificationDate", ExpressionType.GreaterThanOrEqual, new DateTime(2024, 1, 1));
            // The filter calls Item.ByType with the given list, so it holds only when the item's
            // runtime type is in that list; here that is OtherItem, and a plain Item fails.
            var byType = etb.MakeMethodFilter(null, "ByType", new List<Type> { typeof(OtherItem) });
            Expression<Func<Item, bool>> own = x => x.State != DayOfWeek.Sunday;

            // The null among the parts is passed deliberately; the assertions below show the
            // joined filter still compiles and runs, and the hand-written lambda is joined
            // together with the toolbox-built filters.
            var all = etb.JoinExpressions(JoinOperation.AndAlso, named, null, recent, byType, own);
            var good = new OtherItem { ObjectName = "a", LastModificationDate = new DateTime(2024, 5, 1), State = DayOfWeek.Monday };
            Assert.True(matches(all, good));
            // This item passes the name and date parts but fails ByType, because its GetType() is
            // Item, not OtherItem.
            Assert.False(matches(all, new Item { ObjectName = "a", LastModificationDate = new DateTime(2024, 5, 1) }));
            // A null date fails the lifted >= comparison against 2024-01-01, so the whole AndAlso
            // chain is false.
            Assert.False(matches(all, new OtherItem { ObjectName = "a", LastModificationDate = null }));
            // An empty name fails the NotEqual part, but the 2025 date satisfies the date part, so
            // the Or holds.
            Assert.True(matches(etb.OrExpression(named, recent), new Item { ObjectName = "", LastModificationDate = new DateTime(2025, 1, 1) }));
            // An empty list of parts gives null rather than a constant true or false expression.
            Assert.Null(etb.JoinExpressions(JoinOperation.Or, new List<Expression>()));
            Assert.Throws<ArgumentException>(() => etb.MakeMethodFilter(null, "NoSuchMethod", 1));
        }

        /// <summary>
        /// Each test uses one key index to encrypt and decrypt text; switching the index makes the
        /// old ciphertext unreadable.
        /// </summary>
        [Fact]
        public void TextEncryption_round_trips_per_key_index()
        {
            // IVKeyIndex is static and shared across tests, so the finally block sets it back to 0
            // whatever happens here.
            try
            {
                TextEncryption.IVKeyIndex = 0;
                var encrypted = TextEncryption.Encrypt("masterkey äöü");
                Assert.Equal("masterkey äöü", TextEncryption.Decrypt(encrypted));
                Assert.NotEqual("masterkey", System.Text.Encoding.UTF8.GetString(encrypted));
                var hex = "proxy-pass".EncryptToHexString();
                // Hex output contains only uppercase digits and letters.
                Assert.Matches("^[0-9A-F]+$", hex);
                Assert.Equal("proxy-pass", TextEncryption.DecryptFromHexString(hex));
                // A null hex string gives an empty string rather than an exception.
                Assert.Equal(string.Empty, TextEncryption.DecryptFromHexString(null));

                TextEncryption.IVKeyIndex = 1;
                // With index 1 the same plain text encrypts to different bytes, and the bytes made
                // under index 0 fail to decrypt with a CryptographicException or a subclass of it.
                Assert.NotEqual(encrypted, TextEncryption.Encrypt("masterkey äöü"));
                Assert.ThrowsAny<CryptographicException>(() => TextEncryption.Decrypt(encrypted));
            }
            finally
            {
                TextEncryption.IVKeyIndex = 0;
            }
        }

        [Fact]
        public void Xml_dates_and_mime_types()
        {
            // Passing false drops the zone offset, and the 13:00 time part is not written either.
            Assert.Equal("2024-05-01", new DateTime(2024, 5, 1, 13, 0, 0).ToXmlDateString(false));
            // By default the local machine's offset is appended, so only its shape is checked.
            Assert.Matches(@"^2024-05-01[+-]\d\d:\d\d$", new DateTime(2024, 5, 1).ToXmlDateString());
            // The +14:00 offset does not shift the result: the parsed value is the date exactly as
            // written.
            Assert.Equal(new DateTime(2024, 5, 1), "2024-05-01+14:00".ParseXmlDateTimeString());
            Assert.Null("".ParseXmlDateTimeString());
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), "2024-05-01T10:00:00".ParseXmlDateTimeString());

            Assert.Equal(MimeTypesAndExtensions.MediaTypes.Image, "image/png".GetMediaType());
            // TrimStart lets the check pass whether or not the returned extension has a leading
            // dot.
            Assert.Equal("pdf", "application/pdf".GetExtensionFromMimeType().TrimStart('.'));
            // The comparison ignores case, and the candidate extensions are given without a dot.
            Assert.True("Doc.PDF".ExtensionMatchesAny("xps", "pdf"));
        }

        [Fact]
        public void Binary_strings_and_credentials()
        {
            // All 256 byte values must survive the trip from bytes to string and back.
            var bytes = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            var encoding = new BinaryEncoding();
            Assert.Equal(bytes, encoding.GetBytes(encoding.GetString(bytes)));

            var credential = new SchemedNetworkCredential(AuthenticationSchemes.Basic | AuthenticationSchemes.Negotiate, new NetworkCredential("u", "p"));
            Assert.NotNull(credential.GetCredential(new Uri("http://proxy"), "basic"));
            // Kerberos is not one of the two flags set, yet the host-and-port lookup is expected
            // to return a credential; the lowercase "basic" in the lookup above is matched as
            // well.
            Assert.NotNull(credential.GetCredential("proxy", 8080, "Kerberos"));
            // Digest is not among the credential's schemes, so there is no credential for it.
            Assert.Null(credential.GetCredential(new Uri("http://proxy"), "Digest"));
        }

        /// <summary>
        /// Placeholders name a NameInfoField, and the text after a colon is the format for that
        /// field's value.
        /// </summary>
        [Nameable("{Name}_{Date:yyyy}")]
        public class Named
        {
            [NameInfoField("Name", null, null)]
            public string Name { get; set; }
            [NameInfoField("Date", null, null)]
            public DateTime Date { get; set; }
        }

        [Fact]
        public void File_names_from_name_fields()
        {
            var obj = new Named { Name = "Auszug: A/B", Date = new DateTime(2024, 5, 1) };
            // Worked example: "Auszug: A/B" has ':' and '/' replaced by '_', giving "Auszug_ A_B";
            // {Date:yyyy} gives 2024; the extension is appended after a dot.
            Assert.Equal("Auszug_ A_B_2024.pdf", NameGenerator.GenerateFilename(obj, extension: "pdf"));
            // An explicit format replaces the attribute's pattern, and the prefix "X  " ends up as
            // "X " followed by the name.
            Assert.Equal("X Auszug_ A_B-05", NameGenerator.GenerateFilename(obj, format: "{Name}-{Date:MM}", prefix: "X  "));
            // A type without the naming attribute is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => NameGenerator.GenerateFilename(new object()));
        }
    }
}
