using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Puts text, images or data objects on the clipboard. The clipboard may be held by another
    /// program for a moment, so each copy is tried a few times; false when it never succeeds.
    /// </summary>
    public static class ClipboardAccess
    {
        private const int Attempts = 10;
        private const int WaitBetweenAttempts = 50;

        public static bool CopyToClipboard(string text)
        {
            return CopyToClipboard(text, TextDataFormat.UnicodeText);
        }

        public static bool CopyToClipboard(string text, TextDataFormat format)
        {
            return tryCopy(() => Clipboard.SetText(text ?? string.Empty, format));
        }

        public static bool CopyToClipboard(BitmapSource image)
        {
            return image != null && tryCopy(() => Clipboard.SetImage(image));
        }

        /// <summary>copy: the data stays on the clipboard after the program ends.</summary>
        public static bool CopyToClipboard(IDataObject data, bool copy)
        {
            return data != null && tryCopy(() => Clipboard.SetDataObject(data, copy));
        }

        private static bool tryCopy(Action copy)
        {
            for (int attempt = 1; attempt <= Attempts; attempt++)
            {
                try
                {
                    copy();
                    return true;
                }
                catch (COMException)
                {
                    Thread.Sleep(WaitBetweenAttempts);
                }
                catch (ExternalException)
                {
                    Thread.Sleep(WaitBetweenAttempts);
                }
            }
            return false;
        }
    }
}
