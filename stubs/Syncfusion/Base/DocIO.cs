// Stand-in for Syncfusion.DocIO (WordDocument and its sections, paragraphs, text ranges and tables), with the members
// that Garnodex.SyncFusion's Word helpers call: an in-memory document model that Save writes as a .docx (WordprocessingML in an
// OPC package, through System.IO.Packaging). Styles are referenced by name only; the stand-in holds no style sheet.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml.Linq;
using Syncfusion.OfficeChartToImageConverter;

namespace Syncfusion.DocIO
{
    public enum FormatType
    {
        Docx
    }
}

namespace Syncfusion.DocIO.DLS
{
    public enum BorderStyle
    {
        Single,
        None
    }

    public interface IWSection
    {
        IWParagraph AddParagraph();
        IWTable AddTable();
        WPageSetup PageSetup { get; }
    }

    public interface IWParagraph
    {
        void ApplyStyle(string styleName);
        IWTextRange AppendText(string text);
    }

    public interface IWTextRange
    {
        WCharacterFormat CharacterFormat { get; }
    }

    public interface IWTable
    {
        void ResetCells(int rowsCount, int columnsCount);
        RowFormat TableFormat { get; }
        WTableCell this[int row, int column] { get; }
        float Width { get; }
        IList<WTableRow> Rows { get; }
    }

    public class WordDocument
    {
        private readonly List<WSection> _Sections = new List<WSection>();

        public ChartToImageConverter ChartToImageConverter { get; set; }

        /// <summary>
        /// The one member no caller names: the only way to put a section into a document.
        /// </summary>
        public IWSection AddSection()
        {
            var s = new WSection();
            _Sections.Add(s);
            return s;
        }

        public void Save(string fileName, FormatType formatType)
        {
            // The bodies of all sections go into one body, closed by a single sectPr built from
            // the fixed A4 constants, so a document with several sections comes out as one
            // section; Syncfusion writes each section with its own page setup.
            var body = new XElement(W + "body", _Sections.SelectMany(s => s.Body.ToXml()));
            body.Add(new XElement(W + "sectPr",
                new XElement(W + "pgSz", new XAttribute(W + "w", Twips(WPageSetup.PageWidth)), new XAttribute(W + "h", Twips(WPageSetup.PageHeight))),
                new XElement(W + "pgMar", new XAttribute(W + "top", Twips(WPageSetup.Margin)), new XAttribute(W + "right", Twips(WPageSetup.Margin)),
                    new XAttribute(W + "bottom", Twips(WPageSetup.Margin)), new XAttribute(W + "left", Twips(WPageSetup.Margin)))));
            var document = new XDocument(new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W.NamespaceName), body));

            // The package gets only the main document part and no styles, numbering or settings
            // part, so a style name given to ApplyStyle points at a style the file does not
            // define, unlike Syncfusion, which writes its style definitions into the package.
            using (var package = Package.Open(fileName, FileMode.Create))
            {
                var part = package.CreatePart(new Uri("/word/document.xml", UriKind.Relative),
                    "application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml", CompressionOption.Normal);
                using (var stream = part.GetStream(FileMode.Create))
                    document.Save(stream);
                package.CreateRelationship(part.Uri, TargetMode.Internal,
                    "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument");
            }
        }

        internal static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        internal static int Twips(float points) => (int)Math.Round(points * 20);
    }

    /// <summary>
    /// A4 with margins of one inch, as points.
    /// </summary>
    public class WPageSetup
    {
        /// <summary>
        /// The page size and margins are constants that nothing can change, unlike Syncfusion's
        /// WPageSetup, whose PageSize and Margins can be set.
        /// </summary>
        internal const float PageWidth = 595.3f, PageHeight = 841.9f, Margin = 72f;

        public float ClientWidth => PageWidth - 2 * Margin;
    }

    /// <summary>
    /// The paragraphs and tables of a section or a table cell, in order.
    /// </summary>
    internal class TextBody
    {
        internal readonly List<object> Items = new List<object>();

        internal IWParagraph AddParagraph()
        {
            var p = new WParagraph();
            Items.Add(p);
            return p;
        }

        internal IWTable AddTable(Func<float> availableWidth)
        {
            var t = new WTable(availableWidth);
            Items.Add(t);
            return t;
        }

        internal IEnumerable<XElement> ToXml()
        {
            return Items.Select(i => i is WParagraph p ? p.ToXml() : ((WTable)i).ToXml());
        }
    }

    internal class WSection : IWSection
    {
        internal readonly TextBody Body = new TextBody();

        public WPageSetup PageSetup { get; } = new WPageSetup();
        public IWParagraph AddParagraph() => Body.AddParagraph();
        public IWTable AddTable() => Body.AddTable(() => PageSetup.ClientWidth);
    }

    internal class WParagraph : IWParagraph
    {
        private string _StyleName;
        private readonly List<WTextRange> _Ranges = new List<WTextRange>();

        public void ApplyStyle(string styleName)
        {
            _StyleName = styleName;
        }

        public IWTextRange AppendText(string text)
        {
            var r = new WTextRange(text);
            _Ranges.Add(r);
            return r;
        }

        internal XElement ToXml()
        {
            var W = WordDocument.W;
            return new XElement(W + "p",
                _StyleName == null ? null : new XElement(W + "pPr", new XElement(W + "pStyle", new XAttribute(W + "val", _StyleName))),
                _Ranges.Select(r => new XElement(W + "r",
                    r.CharacterFormat.Bold ? new XElement(W + "rPr", new XElement(W + "b")) : null,
                    new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), r.Text))));
        }
    }

    internal class WTextRange : IWTextRange
    {
        internal WTextRange(string text)
        {
            Text = text;
        }

        internal string Text { get; }
        public WCharacterFormat CharacterFormat { get; } = new WCharacterFormat();
    }

    public class WCharacterFormat
    {
        public bool Bold { get; set; }
    }

    public class Borders
    {
        public BorderStyle BorderType { get; set; }
    }

    /// <summary>
    /// Format of a table (Borders) or of one row (IsBreakAcrossPages).
    /// </summary>
    public class RowFormat
    {
        public Borders Borders { get; } = new Borders();
        public bool IsBreakAcrossPages { get; set; } = true;
    }

    public class CellFormat
    {
        public System.Drawing.Color BackColor { get; set; }
    }

    public class WTableRow
    {
        internal WTableRow(IEnumerable<WTableCell> cells)
        {
            Cells = cells.ToList();
        }

        internal List<WTableCell> Cells { get; }
        public RowFormat RowFormat { get; } = new RowFormat();
        public bool IsHeader { get; set; }
    }

    public class WTableCell
    {
        private readonly TextBody _Body = new TextBody();

        public float Width { get; set; }
        public CellFormat CellFormat { get; } = new CellFormat();
        public IWParagraph AddParagraph() => _Body.AddParagraph();
        public IWTable AddTable() => _Body.AddTable(() => Width);

        internal XElement ToXml()
        {
            var W = WordDocument.W;
            var content = _Body.ToXml().ToList();
            // A cell must end with a paragraph.
            if (content.Count == 0 || content.Last().Name != W + "p") content.Add(new XElement(W + "p"));
            return new XElement(W + "tc",
                new XElement(W + "tcPr",
                    new XElement(W + "tcW", new XAttribute(W + "w", WordDocument.Twips(Width)), new XAttribute(W + "type", "dxa")),
                    CellFormat.BackColor.IsEmpty ? null : new XElement(W + "shd", new XAttribute(W + "val", "clear"),
                        new XAttribute(W + "fill", $"{CellFormat.BackColor.R:X2}{CellFormat.BackColor.G:X2}{CellFormat.BackColor.B:X2}"))),
                content);
        }
    }

    /// <summary>
    /// The table's width is the width available where it stands: the page's client width in a section, the cell's
    /// width in a cell. ResetCells shares it equally among the columns.
    /// </summary>
    internal class WTable : IWTable
    {
        private readonly Func<float> _AvailableWidth;

        internal WTable(Func<float> availableWidth)
        {
            _AvailableWidth = availableWidth;
        }

        public RowFormat TableFormat { get; } = new RowFormat();
        public IList<WTableRow> Rows { get; } = new List<WTableRow>();
        public float Width => _AvailableWidth();
        public WTableCell this[int row, int column] => Rows[row].Cells[column];

        public void ResetCells(int rowsCount, int columnsCount)
        {
            Rows.Clear();
            for (var r = 0; r < rowsCount; r++)
                Rows.Add(new WTableRow(Enumerable.Range(0, columnsCount).Select(c => new WTableCell { Width = Width / columnsCount })));
        }

        internal XElement ToXml()
        {
            var W = WordDocument.W;
            var border = TableFormat.Borders.BorderType == BorderStyle.None ? "none" : "single";
            return new XElement(W + "tbl",
                new XElement(W + "tblPr",
                    new XElement(W + "tblW", new XAttribute(W + "w", WordDocument.Twips(Width)), new XAttribute(W + "type", "dxa")),
                    new XElement(W + "tblBorders", new[] { "top", "left", "bottom", "right", "insideH", "insideV" }
                        .Select(b => new XElement(W + b, new XAttribute(W + "val", border))))),
                new XElement(W + "tblGrid", (Rows.FirstOrDefault()?.Cells ?? new List<WTableCell>())
                    .Select(c => new XElement(W + "gridCol", new XAttribute(W + "w", WordDocument.Twips(c.Width))))),
                Rows.Select(r => new XElement(W + "tr",
                    new XElement(W + "trPr",
                        r.RowFormat.IsBreakAcrossPages ? null : new XElement(W + "cantSplit"),
                        r.IsHeader ? new XElement(W + "tblHeader") : null),
                    r.Cells.Select(c => c.ToXml()))));
        }
    }
}
