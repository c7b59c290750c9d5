/*
 * Shows a modal printer dialog where the user picks a printer, copies and a page range, and turns
 * the printer's device settings into a DEVMODE buffer through the winspool DocumentProperties
 * calls. The constructor runs init, which fills Printers and then sets SelectedPrinter. That
 * setter runs updatePrinter, which opens the printer handle that every later DocumentProperties
 * call needs. PreferenceCommand edits the stored bytes in PrinterConfig. ShowDialog (after OK) or
 * SetDevMode allocates a locked global buffer exposed through pDevMode and closes the printer
 * handle; UnlockDevMode releases that buffer once the print job no longer needs it. PageRangeText
 * is rewritten on every set, and PagesToPrint expands it into single page numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using GalaSoft.MvvmLight.Messaging;
using Garnodex.Infrastructure;
using System.Printing;
using System.Windows.Threading;
using System.Text.RegularExpressions;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.PdfTools;

namespace Garnodex.PdfTools
{
    /// <summary>
    /// Dialog view model that lists printers, collects copies, collation and a page range, and
    /// keeps the driver's DEVMODE bytes in PrinterConfig so later print jobs reuse the chosen
    /// device settings.
    /// </summary>
    public class PrintDialog : INotifyPropertyChanged
    {
        /// <summary>
        /// Upper clamp bound for normalizePageRangeText. Single pages skip the upper clamp when it
        /// is 0, but ranges always clamp against it, so with MinPage 0 and MaxPage 0 the range
        /// "2-4" becomes "0".
        /// </summary>
        private int _MaxPage;
        /// <summary>
        /// Recomputed on each read from the normalized PageRangeText, so it reflects the clamping
        /// done by the setter; an unset PageRangeText makes Split throw.
        /// </summary>
        public int[] PagesToPrint
        {
            // For example, the normalized text "2-4,3,7" yields the pages 2, 3, 4, 7.
            get { return generatePages(PageRangeText.Split(new[]{","}, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// MaxPage and MinPage raise no change notification and do not renormalize the current
        /// text, so set them before PageRangeText.
        /// </summary>
        public int MaxPage
        {
            get { return _MaxPage; }
            set { _MaxPage = value; }
        }

        private int _MinPage;
        public int MinPage
        {
            get { return _MinPage; }
            set { _MinPage = value; }
        }

        #region Win32 structorres/helper functions

        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalFree(IntPtr handle);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalLock(IntPtr handle);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalUnlock(IntPtr handle);
        
        [DllImport("kernel32.dll", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetLastError();

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "GetPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool GetPrinter(IntPtr hPrinter, Int32 dwLevel, IntPtr pPrinter, Int32 dwBuf, out Int32 dwNeeded);

        /// <summary>
        /// updatePrinter passes IntPtr.Zero as the defaults pointer, so the handle opens with the
        /// default access; the name is marshalled as ANSI.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool SetPrinter(IntPtr hPrinter, Int32 Level, IntPtr pPrinter, Int32 Command);
        
        /// <summary>
        /// Used in three ways here: fMode 0 asks for the buffer size, DM_OUT_BUFFER reads the
        /// current settings, and input plus output (optionally with prompt) validates or edits a
        /// buffer in place.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceNameg, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        /// <summary>
        /// These are distinct bits, so adding them equals OR-ing them; input, output and prompt
        /// together give 8 + 2 + 4 = 14.
        /// </summary>
        private const int DM_IN_BUFFER = 8;
        private const int DM_OUT_BUFFER = 2;
        private const int DM_IN_PROMPT = 4;

        /// <summary>
        /// The success return for output modes. With the prompt flag, the driver dialog can also
        /// return 2 for Cancel, which OpenPrinterPropertiesDialog accepts.
        /// </summary>
        private const int IDOK = 1;
        private const int PRINTER_ACCESS_ADMINISTER = 0x00000004;
        private const int PRINTER_ACCESS_USE = 0x00000008;

        [DllImport("gdi32.dll", EntryPoint = "ResetDC")]
        private static extern IntPtr ResetDC(IntPtr hdc, IntPtr lpInitData);
        
        [DllImport("gdi32.dll", EntryPoint = "CreateDC")]
        private static extern IntPtr CreateDC(String lpszDriver, String lpszDevice, String lpszOutput, IntPtr lpInitData);

        [DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
        private static extern bool DeleteDC(IntPtr hdc);

        /// <summary>
        /// Set by updatePrinter, and zero again once ShowDialog, SetDevMode or the next selection
        /// closes it.
        /// </summary>
        private IntPtr _HPrinter = IntPtr.Zero;
        private string _PrinterName;

        /// <summary>
        /// Locked pointer into _hDevMode, filled by SetDevMode or by ShowDialog after OK. It stays
        /// usable until UnlockDevMode, and is reset to zero when building the buffer fails.
        /// </summary>
        public IntPtr pDevMode
        {
            get { return _pDevMode; }
        }

        private IntPtr _pDevMode = IntPtr.Zero;
        private IntPtr _hDevMode = IntPtr.Zero;

        /// <summary>
        /// Without a parent, the application's main window becomes the owner of the driver dialog,
        /// so Application.Current must exist.
        /// </summary>
        public void OpenPrinterPropertiesDialog(Window parent = null)
        {
            if (parent == null) parent = Application.Current.MainWindow;
            OpenPrinterPropertiesDialog(new WindowInteropHelper(parent).Handle);
        }

        /// <summary>
        /// Needs _HPrinter to be open. That holds after a printer is selected and before ShowDialog
        /// or SetDevMode closes the handle. The sequence is: query the size, seed the buffer,
        /// prompt, then store the result on OK.
        /// </summary>
        public void OpenPrinterPropertiesDialog(IntPtr handle)
        {
            // A call with fMode 0 and no buffers returns only the DEVMODE size in bytes, including
            // the driver's private part; below 1 means the driver gave no size.
            var sizeNeeded = DocumentProperties(handle, _HPrinter, _PrinterName, IntPtr.Zero, IntPtr.Zero, 0);
            if (sizeNeeded < 1) throw new Exception("Could not get DevModeSize!", new Win32Exception(Marshal.GetLastWin32Error())); 
            
            // The buffer has the driver's full size, including the private part, and the locked
            // pointer is what every DocumentProperties call below reads and writes.
            var hPrintHandle = Marshal.AllocHGlobal(sizeNeeded);
            var pPrintHandle = GlobalLock(hPrintHandle);

            // Stored bytes are reused only when their length equals what the current driver asks
            // for; any other length is replaced by the driver's current defaults.
            if (_PrinterConfig.DevModeStructure != null && _PrinterConfig.DevModeStructure.Length > 0 && _PrinterConfig.DevModeStructure.Length == sizeNeeded)
            {
                // The lengths match here, so the whole stored structure seeds the dialog.
                Marshal.Copy(_PrinterConfig.DevModeStructure, 0, pPrintHandle, _PrinterConfig.DevModeStructure.Length);
            }
            else
            {
                // With output only, the driver writes its current settings for this printer into
                // the buffer.
                if (DocumentProperties(handle, _HPrinter, _PrinterName, pPrintHandle, IntPtr.Zero, DM_OUT_BUFFER) != IDOK)
                {
                    // The buffer is released before throwing, so a failed query leaves nothing
                    // allocated.
                    if (pPrintHandle != IntPtr.Zero) { GlobalUnlock(pPrintHandle); pPrintHandle = IntPtr.Zero; }
                    if (hPrintHandle != IntPtr.Zero) { Marshal.FreeHGlobal(hPrintHandle); hPrintHandle = IntPtr.Zero; }
                    throw new Exception("Could not get DevModeStructure!", new Win32Exception(Marshal.GetLastWin32Error()));
                }
                // These defaults are stored before the dialog opens. Even after Cancel, the
                // structure holds them instead of the old mismatched bytes.
                _PrinterConfig.DevModeStructure = new byte[sizeNeeded];
                Marshal.Copy(pPrintHandle, _PrinterConfig.DevModeStructure, 0, sizeNeeded);
            }


            // Input, output and prompt together show the driver dialog seeded from the buffer and
            // write the result back into the same buffer.
            var result = DocumentProperties(handle, _HPrinter, _PrinterName, pPrintHandle, pPrintHandle, DM_IN_BUFFER + DM_OUT_BUFFER + DM_IN_PROMPT);
            // 1 is OK and 2 is Cancel; anything else is treated as failure.
            if (result != 1 && result != 2)
            {
                if (pPrintHandle != IntPtr.Zero) { GlobalUnlock(pPrintHandle); pPrintHandle = IntPtr.Zero; }
                if (hPrintHandle != IntPtr.Zero) { Marshal.FreeHGlobal(hPrintHandle); hPrintHandle = IntPtr.Zero; }
                throw new Exception("Could not get DevModeStructure!", new Win32Exception(Marshal.GetLastWin32Error()));
            }

            // Only OK stores the edited bytes; after Cancel the previously stored structure stays
            // as it was.
            if (result == 1)
            {
                _PrinterConfig.DevModeStructure = new byte[sizeNeeded];
                Marshal.Copy(pPrintHandle, _PrinterConfig.DevModeStructure, 0, sizeNeeded);
            }

            // Reached after OK or Cancel; releases the temporary buffer, because the stored copy
            // is now in DevModeStructure.
            GlobalUnlock(pPrintHandle);
            GlobalFree(hPrintHandle);
        }
       
        /// <summary>
        /// When page settings are always ignored, the page range and copies area is hidden.
        /// </summary>
        public bool ShowOther { get { return !AlwaysIgnorePageConfiguration; } }

        /// <summary>
        /// Fixed by init; it also seeds IgnorePageConfiguration, which stays changeable afterwards.
        /// </summary>
        public bool AlwaysIgnorePageConfiguration { get; private set; }

        public bool IgnorePageConfiguration
        {
            get { return _IgnorePageConfiguration; }
            set
            {
                _IgnorePageConfiguration = value;
                onPropertyChanged("IgnorePageConfiguration");
            }
        }

        /// <summary>
        /// init sets this to true when a printer is imposed, either through a matching config or
        /// through printerName without a config.
        /// </summary>
        public bool PrinterForced
        {
            get { return _PrinterForced; }
            set
            {
                _PrinterForced = value;
                onPropertyChanged("PrinterForced");
            }
        }
        #endregion

        /// <summary>
        /// Matches runs of digits, commas and dashes; concatenating them drops every other
        /// character, so "1a-3" becomes "1-3".
        /// </summary>
        private Regex _ValidCharsRegex = new Regex(@"[0-9,-]*");

        /// <summary>
        /// Passes IntPtr.Zero as the window handle, so PreferenceCommand opens the driver dialog
        /// without an owner window.
        /// </summary>
        public PrintDialog(PrinterConfiguration printerConfig = null, string printerName = null, bool alwaysIgnorePageConfiguration = false)
        {
            init(IntPtr.Zero, printerConfig, printerName, alwaysIgnorePageConfiguration);
        }

        /// <summary>
        /// Can be a different object from the one passed in: updatePrinter starts a fresh
        /// configuration when the selected printer differs from the stored name. Read it after
        /// ShowDialog rather than keeping an earlier reference.
        /// </summary>
        public PrinterConfiguration PrinterConfig
        {
            get { return _PrinterConfig; }
        }

        /// <summary>
        /// Order matters: the view and printer list must exist before SelectedPrinter is set at the
        /// end, because that setter opens the printer and reads its queue.
        /// </summary>
        private void init(IntPtr handle, PrinterConfiguration printerConfig = null, string printerName = null, bool alwaysIgnorePageConfiguration = false)
        {
            // Sets a starting value of one copy before the view is bound.
            Copies = 1;
            // Both flags start from the same argument, so the page options begin in the ignored
            // state exactly when they are always ignored.
            IgnorePageConfiguration = AlwaysIgnorePageConfiguration = alwaysIgnorePageConfiguration;
            if (printerConfig != null)
            {
                // Passing a config whose PrinterName equals printerName locks the printer
                // ComboBox.
                if (printerConfig.PrinterName == printerName) PrinterForced = true;
                // The caller's object is kept as is, so later dialogs update its DevModeStructure
                // directly unless updatePrinter replaces it.
                _PrinterConfig = printerConfig;
            }
            else
            {
                _PrinterConfig = new PrinterConfiguration();
            }
            // Stored for PreferenceCommand; it is always zero when coming from the public
            // constructor.
            _Handle = handle;
            // The view is created and bound through the same InvokeOnDispatcher wrapper used for
            // every step here that touches the UI.
            Garnodex.Helpers.InvokeOnDispatcher.Invoke(() => { _View = new PrintdialogView(); _View.DataContext = this; });
            // A dialog closed without OK reports false from ShowDialog.
            _Ok = false;
            var printServer = new PrintServer();

            // SelectedPrinter is later set from PrinterSettings.PrinterName, which normally
            // matches one of these names.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                Garnodex.Helpers.InvokeOnDispatcher.Invoke(()=>Printers.Add(printer));
            }
            if (printerConfig == null)
            {
                // A new PrinterSettings starts with the system default printer's name.
                PrinterSettings = new PrinterSettings();
                // Replaces the placeholder created above. If printerName differs from the default
                // printer, this config still names the default printer, so updatePrinter later
                // starts a fresh configuration for printerName.
                _PrinterConfig = new PrinterConfiguration { PrinterName = PrinterSettings.PrinterName };
                if (!String.IsNullOrWhiteSpace(printerName))
                {
                    PrinterForced = true;
                    PrinterSettings.PrinterName = printerName;
                }
            }
            else
            {
                // Collects the installed names so the stored printer name can be checked against
                // them.
                List<string> printerList = new List<string>();
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    printerList.Add(printer);
                }
                // A stored printer that is no longer installed falls back to the system default
                // printer.
                if (printerList.Any(a => a == _PrinterConfig.PrinterName)) PrinterSettings = new PrinterSettings { PrinterName = _PrinterConfig.PrinterName };
                else PrinterSettings = new PrinterSettings();
            }
            // Setting SelectedPrinter opens _HPrinter through updatePrinter, which every
            // DocumentProperties call below depends on.
            Garnodex.Helpers.InvokeOnDispatcher.Invoke(() => { SelectedPrinter = PrinterSettings.PrinterName; PrintAll = true; });
        }


        private RelayCommand _CloseCommand;
        public RelayCommand CloseCommand
        {
            get
            {
                return _CloseCommand ?? (_CloseCommand = new RelayCommand(() =>
                {
                    // With _Ok false, ShowDialog skips building the DEVMODE but still closes the
                    // printer handle.
                    _Ok = false;
                    // Hides the modal that ShowDialog opened.
                    LxApp.Instance.Navigation.HideModal();
                    // Ending the frame lets Dispatcher.PushFrame in ShowDialog return.
                    _DispatcherFrame.Continue = false;
                }, () => true));
            }
        }
        private RelayCommand _PreferenceCommand;
        public RelayCommand PreferenceCommand
        {
            get
            {
                return _PreferenceCommand ?? (_PreferenceCommand = new RelayCommand(() =>
                {
                    // Works only while _HPrinter is open, which is the case while the dialog is
                    // shown, because ShowDialog closes the handle only after the frame ends.
                    OpenPrinterPropertiesDialog(_Handle);
                }, () => true));
            }
        }

        private RelayCommand _OkCommand;
        public RelayCommand OkCommand
        {
            get
            {
                return _OkCommand ?? (_OkCommand = new RelayCommand(() =>
                {
                    // The flag is set before the frame ends, so ShowDialog sees it as soon as
                    // PushFrame returns.
                    _Ok = true;
                    LxApp.Instance.Navigation.HideModal();
                    _DispatcherFrame.Continue = false;
                }, () => true));
            }
        }

        private IntPtr _Handle;
        /// <summary>
        /// Each ShowDialog creates a new frame, and the OK and Close commands end whichever frame
        /// is current.
        /// </summary>
        private DispatcherFrame _DispatcherFrame;

        /// <summary>
        /// Releases the buffer handed out through pDevMode; call only after the print job is done
        /// with it.
        /// </summary>
        public void UnlockDevMode()
        {
            // After this, pDevMode no longer points to usable memory.
            if (_pDevMode != IntPtr.Zero)
                GlobalUnlock(_pDevMode);
            if (_hDevMode != IntPtr.Zero)
                Marshal.FreeHGlobal(_hDevMode);
        }

        private PrintdialogView _View;
        private bool _Ok;

        /// <summary>
        /// When true, ShowDialog and SetDevMode ignore the stored bytes and overwrite them with the
        /// driver defaults.
        /// </summary>
        private bool _UseDefaultDevMode;
        public bool UseDefaultDevMode
        {
            get { return _UseDefaultDevMode; }
            set { 
                _UseDefaultDevMode = value;
                onPropertyChanged("UseDefaultDevMode");
            }
        }

        /// <summary>
        /// Leaves a locked, driver-validated DEVMODE in pDevMode, either from the stored bytes or
        /// the driver defaults, then closes the printer handle so later DocumentProperties calls
        /// have no open printer.
        /// </summary>
        public void SetDevMode()
        {
            // Needs _HPrinter to be open: a printer must be selected, with no ShowDialog or
            // SetDevMode since.
            var ptr = IntPtr.Zero;
            // Stored bytes are used when present, unless the defaults are forced; otherwise the
            // else branch falls back to the driver defaults.
            if (_PrinterConfig.DevModeStructure != null && _PrinterConfig.DevModeStructure.Length > 0 && !UseDefaultDevMode)
            {
                // Queries the size again instead of trusting the stored length, because the buffer
                // must fit what the driver writes back.
                int sizeNeeded = DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, IntPtr.Zero, IntPtr.Zero, 0);
                if (sizeNeeded < 1) throw new Exception("Could not get DevModeSize!", new Win32Exception(Marshal.GetLastWin32Error()));

                // This buffer stays allocated after return so pDevMode can be used by the print
                // job.
                _hDevMode = Marshal.AllocHGlobal(sizeNeeded);
                // These fields, not ptr, keep the buffer alive after return.
                _pDevMode = GlobalLock(_hDevMode);
                ptr = _pDevMode;
                // Copies sizeNeeded bytes, so the stored structure must be at least that long or
                // Marshal.Copy throws.
                Marshal.Copy(_PrinterConfig.DevModeStructure, 0, ptr, sizeNeeded);

                // Input plus output makes the driver merge and validate the stored settings in
                // place.
                if (DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, ptr, ptr, DM_IN_BUFFER + DM_OUT_BUFFER) != IDOK)
                {
                    if (_pDevMode != IntPtr.Zero) { GlobalUnlock(_pDevMode); ptr = IntPtr.Zero; _pDevMode = IntPtr.Zero; }
                    if (_hDevMode != IntPtr.Zero) { Marshal.FreeHGlobal(_hDevMode); _hDevMode = IntPtr.Zero; }
                    throw new Exception("Could not get DevModeStructure!", new Win32Exception(Marshal.GetLastWin32Error()));
                }
            }
            else
            {
                // Same size query as above; this path runs when nothing is stored yet or when
                // UseDefaultDevMode is true.
                int sizeNeeded = DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, IntPtr.Zero, IntPtr.Zero, 0);
                if (sizeNeeded < 1) throw new Exception("Could not get DevModeSize!", new Win32Exception(Marshal.GetLastWin32Error())); 
                
                _hDevMode = Marshal.AllocHGlobal(sizeNeeded);
                _pDevMode = GlobalLock(_hDevMode);

                // A managed copy to hold the defaults once the driver has written them.
                var newStructure = new byte[sizeNeeded];

                // Output only: the driver fills _pDevMode with its current settings.
                if (DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, _pDevMode, IntPtr.Zero, DM_OUT_BUFFER) != IDOK)
                {
                    if (_pDevMode != IntPtr.Zero) { GlobalUnlock(_pDevMode); ptr = IntPtr.Zero; _pDevMode = IntPtr.Zero; }
                    if (_hDevMode != IntPtr.Zero) { Marshal.FreeHGlobal(_hDevMode); _hDevMode = IntPtr.Zero; }
                    throw new Exception("Could not get DevModeStructure!", new Win32Exception(Marshal.GetLastWin32Error()));
                }

                // The driver defaults become the stored structure, so the next dialog starts from
                // them.
                Marshal.Copy(_pDevMode, newStructure, 0, sizeNeeded);
                _PrinterConfig.DevModeStructure = newStructure;
            }            

            if (_HPrinter != IntPtr.Zero)
            { 
                ClosePrinter(_HPrinter);
                _HPrinter = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Blocks inside a nested dispatcher frame until OK or Close ends it, then builds the
        /// DEVMODE from the user's choice the same way as SetDevMode.
        /// </summary>
        public bool ShowDialog()
        {
            // A local alias for _pDevMode, used while building the buffer.
            var temppDevmode = IntPtr.Zero;
            // Everything, including the blocking frame and the DocumentProperties calls, runs
            // inside this one callback. ShowDialog returns only after it finishes, and exceptions
            // thrown here come out of it.
            Garnodex.Helpers.InvokeOnDispatcher.Invoke(()=>{
                _DispatcherFrame = new DispatcherFrame();
                // The modal window is configured before Show, so it opens at a fixed size fitted
                // to the view.
                var window = LxApp.Instance.Navigation.ShowModal(_View);
                window.Resizeable = false;
                window.FitToContent = true;
                window.Show();
                // Returns only after a command sets _DispatcherFrame.Continue to false.
                Dispatcher.PushFrame(_DispatcherFrame);
                
                // _Ok is true only when OkCommand ended the frame.
                if (_Ok)
                {
                    // Copies has the same short type as PrinterSettings.Copies, so it is assigned
                    // directly.
                    PrinterSettings.Copies = Copies;
                    // Only PrintPageRange decides the range kind here; PrintAll is not read. The
                    // concrete pages come from PagesToPrint.
                    if (PrintPageRange)
                    {
                        PrinterSettings.PrintRange = PrintRange.SomePages;
                    }
                    else
                    {
                        PrinterSettings.PrintRange = PrintRange.AllPages;
                    }
                                    
                    // Same choice as in SetDevMode: stored bytes unless they are missing or the
                    // defaults are forced.
                    if (_PrinterConfig.DevModeStructure != null && _PrinterConfig.DevModeStructure.Length > 0 && !UseDefaultDevMode)
                    {
                        int sizeNeeded = DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, IntPtr.Zero, IntPtr.Zero, 0);
                        if (sizeNeeded < 1) throw new Exception("Could not get DevModeSize!", new Win32Exception(Marshal.GetLastWin32Error()));
                        
                        _hDevMode = Marshal.AllocHGlobal(sizeNeeded);
                        _pDevMode = GlobalLock(_hDevMode);
                        temppDevmode = _pDevMode;
                        // Copies at most sizeNeeded bytes, so a stored structure of a different
                        // length does not make Marshal.Copy throw. With 100 stored bytes and a
                        // size of 120, only the first 100 bytes are filled.
                        Marshal.Copy(_PrinterConfig.DevModeStructure, 0, temppDevmode, Math.Min(sizeNeeded, _PrinterConfig.DevModeStructure.Length));

                        // Input plus output makes the driver merge and validate the copied
                        // settings in place.
                        if (DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, temppDevmode, temppDevmode, DM_IN_BUFFER + DM_OUT_BUFFER) != IDOK)
                        {
                            // Releases the buffer and resets pDevMode before throwing out of the
                            // dispatcher callback.
                            if (_pDevMode != IntPtr.Zero) { GlobalUnlock(_pDevMode); temppDevmode = IntPtr.Zero; _pDevMode = IntPtr.Zero; }
                            if (_hDevMode != IntPtr.Zero) { Marshal.FreeHGlobal(_hDevMode); _hDevMode = IntPtr.Zero; }
                            throw new Exception("Could not get DevModeStructure!", new Win32Exception(Marshal.GetLastWin32Error()));
                        }
                    }
                    else
                    {
                        // The default path, taken when nothing is stored or UseDefaultDevMode is
                        // set.
                        int sizeNeeded = DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, IntPtr.Zero, IntPtr.Zero, 0);
                        if (sizeNeeded < 1) throw new Exception("Could not get DevModeSize!", new Win32Exception(Marshal.GetLastWin32Error())); 
                        
                        _hDevMode = Marshal.AllocHGlobal(sizeNeeded);
                        _pDevMode = GlobalLock(_hDevMode);

                        var newStructure = new byte[sizeNeeded];

                        if (DocumentProperties(IntPtr.Zero, _HPrinter, _PrinterName, _pDevMode, IntPtr.Zero, DM_OUT_BUFFER) != IDOK)
                        {
                            if (_pDevMode != IntPtr.Zero) { GlobalUnlock(_pDevMode); temppDevmode = IntPtr.Zero; _pDevMode = IntPtr.Zero; }
                            if (_hDevMode != IntPtr.Zero) { Marshal.FreeHGlobal(_hDevMode); _hDevMode = IntPtr.Zero; }
                            throw new Exception("Could not get DevModeStructure!", new Win32Exception(Marshal.GetLastWin32Error()));
                        }

                        Marshal.Copy(_pDevMode, newStructure, 0, sizeNeeded);
                        // The defaults become the stored structure for the next dialog.
                        _PrinterConfig.DevModeStructure = newStructure;
                    }
                }

                // Closed whether or not OK was pressed, so a later DocumentProperties call needs
                // the printer opened again through updatePrinter.
                if (_HPrinter != IntPtr.Zero)
                { 
                    ClosePrinter(_HPrinter);
                    _HPrinter = IntPtr.Zero;
                }
            });

            // Read after the callback, so it reflects the command that ended the frame.
            return _Ok;
        }

        /// <summary>
        /// Has no change notification. updatePrinter writes its PrinterName, so it must be assigned
        /// before SelectedPrinter, as init does.
        /// </summary>
        private PrinterSettings _PrinterSettings;
        public PrinterSettings PrinterSettings
        {
            get { return _PrinterSettings; }
            set
            {
                _PrinterSettings = value;
            }
        }

        /// <summary>
        /// Set by updatePrinter to the queue whose FullName matches; it is null only just before
        /// updatePrinter throws.
        /// </summary>
        private PrintQueue _PrintQueue;
        public PrintQueue PrintQueue
        {
            get { return _PrintQueue; }
            set
            {
                _PrintQueue = value;
            }
        }

        private bool _PrintAll;
        public bool PrintAll
        {
            get { return _PrintAll; }
            set
            {
                _PrintAll = value;
                onPropertyChanged("PrintAll");
            }
        }
        /// <summary>
        /// ShowDialog maps this flag to PrintRange.SomePages.
        /// </summary>
        private bool _PrintPageRange;
        public bool PrintPageRange
        {
            get { return _PrintPageRange; }
            set
            {
                _PrintPageRange = value;
                onPropertyChanged("PrintPageRange");
            }
        }
        /// <summary>
        /// A null value throws inside normalization, because Regex.Matches rejects null.
        /// </summary>
        private string _PageRangeText;
        public string PageRangeText
        {
            get { return _PageRangeText; }
            set
            {
                // The raw text is stored first because normalizePageRangeText reads the field and
                // then overwrites it.
                _PageRangeText = value;
                normalizePageRangeText();
                // Raised after normalization, so the bound view shows the rewritten text.
                onPropertyChanged("PageRangeText");
            }
        }

        /// <summary>
        /// Expands "1-3,5" into 1,2,3,5 while dropping duplicates and keeping first-seen order; the
        /// input must already be normalized, and a reversed range like "5-3" yields nothing.
        /// </summary>
        private int[] generatePages(string[] strArray)
        {
            // Pages stay in order of first appearance; duplicates across chunks are dropped here,
            // not in the normalizer.
            var pages = new List<int>();
            foreach (var str in strArray)
            {
                if (str.Contains('-'))
                {
                    List<int> pagenumbers = new List<int>();
                    // After normalization a range chunk has exactly two parts.
                    string[] typArray = str.Split('-');
                    // short.Parse throws above 32767, although the normalizer works in long.
                    int start = short.Parse(typArray[0]);
                    int end = short.Parse(typArray[1]);
                    // If start is greater than end, the loop body never runs.
                    for (var i = start; i <= end; i++)
                    {
                        pagenumbers.Add(i);
                    }
                    foreach (int page in pagenumbers)
                    {
                        if (!pages.Any(a => a == page)) pages.Add(page);
                    }
                }
                else
                {
                    // A single page is parsed as int, so "40000" passes here, while the same
                    // number in a range throws.
                    if (!pages.Any(a => a == int.Parse(str))) pages.Add(int.Parse(str));
                }
            }
            // An empty text yields an empty array.
            return pages.ToArray();
        }

        /// <summary>
        /// Rewrites the text so each chunk is a page or an ascending range clamped to
        /// MinPage..MaxPage; "9-2,0" with 1..5 becomes "2-5,1".
        /// </summary>
        private void normalizePageRangeText()
        {
            // Collects only the permitted characters before splitting.
            var sb = new StringBuilder();

            // The pattern can match empty text, so Matches also returns zero-length matches
            // between the other characters; these append nothing.
            foreach (Match match in _ValidCharsRegex.Matches(_PageRangeText))
            {
                if (match.Success)
                {
                    sb.Append(match.Value);
                }
            }
            // Empty entries are removed, so ",,2," leaves the single chunk "2".
            string[] chunks = sb.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < chunks.Length; i++)
            {
                if (chunks[i].Contains("-"))
                {
                    // Empty parts are removed, so "3-" or "-3" have one part and become a single
                    // page below.
                    string[] intervall = chunks[i].Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    
                    // A chunk with more than two parts goes to the else branch: "1-2-3" becomes
                    // the digits "123", a single page 123, which becomes 5 when MaxPage is 5.
                    if (intervall.Length == 2)
                    {
                        // long.Parse throws OverflowException for a digit run longer than long
                        // allows.
                        long strt = long.Parse(intervall[0]);
                        long end = long.Parse(intervall[1]);
                        // Swapping makes "9-2" the range 2 to 9.
                        if (strt > end)
                        {
                            var temp = strt;
                            strt = end;
                            end = temp;
                        }
                        // Clamping may collapse the range, as "7-9" with MaxPage 5 becomes "5".
                        if (strt < MinPage) strt = MinPage;
                        else if (strt > MaxPage) strt = MaxPage;
                        if (end > MaxPage) end = MaxPage;
                        else if (end < MinPage) end = MinPage;

                        // A range reduced to one page is written as that page alone.
                        if (strt != end)
                            chunks[i] = string.Format("{0}-{1}", strt, end);
                        else
                            chunks[i] = strt.ToString();
                    }
                    else
                    {
                        // A chunk of only dashes, such as "-" or "--", leaves no digits and is
                        // dropped at the join below.
                        var digits = chunks[i].Replace("-", "");
                        if (digits.Length == 0) { chunks[i] = ""; continue; }
                        var first = long.Parse(digits);
                        // The upper clamp applies only when MaxPage is positive; the lower clamp
                        // always applies.
                        if (first < MinPage) first = MinPage;
                        else if (first > MaxPage && MaxPage > 0) first = MaxPage; 
                        chunks[i] = first.ToString();
                    }
                }
                else
                {
                    // With MinPage 1, "0" becomes "1". With MaxPage 0, "99" stays "99".
                    var page = long.Parse(chunks[i]);
                    if (page < MinPage) page = MinPage;
                    else if (page > MaxPage && MaxPage > 0) page = MaxPage;
                    chunks[i] = page.ToString();

                }
            }
            // Joining without empty chunks turns "-,4" into "4". Repeated pages remain here and
            // are removed only by generatePages.
            _PageRangeText = String.Join(",", chunks.Where(c => c.Length > 0));
        }

        private bool _Collate;
        public bool Collate
        {
            get { return _Collate; }
            set
            {
                _Collate = value;
                onPropertyChanged("Collate");
            }
        }

        /// <summary>
        /// Int16 matches PrinterSettings.Copies, to which ShowDialog assigns it.
        /// </summary>
        private Int16 _Copies;
        public Int16 Copies
        {
            get { return _Copies; }
            set {
                _Copies = value;
                onPropertyChanged("Copies");
            }
        }

        /// <summary>
        /// Status, Location and Comment are filled from the selected queue by updatePrinter.
        /// </summary>
        private string _Status;
        public string Status
        {
            get { return _Status; }
            set {
                _Status = value;
                onPropertyChanged("Status");
            }
        }

        private string _Location;
        public string Location
        {
            get { return _Location; }
            set
            {
                _Location = value;
                onPropertyChanged("Location");
            }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
                onPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// The name is stored and announced before updatePrinter runs. If that call throws, the new
        /// name stays set while the old handle is already closed.
        /// </summary>
        private string _SelectedPrinter;
        public string SelectedPrinter
        {
            get { return _SelectedPrinter; }
            set
            {
                _SelectedPrinter = value;
                onPropertyChanged("SelectedPrinter");
                // Selecting a printer reopens its handle and reloads status, location and comment;
                // it throws if no local or connected queue has that full name.
                updatePrinter();
            }
        }

        /// <summary>
        /// Closing first means at most one handle is open. Every selection reopens the printer even
        /// if the name did not change.
        /// </summary>
        private void updatePrinter()
        {
            if (_HPrinter != IntPtr.Zero)
            { 
                ClosePrinter(_HPrinter);
                _HPrinter = IntPtr.Zero;
            }

            // Needs PrinterSettings to be set, which init does before the first selection.
            PrinterSettings.PrinterName = SelectedPrinter;
            // Asks the local print server for both local and connected queues.
            PrintServer printServer = new PrintServer();
            var localPrintQueues = printServer.GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections });
            if (localPrintQueues != null)
                PrintQueue = localPrintQueues.Where(a => a != null && a.FullName == SelectedPrinter).FirstOrDefault();
            else
                throw new NullReferenceException("No PrintQueues found");
            if (PrintQueue != null)
            {
                // Copied into notifying properties so the view updates.
                Location = PrintQueue.Location;
                Status = PrintQueue.QueueStatus.ToString();
                Comment = PrintQueue.Comment;

                // Stored device settings belong to one printer, so a different printer starts with
                // an empty configuration.
                if (_PrinterConfig.PrinterName != SelectedPrinter) _PrinterConfig = new PrinterConfiguration { PrinterName = SelectedPrinter };

                // This handle is used by every DocumentProperties call until ShowDialog,
                // SetDevMode or the next selection closes it.
                if (!OpenPrinter(PrinterSettings.PrinterName, out _HPrinter, IntPtr.Zero))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            else
                throw new NullReferenceException(string.Format("No PrintQueue for {0}", SelectedPrinter));

        }

        private ObservableCollection<string> _Printers;
        private bool _IgnorePageConfiguration;
        private bool _PrinterForced;
        private PrinterConfiguration _PrinterConfig;

        public ObservableCollection<string> Printers
        {
            get {
                // Created on first access, so init can add printers before any binding reads the
                // list.
                if (_Printers == null) _Printers = new ObservableCollection<string>();
                return _Printers;
            }
        }

        /// <summary>
        /// Raises nothing when no handler is attached.
        /// </summary>
        private void onPropertyChanged(string propertyName)
        {
            if(PropertyChanged!=null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
