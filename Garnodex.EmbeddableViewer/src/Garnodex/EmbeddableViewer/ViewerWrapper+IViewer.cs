/*
 * Shows one document at a time inside a Viewer window, choosing the control from the file
 * extension given to SetDocument: a GarnodexDocumentViewer for XPS, a FlowDocumentReader for XAML
 * or XML, and an SX.NET PDF control for PDF. Each control is created on first use, then reused and
 * made the window's Content. Zoom and page commands act on every control created so far, while the
 * Zoom and PageCount getters read the control being shown. Preview input handlers and PDF SDK
 * events become the PrintRequested, TextSelected and ZoomChanged events. InternalViewer must be
 * set before SetDocument, because every branch writes its Content.
 */
using Garnodex.IPC;
using Garnodex.PDFConverter.v10;
using SX.NET;
using SX.NET.PDF;
using SX.NET.Viewer;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Xps.Packaging;

namespace Garnodex.EmbeddableViewer
{
    /// <summary>
    /// Wraps a viewer window that can host an XPS or PDF preview module.
    /// </summary>
    public class ViewerWrapper : IViewer
    {
        /// <summary>
        /// The open PDF document, replaced and disposed on each PDF load.
        /// </summary>
        IDocument _CurrentDocument;
        /// <summary>
        /// The last zoom choice. Fit methods store their fit and explicit zoom commands store
        /// Percent, so _LViewer_SizeChanged can reapply a fit after a resize.
        /// </summary>
        ZoomMode _ZoomMode;
        Viewer _InternalViewer;
        /// <summary>
        /// Each of these three controls stays null until a document of its type is first loaded,
        /// and is kept after that.
        /// </summary>
        FlowDocumentReader _FReader;
        Garnodex.Controls.GarnodexDocumentViewer.GarnodexDocumentViewer _LViewer;
        SX.NET.PDFXpansionWPFControl _PDFViewer;

        /// <summary>
        /// Attached to the Zoom property of the XPS and flow controls, and also called directly
        /// after a load so the starting zoom is reported.
        /// </summary>
        EventHandler InternalZoomHandler;

        public Guid ViewerId { get; private set; }
        public Viewer InternalViewer { get { return _InternalViewer; } set { _InternalViewer = value; } }
        public Window ViewerWindow { get { return InternalViewer; } }

        public ViewerWrapper(Guid id)
        {
            ViewerId = id;

            InternalZoomHandler = (s, e) =>
            {
                // Reads this.Zoom when it fires, so it reports the percentage of the control shown
                // at that moment.
                ZoomChanged?.Invoke(this, this.Zoom);
            };
        }

        /// <summary>
        /// Branches on the lower-cased extension, so ".XPS" behaves like ".xps"; any other
        /// extension changes nothing.
        /// </summary>
        public void SetDocument(string path)
        {
            // Each load starts in fit-to-height mode, so a resize of the XPS viewer keeps the new
            // document fitted to height until the user zooms.
            _ZoomMode = ZoomMode.FitHeight;

            var ext = System.IO.Path.GetExtension(path).ToLowerInvariant();

            if (ext == ".xps")
            {
                XpsDocument xps = new XpsDocument(path, System.IO.FileAccess.Read);
                if (_LViewer == null)
                {
                    _LViewer = new Garnodex.Controls.GarnodexDocumentViewer.GarnodexDocumentViewer();

                    _LViewer.SnapsToDevicePixels = true;
                    // Hyperlink clicks inside the document bubble RequestNavigate up to
                    // Link_RequestNavigate.
                    _LViewer.AddHandler(Hyperlink.RequestNavigateEvent, new RequestNavigateEventHandler(Link_RequestNavigate));

                    if (InternalZoomHandler != null)
                    {
                        // Listening on the dependency property catches every zoom change, whether
                        // from the control's own UI or from this class.
                        DependencyPropertyDescriptor.FromProperty(DocumentViewer.ZoomProperty, typeof(DocumentViewer)).AddValueChanged(_LViewer, InternalZoomHandler);
                    }

                    // Only the XPS control re-fits on resize; the flow reader and PDF control have
                    // no SizeChanged handler here.
                    _LViewer.SizeChanged += _LViewer_SizeChanged;

                }
                InternalViewer.Content = _LViewer;

                _LViewer.Document = xps.GetFixedDocumentSequence();
                _LViewer.FitToHeight();

                // The control is reused across loads, so each handler is removed before it is
                // added. This keeps exactly one copy attached; otherwise Ctrl+P and selection
                // would fire once more for every document loaded.
                _LViewer.PreviewKeyDown -= InternalViewer_PreviewKeyDown;
                _LViewer.PreviewKeyUp -= InternalViewer_PreviewKeyUp;
                _LViewer.PreviewMouseUp -= InternalViewer_PreviewMouseUp;
                _LViewer.PreviewKeyDown += InternalViewer_PreviewKeyDown;
                _LViewer.PreviewKeyUp += InternalViewer_PreviewKeyUp;
                _LViewer.PreviewMouseUp += InternalViewer_PreviewMouseUp;

                // Reports the zoom that FitToHeight just produced.
                InternalZoomHandler?.Invoke(_LViewer, new EventArgs());
            }
            else if (ext == ".xaml" || ext == ".xml")
            {
                FlowDocument xaml;
                using (System.IO.FileStream stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    // If the file's root element is not a FlowDocument, "as" yields null and the
                    // reader is given no document.
                    xaml = XamlReader.Load(stream) as System.Windows.Documents.FlowDocument;
                    stream.Close();
                }

                if (_FReader == null)
                {
                    _FReader = new FlowDocumentReader();
                    _FReader.SnapsToDevicePixels = true;
                    // Scroll mode shows the flow document as one continuous column rather than
                    // paginated.
                    _FReader.ViewingMode = FlowDocumentReaderViewingMode.Scroll;

                    _FReader.AddHandler(Hyperlink.RequestNavigateEvent, new RequestNavigateEventHandler(Link_RequestNavigate));

                    if (InternalZoomHandler != null)
                    {
                        DependencyPropertyDescriptor.FromProperty(FlowDocumentReader.ZoomProperty, typeof(FlowDocumentReader)).AddValueChanged(_FReader, InternalZoomHandler);
                    }
                }

                _FReader.Document = xaml;

                InternalViewer.Content = _FReader;
                _FReader.PreviewKeyDown -= InternalViewer_PreviewKeyDown;
                _FReader.PreviewKeyUp -= InternalViewer_PreviewKeyUp;
                _FReader.PreviewMouseUp -= InternalViewer_PreviewMouseUp;
                _FReader.PreviewKeyDown += InternalViewer_PreviewKeyDown;
                _FReader.PreviewKeyUp += InternalViewer_PreviewKeyUp;
                _FReader.PreviewMouseUp += InternalViewer_PreviewMouseUp;

                InternalZoomHandler?.Invoke(_FReader, new EventArgs());
            }
            else if (ext == ".pdf")
            {
                // The old viewable document is detached from the control before it is disposed, so
                // the control never holds a disposed document; then the PDF document itself is
                // disposed.
                if (_CurrentDocument != null)
                {
                    IViewableDocument v = _PDFViewer.Document;
                    _PDFViewer.Document = null;
                    v.Dispose();

                    _CurrentDocument.Dispose();
                    _CurrentDocument = null;
                }

                // Each load gets a fresh document from the SDK's shared factory.
                _CurrentDocument = PdfSdk.Instance.SxApplication.Factory.CreatePDFDocument();

                _CurrentDocument.OpenFileCopy(path, 0);
                if (_PDFViewer == null)
                {

                    _PDFViewer = new SX.NET.PDFXpansionWPFControl();
                    // The 2D text-mark tool produces the selection and marking activities that
                    // _PDFViewer_OnEvent turns into TextSelected.
                    _PDFViewer.ToolMode = tool_mode.tm_2d_text_mark_paint;
                    _PDFViewer.Background = Brushes.White;
                    //WPF Hack Manipulation - Forcing white background to be painted
                    _PDFViewer.Config.CanvasColor = new sx_color_i_rgb(255,255,255);
                    _PDFViewer.OnEvent += _PDFViewer_OnEvent;

                    
                }

                _PDFViewer.Document = _CurrentDocument.GetViewableDocument();
                _PDFViewer.Canvas.Fit = viewer_fit.vfit_page;

                _PDFViewer.Invalidate();

                InternalViewer.Content = _PDFViewer;
                // The PDF control gets no PreviewMouseUp handler; its selections are reported
                // through OnEvent instead.
                _PDFViewer.PreviewKeyDown -= InternalViewer_PreviewKeyDown;
                _PDFViewer.PreviewKeyUp -= InternalViewer_PreviewKeyUp;
                _PDFViewer.PreviewKeyDown += InternalViewer_PreviewKeyDown;
                _PDFViewer.PreviewKeyUp += InternalViewer_PreviewKeyUp;
            }
        }

        private void _PDFViewer_OnEvent(IViewerEvent ve)
        {
            switch (ve.Type)
            {
                //MOUSESCROLL: notifies the zoom change and handles the event.
                case viewer_event.ve_mouse_scroll:
                    ZoomChanged?.Invoke(this, this.Zoom);
                    ve.Handled = true;
                    break;

                //MOUSEMOVE: Fires event if 2D text is selected.
                case viewer_event.ve_mouse_move:
                    // Only tool-activity events carry State. Any of the three selection or marking
                    // activities reports text on every mouse move, so TextSelected can fire many
                    // times during one drag.
                    if (ve is IViewerEvent_ToolActivity mea)
                    {
                        switch (mea.State.Activity)
                        {
                            case sx_tool_act.tact_2d_text_sel_set:
                            case sx_tool_act.tact_2d_text_sel_and_mark_set:
                            case sx_tool_act.tact_2d_text_mark_set:
                            ve.Handled = true;
                            string txt = this.GetSelectedText();
                            TextSelected?.Invoke(this, txt);
                            break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reapplies the stored fit after a resize; in Percent mode the zoom is left as it is. The
        /// called fit methods also refit the PDF control if one exists.
        /// </summary>
        private void _LViewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            switch (this._ZoomMode)
            {
                case ZoomMode.FitHeight:
                    this.FitToHeight();
                    break;
                case ZoomMode.FitPage:
                    this.FitToMaxPagesAcross();
                    break;
                case ZoomMode.FitToWidth:
                    this.FitToWidth();
                    break;
            }

        }

        /// <summary>
        /// Only absolute http, https and mailto links are passed to Process.Start, which opens them
        /// with the system's default handler. Relative links and other schemes are ignored.
        /// </summary>
        void Link_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            var uri = e.Uri;
            if (uri != null && uri.IsAbsoluteUri &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Returns a percentage. The flow and XPS controls are used only when they are the current
        /// Content; the PDF canvas zoom is a factor, so 1.25 is returned as 125. Returns 0 when no
        /// control exists.
        /// </summary>
        public double Zoom
        {
            get
            {
                if (_FReader != null && InternalViewer.Content == _FReader)
                {
                    return _FReader.Zoom;
                }
                else if (_LViewer != null && InternalViewer.Content == _LViewer)
                {
                    return _LViewer.Zoom;
                }
                else if (_PDFViewer != null)
                {
                    return _PDFViewer.Canvas.Zoom * 100;
                }

                return 0;
            }
            set
            {
                // An explicit zoom switches to Percent so a later resize does not override it.
                // Every created control is set, not only the one shown; 150 becomes 1.5 on the PDF
                // canvas.
                _ZoomMode = ZoomMode.Percent;
                if (_FReader != null)
                {
                    _FReader.Zoom = value;
                }
                if (_LViewer != null)
                {
                    _LViewer.Zoom = value;
                }
                if (_PDFViewer != null)
                {
                    _PDFViewer.Canvas.Zoom = value / 100.0;
                }
            }
        }

        public void IncreaseZoom()
        {
            _ZoomMode = ZoomMode.Percent;
            if (_FReader != null)
            {
                _FReader.IncreaseZoom();
            }
            if (_LViewer != null)
            {
                _LViewer.IncreaseZoom();
            }
            if (_PDFViewer != null)
            {
                // Adds 0.1 to the PDF canvas factor, which is 10 percentage points (1.0 becomes
                // 1.1, shown as 110); the other two controls use their own step.
                _PDFViewer.Canvas.Zoom += 0.1;
            }
        }

        public void DecreaseZoom()
        {
            _ZoomMode = ZoomMode.Percent;
            if (_FReader != null)
            {
                _FReader.DecreaseZoom();
            }
            if (_LViewer != null)
            {
                _LViewer.DecreaseZoom();
            }
            if (_PDFViewer != null)
            {
                _PDFViewer.Canvas.Zoom -= 0.1;
            }
        }

        /// <summary>
        /// The flow reader has no fit counterpart here and is left unchanged.
        /// </summary>
        public void FitToHeight()
        {
            _ZoomMode = ZoomMode.FitHeight;
            if (_LViewer != null)
            {
                _LViewer.FitToHeight();
            }
            if (_PDFViewer != null)
            {
                _PDFViewer.Canvas.Fit = viewer_fit.vfit_height;
            }
        }

        public void FitToWidth()
        {
            _ZoomMode = ZoomMode.FitToWidth;
            if (_LViewer != null)
            {
                _LViewer.FitToWidth();
            }
            if (_PDFViewer != null)
            {
                _PDFViewer.Canvas.Fit = viewer_fit.vfit_width;
            }
        }

        public void FitToMaxPagesAcross()
        {
            _ZoomMode = ZoomMode.FitPage;
            if (_LViewer != null)
            {
                _LViewer.FitToMaxPagesAcross();
            }
            if (_PDFViewer != null)
            {
                _PDFViewer.Canvas.Fit = viewer_fit.vfit_page;
            }
        }

        /// <summary>
        /// If the PDF control is shown, returns its marked text, and any exception from the SDK
        /// becomes null. Otherwise it reads the non-public TextSelection property by reflection,
        /// preferring the XPS control whenever one exists, even if the flow reader is shown. If
        /// that property is not found, the result is null.
        /// </summary>
        public string GetSelectedText()
        {
            if (_PDFViewer != null && InternalViewer.Content == _PDFViewer)
            {
                try
                {
                    return _PDFViewer.Canvas?.MarkedText;
                }
                catch
                {
                    return null;
                }
            }

            var itf = _LViewer ?? ((DependencyObject)_FReader);

            if (itf == null)
                return null;

            var internalPropInfo = itf.GetType().GetProperty("TextSelection", BindingFlags.Instance | BindingFlags.NonPublic);
            var t = internalPropInfo?.GetValue(itf, null) as TextSelection;

            return t?.Text;
        }

        public void FirstPage()
        {
            if (_LViewer != null)
            {
                _LViewer.FirstPage();
            }
            if (_PDFViewer != null)
            {
                // PDF pages are indexed from zero; the flow reader is not moved by any page
                // command.
                _PDFViewer.Canvas.Navigate(0);
            }
        }

        public void LastPage()
        {
            if (_LViewer != null)
            {
                _LViewer.LastPage();
            }
            if (_PDFViewer != null)
            {
                // The last index is the count minus one: a 12-page PDF navigates to 11.
                _PDFViewer.Canvas.Navigate(_PDFViewer.Document.GetPageCount() - 1);
            }
        }

        public void NextPage()
        {
            if (_LViewer != null)
            {
                _LViewer.NextPage();
            }
            if (_PDFViewer != null)
            {
                // On the last page (ActivePage 11 of 12) nothing happens. The return comes after
                // the XPS control has already been moved.
                if ((_PDFViewer.Canvas.ActivePage + 1) >= _PDFViewer.Document.GetPageCount())
                    return;
                _PDFViewer.Canvas.Navigate(_PDFViewer.Canvas.ActivePage + 1);
            }
        }

        public void PreviousPage()
        {
            if (_LViewer != null)
            {
                _LViewer.PreviousPage();
            }
            if (_PDFViewer != null)
            {
                // Stops at page index 0, so there is no wrap-around to the end.
                if (_PDFViewer.Canvas.ActivePage <= 0)
                    return;
                _PDFViewer.Canvas.Navigate(_PDFViewer.Canvas.ActivePage - 1);
            }
        }

        /// <summary>
        /// Chooses the control the same way as the Zoom getter, returning 0 when none exists.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (_FReader != null && InternalViewer.Content == _FReader)
                {
                    return _FReader.PageCount;
                }
                else if (_LViewer != null && InternalViewer.Content == _LViewer)
                {
                    return _LViewer.PageCount;
                }
                else if (_PDFViewer != null)
                {
                    return (int)_PDFViewer.Document.GetPageCount();
                }

                return 0;
            }
        }

        public event PrintDelegate PrintRequested;
        public event ZoomChangedDelegate ZoomChanged;
        public event TextSelectedDelegate TextSelected;

        /// <summary>
        /// Swallows Ctrl+P on key down so the hosted control's own print command does not run; the
        /// request is raised on key up.
        /// </summary>
        void InternalViewer_PreviewKeyDown(object sender, KeyEventArgs e)
        {
			//Disable manually Ctrl P 
            if (e.Key == Key.P && (Keyboard.Modifiers.HasFlag(ModifierKeys.Control)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any mouse button release over the XPS or flow control reports the current selection,
        /// which may be null or empty.
        /// </summary>
        void InternalViewer_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            string txt = this.GetSelectedText();
            TextSelected?.Invoke(this, txt);
        }

        void InternalViewer_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            //Manually implement Ctrl P 
            if (e.Key == Key.P && (Keyboard.Modifiers.HasFlag(ModifierKeys.Control)))
            {
                // Marks the key handled, then raises PrintRequested once per Ctrl+P release.
                e.Handled = true;

                PrintRequested?.Invoke(this);
            }
        }


    }

    public delegate void BackDelegate(object sender, bool justCancel);

    public delegate void BackDisabledChangedDelegate(object sender, bool value);

    public delegate void CroppedDelegate(object sender, Size value);

    /// <summary>
    /// The minimal contract a host needs: an identifier and the window to embed.
    /// </summary>
    public interface IViewer
    {
        Guid ViewerId { get; }
        Window ViewerWindow { get; }
    }

    public delegate void MagnificationChangedDelegate(object sender, double value);

    public delegate void PrintDelegate(object sender);

    public delegate void SelectionDisabledChangedDelegate(object sender, bool value);

    public delegate void TextSelectedDelegate(object sender, string text);
    /// <summary>
    /// The value is a percentage, as returned by ViewerWrapper.Zoom.
    /// </summary>
    public delegate void ZoomChangedDelegate(object sender, double e);

    public enum ZoomMode
    {
        /// <summary>
        /// Percent means an explicit zoom that is not refitted on resize; the other three are fit
        /// modes that _LViewer_SizeChanged reapplies.
        /// </summary>
        Percent,
        FitToWidth,
        FitPage,
        FitHeight,
    }
}
