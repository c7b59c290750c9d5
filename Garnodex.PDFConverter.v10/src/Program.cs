/*
 * Parses the command line into a case-insensitive option map, dispatches on --method and returns
 * the process exit code. Run handles the methods that need no PDF engine (merging, mail
 * conversion, attachments) itself and passes every other name to RunOnEngine. RunOnEngine checks
 * the name and that the engine loaded, then calls Converter, InternalPrinter, MetaModification,
 * DocumentModification or the redaction window. Any exception from parsing or from a method ends
 * in Main, which writes its message and returns 1. List results, such as written images or
 * attachment names, go to standard output one per line.
 */
using Garnodex.PDFConverter.v10.Mail;
using SX.NET.PDF;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Garnodex.PDFConverter.v10
{
    /// <summary>
    /// The PDF worker that ConvertExternal (Garnodex.PdfTools) starts: --method NAME, then --source, --target and
    /// the method's options. Lists of files go as one argument joined by "||". An option followed
    /// by another option (or by nothing) is a flag or an empty value, since ConvertExternal leaves empty
    /// arguments out. Exit code 0 on success; otherwise the error text goes to standard error
    /// and the exit code is 1.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Every split uses RemoveEmptyEntries, so a trailing or doubled separator adds no item;
        /// e.g. "a.pdf||b.pdf||" gives two files.
        /// </summary>
        private const string Separator = "||";

        [STAThread]
        internal static int Main(string[] args)
        {
            try
            {
                return Run(ParseArguments(args));
            }
            catch (Exception ex)
            {
                // Only the message is written, not the stack trace or inner exceptions.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        internal static Dictionary<string, string> ParseArguments(string[] args)
        {
            var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Each --name takes the next argument as its value unless that one also starts with
            // "--"; e.g. --allpages --from 2 gives allpages="" and from="2". A repeated option
            // keeps its last value.
            for (int i = 0; i < args.Length; i++)
            {
                // Every argument not consumed as a value must be an option name, so a value
                // beginning with "--" is read as the next option.
                if (!args[i].StartsWith("--"))
                    throw new ArgumentException($"Unexpected argument '{args[i]}'");
                bool hasValue = i + 1 < args.Length && !args[i + 1].StartsWith("--");
                // The key drops the two dashes; ++i consumes the value so the loop moves on to the
                // next option.
                options[args[i].Substring(2)] = hasValue ? args[++i] : string.Empty;
            }
            return options;
        }

        /// <summary>
        /// Runs one method; 1 without error text answers "no" for ispdfa and hasattachments.
        /// </summary>
        internal static int Run(Dictionary<string, string> options)
        {
            // Get throws when --method is missing or empty. Method names are matched
            // case-sensitively, unlike option names.
            string method = Get(options, "method");
            switch (method)
            {
                case "mergepdf":
                    Merger.MergePDF(Sources(options), Get(options, "target"));
                    break;
                case "mailtopdf":
                    MailConverter.ConvertMailToPdf(Source(options), Get(options, "target"));
                    break;
                case "attach":
                    // An --attachments value of only "||" passes Get but splits into an empty
                    // array.
                    Merger.AttachAttachments(Source(options), Get(options, "target"), Get(options, "attachments").Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries));
                    break;
                case "listattachments":
                    Merger.ListAttachments(Source(options)).ForEach(Console.WriteLine);
                    break;
                case "saveattachments":
                    // An absent --attachments leaves names null and passes null on; a present but
                    // empty value gives an empty array.
                    string names = Optional(options, "attachments");
                    Merger.SaveAttachments(Source(options), Get(options, "target"), names?.Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries)).ToList().ForEach(Console.WriteLine);
                    break;
                case "hasattachments":
                    // Answers through the exit code alone, returning 1 without writing any error
                    // text.
                    return Attachments.HasAttachments(Source(options)) ? 0 : 1;
                default:
                    return RunOnEngine(method, options);
            }
            return 0;
        }

        /// <summary>
        /// The methods that need the PDF engine (SX.NET), which loads only once authorized.
        /// </summary>
        private static int RunOnEngine(string method, Dictionary<string, string> options)
        {
            // The name is checked before the engine is touched, so an unknown method fails with
            // its own message even when the engine cannot load.
            var known = new[] { "print", "ispdfa", "pdftoimages", "pdftopdfa", "pdftotext", "xpstopdf", "xpstopdfa", "xpstotext", "pdftoxps",
                "getproperties", "setproperties", "printoutline", "removeoutline", "anonymize" };
            if (!known.Contains(method))
                throw new ArgumentException($"Unknown method '{method}'");
            // The source is resolved before the engine check, so a missing or nonexistent file is
            // reported first.
            string source = Source(options);
            if (PdfSdk.Instance.SxApplication == null)
                throw new InvalidOperationException("The PDF engine (SX.NET) could not be loaded or authorized.");

            switch (method)
            {
                case "print":
                    string devmodePath = Optional(options, "devmodepath");
                    // --allpages counts by presence only. A missing from, to or copies becomes 0,
                    // and printer settings are read as raw bytes from --devmodepath when it is
                    // given.
                    InternalPrinter.Print(source, Get(options, "printername"), options.ContainsKey("allpages"), Number(options, "from"), Number(options, "to"),
                        Number(options, "copies"), string.IsNullOrEmpty(devmodePath) ? null : File.ReadAllBytes(devmodePath), Optional(options, "jobname") ?? string.Empty);
                    break;
                case "ispdfa":
                    if (!Converter.IsPdfA(source, out string message))
                    {
                        // Error texts are written only when there are any, so a failed check
                        // without messages gives 1 with empty standard error.
                        if (message.Length > 0) Console.Error.WriteLine(message);
                        return 1;
                    }
                    break;
                case "pdftoimages":
                    // --target is a format pattern; e.g. page{0}.png gives page1.png, page2.png
                    // and so on. Each written path is printed.
                    Converter.ToImages(source, Get(options, "target")).ForEach(Console.WriteLine);
                    break;
                case "pdftopdfa":
                case "xpstopdf":
                case "xpstopdfa":
                    // The method name sets both switches: xpstopdfa reads XPS and converts to
                    // PDF/A, pdftopdfa reads PDF and converts to PDF/A, and xpstopdf only changes
                    // the format.
                    Converter.ToPdf(source, Get(options, "target"), method.StartsWith("xps"), method.EndsWith("pdfa"));
                    break;
                case "pdftotext":
                case "xpstotext":
                    Converter.ToText(source, Get(options, "target"), method.StartsWith("xps"));
                    break;
                case "pdftoxps":
                    // ConvertExternal writes the scale in its current culture, so "1,5" is read as 1.5 too.
                    string scale = Optional(options, "scale");
                    // An absent or empty --scale means 1.
                    Converter.ToXps(source, Get(options, "target"), string.IsNullOrEmpty(scale) ? 1d : double.Parse(scale.Replace(',', '.'), CultureInfo.InvariantCulture));
                    break;
                case "getproperties":
                    MetaModification.GetPDFProperties(source);
                    break;
                case "setproperties":
                    // --properties "Title=Brief||Author=Kanzlei"
                    var values = Get(options, "properties").Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(new[] { '=' }, 2))
                        .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : string.Empty);
                    // Each item is split at its first '=' only, so a value may contain '='. An
                    // item without '=' gets an empty value, and a repeated key makes ToDictionary
                    // throw.
                    MetaModification.SetPDFProperties(source, Get(options, "target"), values);
                    break;
                case "printoutline":
                    DocumentModification.PrintOutline(source);
                    break;
                case "removeoutline":
                    // --ids "3||7" as PrintOutline numbers them, --annottypes "link||widget" optional
                    var ids = Get(options, "ids").Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
                    // Each name gets the prefix "annot_" and is matched against annot_type
                    // regardless of case. A name with no such member makes Enum.Parse throw.
                    var types = (Optional(options, "annottypes") ?? string.Empty).Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(t => (annot_type)Enum.Parse(typeof(annot_type), "annot_" + t, true)).ToArray();
                    DocumentModification.RemoveOutlineById(source, Get(options, "target"), ids, types);
                    break;
                case "anonymize":
                    Anonymize(source, Get(options, "target"));
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Opens the redaction window; once it is closed the redacted document is saved as target.
        /// Kept apart so that only this method loads WPF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Anonymize(string sourceFile, string targetFile)
        {
            // The document stays open while the window runs. The using block disposes it even when
            // Save throws.
            using (var anonymizer = new Anonymizer(sourceFile))
            {
                var window = new Viewer.AnoViewerWindow();
                window.AddAnonymizer(anonymizer);
                // Run blocks until the application shuts down after the window closes; only then
                // is the result saved. A WPF Application can be created only once per AppDomain,
                // which fits one method per process.
                new System.Windows.Application().Run(window);
                anonymizer.Save(targetFile);
            }
        }

        private static string Get(Dictionary<string, string> options, string name)
        {
            // An option given as a flag, with an empty value, counts as missing here.
            if (!options.TryGetValue(name, out var value) || value.Length == 0)
                throw new ArgumentException($"Missing argument --{name}");
            return value;
        }

        private static string Optional(Dictionary<string, string> options, string name)
        {
            // Unlike Get, an empty value comes back as an empty string and absence as null, so
            // callers check both.
            return options.TryGetValue(name, out var value) ? value : null;
        }

        private static int Number(Dictionary<string, string> options, string name)
        {
            string value = Optional(options, name);
            // A value that is not an integer throws FormatException.
            return string.IsNullOrEmpty(value) ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        private static string[] Sources(Dictionary<string, string> options)
        {
            // Every listed file must exist before any work starts, so one bad path fails the whole
            // call.
            var files = Get(options, "source").Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var file in files)
            {
                if (!File.Exists(file))
                    throw new FileNotFoundException($"Source file not found: {file}", file);
            }
            return files;
        }

        private static string Source(Dictionary<string, string> options)
        {
            // Single throws unless the list holds exactly one file, so single-source methods
            // reject a "||" list.
            return Sources(options).Single();
        }
    }
}
