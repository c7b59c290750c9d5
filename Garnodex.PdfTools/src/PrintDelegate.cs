using System;

namespace Garnodex.PdfTools
{
    /// <summary>
    /// Delegate definition for print jobs
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="args">Arguments</param>
    public delegate void PrintDelegate(object sender,PdfPrinterEventArgs args);
}
