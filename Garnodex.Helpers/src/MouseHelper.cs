/*
 * Finds the application's WPF window whose handle matches the native mouse capture from
 * GetCapture, and releases that capture.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace Garnodex.Helpers {
    public static class MouseHelper {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr GetCapture();
        public static void ReleaseAllMouseCaptures() {
            IntPtr hwnd = GetCapture();
            for (int i = 0; i < Application.Current.Windows.Count; i++) {
                if (new System.Windows.Interop.WindowInteropHelper(Application.Current.Windows[i]).Handle == hwnd) {
                    // Window.ReleaseMouseCapture acts only while WPF sees the window as holding
                    // capture, so WPF capture is taken first.
                    Mouse.Capture(Application.Current.Windows[i], CaptureMode.Element);
                    Application.Current.Windows[i].ReleaseMouseCapture();
                    break;
                }
            }
        }
    }
}
