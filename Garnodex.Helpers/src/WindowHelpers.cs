/*
 * Adjusts WPF windows through Win32 and WPF layout. WindowMaximizeHelper hooks a window's message
 * loop so that a maximize is sized to the work area of the window's nearest monitor. It can also
 * report that work area converted to device-independent units. WindowPositionCorrection clamps a
 * window's size and position into the virtual screen. TreeViewHelper finds and selects a data
 * item, expanding items along the way so their containers get generated.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Keeps a borderless window inside the work area of its monitor when maximized.
    /// </summary>
    public static class WindowMaximizeHelper
    {
        /// <summary>
        /// Windows sends this message before sizing or maximizing, with lParam pointing to a
        /// MINMAXINFO the handler may change.
        /// </summary>
        private const int WM_GETMINMAXINFO = 0x0024;
        /// <summary>
        /// Makes MonitorFromWindow return the closest monitor instead of a null handle when the
        /// window lies on no monitor.
        /// </summary>
        private const int MONITOR_DEFAULTTONEAREST = 2;

        [StructLayout(LayoutKind.Sequential)]
        internal struct POINT { public int X; public int Y; }

        [StructLayout(LayoutKind.Sequential)]
        internal struct RECT { public int Left; public int Top; public int Right; public int Bottom; }

        /// <summary>
        /// The field order matches the Win32 layout, because the struct is read from and written
        /// back to the message's lParam memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MINMAXINFO { public POINT ptReserved; public POINT ptMaxSize; public POINT ptMaxPosition; public POINT ptMinTrackSize; public POINT ptMaxTrackSize; }

        /// <summary>
        /// GetMonitorInfo reads cbSize to learn which structure it was given, so cbSize is set
        /// before each call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MONITORINFO { public int cbSize; public RECT rcMonitor; public RECT rcWork; public int dwFlags; }

        [DllImport("user32.dll")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, int flags);

        [DllImport("user32.dll")]
        private static extern bool GetMonitorInfo(IntPtr hMonitor, ref MONITORINFO info);

        [DllImport("user32.dll")]
        private static extern uint GetDpiForWindow(IntPtr hwnd);

        /// <summary>
        /// Hooks the window's messages so that maximizing fills the work area of the monitor the
        /// window is on (not the whole screen). Call once the handle exists (SourceInitialized).
        /// </summary>
        public static void CorrectSize(Window window)
        {
            var handle = new WindowInteropHelper(window).Handle;
            // FromHwnd yields null when the handle has no HwndSource yet, for example before
            // SourceInitialized, and then no hook is added.
            HwndSource.FromHwnd(handle)?.AddHook(WindowProc);
        }

        private static IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GETMINMAXINFO)
            {
                var monitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);
                var info = new MONITORINFO { cbSize = Marshal.SizeOf(typeof(MONITORINFO)) };
                if (monitor != IntPtr.Zero && GetMonitorInfo(monitor, ref info))
                {
                    // Copies the structure out, changes the maximize fields, and writes it back in
                    // place with StructureToPtr.
                    var mmi = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));
                    // The maximize position is relative to the monitor's own origin. With the
                    // taskbar 40 px wide on the left, rcMonitor.Left is 0 and rcWork.Left is 40,
                    // so X becomes 40.
                    mmi.ptMaxPosition.X = Math.Abs(info.rcWork.Left - info.rcMonitor.Left);
                    mmi.ptMaxPosition.Y = Math.Abs(info.rcWork.Top - info.rcMonitor.Top);
                    mmi.ptMaxSize.X = Math.Abs(info.rcWork.Right - info.rcWork.Left);
                    mmi.ptMaxSize.Y = Math.Abs(info.rcWork.Bottom - info.rcWork.Top);
                    Marshal.StructureToPtr(mmi, lParam, true);
                }
            }
            // Leaves handled false, so the message still goes on to the rest of the window's
            // processing.
            return IntPtr.Zero;
        }

        /// <summary>
        /// The work area (device-independent units) of the monitor that shows the window; false when
        /// it cannot be found.
        /// </summary>
        public static bool GetWorkAreaFromMonitorByWindow(IntPtr windowHandle, out Rect workArea)
        {
            workArea = Rect.Empty;
            try
            {
                var monitor = MonitorFromWindow(windowHandle, MONITOR_DEFAULTTONEAREST);
                var info = new MONITORINFO { cbSize = Marshal.SizeOf(typeof(MONITORINFO)) };
                if (monitor == IntPtr.Zero || !GetMonitorInfo(monitor, ref info))
                    return false;
                // Win32 returns device pixels, and WPF units are 1/96 inch. At 144 DPI the scale
                // is 96/144 ≈ 0.667, so a work area 1920 px wide becomes 1280 units.
                double scale = 1d;
                try
                {
                    // If user32 lacks GetDpiForWindow, the inner catch keeps scale at 1 and the
                    // rectangle stays in device pixels.
                    var dpi = GetDpiForWindow(windowHandle);
                    if (dpi > 0) scale = 96d / dpi;
                }
                catch (EntryPointNotFoundException)
                {
                }
                workArea = new Rect(info.rcWork.Left * scale, info.rcWork.Top * scale,
                    (info.rcWork.Right - info.rcWork.Left) * scale, (info.rcWork.Bottom - info.rcWork.Top) * scale);
                return true;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return false;
            }
        }

        public static bool GetWorkAreaFromMonitorByWindow(Window window, out Rect workArea)
        {
            return GetWorkAreaFromMonitorByWindow(new WindowInteropHelper(window).Handle, out workArea);
        }
    }

    /// <summary>
    /// Brings a window that lies (partly) outside every screen back into the virtual screen.
    /// </summary>
    public static class WindowPositionCorrection
    {
        public static void CorrectWindowPosition(Window window)
        {
            // A NaN Left or Top means the window has no explicit position yet, so there is nothing
            // to correct.
            if (window == null || double.IsNaN(window.Left) || double.IsNaN(window.Top))
                return;
            double left = SystemParameters.VirtualScreenLeft, top = SystemParameters.VirtualScreenTop;
            double right = left + SystemParameters.VirtualScreenWidth, bottom = top + SystemParameters.VirtualScreenHeight;
            // Width or Height is NaN when the window sizes itself, and the laid-out ActualWidth or
            // ActualHeight is used then.
            double width = double.IsNaN(window.Width) ? window.ActualWidth : window.Width;
            double height = double.IsNaN(window.Height) ? window.ActualHeight : window.Height;
            // Shrinking comes first, so that the edge corrections below can fit the window fully.
            if (width > right - left) window.Width = width = right - left;
            if (height > bottom - top) window.Height = height = bottom - top;
            // Pulls the right edge in. With the screen spanning 0 to 1920, a window 400 wide at
            // Left 1800 moves to Left 1520.
            if (window.Left + width > right) window.Left = right - width;
            if (window.Top + height > bottom) window.Top = bottom - height;
            // The left and top checks run last, so the top-left corner, where the title bar is,
            // stays on screen even if an earlier step pushed it out.
            if (window.Left < left) window.Left = left;
            if (window.Top < top) window.Top = top;
        }
    }

    /// <summary>
    /// Selects a data item in a TreeView, expanding the items above it as needed.
    /// </summary>
    public static class TreeViewHelper
    {
        public static bool SelectItem(ItemsControl parent, object item)
        {
            if (parent == null || item == null)
                return false;
            // ContainerFromItem only finds containers that have already been generated, which at
            // this level needs an expanded parent.
            var container = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
            if (container != null)
            {
                container.IsSelected = true;
                container.BringIntoView();
                return true;
            }
            foreach (var child in parent.Items)
            {
                var childContainer = parent.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;
                if (childContainer == null || childContainer.Items.Count == 0)
                    continue;
                // Expands the child and forces template and layout so that its own item containers
                // exist before the recursive search.
                bool wasExpanded = childContainer.IsExpanded;
                childContainer.IsExpanded = true;
                childContainer.ApplyTemplate();
                childContainer.UpdateLayout();
                if (SelectItem(childContainer, item))
                    return true;
                // The item was not below this child, so the child's earlier expanded state is
                // restored.
                childContainer.IsExpanded = wasExpanded;
            }
            return false;
        }
    }
}
