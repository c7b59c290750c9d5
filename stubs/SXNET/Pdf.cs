// Stand-in for the SX.NET PDF SDK's document model (SX.NET.PDF): open, save, pages, properties, outlines and
// annotations hand on to PDFsharp 6.2.4; printing, conversion to XPS/text/images/PDF-A, XPS input, PDF/A checks,
// text search and applying redactions need a renderer and report that this stand-in cannot render.
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.IO;
using System;
using System.Drawing;
using System.Linq;

namespace SX.NET.PDF
{
    public interface IDocument : IBaseDocument, IDisposable
    {
        void OpenFile(string fileName, uint maxCache);
        void OpenFileCopy(string fileName, uint maxCache);
        void SaveAsFile(string fileName);
        IProperties Properties { get; }
        IPages Pages { get; }
        IOutlineItem Outline { get; }
        IPrintProvider GetPrintProvider(string jobName, string printerName);
        IPrintProvider GetPrintProvider(string jobName, string printerName, byte[] devMode);
        void OpenXPSFile(string fileName);
        void SaveAsXPS(string fileName, combine options, double scale);
        void SaveAsText(string fileName, plain_text options);
        void SavePageAsImage(uint pageIndex, string fileName);
        bool ConvertToPDFA(IStatusPDFA status);
        bool CheckPDFA(IStatusPDFA status);
        Viewer.ISearchProvider CreateSearchProvider(Viewer.ISearchStatus status);
        void ApplyRedactions();
    }

    public interface IProperties
    {
        void SetPropW(string name, string value);
        string GetPropW(string name);
        uint PropCount { get; }
        string GetPropName(uint index);
        DateTime GetCDate();
        DateTime GetMDate();
    }

    public interface IPages
    {
        uint Count { get; }
        IPage Item(uint index);
    }

    public interface IPage
    {
        IAnnots Annots { get; }
        void CalcMatrix(ref sx_matrix matrix, double zoom, sx_rotation_angle rotation, double offsetX, double offsetY, uint dpi);
        /// <summary>Blacks out the area (page space) for the preview; ApplyRedactions removes what lies below.</summary>
        void AddRedaction(RectangleF rect);
    }

    public interface IAnnots
    {
        uint Count { get; }
        IAnnot Item(uint index);
        void Remove(IAnnot annot);
    }

    public interface IAnnot
    {
        annot_type Type { get; }
        bool GetRectArea(ref RectangleF rect);
    }

    /// <summary>The annotation subtypes of the PDF format.</summary>
    public enum annot_type
    {
        annot_unknown, annot_text, annot_link, annot_freetext, annot_line, annot_square, annot_circle, annot_highlight,
        annot_underline, annot_strikeout, annot_stamp, annot_ink, annot_popup, annot_fileattachment, annot_widget, annot_redact
    }

    public interface IOutlineItem
    {
        string Title { get; }
        IOutlineItem FirstChild();
        IOutlineItem NextChild(IOutlineItem child);
        IOutlineItem Parent();
        void RemoveChild(IOutlineItem child);
        IDestination Dest { get; }
    }

    public interface IDestination
    {
        void GetOffsets(ref double left, ref double top, ref double right, ref double bottom, ref uint pageIndex);
        uint PageIndex { get; }
    }

    public enum print_content_as { print_content_orig }
    public enum print_page_scale { print_scale_none }
    public enum print_page_set { print_all_pages }

    public interface IPrintProvider
    {
        print_content_as PrintAs { get; set; }
        print_page_scale PageScale { get; set; }
        print_page_set PageSet { get; set; }
        string PageRange { get; set; }
        void StartPrint();
    }

    public interface IStatusPDFA
    {
        bool OnMessage(IMessagePDFA message);
    }

    public interface IMessagePDFA
    {
        /// <summary>Severity in the bits 0xF000 (0x4000 error, 0x2000 warning), the pdfa_mess code in the low 12 bits.</summary>
        uint Type { get; }
    }

    /// <summary>PDF/A message codes, as the table in SxStatusPdfA (Garnodex.PDFConverter.v10) lists them.</summary>
    public enum pdfa_mess
    {
        pdfa_mess_pro_start = 1, pdfa_mess_pro_success = 2, pdfa_mess_encrypted_file_rejected = 3, pdfa_mess_file_structure_fixed = 4,
        pdfa_mess_docid_added = 5, pdfa_mess_doc_actions_removed = 6, pdfa_mess_ocg_removed = 7, pdfa_mess_acroform_appearance_removed = 8,
        pdfa_mess_field_action_removed = 9, pdfa_mess_annot_appearance_fixed = 10, pdfa_mess_port_convert_failed = 11,
        pdfa_mess_file_attachment_removed = 12, pdfa_mess_xfa_static_removed = 13, pdfa_mess_xfa_dynamic_removed = 13,
        pdfa_mess_mark_info_fixed = 14, pdfa_mess_document_js_removed = 15, pdfa_mess_lang_fixed = 16, pdfa_mess_document_ls_fixed = 17,
        pdfa_mess_std_color_profile_embedded = 18, pdfa_mess_std_color_profile_absent = 18, pdfa_mess_annot_removed = 19,
        pdfa_mess_event_removed = 20, pdfa_mess_widget_action_removed = 21, pdfa_mess_annot_const_opacity_removed = 22,
        pdfa_mess_annot_flags_fixed = 23, pdfa_mess_page_action_removed = 24, pdfa_mess_alt_image_removed = 25,
        pdfa_mess_image_opi_removed = 26, pdfa_mess_image_interpolate_cleared = 27, pdfa_mess_image_intent_cleared = 28,
        pdfa_mess_font_embedded = 29, pdfa_mess_unembeded_font_rejected = 29, pdfa_mess_opi_removed = 30, pdfa_mess_ps_image_removed = 31,
        pdfa_mess_ind_image_removed = 32, pdfa_mess_smask_removed = 33, pdfa_mess_image_trans_cleared = 34, pdfa_mess_jpx_replaced = 35,
        pdfa_mess_lzw_replaced = 36, pdfa_mess_cryptfilter_removed = 37, pdfa_mess_ext_stream_removed = 38,
        pdfa_mess_doc_permissions_adjusted = 39, pdfa_mess_blend_mode_removed = 40, pdfa_mess_glyph_width_fixed = 41,
        pdfa_mess_cid_set_changed = 42, pdfa_mess_unicode_map_missed = 43, pdfa_mess_pageunit_cleared = 44, pdfa_mess_glyph_advance = 44,
        pdfa_mess_glyph_width = 45, pdfa_mess_structure_type_fixed = 46, pdfa_mess_structure_lang_fixed = 47,
        pdfa_mess_embedded_file_removed = 48, pdfa_mess_rendition_removed = 49, pdfa_mess_alt_presentation_removed = 50,
        pdfa_mess_subpage_navigation_removed = 51, pdfa_mess_embedded_file_fixed = 52
    }

    internal sealed class SxDocument : IDocument, IProperties, IPages, Viewer.IViewableDocument
    {
        private PdfDocument _Pdf;

        public void OpenFile(string fileName, uint maxCache) { _Pdf = PdfReader.Open(fileName, PdfDocumentOpenMode.Modify); }

        // PDFsharp reads the whole file and closes it, so the opened document is always a copy.
        public void OpenFileCopy(string fileName, uint maxCache) { OpenFile(fileName, maxCache); }

        public void SaveAsFile(string fileName) { _Pdf.Save(fileName); }

        public IProperties Properties => this;
        public IPages Pages => this;
        public IOutlineItem Outline => new SxOutlineItem(_Pdf, null);

        public void SetPropW(string name, string value) { _Pdf.Info.Elements.SetString("/" + name, value); }
        public string GetPropW(string name) { return _Pdf.Info.Elements.GetString("/" + name); }
        public uint PropCount => (uint)_Pdf.Info.Elements.Count;
        public string GetPropName(uint index) { return _Pdf.Info.Elements.Keys.ElementAt((int)index).TrimStart('/'); }
        public DateTime GetCDate() { return _Pdf.Info.CreationDate; }
        public DateTime GetMDate() { return _Pdf.Info.ModificationDate; }

        public uint Count => (uint)_Pdf.PageCount;
        public IPage Item(uint index) { return new SxPage(_Pdf.Pages[(int)index]); }

        public Viewer.IViewableDocument GetViewableDocument() { return this; }
        public uint GetPageCount() { return Count; }

        public IPrintProvider GetPrintProvider(string jobName, string printerName) { return new SxPrintProvider(); }
        public IPrintProvider GetPrintProvider(string jobName, string printerName, byte[] devMode) { return new SxPrintProvider(); }

        public void OpenXPSFile(string fileName) { throw Exception.CannotRender("Reading XPS"); }
        public void SaveAsXPS(string fileName, combine options, double scale) { throw Exception.CannotRender("Converting to XPS"); }
        public void SaveAsText(string fileName, plain_text options) { throw Exception.CannotRender("Extracting text"); }
        public void SavePageAsImage(uint pageIndex, string fileName) { throw Exception.CannotRender("Rendering a page as image"); }
        public bool ConvertToPDFA(IStatusPDFA status) { throw Exception.CannotRender("Converting to PDF/A"); }
        public bool CheckPDFA(IStatusPDFA status) { throw Exception.CannotRender("Checking PDF/A conformance"); }
        public Viewer.ISearchProvider CreateSearchProvider(Viewer.ISearchStatus status) { throw Exception.CannotRender("Searching text"); }
        public void ApplyRedactions() { throw Exception.CannotRender("Removing the content below redactions"); }

        public void Dispose() { _Pdf?.Dispose(); _Pdf = null; }
    }

    internal sealed class SxPage : IPage, IAnnots
    {
        private readonly PdfPage _Page;

        internal SxPage(PdfPage page) { _Page = page; }

        public IAnnots Annots => this;

        /// <summary>Page space (points, origin bottom left) to viewer space (pixels at zoom and dpi, origin top left).</summary>
        public void CalcMatrix(ref sx_matrix matrix, double zoom, sx_rotation_angle rotation, double offsetX, double offsetY, uint dpi)
        {
            double s = zoom * dpi / 72.0;
            var box = _Page.MediaBox;
            matrix = new sx_matrix { a = s, d = -s, e = -s * box.X1 - offsetX, f = s * box.Y2 - offsetY };
        }

        public void AddRedaction(RectangleF rect)
        {
            using (var gfx = XGraphics.FromPdfPage(_Page, XGraphicsPdfPageOptions.Append, XGraphicsUnit.Point, XPageDirection.Upwards))
                gfx.DrawRectangle(XBrushes.Black, Math.Min(rect.Left, rect.Right), Math.Min(rect.Top, rect.Bottom), Math.Abs(rect.Width), Math.Abs(rect.Height));
        }

        public uint Count => (uint)_Page.Annotations.Count;
        public IAnnot Item(uint index) { return new SxAnnot(_Page.Annotations[(int)index]); }
        public void Remove(IAnnot annot) { _Page.Annotations.Remove(((SxAnnot)annot).Annotation); }
    }

    internal sealed class SxAnnot : IAnnot
    {
        internal readonly PdfAnnotation Annotation;

        internal SxAnnot(PdfAnnotation annotation) { Annotation = annotation; }

        public annot_type Type => Enum.TryParse("annot_" + Annotation.Elements.GetName("/Subtype").TrimStart('/').ToLowerInvariant(), out annot_type t) ? t : annot_type.annot_unknown;

        public bool GetRectArea(ref RectangleF rect)
        {
            if (!Annotation.Elements.ContainsKey("/Rect")) return false;
            var r = Annotation.Rectangle;
            rect = new RectangleF((float)r.X1, (float)r.Y1, (float)(r.X2 - r.X1), (float)(r.Y2 - r.Y1));
            return true;
        }
    }

    /// <summary>An outline entry; the one without PdfOutline is the document's outline root.</summary>
    internal sealed class SxOutlineItem : IOutlineItem, IDestination
    {
        private readonly PdfDocument _Pdf;
        internal readonly PdfOutline Item;

        internal SxOutlineItem(PdfDocument pdf, PdfOutline item) { _Pdf = pdf; Item = item; }

        private PdfOutlineCollection Children => Item == null ? _Pdf.Outlines : Item.Outlines;

        public string Title => Item?.Title;
        public IOutlineItem FirstChild() { return ChildAt(0); }
        public IOutlineItem NextChild(IOutlineItem child) { return ChildAt(Children.IndexOf(((SxOutlineItem)child).Item) + 1); }
        public IOutlineItem Parent() { return new SxOutlineItem(_Pdf, Item?.Parent); }
        public void RemoveChild(IOutlineItem child) { Children.Remove(((SxOutlineItem)child).Item); }
        public IDestination Dest => this;

        private IOutlineItem ChildAt(int index) { return index < Children.Count ? new SxOutlineItem(_Pdf, Children[index]) : null; }

        public void GetOffsets(ref double left, ref double top, ref double right, ref double bottom, ref uint pageIndex)
        {
            left = (double?)Item.Left ?? 0; top = (double?)Item.Top ?? 0; right = (double?)Item.Right ?? 0; bottom = (double?)Item.Bottom ?? 0;
            pageIndex = PageIndex;
        }

        public uint PageIndex => (uint)Math.Max(0, Array.IndexOf(_Pdf.Pages.Cast<PdfPage>().ToArray(), Item.DestinationPage));
    }

    internal sealed class SxPrintProvider : IPrintProvider
    {
        public print_content_as PrintAs { get; set; }
        public print_page_scale PageScale { get; set; }
        public print_page_set PageSet { get; set; }
        public string PageRange { get; set; }
        public void StartPrint() { throw Exception.CannotRender("Printing"); }
    }
}
