using System.Collections.Specialized;
using System.Windows;
using Garnodex.Base.Resources;
using Garnodex.Infrastructure;

namespace Garnodex.Base
{
    /// <summary>
    /// Options for printing a document.
    /// </summary>
    public class PrintOptions
    {
        /// <summary>
        /// Initializes a new instance of <c>PrintOptions</c> class.
        /// </summary>
        public PrintOptions()
        {
            // Every new options object starts with the default job name and with the progress bar
            // shown; callers change these only if they need something else.
            Jobname = BaseRes.Talravo5DefaultPrintJob;
            ProgressBar = true;
        }

        /// <summary>
        /// Gets or sets the name of the file to print.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the page configuration.
        /// </summary>
        public PageConfiguration PageConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the %LxObject the document belongs to.
        /// </summary>
        public LxObject LxObject { get; set; }

        /// <summary>
        /// Gets or sets a page size to force.
        /// </summary>
        public Size? ForcePageSize { get; set; }

        /// <summary>
        /// Gets or sets additional device informations.
        /// </summary>
        public NameValueCollection AdditionalInfo { get; set; }

        /// <summary>
        /// Gets or sets the printer configuration.
        /// </summary>
        public byte[] PrinterConfig { get; set; }

        /// <summary>
        /// Gets or sets the name of the printer.
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// Gets or sets the name of the print job.
        /// </summary>
        public string Jobname { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a progressbar is shown.
        /// </summary>
        public bool ProgressBar { get; set; }

        /// <summary>
        /// Gets or sets the original file.
        /// </summary>
        public string OriginalFile { get; set; }
    }
}
