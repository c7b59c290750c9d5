/*
 * Embeds an external program's main window inside a WPF page by hosting a WinForms panel in a
 * WindowsFormsHost. Load starts the document file through the shell, waits up to ten seconds for
 * the program's main window, reparents it into the panel and strips its caption and resizable
 * frame. A one-shot timer then sizes the window to the panel, and later resizes follow the View's
 * SizeChanged event. doDispose detaches that handler, empties the host and releases the process
 * handle. setDocument supplies the file path and clears the loading flag, which is also passed on
 * to a ViewerBasePageVm parent.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Diagnostics;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Runtime.InteropServices;
using System.IO;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.Excerpts.EditPages;

public class FallbackViewerPageVm : SubViewerBase
{
    #region DllImports
    [DllImport("user32.dll")]
    static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    [DllImport("user32.dll", SetLastError = true)]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
    [DllImport("user32")]
    static extern IntPtr SetParent(IntPtr hWnd, IntPtr hWndParent);
    [DllImport("user32")]
    static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);
    #endregion

    #region Flag Constants
    const int SWP_NOZORDER = 0x4;
    const int SWP_NOACTIVATE = 0x0010;
    const int GWL_STYLE = -16;
    const int WS_CAPTION = 0xC00000;
    const int WS_THICKFRAME = 0x00040000;
    #endregion

    #region Members
    /// <summary>
    /// Panel that becomes the embedded window's parent; it is replaced on every successful Load.
    /// </summary>
    System.Windows.Forms.Panel _panel;
    /// <summary>
    /// Started program; null when nothing is embedded, which ResizeEmbeddedApp uses to do nothing.
    /// </summary>
    Process _process;
    #endregion

    public FallbackViewerPageVm()
    {
        Content = new WindowsFormsHost();
    }

    protected override void doDispose()
    {
        base.doDispose();

        if(View != null)
        {
            View.SizeChanged -= View_SizeChanged;

            _panel = null;
            Content.Child = null;
            Content = null;

            if(_process != null)
            {
                _process.Refresh();
                // Close releases this Process component's resources; it does not end the started
                // program.
                _process.Close();
                _process = null;
            }
        }

        base.doDispose();
    }

    #region Filename
    private string _Filename;
    public string Filename
    {
        get { return _Filename; }
        set
        {
            _Filename = value;
            OnPropertyChanged("Filename");
        }
    }
    #endregion

    #region Content
    private WindowsFormsHost _Content;
    public WindowsFormsHost Content
    {
        get { return _Content; }
        set
        {
            _Content = value;
            OnPropertyChanged("Content");
        }
    }
    #endregion

    protected override void setDocument()
    {
        // Filename stays unchanged when there is no document, but loading is still cleared so the
        // parent stops showing progress.
        if(Document != null)
            Filename = Document.FilePath;

        ViewerLoading = false;
    }

    protected override void setViewerLoading(bool loading)
    {
        base.setViewerLoading(loading);

        // Keeps the enclosing viewer page's loading flag in step with this sub-viewer's.
        if(ParentViewModel is ViewerBasePageVm)
            (ParentViewModel as ViewerBasePageVm).ViewerLoading = loading;
    }

    public void Load()
    {
        // Nothing happens for an empty path or a file that does not exist, so the host stays
        // empty.
        if(!String.IsNullOrWhiteSpace(Filename) && File.Exists(Filename))
        {
            View.SizeChanged += View_SizeChanged;

            // A program embedded by an earlier Load is let go before a new one is started.
            if(_process != null)
            {
                _panel = null;
                _process.Refresh();
                _process.Close();
                _process = null;
            }

            _panel = new Panel();
            Content.Child = _panel;

            ProcessStartInfo psi = new ProcessStartInfo(Filename);
            psi.UseShellExecute = true;
            // With shell execution the file opens in its associated program, and Start returns
            // null when no new process is started.
            _process = Process.Start(psi);
            if(_process == null)
                return;
            // The main window handle stays zero until the started program has created its window,
            // so this keeps waiting and refreshing until one appears, the program exits or the wait runs out.
            IntPtr windowHandle = IntPtr.Zero;
            DateTime waitStart = DateTime.UtcNow;

            while(windowHandle == IntPtr.Zero)
            {
                if(_process.HasExited || DateTime.UtcNow - waitStart > TimeSpan.FromSeconds(10))
                {
                    _process.Close();
                    _process = null;
                    return;
                }
                _process.WaitForInputIdle(250);
                windowHandle = _process.MainWindowHandle;
                // Refresh discards cached process data, so the next pass reads a fresh
                // MainWindowHandle.
                _process.Refresh();
            }
            SetParent(_process.MainWindowHandle, _panel.Handle);

            int style = GetWindowLong(_process.MainWindowHandle, GWL_STYLE);
            // Clears the title bar and sizing border bits: for example, a style of 0x16CF0000
            // becomes 0x160B0000.
            style = style & ~WS_CAPTION & ~WS_THICKFRAME;
            SetWindowLong(_process.MainWindowHandle, GWL_STYLE, style);

            // One-shot timer that sizes the window after 250 ms and then disposes itself.
            var t = new System.Timers.Timer(250);
            t.AutoReset = false;
            t.Elapsed += (s, args) =>
                {
                    ResizeEmbeddedApp();
                    t.Dispose();
                };
            t.Start();
        }
    }

    #region LoadCommand
    RelayCommand _LoadCommand;
    public RelayCommand LoadCommand
    {
        get
        {
            if(_LoadCommand == null)
                _LoadCommand = new RelayCommand(() => Load(), () => true);
            return _LoadCommand;
        }
    }
    #endregion

    protected override bool getHasMenu() => false;

    void View_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
    {
        ResizeEmbeddedApp();
    }

    void ResizeEmbeddedApp()
    {
        if(_process == null)
            return;

        // The flags equal SWP_NOACTIVATE and SWP_NOZORDER, so the window fills the panel's client
        // area without taking focus or changing its z-order.
        SetWindowPos(_process.MainWindowHandle, IntPtr.Zero, 0, 0, _panel.ClientSize.Width, _panel.ClientSize.Height, 0x0010 | 0x0004);
    }
}
