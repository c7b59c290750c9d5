using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using Point = System.Windows.Point;

namespace Garnodex.Controls.EmbeddedViewer
{
    /// <summary>
    /// Places the window of the viewer program (another process) inside the program's window, over the area of a
    /// viewer control (Win32: SetParent, MoveWindow; Windows only).
    /// </summary>
    public static class ViewerWindowHelper
    {
        private const int GWL_STYLE = -16;
        private const int WS_CHILD = 0x40000000;
        private const int WS_POPUP = unchecked((int)0x80000000);

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        private static extern IntPtr GetParent(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll")]
        private static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, ref RECT rect, int cPoints);

        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        private static extern bool NativeMoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);

        /// <summary>
        /// Moves the viewer window; inside its parent the position is in the parent's client pixels.
        /// </summary>
        public static bool MoveWindow(IntPtr handle, int x, int y, int width, int height, bool repaint)
        {
            if (handle == IntPtr.Zero)
            {
                return false;
            }
            return NativeMoveWindow(handle, x, y, width, height, repaint);
        }

        /// <summary>
        /// Makes the viewer window a child of the window that holds control, unless it already is (currentWindow).
        /// False while control has no window handle yet or the window could not be adopted; newWindow is the window
        /// the viewer sits in afterwards.
        /// </summary>
        public static bool TryEmbeddViewerWindow(FrameworkElement control, IntPtr currentWindow, IntPtr viewerHandle, out IntPtr newWindow)
        {
            newWindow = currentWindow;
            var window = Window.GetWindow(control);
            if (window == null || viewerHandle == IntPtr.Zero)
            {
                return false;
            }
            var host = new WindowInteropHelper(window).Handle;
            if (host == IntPtr.Zero)
            {
                return false;
            }
            if (host == currentWindow && GetParent(viewerHandle) == host)
            {
                return true;
            }

            var style = GetWindowLong(viewerHandle, GWL_STYLE);
            SetWindowLong(viewerHandle, GWL_STYLE, (style | WS_CHILD) & ~WS_POPUP);
            if (SetParent(viewerHandle, host) == IntPtr.Zero && Marshal.GetLastWin32Error() != 0)
            {
                return false;
            }
            newWindow = host;
            return true;
        }

        /// <summary>
        /// The area of element: with windowOrigin (the window's Left/Top) in screen units for placing a new,
        /// not yet embedded viewer window; without it in device pixels of the window's client area, for MoveWindow
        /// of an embedded one. Empty while element is in no window.
        /// </summary>
        public static RectangleF GetRectangle(FrameworkElement element, Point? windowOrigin = null)
        {
            var window = element == null ? null : Window.GetWindow(element);
            if (window == null || !window.IsAncestorOf(element))
            {
                return new RectangleF(0, 0, 0, 0);
            }
            var topLeft = element.TransformToAncestor(window).Transform(new Point(0, 0));
            var size = new Vector(element.ActualWidth, element.ActualHeight);

            if (windowOrigin.HasValue)
            {
                return new RectangleF((float)(windowOrigin.Value.X + topLeft.X), (float)(windowOrigin.Value.Y + topLeft.Y), (float)size.X, (float)size.Y);
            }

            var toDevice = PresentationSource.FromVisual(window)?.CompositionTarget?.TransformToDevice ?? Matrix.Identity;
            topLeft = toDevice.Transform(topLeft);
            size = toDevice.Transform(size);
            return new RectangleF((float)Math.Round(topLeft.X), (float)Math.Round(topLeft.Y), (float)Math.Round(size.X), (float)Math.Round(size.Y));
        }

        /// <summary>
        /// Whether the viewer window stands at rect (client pixels of its parent window).
        /// </summary>
        public static bool IsViewerPositionedCorrectly(FrameworkElement control, IntPtr viewerHandle, RectangleF rect)
        {
            if (viewerHandle == IntPtr.Zero || !GetWindowRect(viewerHandle, out RECT actual))
            {
                return false;
            }
            var parent = GetParent(viewerHandle);
            if (parent != IntPtr.Zero)
            {
                MapWindowPoints(IntPtr.Zero, parent, ref actual, 2);
            }
            return actual.Left == (int)rect.X && actual.Top == (int)rect.Y
                && actual.Right - actual.Left == (int)rect.Width && actual.Bottom - actual.Top == (int)rect.Height;
        }
    }
}
