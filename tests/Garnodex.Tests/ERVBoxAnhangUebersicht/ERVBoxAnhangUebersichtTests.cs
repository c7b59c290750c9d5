/*
 * Runs the ERVBoxAnhangUebersicht program on an ERV result XML built in the test and reads back
 * the PDF it writes. Each test instance gets its own temp directory, which Dispose deletes with
 * everything in it. Main is reached by reflection, so the program runs in the test process exactly
 * as from the command line, with the input path first and the PDF path second. The first test
 * checks which attachments get listed. The second checks that no PDF appears when nothing matches
 * or the input file does not exist.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using iTextSharp.text.pdf;
using Xunit;

namespace Garnodex.Tests.ERVBoxAnhang
{
    public class ERVBoxAnhangUebersichtTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gx-ervboxanhang-" + Guid.NewGuid().ToString("N"));

        public ERVBoxAnhangUebersichtTests() => Directory.CreateDirectory(_Dir);

        public void Dispose() => Directory.Delete(_Dir, true);

        /// <summary>
        /// Main is looked up among the non-public static methods, and the args array is wrapped in
        /// an object[], so Invoke passes it as the one string[] parameter instead of spreading it.
        /// </summary>
        private static void Run(params string[] args) =>
            typeof(ERVBoxAnhangUebersicht.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });

        private string WriteResult(string attachments)
        {
            string path = Path.Combine(_Dir, "result.xml");
            File.WriteAllText(path, "<ErvResult xmlns=\"http://schemas.datacontract.org/2004/07/ERVClient\"><OutMessage><ERVAttachments>"
                + attachments + "</ERVAttachments></OutMessage></ErvResult>");
            return path;
        }

        /// <summary>
        /// Every attachment gets the same Path "x", and a null filename leaves out the Filename
        /// element entirely rather than writing it empty.
        /// </summary>
        private static string Att(string type, string filename) =>
            $"<ERVAttachment><AttachmentType>{type}</AttachmentType><Path>x</Path>{(filename == null ? "" : $"<Filename>{filename}</Filename>")}</ERVAttachment>";

        [Fact]
        public void ListsTheErvBoxAndTldzBoxAttachmentsNumbered()
        {
            string pdf = Path.Combine(_Dir, "overview.pdf");
            // Of these six, the assertions expect only Klage.pdf and Beilage.pdf to be listed: the
            // other types are skipped, and so are lowercase "ervbox" and the ERVBOX without a
            // filename.
            Run(WriteResult(Att("PAYLOAD", "payload.xml") + Att("ERVBOX", "Klage.pdf") + Att("DOKUMENT", "Brief.pdf")
                + Att("ervbox", "klein.pdf") + Att("ERVBOX", null) + Att("TLDZBOX", "Beilage.pdf")), pdf);

            // The page content stream is decoded as Windows-1252 so that the umlauts in the title
            // compare as text; each text run shows as a PDF string literal in parentheses.
            string page = Encoding.GetEncoding(1252).GetString(new PdfReader(pdf).GetPageContent(1));
            Assert.Contains("(ERVBox-Anhänge Übersicht)", page);
            Assert.Contains("(1. Klage.pdf)", page);
            Assert.Contains("(2. Beilage.pdf)", page);
            // No "3." means exactly two entries were numbered.
            Assert.DoesNotContain("3.", page);
        }

        [Fact]
        public void WritesNoPdfWithoutMatchesOrInput()
        {
            string pdf = Path.Combine(_Dir, "overview.pdf");
            Run(WriteResult(Att("PAYLOAD", "payload.xml")), pdf);
            // The same output path is used for both runs, so the assertion shows that neither run
            // created it.
            Run(Path.Combine(_Dir, "missing.xml"), pdf);
            Assert.False(File.Exists(pdf));
        }
    }
}
