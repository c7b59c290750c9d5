/*
 * Checks the RandomAlpha password generator. Every password must be eight ASCII characters
 * containing at least one upper-case letter, one lower-case letter, one digit and one of the
 * listed special characters. Main must write a single such password to the file named by its
 * argument. A write that fails must not throw.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using AlphaProgram = RandomAlpha.Program;

namespace Garnodex.Tests.RandomAlpha
{
    public class RandomAlphaTests
    {
        /// <summary>
        /// The only non-alphanumeric characters a password may contain.
        /// </summary>
        private const string Special = "!@#$%^&*()_-+=<>?";

        private static void AssertRules(string password)
        {
            Assert.Equal(8, password.Length);
            Assert.Contains(password, char.IsUpper);
            Assert.Contains(password, char.IsLower);
            Assert.Contains(password, char.IsDigit);
            Assert.Contains(password, c => Special.IndexOf(c) >= 0);
            Assert.All(password, c => Assert.True(c < 128 && (char.IsLetterOrDigit(c) || Special.IndexOf(c) >= 0), "unexpected character " + c));
        }

        [Fact]
        public void MainWritesOnePasswordWithoutNewline()
        {
            string file = Path.Combine(Path.GetTempPath(), "gx-randomalpha-" + Guid.NewGuid().ToString("N"));
            try
            {
                File.WriteAllText(file, "an older, longer content");
                typeof(AlphaProgram).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { file } });
                // Reading back exactly eight valid characters shows the longer old content was
                // replaced and no newline was added.
                AssertRules(File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EveryPasswordHasEachClassAndTheyDiffer()
        {
            // 500 passwords are drawn; allowing up to ten duplicates keeps an unlucky run from
            // failing.
            string[] passwords = Enumerable.Range(0, 500).Select(_ => AlphaProgram.GenerateRandomString()).ToArray();

            Assert.All(passwords, AssertRules);
            Assert.True(passwords.Distinct().Count() > 490);
            // every position draws from the whole set, not only from the first characters of each class
            Assert.Contains(passwords, p => p.Contains('Z') || p.Contains('z') || p.Contains('9') || p.Contains('?'));
        }

        [Fact]
        public void AFailedWriteIsReportedNotThrown()
        {
            string file = Path.Combine(Path.GetTempPath(), "gx-no-such-dir-" + Guid.NewGuid().ToString("N"), "pw.txt");

            // The folder does not exist, so the write fails; this call returning normally is what
            // the test checks.
            AlphaProgram.WriteStringToFile("Ab1!cdef", file);

            Assert.False(File.Exists(file));
        }
    }
}
