using System;

namespace Garnodex.PdfTools
{
    /// <summary>
    /// Method used for conversion
    /// </summary>
    public enum ConvertMethods
    {
        /// <summary>
        /// Convert PDF to XPS
        /// </summary>
        PDFToXPS = 0,

        /// <summary>
        /// Convert XPS to PDF
        /// </summary>
        XPSToPDF = 1,

        /// <summary>
        /// Convert XPS to PDF/A
        /// </summary>
        XPStoPDFA = 2,

        /// <summary>
        /// Convert PDF to text
        /// </summary>
        PDFToText = 4,

        /// <summary>
        /// Convert XPS to text
        /// </summary>
        XPSToText = 8,

        /// <summary>
        /// Convert PDF to PDF/A
        /// </summary>
        PDFtoPDFA = 16
    }
}
