/*
 * Brings a process's main window to the foreground through User32 calls, restoring it first if it
 * is minimized.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Garnodex.Helpers.Extensions
{
    public static class ProcessExtension
    {
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr handle);

        [DllImport("User32.dll")]
        private static extern bool ShowWindow(IntPtr handle, int nCmdShow);

        [DllImport("User32.dll")]
        private static extern bool IsIconic(IntPtr handle);

        /// <summary>
        /// Win32 show command that restores a minimized window.
        /// </summary>
        private const int SW_RESTORE = 9;

        public static bool BringToFront(this Process process)
        {
            var success = false;
            try
            {
                var handle = process.MainWindowHandle;
                if (IsIconic(handle))
                    ShowWindow(handle, SW_RESTORE);
                SetForegroundWindow(handle);
                // True means no exception occurred; the Boolean results of the User32 calls are
                // discarded.
                success = true;
            }
            catch (Exception)
            {
                // Ignored
            }

            return success;
        }
    }
}
