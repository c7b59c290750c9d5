/*
 * Prints a PDF through the SX.NET print provider, starting one print job per requested copy with
 * the original content and no page scaling.
 */
using SX.NET;
using SX.NET.PDF;
using System;

namespace Garnodex.PDFConverter.v10
{
    internal static class InternalPrinter
    {
        internal static void Print(string filename, string printername, bool printall, int from, int to, int copies, byte[] devmode, string jobname)
        {
            var doc = PdfSdk.Instance.SxApplication.Factory.CreatePDFDocument();
            doc.OpenFileCopy(filename, 100000u);
            if (doc.Pages.Count == 0)
                throw new System.Exception("Document contains no Pages or cant be opened!");
            // Each copy gets a fresh provider and its own StartPrint call; copies of zero or less
            // prints nothing.
            for (var i = 0; i < copies; i++)
            {
                IPrintProvider provider = null;
                // A non-empty devmode byte array is handed to the printer as its settings; null or
                // empty uses the overload without it.
                if (devmode != null && devmode.Length > 0)
                    provider = doc.GetPrintProvider(jobname, printername, devmode);
                else
                    provider = doc.GetPrintProvider(jobname, printername);

                provider.PrintAs = print_content_as.print_content_orig;
                provider.PageScale = print_page_scale.print_scale_none;

                // printall wins over from and to. Otherwise from=3, to=5 gives the range "3-5",
                // and from=to=4 gives "4".
                if (printall)
                    provider.PageSet = print_page_set.print_all_pages;
                else if (to != from)
                    provider.PageRange = $"{from}-{to}";
                else
                    provider.PageRange = from.ToString();

                provider.StartPrint();
            }
        }
    }
}
