/*
 * Thin P/Invoke wrappers over user32 and ntdll. They read a window's client and screen rectangles
 * and the cursor position in device pixels, and they find the process that started the current
 * one. ReleaseCapture and SendMessage are exposed unchanged for callers.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Small Win32 calls used by the window handling (Windows only).
    /// </summary>
    public static class WindowsApiHelper
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT { public int Left; public int Top; public int Right; public int Bottom; }

        [StructLayout(LayoutKind.Sequential)]
        private struct POINT { public int X; public int Y; }

        /// <summary>
        /// Matches the layout that NtQueryInformationProcess fills for information class 0. Only
        /// InheritedFromUniqueProcessId, the parent's process id, is read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PROCESS_BASIC_INFORMATION
        {
            public IntPtr Reserved1;
            public IntPtr PebBaseAddress;
            public IntPtr Reserved2_0;
            public IntPtr Reserved2_1;
            public IntPtr UniqueProcessId;
            public IntPtr InheritedFromUniqueProcessId;
        }

        [DllImport("user32.dll", EntryPoint = "GetClientRect")]
        private static extern bool NativeGetClientRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        private static extern bool NativeGetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(out POINT point);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(IntPtr processHandle, int processInformationClass, ref PROCESS_BASIC_INFORMATION processInformation, int processInformationLength, out int returnLength);

        /// <summary>The client area of the window in device pixels (Left/Top are 0).</summary>
        public static Rect GetClientRect(IntPtr hWnd)
        {
            RECT r;
            // A failed Win32 call yields Rect.Empty instead of an exception.
            return NativeGetClientRect(hWnd, out r) ? toRect(r) : Rect.Empty;
        }

        /// <summary>The window's bounds on the screen in device pixels.</summary>
        public static Rect GetWindowRect(IntPtr hWnd)
        {
            RECT r;
            return NativeGetWindowRect(hWnd, out r) ? toRect(r) : Rect.Empty;
        }

        /// <summary>The cursor position on the screen in device pixels.</summary>
        public static Point GetMousePosition()
        {
            POINT p;
            GetCursorPos(out p);
            return new Point(p.X, p.Y);
        }

        /// <summary>The process that started this one, or null when it has ended or cannot be read.</summary>
        public static Process GetParentProcess()
        {
            try
            {
                using (var current = Process.GetCurrentProcess())
                {
                    var info = new PROCESS_BASIC_INFORMATION();
                    // NtQueryInformationProcess returns an NTSTATUS in which 0 means success. Any
                    // other value means the structure was not filled, so null is returned.
                    if (NtQueryInformationProcess(current.Handle, 0, ref info, Marshal.SizeOf(info), out _) != 0)
                        return null;
                    // GetProcessById throws ArgumentException when no process with that id is
                    // running, and the catch turns this into null.
                    return Process.GetProcessById(info.InheritedFromUniqueProcessId.ToInt32());
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static Rect toRect(RECT r)
        {
            // Converts Win32 edges into origin and size. Left 10, Top 20, Right 110, Bottom 70
            // becomes a Rect at (10,20) sized 100×50.
            return new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top);
        }
    }
}
