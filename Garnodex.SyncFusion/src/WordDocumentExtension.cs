/*
 * Saves a DocIO WordDocument in other formats. SaveAsPdf renders charts as images and converts the
 * document directly to PDF. SaveAsXps first saves a .docx copy and reads its main part as raw XML.
 * It then rebuilds each paragraph as plain WPF text that keeps only font family and size, and lays
 * that out as XPS through DocumentHelper. Finally it serializes the result to the target path, all
 * on an STA thread that the caller waits on.
 */
using System;

using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.IO.Packaging;

using System.Windows.Markup;
using System.Windows.Documents;
using System.Xml.Serialization;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;

using Syncfusion.DocIO.DLS;
using Syncfusion.DocIO;
using Syncfusion.DocToPDFConverter;

using Garnodex.Helpers;
using Garnodex.DocumentHelper;
using Syncfusion.OfficeChartToImageConverter;
using Syncfusion.Pdf;
using Syncfusion.OfficeChart;
using System.Windows.Media;
using Thickness = System.Windows.Thickness;
using FontWeights = System.Windows.FontWeights;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Threading;

namespace Garnodex.SyncFusion
{
    public static class WordDocumentExtension
    {
        public static void SaveAsPdf(this WordDocument doc, string pdfPath)
        {
            // Charts are turned into images through this converter during PDF conversion; the Best
            // scaling mode favours quality.
            doc.ChartToImageConverter = new ChartToImageConverter();
            doc.ChartToImageConverter.ScalingMode = ScalingMode.Best;

            using DocToPDFConverter converter = new();

            converter.Settings.EmbedFonts = true;
            converter.Settings.EnableFastRendering = true;
            converter.Settings.ImageQuality = 100;
            converter.Settings.OptimizeIdenticalImages = true;
            // Images are kept at full quality and high resolution, and identical images are stored
            // only once.
            converter.Settings.ImageResolution = 640;

            PdfDocument pdfDocument = converter.ConvertToPDF(doc);

            pdfDocument.Compression = PdfCompressionLevel.None;
            pdfDocument.EnableMemoryOptimization = true;

            pdfDocument.Save(pdfPath);
        }

        [Obsolete("Broken/under developed")]
        public static void SaveAsXps(this WordDocument doc, string xpsPath)
        {
            // WPF flow documents and XPS objects need a single-threaded apartment; Join blocks the
            // caller until that thread finishes.
            MultithreadingHelper.StartSTAThread(() =>
            {
                // The intermediate .docx sits beside the target and shares its base name; for
                // example, out/report.xps gives out/report.docx.
                var tempDoc = Path.Combine(Path.GetDirectoryName(xpsPath), Path.GetFileNameWithoutExtension(xpsPath) + ".docx");

                doc.Save(tempDoc, FormatType.Docx);

                using var package = Package.Open(tempDoc);

                // A partname must be a valid URI and cannot contain any uppercase characters. - Microsoft Documentation
                var partUri = new Uri("/word/document.xml", UriKind.Relative);
                // word/document.xml is the main body part of a .docx package.
                var part = package.GetPart(partUri);

                using var documentStream = new StreamReader(part.GetStream());
                var document = System.Xml.Linq.XElement.Load(documentStream);

                var ns = (System.Xml.Linq.XNamespace)"http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                // Every w:p element in the body is read, including paragraphs inside table cells,
                // so tables flatten into a plain sequence of paragraphs.
                var paragraphs = document.Descendants(ns + "p").Select(p => p);

                var flowDocument = new FlowDocument();

                foreach (var paragraph in paragraphs)
                {
                    var paragraphProperties = paragraph.Descendants(ns + "pPr").Select(s => s);

                    // Only the first attribute of the first rFonts and sz elements inside the
                    // paragraph properties is used; run-level formatting outside pPr is ignored.
                    var paragraphFontFamily = paragraphProperties.Descendants(ns + "rFonts").Select(f => f.FirstAttribute).FirstOrDefault();
                    var paragraphFontSize = paragraphProperties.Descendants(ns + "sz").Select(s => s.FirstAttribute).FirstOrDefault();

                    var p = new Paragraph();

                    // paragraph.Value joins all text in the paragraph, so text with mixed
                    // formatting collapses into a single run.
                    var r = new Run(paragraph.Value);

                    if (paragraphFontFamily != null)
                    {
                        var converter = new FontFamilyConverter();
                        r.FontFamily = (FontFamily)converter.ConvertFrom(paragraphFontFamily.Value);
                    }

                    // A sz of 24 means 12 points, which becomes 12 × 96 / 72 = 16 units.
                    if (paragraphFontSize != null)
                    {
                        // The sz value is stored in half-points and is converted to
                        // device-independent units.
                        r.FontSize = Double.Parse(paragraphFontSize.Value) / 2.0 * 96.0 / 72.0;
                    }

                    p.Inlines.Add(r);

                    flowDocument.Blocks.Add(p);
                }

                var xpsDefinition = new PageDefinition()
                {
                    PageSize = Constants.Print.A4,
                    Margins = new System.Windows.Thickness(5)
                };

                // The A4 page size and 5-unit margins are handed to DocumentHelper; its returned
                // URI is then used to fetch the package from PackageStore.
                var documentUri = DocumentHelper.DocumentHelper.CreateXpsDocument(flowDocument, xpsDefinition, CompressionOption.Maximum, null, true);

                var xpsPackage = PackageStore.GetPackage(documentUri);
                IDocumentPaginatorSource paginator = null;

                using (var xpsDoc = new XpsDocument(xpsPackage, CompressionOption.Fast, documentUri.OriginalString))
                {
                    // The file is written only when the XPS document can be read; otherwise
                    // nothing is saved to xpsPath.
                    if (xpsDoc.IsReader)
                    {
                        paginator = xpsDoc.GetFixedDocumentSequence();

                        // FileMode.Create replaces any file that already exists at xpsPath.
                        using (var fs = new FileStream(xpsPath, FileMode.Create, FileAccess.ReadWrite))
                        {
                            var serializer = new XpsSerializerFactory().CreateSerializerWriter(fs);
                            serializer.Write(paginator as FixedDocumentSequence);

                            fs.Flush();
                        }
                    }
                }
            }).Join();
        }
    }
}
