// Stand-in for the SX.NET PDF SDK's viewer (SX.NET.Viewer: the WPF viewer control, its canvas, events, tools and
// search) and regions (SX.NET.Graphics). Showing pages is a renderer's work: the control shows a notice that it
// cannot render, keeps its zoom, fit, page and marking state, and raises no page events. The control stands in
// namespace SX.NET, where Garnodex.EmbeddableViewer names it (Garnodex.PDFConverter.v10 imports both namespaces); Garnodex.EmbeddableViewer uses the older names (tm_, vfit_, ve_, tact_).
using System;
using System.Drawing;
using System.Windows.Controls;

namespace SX.NET.Graphics
{
    public interface IRegion
    {
        uint QuadsCount { get; }
        IRegion Copy(sx_matrix matrix, bool transform);
        void GetBBox(ref RectangleF rect);
    }
}

namespace SX.NET.Viewer
{
    using SX.NET.Graphics;

    public interface IViewableDocument : IDisposable
    {
        uint GetPageCount();
    }

    public enum tool_mode { sx_tool_text = 1, sx_tool_rect_area = 2, tm_2d_text_mark_paint = sx_tool_text }
    public enum viewer_fit
    {
        sx_viewer_fit_none, sx_viewer_fit_page, sx_viewer_fit_width, sx_viewer_fit_height,
        vfit_page = sx_viewer_fit_page, vfit_width = sx_viewer_fit_width, vfit_height = sx_viewer_fit_height
    }
    public enum viewer_event { sx_viewer_ev_before_draw = 10, sx_viewer_ev_tool_activity = 11, ve_mouse_scroll = 12, ve_mouse_move = 13 }
    public enum marking_type { sx_page_quad_marking = 2 }
    public enum sx_tool_act { sx_tool_act_finish = 3, tact_2d_text_sel_set = 4, tact_2d_text_sel_and_mark_set = 5, tact_2d_text_mark_set = 6 }

    public interface IViewerEvent
    {
        viewer_event Type { get; }
        /// <summary>Set by a handler that has dealt with the event.</summary>
        bool Handled { get; set; }
    }

    public interface IToolState
    {
        tool_mode ToolMode { get; }
        sx_tool_act Activity { get; }
        uint Page { get; }
    }

    public interface IViewerEvent_ToolActivity : IViewerEvent
    {
        IToolState State { get; }
    }

    public interface IToolTracker
    {
        void GetBeginPoint(ref PointF point);
        void GetEndPoint(ref PointF point);
    }

    public interface ISearchStatus
    {
        bool OnPage(uint index, uint count);
    }

    public interface ISearchProvider
    {
        void Reset(string text, uint page, uint flags);
        bool SearchForward();
        uint Page { get; }
        IRegion Selection { get; }
    }

    public delegate void ViewerEventHandler(IViewerEvent viewerEvent);

    public interface IViewerCanvas
    {
        viewer_fit Fit { get; set; }
        double Zoom { get; set; }
        marking_type MarkingType { get; }
        IRegion MarkingRegion { get; }
        string MarkedText { get; }
        uint MarkedPage { get; }
        void ResetMarking(IRegion region, uint page);
        void Navigate(uint page, RectangleF rect, bool select);
        uint ActivePage { get; }
        void Navigate(uint page);
    }

    /// <summary>The viewer's settings; the canvas colour paints the control's background.</summary>
    public class ViewerConfig
    {
        private readonly Control _Owner;
        private sx_color_i_rgb _CanvasColor;

        internal ViewerConfig(Control owner)
        {
            _Owner = owner;
        }

        public sx_color_i_rgb CanvasColor
        {
            get { return _CanvasColor; }
            set
            {
                _CanvasColor = value;
                _Owner.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(value.R, value.G, value.B));
            }
        }
    }
}

namespace SX.NET
{
    using SX.NET.Graphics;
    using SX.NET.Viewer;

    /// <summary>An RGB colour, 0-255 a channel.</summary>
    public class sx_color_i_rgb
    {
        public sx_color_i_rgb(byte r, byte g, byte b)
        {
            R = r;
            G = g;
            B = b;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
    }

    public class PDFXpansionWPFControl : ContentControl, IViewerCanvas
    {
        private IViewableDocument _Document;

        public event ViewerEventHandler OnEvent;

        public tool_mode ToolMode { get; set; }

        public IViewableDocument Document
        {
            get { return _Document; }
            set
            {
                _Document = value;
                Content = value == null ? null : new TextBlock { Text = "The SX.NET stand-in cannot render PDF pages.", Margin = new System.Windows.Thickness(10) };
            }
        }

        public IViewerCanvas Canvas => this;

        public ViewerConfig Config => _Config ?? (_Config = new ViewerConfig(this));
        private ViewerConfig _Config;

        public void Invalidate(bool layout, bool content)
        {
            InvalidateVisual();
        }

        public void Invalidate()
        {
            InvalidateVisual();
        }

        public viewer_fit Fit { get; set; }
        public double Zoom { get; set; } = 1.0;
        public marking_type MarkingType => MarkingRegion == null ? 0 : marking_type.sx_page_quad_marking;
        public IRegion MarkingRegion { get; private set; }
        // Marked text comes from a page's text layer, which only a renderer reads.
        public string MarkedText => null;
        public uint MarkedPage { get; private set; }

        public void ResetMarking(IRegion region, uint page)
        {
            MarkingRegion = region;
            MarkedPage = page;
        }

        public void Navigate(uint page, RectangleF rect, bool select)
        {
            MarkedPage = page;
        }

        public uint ActivePage { get; private set; }

        public void Navigate(uint page)
        {
            ActivePage = page;
        }
    }
}
