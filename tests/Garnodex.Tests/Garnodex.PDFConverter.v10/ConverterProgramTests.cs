/*
 * Runs the converter executable from the test output folder, as an external process, against PDFs
 * and a mail built in a temporary folder. Each test checks the exit code, the standard output and
 * the error output, and reads the resulting PDFs back with PdfSharp. MakePdf creates sample
 * documents that are told apart by page width, Words pulls the text shown by Tj operators from a
 * page, and MailWords writes a mail, converts it and returns the first page's words. The methods
 * covered are mergepdf, mailtopdf, attach, listattachments, hasattachments and saveattachments,
 * plus argument parsing and error exits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garnodex.Helpers;
using MimeKit;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;
using ConverterProgram = Garnodex.PDFConverter.v10.Program;

namespace Garnodex.Tests.PDFConverter
{
    /// <summary>
    /// Garnodex.PDFConverter.v10.exe run as ConvertExternal (Garnodex.PdfTools) starts it, on PDFs and a mail made for the test.
    /// </summary>
    public class ConverterProgramTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gx-pdfconverter-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Each test instance creates its own folder here, and Dispose deletes it with all its
        /// contents.
        /// </summary>
        public ConverterProgramTests() => Directory.CreateDirectory(_Dir);

        public void Dispose() => Directory.Delete(_Dir, true);

        private string PathOf(string name) => Path.Combine(_Dir, name);

        /// <summary>
        /// Starts the program without a shell and sends output and error lines to separate
        /// builders; each line ends with Environment.NewLine, so a single error line compares as
        /// its text plus a newline.
        /// </summary>
        private (int Code, string Out, string Error) Run(params string[] args)
        {
            var output = new StringBuilder();
            var error = new StringBuilder();
            int code = ApplicationStarter.StartNoShell(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Garnodex.PDFConverter.v10.exe"),
                (type, line) => (type == ApplicationStarter.OutputType.Output ? output : error).AppendLine(line), args);
            return (code, output.ToString(), error.ToString());
        }

        /// <summary>A PDF with one empty page of each width given.</summary>
        private string MakePdf(string name, params int[] widths)
        {
            // Widths are given in points, and each width makes one page, so merged pages can be
            // traced back to their sources.
            using (var doc = new PdfDocument())
            {
                foreach (var width in widths)
                    doc.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(width);
                doc.Save(PathOf(name));
            }
            return PathOf(name);
        }

        private static IEnumerable<string> Words(CObject content)
        {
            // Collects only the string operands of Tj operators and walks nested sequences
            // recursively; text drawn by any other operator is not collected.
            if (content is COperator op && op.OpCode.OpCodeName == OpCodeName.Tj)
                return op.Operands.OfType<CString>().Select(s => s.Value);
            return content is CSequence sequence ? sequence.SelectMany(Words) : Enumerable.Empty<string>();
        }

        [Fact]
        public void MergePdfJoinsAllPagesOfTheSourcesInOrder()
        {
            string a = MakePdf("a.pdf", 100), b = MakePdf("b.pdf", 200, 300);

            // Several source files are joined with "||" in one argument.
            var result = Run("--method", "mergepdf", "--source", a + "||" + b, "--target", PathOf("c.pdf"));

            // Success means exit code 0 and nothing written to either stream.
            Assert.Equal((0, "", ""), result);
            using (var merged = PdfReader.Open(PathOf("c.pdf"), PdfDocumentOpenMode.Import))
                Assert.Equal(new[] { 100.0, 200.0, 300.0 }, merged.Pages.Cast<PdfPage>().Select(p => Math.Round(p.Width.Point)));
        }

        [Fact]
        public void AnUnknownMethodOrAMissingSourceOrArgumentEndsWithExitOneAndTheErrorText()
        {
            string a = MakePdf("a.pdf", 100), missing = PathOf("missing.pdf");

            Assert.Equal((1, "", "Unknown method 'nosuch'" + Environment.NewLine), Run("--method", "nosuch", "--source", a));
            // A missing second source stops the merge before the target file is written.
            Assert.Equal((1, "", $"Source file not found: {missing}" + Environment.NewLine), Run("--method", "mergepdf", "--source", a + "||" + missing, "--target", PathOf("c.pdf")));
            Assert.False(File.Exists(PathOf("c.pdf")));
            Assert.Equal((1, "", "Missing argument --target" + Environment.NewLine), Run("--method", "mailtopdf", "--source", a));
            // the engine's methods stop while it is not authorized (its stand-in refuses every licence key)
            Assert.Equal((1, "", "The PDF engine (SX.NET) could not be loaded or authorized." + Environment.NewLine),
                Run("--method", "print", "--source", a, "--printername", "P", "--copies", "1", "--allpages"));
        }

        [Fact]
        public void AnOptionWithoutValueIsEmptyAsConvertExternalLeavesEmptyArgumentsOut()
        {
            // An option that is followed directly by another option, or that comes last, maps to
            // an empty string; keys lose their leading dashes.
            var options = ConverterProgram.ParseArguments(new[] { "--method", "print", "--jobname", "--printername", "P", "--allpages" });

            Assert.Equal(new Dictionary<string, string> { ["method"] = "print", ["jobname"] = "", ["printername"] = "P", ["allpages"] = "" }, options);
            // A value that does not follow an option is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => ConverterProgram.ParseArguments(new[] { "stray" }));
        }

        [Fact]
        public void AMailWithAnInlineImageBecomesAPdfWithHeaderTableAndImage()
        {
            var body = new BodyBuilder();
            // The image is a linked resource whose content id the HTML references through cid:, so
            // the converter has to resolve that reference to place the image.
            var logo = body.LinkedResources.Add("logo.png", Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            logo.ContentId = "logo1@test";
            body.HtmlBody = "<html><body><p>Hallo Bernd,</p><img src=\"cid:logo1@test\"><p>Gruss</p></body></html>";
            // The attachment's name is expected in the header table under "Anhänge:".
            body.Attachments.Add("notes.txt", Encoding.UTF8.GetBytes("notes"));
            var message = new MimeMessage { Subject = "Bericht", Body = body.ToMessageBody() };
            message.From.Add(new MailboxAddress("Anna", "anna@example.org"));
            message.To.Add(new MailboxAddress("Bernd", "bernd@example.org"));
            message.WriteTo(PathOf("mail.eml"));

            Assert.Equal((0, "", ""), Run("--method", "mailtopdf", "--source", PathOf("mail.eml"), "--target", PathOf("mail.pdf")));

            using (var pdf = PdfReader.Open(PathOf("mail.pdf"), PdfDocumentOpenMode.Import))
            {
                var page = pdf.Pages[0];
                var expected = new[] { "Betreff:", "Bericht", "Anhänge:", "notes.txt", "Hallo", "Bernd,", "Gruss" };
                // Keeps only the expected words and compares them in order: the header table
                // first, then the body text.
                Assert.Equal(expected, Words(ContentReader.ReadContent(page)).Where(expected.Contains));
                // A single XObject on the page means the inline image was embedded once.
                Assert.Single(page.Resources.Elements.GetDictionary("/XObject").Elements);
            }
        }

        /// <summary>
        /// Sets a subject and sender, overwrites mail.eml and mail.pdf in the test folder, and
        /// returns every Tj word on the first page.
        /// </summary>
        private string[] MailWords(MimeMessage message)
        {
            message.Subject = "Bericht";
            message.From.Add(new MailboxAddress("Anna", "anna@example.org"));
            message.WriteTo(PathOf("mail.eml"));
            Assert.Equal((0, "", ""), Run("--method", "mailtopdf", "--source", PathOf("mail.eml"), "--target", PathOf("mail.pdf")));
            using (var pdf = PdfReader.Open(PathOf("mail.pdf"), PdfDocumentOpenMode.Import))
                return Words(ContentReader.ReadContent(pdf.Pages[0])).ToArray();
        }

        [Fact]
        public void APlainTextMailKeepsItsAngleBracketsAsText()
        {
            var words = MailWords(new MimeMessage { Body = new TextPart("plain") { Text = "Preis <netto> & Steuer" } });

            // Angle brackets and the ampersand come out as literal text, not as markup; SkipWhile
            // skips the header words.
            Assert.Equal(new[] { "Preis", "<netto>", "&", "Steuer" }, words.SkipWhile(w => w != "Preis"));
        }

        [Fact]
        public void AnHtmlMailThatStartsWithADoctypeGetsTheHeaderTable()
        {
            var words = MailWords(new MimeMessage { Body = new TextPart("html") { Text = "<!DOCTYPE html><html><head><title>t</title></head><body><p>Hallo</p></body></html>" } });

            // A leading doctype still gets the header table placed before the body.
            Assert.Equal(new[] { "Betreff:", "Bericht", "Hallo" }, words.Where(new[] { "Betreff:", "Bericht", "Hallo" }.Contains));
        }

        [Fact]
        public void AnAttachmentWhoseFileSpecificationHasADescriptionIsListed()
        {
            File.WriteAllText(PathOf("x.txt"), "x");
            Assert.Equal(0, Run("--method", "attach", "--source", MakePdf("doc.pdf", 100), "--target", PathOf("one.pdf"), "--attachments", PathOf("x.txt")).Code);
            using (var pdf = PdfReader.Open(PathOf("one.pdf"), PdfDocumentOpenMode.Modify))
            {
                // Adds a /Desc entry to every file specification and saves the result as a
                // separate file.
                foreach (var spec in pdf.Internals.GetAllObjects().OfType<PdfDictionary>().Where(d => d.Elements.GetName("/Type") == "/Filespec"))
                    spec.Elements.SetString("/Desc", "Beschreibung");
                pdf.Save(PathOf("desc.pdf"));
            }

            // The listing prints the attached file's name, not its description.
            Assert.Equal("x.txt" + Environment.NewLine, Run("--method", "listattachments", "--source", PathOf("desc.pdf")).Out);
        }

        [Fact]
        public void AttachedFilesAreListedBackAndKeptWhenMoreAreAdded()
        {
            string pdf = MakePdf("doc.pdf", 100);
            foreach (var name in new[] { "x.txt", "y.txt", "z.txt" })
                File.WriteAllText(PathOf(name), "content of " + name);

            Assert.Equal(0, Run("--method", "attach", "--source", pdf, "--target", PathOf("one.pdf"), "--attachments", PathOf("x.txt") + "||" + PathOf("y.txt")).Code);
            // Attaching to a PDF that already has attachments keeps the earlier ones.
            Assert.Equal(0, Run("--method", "attach", "--source", PathOf("one.pdf"), "--target", PathOf("two.pdf"), "--attachments", PathOf("z.txt")).Code);

            Assert.Equal(new[] { "x.txt", "y.txt", "z.txt" }, Run("--method", "listattachments", "--source", PathOf("two.pdf")).Out.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            // hasattachments reports through its exit code: 0 when there are attachments, 1 when
            // there are none.
            Assert.Equal((0, 1), (Run("--method", "hasattachments", "--source", PathOf("two.pdf")).Code, Run("--method", "hasattachments", "--source", pdf).Code));
            // saveattachments prints one saved path per line; the files' contents show all three
            // attachments were written.
            var saved = Run("--method", "saveattachments", "--source", PathOf("two.pdf"), "--target", PathOf("out")).Out.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "content of x.txt", "content of y.txt", "content of z.txt" }, saved.Select(File.ReadAllText));
        }
    }
}
