/*
 * Carries the outcome of a print job to event handlers. PrintResultData wraps a PrintResult
 * together with optional messages and printer settings, and PrintCompletedEventArgs hands it to
 * listeners.
 */
using System;

namespace Garnodex.DocumentHelper
{
    public class PrintResultData
    {
        public PrintResultData(PrintResult result)
        {
            Result = result;
        }

        public string Messages;
        public System.Drawing.Printing.PrinterSettings PrinterSettings;


        /// <summary>
        /// These conversions map PrintResult.NoResult to null and map null back to NoResult, so
        /// either form can stand for "no result".
        /// </summary>
        public static implicit operator PrintResultData(PrintResult result)
        {
            if (result == PrintResult.NoResult)
                return null;
            return new PrintResultData(result);
        }

        public static implicit operator PrintResult(PrintResultData resultData)
        {
            if (resultData == null)
                return PrintResult.NoResult;
            return resultData.Result;
        }

        public PrintResult Result { get; private set; }

    }

    public class PrintCompletedEventArgs : EventArgs
    {

        public PrintCompletedEventArgs(PrintResultData result)
        {
            this.PrintResult = result;
        }
        

        public PrintResultData PrintResult { get; private set; }
    }
}
