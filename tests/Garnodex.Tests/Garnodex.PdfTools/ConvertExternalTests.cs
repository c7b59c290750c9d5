using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Garnodex.PdfTools;
using Microsoft.CSharp;
using Xunit;

namespace Garnodex.Tests.PdfTools
{
    /// <summary>
    /// A small converter made for the tests, in place of Garnodex.PDFConverter.v10.exe: it records its
    /// arguments one a line and answers with the exit code and lines of reply.txt ("err:" lines on
    /// standard error).
    /// </summary>
    public class FakeConverter : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format gives 32 hex digits without dashes, so every fixture gets its own
        /// folder.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "gx-pdftools-" + Guid.NewGuid().ToString("N"));

        const string Source = @"using System; using System.IO;
static class FakeConverter {
    static int Main(string[] args) {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        File.WriteAllLines(Path.Combine(dir, ""args.txt""), args);
        string[] reply = File.ReadAllLines(Path.Combine(dir, ""reply.txt""));
        for (int i = 1; i < reply.Length; i++)
            if (reply[i].StartsWith(""err:"")) Console.Error.WriteLine(reply[i].Substring(4)); else Console.WriteLine(reply[i]);
        return int.Parse(reply[0]);
    }
}";

        public FakeConverter()
        {
            Directory.CreateDirectory(Dir);
            // The executable is placed in Dir under the converter's file name, and Dir is what the
            // tests put into ConvertExternal.ProgramDir.
            var parameters = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(Dir, "Garnodex.PDFConverter.v10.exe") };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, Source);
            // Joining the compiler errors into the assertion message shows why the compilation
            // failed.
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
        }

        public void Reply(int exitCode, params string[] lines) => File.WriteAllLines(Path.Combine(Dir, "reply.txt"), new[] { exitCode.ToString() }.Concat(lines));

        /// <summary>
        /// File.WriteAllLines replaces args.txt on every run, so this holds the arguments of the
        /// last call only.
        /// </summary>
        public string[] Args => File.ReadAllLines(Path.Combine(Dir, "args.txt"));

        public void Dispose() => Directory.Delete(Dir, true);
    }

    /// <summary>
    /// xUnit shares one FakeConverter across the class but builds a new instance per test, so the
    /// constructor and Dispose run around every test.
    /// </summary>
    public class ConvertExternalTests : IClassFixture<FakeConverter>, IDisposable
    {
        private readonly FakeConverter _Converter;

        public ConvertExternalTests(FakeConverter converter)
        {
            _Converter = converter;
            ConvertExternal.ProgramDir = converter.Dir;
        }

        public void Dispose() => ConvertExternal.ProgramDir = null;

        [Fact]
        public void EachConvertMethodNameSendsItsConversionAndOnlyExitCodeZeroSucceeds()
        {
            var expected = new[] {
                ("PDFToXPS", "pdftoxps"), ("Pdf2Xps", "pdftoxps"), ("Compatible", "pdftoxps"),
                ("XPSToPDF", "xpstopdf"), ("Pdf", "xpstopdf"), ("XPSToPdf", "xpstopdf"), ("XpsToPdf", "xpstopdf"), ("MS_PDF", "xpstopdf"),
                ("MSOXPS2PDF", "xpstopdf"), ("MuPdf_Xps", "xpstopdf"), ("WithKeepAll", "xpstopdf"), ("AspOs", "xpstopdf"), ("Xps_PDFBitmap", "xpstopdf"),
                ("XPStoPDFA", "xpstopdfa"), ("PdfA", "xpstopdfa"), ("MS_PDF_A", "xpstopdfa"), ("ConvertToPdfA", "xpstopdfa"), ("Pdf_A1B_PDF15_Bitmap", "xpstopdfa"),
                ("PDFtoPDFA", "pdftopdfa"), ("PDF_TO_PDF_A", "pdftopdfa"), ("ToPdfA1b", "pdftopdfa"),
                ("PDFToText", "pdftotext"), ("PDF2TXT", "pdftotext"), ("XPSToText", "xpstotext") };
            // Comparing sorted names makes the test fail when an enum member has no entry in the
            // list, or when the list names one that does not exist.
            Assert.Equal(Enum.GetNames(typeof(ConvertMethods)).OrderBy(n => n), expected.Select(e => e.Item1).OrderBy(n => n));

            // One reply serves the whole loop, since reply.txt is only read and args.txt is
            // rewritten on each call.
            _Converter.Reply(0);
            foreach (var (name, method) in expected)
            {
                // The member name is the assertion message, so a failure says which conversion
                // broke.
                Assert.True(ConvertExternal.ConvertDocument((ConvertMethods)Enum.Parse(typeof(ConvertMethods), name), "in file", "out", out string message), name);
                // "in file" arrives as a single argument despite its space. Without a scale, no
                // --scale pair is sent.
                Assert.Equal(new[] { "--method", method, "--source", "in file", "--target", "out" }, _Converter.Args);
                Assert.Equal("", message);
            }

            // a scale other than 1 is sent; a non-zero exit fails with the non-blank lines of both streams
            _Converter.Reply(3, "first", "", "err:second");
            // The trailing 2 is the scale.
            Assert.False(ConvertExternal.ConvertDocument(ConvertMethods.XPSToPDF, "a.xps", "a.pdf", out string error, 2));
            Assert.Equal(new[] { "--method", "xpstopdf", "--scale", "2", "--source", "a.xps", "--target", "a.pdf" }, _Converter.Args);
            // The order of the standard output and standard error lines is not fixed, so they are
            // sorted before comparing.
            Assert.Equal(new[] { "first", "second" }, error.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).OrderBy(l => l));
            // The blank standard-output line of the reply leaves no empty line in the message.
            Assert.DoesNotContain(Environment.NewLine + Environment.NewLine, error);
        }

        [Fact]
        public void PrintSendsAllPagesOrTheRangeAndKeepsEveryLineOnFailure()
        {
            // Both PrintAllPages and a page range are set, so the first call shows which one wins.
            var data = new ConvertExternal.PrintData { Filename = "doc.pdf", JobName = "Job 1", PrinterName = "Printer", Copies = 2, PrintAllPages = true, FromPage = 4, ToPage = 5 };
            _Converter.Reply(0);
            Assert.True(ConvertExternal.PrintPDFDocument(data, out string message));
            // With PrintAllPages, --allpages is sent as a bare flag and the range is left out.
            Assert.Equal(new[] { "--method", "print", "--source", "doc.pdf", "--jobname", "Job 1", "--printername", "Printer", "--copies", "2", "--allpages" }, _Converter.Args);
            // A successful print gives a null message, while ConvertDocument gives "".
            Assert.Null(message);

            data.PrintAllPages = false;
            _Converter.Reply(1, "no printer", "");
            Assert.False(ConvertExternal.PrintPDFDocument(data, out message));
            // The first ten arguments run up to the copies value; after them, the range takes the
            // place of --allpages.
            Assert.Equal(new[] { "--from", "4", "--to", "5" }, _Converter.Args.Skip(10));
            // Here blank lines are kept: "no printer" and the empty line each end with a newline.
            Assert.Equal("no printer" + Environment.NewLine + Environment.NewLine, message);
        }

        // IsPdfA is not run: its error box goes through IUserInteraction, whose members name WPF types.
        [Fact]
        public void MergeJoinsTheSourcesAndThrowsWithTheOutputOnFailure()
        {
            _Converter.Reply(0);
            ConvertExternal.MergePDF("all.pdf", "a.pdf", "b c.pdf");
            // The sources are joined by "||", and the space inside "b c.pdf" stays part of the one
            // argument.
            Assert.Equal(new[] { "--method", "mergepdf", "--source", "a.pdf||b c.pdf", "--target", "all.pdf" }, _Converter.Args);
            _Converter.Reply(2, "err:broken");
            // On a non-zero exit, MergePDF throws with "Failed to Merge: " followed by the
            // standard-error text and a newline.
            Assert.Equal("Failed to Merge: broken" + Environment.NewLine, Assert.Throws<Exception>(() => ConvertExternal.MergePDF("all.pdf", "a.pdf")).Message);
        }

        [Fact]
        public void PdfToImagesTakesImagesFromStandardOutputAndTheMessageFromStandardError()
        {
            _Converter.Reply(1, "page1.png", "", "page2.png", "err:page 3 failed");
            Assert.False(ConvertExternal.ConvertPdfDocumentToImages("a.pdf", "page{0}.png", out string[] images, out string message));
            Assert.Equal(new[] { "--method", "pdftoimages", "--source", "a.pdf", "--target", "page{0}.png" }, _Converter.Args);
            // Images are the non-blank standard-output lines, and they are returned even though
            // the exit code signals failure.
            Assert.Equal(new[] { "page1.png", "page2.png" }, images);
            // The message holds only the standard-error line.
            Assert.Equal("page 3 failed" + Environment.NewLine, message);
        }
    }
}
