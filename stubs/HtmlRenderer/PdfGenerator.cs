// Stand-in for HtmlRenderer.PdfSharp's PdfGenerator (not served for PDFsharp 6): a plain HTML layout onto PDFsharp
// pages. Text flows in words (bold for b/strong/th/h1-h6), block elements and table rows start new lines, table
// cells are separated by a gap, images (file paths, file: URIs, data: URIs) are scaled to the text width.
// No CSS, no table grid.
using HtmlAgilityPack;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace TheArtOfDev.HtmlRenderer.PdfSharp
{
    public static class PdfGenerator
    {
        static readonly string[] Blocks = { "p", "div", "br", "tr", "table", "h1", "h2", "h3", "h4", "h5", "h6", "li", "ul", "ol", "blockquote", "hr", "body", "pre" };
        static readonly string[] Bold = { "b", "strong", "th", "h1", "h2", "h3", "h4", "h5", "h6" };
        // As in a browser, content elements that stand in <head> are shown; only metadata is not.
        static readonly string[] Hidden = { "script", "style", "title" };

        /// <summary>
        /// Only HTML, page size and margin are taken here. HtmlRenderer's GeneratePdf also accepts
        /// CSS data and handlers for style sheet and image loading, and it lays the page out by its
        /// default style sheet.
        /// </summary>
        public static PdfDocument GeneratePdf(string html, PageSize pageSize, int margin = 20)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new SystemFontResolver();
            var doc = new HtmlDocument();
            doc.LoadHtml(html ?? string.Empty);
            var layout = new Layout(new PdfDocument(), PageSizeConverter.ToSize(pageSize), margin);
            Walk(doc.DocumentNode, false, layout);
            return layout.Pdf;
        }

        static void Walk(HtmlNode node, bool bold, Layout layout)
        {
            foreach (var child in node.ChildNodes)
            {
                var name = child.Name.ToLowerInvariant();
                if (child.NodeType == HtmlNodeType.Text)
                    layout.Text(HtmlEntity.DeEntitize(child.InnerText), bold);
                else if (child.NodeType != HtmlNodeType.Element || Hidden.Contains(name))
                    continue;
                else if (name == "img")
                    layout.Image(child.GetAttributeValue("src", null));
                else
                {
                    bool block = Blocks.Contains(name);
                    if (block) layout.NewLine();
                    if (name == "td" || name == "th") layout.Gap();
                    Walk(child, bold || Bold.Contains(name), layout);
                    if (block) layout.NewLine();
                }
            }
        }

        sealed class Layout
        {
            internal readonly PdfDocument Pdf;
            readonly XSize _Size;
            readonly double _Margin;
            /// <summary>
            /// Every run of text is 10-point Arial, regular or bold. Headings therefore keep the
            /// body size and i and em stay upright, unlike HtmlRenderer, whose default style sheet
            /// enlarges h1 to h6 and sets em and i in italic.
            /// </summary>
            readonly XFont _Regular = new XFont("Arial", 10), _Bold = new XFont("Arial", 10, XFontStyleEx.Bold);
            XGraphics _Gfx;
            double _X, _Y;

            internal Layout(PdfDocument pdf, XSize size, double margin)
            {
                Pdf = pdf; _Size = size; _Margin = margin;
                NewPage();
            }

            double LineHeight => _Regular.GetHeight();
            double Right => _Size.Width - _Margin;

            void NewPage()
            {
                _Gfx?.Dispose();
                var page = Pdf.AddPage();
                page.Width = XUnit.FromPoint(_Size.Width);
                page.Height = XUnit.FromPoint(_Size.Height);
                _Gfx = XGraphics.FromPdfPage(page);
                _X = _Margin; _Y = _Margin;
            }

            void Need(double height)
            {
                if (_Y + height > _Size.Height - _Margin && _Y > _Margin) NewPage();
            }

            internal void NewLine()
            {
                if (_X == _Margin) return;
                _X = _Margin; _Y += LineHeight;
            }

            internal void Gap()
            {
                if (_X > _Margin) _X += 2 * _Gfx.MeasureString(" ", _Regular).Width;
            }

            internal void Text(string text, bool bold)
            {
                var font = bold ? _Bold : _Regular;
                double space = _Gfx.MeasureString(" ", font).Width;
                if (text.Length > 0 && char.IsWhiteSpace(text[0]) && _X > _Margin) _X += space;
                foreach (var word in Regex.Split(text, @"\s+").Where(w => w.Length > 0))
                {
                    double width = _Gfx.MeasureString(word, font).Width;
                    if (_X + width > Right && _X > _Margin) NewLine();
                    Need(LineHeight);
                    _Gfx.DrawString(word, font, XBrushes.Black, _X, _Y, XStringFormats.TopLeft);
                    _X += width + space;
                }
                if (text.Length > 0 && !char.IsWhiteSpace(text[text.Length - 1])) _X -= space;
            }

            internal void Image(string src)
            {
                XImage image = Load(src);
                if (image == null) return;
                using (image)
                {
                    NewLine();
                    double width = Math.Min(image.PointWidth, Right - _Margin), height = image.PointHeight * width / image.PointWidth;
                    if (height > _Size.Height - 2 * _Margin) { width *= (_Size.Height - 2 * _Margin) / height; height = _Size.Height - 2 * _Margin; }
                    Need(height);
                    _Gfx.DrawImage(image, _X, _Y, width, height);
                    _Y += height;
                }
            }

            static XImage Load(string src)
            {
                if (string.IsNullOrWhiteSpace(src)) return null;
                var data = Regex.Match(src, @"^data:[^;,]*;base64,(.*)$", RegexOptions.Singleline);
                if (data.Success)
                    return XImage.FromStream(new MemoryStream(Convert.FromBase64String(data.Groups[1].Value)));
                string path = Uri.TryCreate(src, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : src;
                // Images the renderer cannot reach (remote, unresolved cid:) are left out, as a browser shows none.
                return File.Exists(path) ? XImage.FromFile(path) : null;
            }
        }

        /// <summary>Every family maps to the system's sans-serif face (Arial on Windows, DejaVu Sans or Liberation Sans elsewhere).</summary>
        sealed class SystemFontResolver : IFontResolver
        {
            static readonly string[][] Candidates =
            {
                new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"), Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf") },
                new[] { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf" },
                new[] { "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf", "/usr/share/fonts/truetype/liberation/LiberationSans-Bold.ttf" },
            };

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(bold ? "bold" : "regular");
            }

            public byte[] GetFont(string faceName)
            {
                var pair = Candidates.FirstOrDefault(c => File.Exists(c[0]) && File.Exists(c[1]))
                    ?? throw new FileNotFoundException("No sans-serif TrueType font found (Arial, DejaVu Sans or Liberation Sans).");
                return File.ReadAllBytes(pair[faceName == "bold" ? 1 : 0]);
            }
        }
    }
}
