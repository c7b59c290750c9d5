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
        PDFtoPDFA = 16,

        // Names the callers use (each picks the conversion by its source and target):
        // XPS to PDF
        Pdf = XPSToPDF,
        XPSToPdf = XPSToPDF,
        XpsToPdf = XPSToPDF,
        MS_PDF = XPSToPDF,
        MSOXPS2PDF = XPSToPDF,
        MuPdf_Xps = XPSToPDF,
        WithKeepAll = XPSToPDF,
        AspOs = XPSToPDF,
        Xps_PDFBitmap = XPSToPDF,
        // XPS to PDF/A
        PdfA = XPStoPDFA,
        MS_PDF_A = XPStoPDFA,
        ConvertToPdfA = XPStoPDFA,
        Pdf_A1B_PDF15_Bitmap = XPStoPDFA,
        // PDF to PDF/A
        PDF_TO_PDF_A = PDFtoPDFA,
        ToPdfA1b = PDFtoPDFA,
        // PDF to XPS
        Pdf2Xps = PDFToXPS,
        Compatible = PDFToXPS,
        // PDF to text
        PDF2TXT = PDFToText
    }
}
