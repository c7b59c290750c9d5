/*
 * Turns one or more template files plus an XML data file into either a XAML flow document or an
 * XPS file from the command line. Arguments starting with "-" become upper-cased option flags, and
 * the rest are positional: templates first, then the data file, then the output path. Once every
 * input and the output directory exist, the flags and template count pick ReportEngine or
 * ReportBuilder. The result is written to the target, and the console gets "Success", an error
 * text or an exception message.
 */
using System;
using System.Linq;
using Garnodex.Report;
using System.Xml;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using System.IO.Packaging;
using System.IO;
using System.Windows.Xps.Serialization;
using System.Windows.Markup;

namespace Garnodex.ReportGenerator
{
    class Program
    {
        /// <summary>
        /// WPF types such as FlowDocument and XamlWriter require a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // Flags are matched after upper-casing, so "-builder" and "-BUILDER" both become
                // "BUILDER"; unrecognised flags are ignored.
                string[] option = args.Where((string s) => s.StartsWith("-")).Select((string s) => s.Substring(1).ToUpper()).ToArray();
                string[] arg = args.Where((string s) => !s.StartsWith("-")).ToArray();

                int l = arg.Length;
                // For example, "a.xaml b.xaml data.xml out.xps" gives l = 4, templates a and b,
                // data file data.xml and target out.xps; fewer than three positional arguments
                // prints all arguments joined by "|".
                if (l >= 3)
                {
                    var tempArray = arg.Take(l - 2).ToArray();
                    var tempfile = arg[l - 2];
                    var targetFile = arg[l - 1];
                    if (tempArray.All((string t) => File.Exists(t)))
                    {
                        if (File.Exists(tempfile))
                        {
                            if (Directory.Exists(Path.GetDirectoryName(targetFile)))
                            {
                                Boolean convertToBuilder = option.Contains("BUILDER");
                                Boolean convertToEngine = option.Contains("ENGINE");
                                Boolean isFlowDocument = option.Contains("FLOWDOCUMENT");
                                Boolean preserveHyperLinks = option.Contains("PRESERVEHYPERLINKS");
                                string error = null;
                                XmlDocument xd = new XmlDocument();
                                xd.Load(tempfile);
                                // The document's root element is used as the data root.
                                XmlElement xe = xd.DocumentElement;

                                if (isFlowDocument)
                                {
                                    FlowDocument flowDocument = null;
                                    // ENGINE converts only the first template, while the builder
                                    // combines every template.
                                    if (convertToEngine)
                                    {
                                        flowDocument = (new ReportEngine() { PreserveHyperlinks = preserveHyperLinks }).ConvertXMLToXAML(tempArray[0], xe);
                                    }
                                    else
                                    {
                                        flowDocument = ReportBuilder.BuildFlowDocument(tempArray, xe);
                                    }
                                    // FileMode.Create overwrites an existing target file.
                                    using (FileStream fs = new FileStream(targetFile, FileMode.Create, FileAccess.ReadWrite))
                                    {
                                        XamlWriter.Save(flowDocument, fs);
                                        fs.Flush();
                                    }
                                }
                                else
                                {
                                    Uri uri = null;
                                    // A single template goes to ReportEngine unless BUILDER is
                                    // given. For example, one template with both "-engine
                                    // -builder" skips this branch, then hits the ENGINE check and
                                    // reports an error without writing anything.
                                    if (tempArray.Length == 1 && !convertToBuilder)
                                    {
                                        uri = (new ReportEngine() { PreserveHyperlinks = preserveHyperLinks }).ConvertXMLToXps(tempArray[0], xe);
                                    }
                                    else if (convertToEngine)
                                    {
                                        error = "ReportEngine cannot be used with multiple templates";
                                    }
                                    else
                                    {
                                        uri = ReportBuilder.ConvertXMLToXps(tempArray, xe);
                                    }
                                    if (error == null)
                                    {
                                        // The returned URI is used to look up the package in
                                        // PackageStore, open it as an XPS document and read its
                                        // fixed document sequence.
                                        Package package = PackageStore.GetPackage(uri);
                                        IDocumentPaginatorSource xds = null;
                                        using (XpsDocument xps = new XpsDocument(package, CompressionOption.Fast, uri.OriginalString))
                                        {
                                            // xds is assigned only when the opened document is
                                            // readable.
                                            if (xps.IsReader)
                                                xds = xps.GetFixedDocumentSequence();
                                        }
                                        using (FileStream fs = new FileStream(targetFile, FileMode.Create, FileAccess.ReadWrite))
                                        {
                                            // The fixed document sequence read from the package is
                                            // serialized afresh into the target file.
                                            new XpsSerializerFactory().CreateSerializerWriter(fs).Write(xds as FixedDocumentSequence);
                                            fs.Flush();
                                        }
                                    }
                                    
                                }
                                // error is only ever set in the XPS branch, so the flow-document
                                // path prints "Success" whenever no exception occurs.
                                Console.Write(error == null ? "Success" : error);
                            }
                            else Console.Write("targetDir not found");
                        }
                        else Console.Write("Source not found");
                    }
                    else Console.Write("Template not found");
                }
                else Console.Write(string.Format("Wrong Arguments({0})", string.Join("|", args)));
            }
            catch (Exception ex)
            {
                // Any exception, from XML loading, conversion or file writing, ends the run with
                // only its message printed.
                Console.Write(ex.Message);
            }
        }
    }
}
