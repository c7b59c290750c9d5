using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Xps.Packaging;
using Garnodex.DocumentHelper;

namespace Garnodex.DocumentManipulator
{
    /// <summary>
    /// Garnodex.DocumentManipulator.exe &lt;container file&gt;: the out-of-process layout step of
    /// FixedDocumentLayoutHelper.AddLayoutExternal. Reads the container that it wrote, lays the page configuration over
    /// the pages of the input XPS (FixedDocumentLayoutHelper.AddLayout) and writes the output XPS. Exit code 0 on
    /// success; otherwise the error text on the error output, which the caller shows, and exit code 1.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// WPF documents need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                if (args.Length != 1)
                    throw new ArgumentException("Usage: Garnodex.DocumentManipulator.exe <container file>");
                var container = ContainerHost.Load(args[0], AppDomain.CurrentDomain.BaseDirectory);
                var additionalInfo = new NameValueCollection();
                foreach (var info in container.AdditionalInfo)
                    additionalInfo[info.Key] = info.Value;

                using (var input = new XpsDocument(container.InputPath, FileAccess.Read))
                {
                    var document = input.GetFixedDocumentSequence().References[0].GetDocument(false);
                    // the pages are loaded while the input is open (as DocumentHelper.LoadFixedDocumentFromUri does)
                    foreach (var page in document.Pages)
                    {
                        if (page.Child == null)
                            page.Child = page.GetPageRoot(false);
                    }
                    var result = FixedDocumentLayoutHelper.AddLayout(document, container.PageConfiguration, container.LxObject, container.PrintDateTime,
                        container.PagesToTake, additionalInfo, container.ForcedPageSize);

                    // the caller names a temporary file that may exist already
                    if (File.Exists(container.OutputPath))
                        File.Delete(container.OutputPath);
                    using (var output = new XpsDocument(container.OutputPath, FileAccess.ReadWrite))
                        XpsDocument.CreateXpsDocumentWriter(output).Write(result);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
