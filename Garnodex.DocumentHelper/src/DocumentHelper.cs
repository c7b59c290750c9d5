/*
 * Writes a FlowDocument into an XPS package registered in the PackageStore under a URI, and reads
 * that package back as a FixedDocument. CreateXpsDocument first clears any package already at the
 * URI. It then opens a new package on a file or a memory stream, registers it, and serializes the
 * document's paginator, wrapped in a ReportPaginator when table headers should repeat.
 * LoadFixedDocumentFromUri later fetches the registered package by the same URI, and Clear closes
 * and unregisters it, so the package stays in the store between those calls. The Dispatcher
 * overload runs the steps that touch the FlowDocument on the given dispatcher.
 */
using System;
using System.IO;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.IO.Packaging;
using System.Windows.Threading;
using Garnodex.Helpers;

namespace Garnodex.DocumentHelper
{
    public static class DocumentHelper
    {
        /// <summary>
        /// The {0} slot takes a new Guid, so each call to GetTempUri yields a distinct in-memory
        /// URI.
        /// </summary>
        private static string tempUriString = @"memorystream://TemporaryPackageUri_{0}.xps";

        public static Uri GetTempUri()
        {
            return new Uri(string.Format(tempUriString, Guid.NewGuid()));
        }


        /// <summary>
        /// Does nothing when no package is registered under the URI. Otherwise it closes the
        /// package before removing it from the store, so the URI can be registered again.
        /// </summary>
        public static void Clear(Uri Uri)
        {
            Package p = PackageStore.GetPackage(Uri);
            if (p != null)
            {
                p.Close();
                PackageStore.RemovePackage(Uri);
            }
        }

        /// <summary>
        /// Returns null for a null URI or for a URI with no registered package. Only the first
        /// document referenced by the sequence is returned.
        /// </summary>
        public static FixedDocument LoadFixedDocumentFromUri(Uri uri, CompressionOption CompressionOption)
        {
            if (uri == null)
                return null;
            Package package = PackageStore.GetPackage(uri);
            if (package == null)
                return null;
            using (XpsDocument xpsdoc = new XpsDocument(package, CompressionOption, uri.AbsoluteUri))
            {
                FixedDocument doc = xpsdoc.GetFixedDocumentSequence().References[0].GetDocument(false);
                foreach (var page in doc.Pages)
                {
                    // Pages whose Child is not loaded get their root loaded here, while the
                    // XpsDocument is still open, because it is disposed when the using block ends.
                    if (page.Child == null)
                        page.Child = page.GetPageRoot(false);
                }
                return doc;
            }
        }

        public static Uri CreateXpsDocument(FlowDocument fd, PageDefinition pageDef, CompressionOption CompressionOption, Uri Uri = null, bool repeatTableHeaders = true)
        {
            if (Uri == null)
                Uri = GetTempUri();
            Clear(Uri);
            // An infinite column width lays the flow document out as a single column per page.
            fd.ColumnWidth = double.PositiveInfinity;
            Package package;
            // A file URI opens a new file at its unescaped path, and FileMode.CreateNew throws if
            // that file already exists. Any other URI gets an in-memory package.
            if (Uri.IsFile)
                package = Package.Open(Uri.GetComponents(UriComponents.Path, UriFormat.Unescaped), FileMode.CreateNew);
            else
                package = Package.Open(new MemoryStream(), FileMode.Create, FileAccess.ReadWrite);
            // Registering the package under the URI is what lets LoadFixedDocumentFromUri and
            // Clear find it later.
            PackageStore.AddPackage(Uri, package);
            using (XpsDocument xpsdoc = new XpsDocument(package, CompressionOption, Uri.AbsoluteUri))
            {
                using (XpsSerializationManager xpsWriter = new XpsSerializationManager(new XpsPackagingPolicy(xpsdoc), false))
                {
                    DocumentPaginator paginator = ((IDocumentPaginatorSource)fd).DocumentPaginator;
                    // ReportPaginator adds the header and footer templates and the repeated table
                    // headers from pageDef around each page of the flow document's own paginator.
                    if (repeatTableHeaders)
                    {
                        var reportPaginator = new ReportPaginator(paginator, pageDef);
                        xpsWriter.SaveAsXaml(reportPaginator);
                    }
                    else
                        xpsWriter.SaveAsXaml(paginator);
                }
            }
            return Uri;
        }


        /// <summary>
        /// Follows the same steps as the overload above, except that the FlowDocument and its
        /// paginator are touched only inside actions invoked on threadDispatcher. Package creation
        /// and registration run on the calling thread.
        /// </summary>
        public static Uri CreateXpsDocument(Dispatcher threadDispatcher, FlowDocument fd, PageDefinition pageDef, CompressionOption CompressionOption, Uri Uri = null, bool repeatTableHeaders = true)
        {
            if (Uri == null)
                Uri = GetTempUri();
            Clear(Uri);
            InvokeOnDispatcher.Invoke(threadDispatcher,
                new Action(() =>
                {
                    fd.ColumnWidth = double.PositiveInfinity;
                }),
                DispatcherPriority.Normal);
            Package package;
            if (Uri.IsFile)
                package = Package.Open(Uri.GetComponents(UriComponents.Path, UriFormat.Unescaped), FileMode.CreateNew);
            else
                package = Package.Open(new MemoryStream(), FileMode.Create, FileAccess.ReadWrite);
            PackageStore.AddPackage(Uri, package);
            using (XpsDocument xpsdoc = new XpsDocument(package, CompressionOption, Uri.AbsoluteUri))
            {
                InvokeOnDispatcher.Invoke(threadDispatcher,
                    new Action(() =>
                    {
                        using (XpsSerializationManager xpsWriter = new XpsSerializationManager(new XpsPackagingPolicy(xpsdoc), false))
                        {
                            DocumentPaginator paginator = ((IDocumentPaginatorSource)fd).DocumentPaginator;
                            if (repeatTableHeaders)
                            {
                                var reportPaginator = new ReportPaginator(paginator, pageDef);
                                xpsWriter.SaveAsXaml(reportPaginator);
                                // Returning here leaves the action early, so the plain paginator
                                // is not saved a second time.
                                return;
                            }
                            xpsWriter.SaveAsXaml(paginator);
                        }
                    }),
                    DispatcherPriority.Normal);
            }
            return Uri;
        }

    }
}
