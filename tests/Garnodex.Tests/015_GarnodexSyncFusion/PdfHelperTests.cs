using System;
using System.IO;
using System.Linq;
using Garnodex.SyncFusion;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Garnodex.Tests.SyncFusion
{
    public class PdfHelperTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gx-syncfusion-" + Guid.NewGuid().ToString("N"));

        public PdfHelperTests() => Directory.CreateDirectory(_Dir);

        public void Dispose() => Directory.Delete(_Dir, true);

        /// <summary>
        /// A PDF whose pages have the given widths (in points), so each page can be told apart after merging.
        /// </summary>
        private string MakePdf(string name, params double[] widths)
        {
            var path = Path.Combine(_Dir, name);
            using (var doc = new PdfDocument())
            {
                foreach (var w in widths)
                    doc.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(w);
                doc.Save(path);
            }
            return path;
        }

        [Fact]
        public void MergeDocuments_AppendsAllPagesOfEverySourceInOrder()
        {
            var sources = new[] { MakePdf("a.pdf", 101), MakePdf("b.pdf", 202, 203), MakePdf("c.pdf", 304) };
            var target = Path.Combine(_Dir, "merged.pdf");

            PdfHelper.MergeDocuments(target, sources);

            using (var merged = PdfReader.Open(target, PdfDocumentOpenMode.Import))
                Assert.Equal(new[] { 101d, 202, 203, 304 }, merged.Pages.Cast<PdfPage>().Select(p => Math.Round(p.Width.Point)));
        }
    }
}
