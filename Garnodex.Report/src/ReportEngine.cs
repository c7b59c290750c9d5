/*
 * Fills a WPF FlowDocument template with values from an XML element and can render the result to
 * an in-memory XPS document. The template is loaded from a XAML or RTF file or passed in, then
 * scanned for markers written as <#Name#>; each distinct name becomes an entity whose value comes
 * from the root child of that name. Tables whose first row names a data table are expanded first:
 * rows tagged header, content or footer are serialized to XAML, filled from the XML table and
 * parsed back in place of the template rows. Text markers are replaced next, and images last.
 */
using System.IO.Packaging;
using System.Xml;
using Microsoft.Win32;
using Garnodex.DocumentHelper;
using System;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Threading;
using Garnodex.Infrastructure;
using System.Windows.Media.Effects;
using System.Web;
using Constants = Garnodex.DocumentHelper.Constants;

namespace Garnodex.Report
{
    /// <summary>
    /// The GUID attribute fixes the class identity for COM interop. Each conversion resets and
    /// refills the instance fields below, so calls on one instance must not overlap.
    /// </summary>
    [Guid("ED818DB3-511B-49CA-9B5C-388C6D45D065")]
    public class ReportEngine
    {
        /// <summary>
        /// Holds one entity per distinct marker name found in the template. Each entity's RunList
        /// is the same list object the marker table holds, so spans found later for the same name
        /// land in both.
        /// </summary>
        private List<ReportEntity> _ReportEntitys;

        /// <summary>
        /// Matches a marker such as &lt;#Customer.City#&gt; and captures the text between the
        /// hashes, here Customer.City, in the Name group. The captured text cannot contain a hash,
        /// and callers trim it before comparing.
        /// </summary>
        private Regex _RegEx = new Regex(@"(\<\#(?<Name>[^#]+)\#\>)");
        /// <summary>
        /// Holds the direct children of the XML root whose element name starts with Table. They are
        /// collected before parsing so that Table.Name markers can be resolved to their data.
        /// </summary>
        private List<XmlElement> _TemplateTables;
        /// <summary>
        /// Stores the template path exactly as passed to a string overload, before any
        /// program-directory fallback; getBitmapImage resolves relative image names against its
        /// directory. The FlowDocument overloads leave it unchanged, so it keeps the path of the
        /// last file loaded.
        /// </summary>
        private string DocumentFile;
        /// <summary>
        /// Has one entry per top-level Table of the template. Each ParseDocument call rebuilds it,
        /// and AddTableContent reads it to find the template rows for a data table's name.
        /// </summary>
        public List<TabelStruct> TemplateTabelContent;

        public ReportEngine()
        {
        }

        //for DEBUG purpose only save FlowDocument on disk
        static void SaveFlowDocumentAs(FlowDocument document)
        {
            // Lets the user pick a target file; when the dialog is cancelled, nothing is written.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "XAML|*.xaml";
            if (saveFileDialog.ShowDialog() == true)
            {
                using (FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create))
                {
                    TextRange range = new TextRange(document.ContentStart, document.ContentEnd);
                    range.Save(fileStream, DataFormats.Xaml);
                    fileStream.Flush();
                }
            }
        }


        /// <summary>
        /// The flag is handed on negated, as the last argument of CreateXpsDocument in
        /// ConvertXMLToXps.
        /// </summary>
        public bool PreserveHyperlinks { get; set; }

        /// <summary>
        /// Loads the template from a file and renders the filled document to XPS. It returns null
        /// when the path is null or empty, and also when rendering fails.
        /// </summary>
        public Uri ConvertXMLToXps(string documentFile, XmlElement root)
        {
            if (String.IsNullOrEmpty(documentFile))
                return null;

            FlowDocument templateDocument;
            // The extension is taken from the path as given, and only the exact lowercase .rtf
            // selects the RTF reader; every other extension, including .RTF, is parsed as XAML.
            var extension = Path.GetExtension(documentFile);
            // The path is stored before it may be rewritten below, so image names resolve against
            // the template's directory as the caller named it.
            DocumentFile = documentFile;
            if (!File.Exists(documentFile))
            {
                // A path that does not exist relative to the working directory is retried under
                // the program directory. An absolute path passes through Path.Combine unchanged,
                // and if neither location exists, File.Open throws.
                documentFile = Path.Combine(LxApp.Instance.ProgramDir, documentFile);
            }
            // The stream is closed as soon as the template is loaded, so the file is not held open
            // while the report is built.
            using (var inputStream = File.Open(documentFile, FileMode.Open, FileAccess.Read))
            {
                if (extension != ".rtf")
                {
                    // XamlReader.Load builds the object graph from the stream; the cast yields
                    // null if the XAML root is not a FlowDocument.
                    templateDocument = XamlReader.Load(inputStream) as FlowDocument;
                }
                else
                {
                    // RTF is imported into an empty FlowDocument through a TextRange that covers
                    // its whole content, which converts the RTF into blocks, paragraphs and runs.
                    templateDocument = new FlowDocument();
                    TextRange range = new TextRange(templateDocument.ContentStart, templateDocument.ContentEnd);
                    range.Load(inputStream, DataFormats.Rtf);
                }
            }
            return ConvertXMLToXps(templateDocument, root);
        }

        /// <summary>
        /// Loads the template the same way as the file overload of ConvertXMLToXps, but returns the
        /// filled FlowDocument instead of rendering it; it returns null for a null or empty path.
        /// </summary>
        public FlowDocument ConvertXMLToXAML(string documentFile, XmlElement root)
        {
            if (String.IsNullOrEmpty(documentFile))
                return null;

            FlowDocument templateDocument;
            var extension = Path.GetExtension(documentFile);
            DocumentFile = documentFile;
            if (!File.Exists(documentFile))
            {
                documentFile = Path.Combine(LxApp.Instance.ProgramDir, documentFile);
            }
            using (var inputStream = File.Open(documentFile, FileMode.Open, FileAccess.Read))
            {
                if (extension != ".rtf")
                {
                    templateDocument = XamlReader.Load(inputStream) as FlowDocument;
                }
                else
                {
                    templateDocument = new FlowDocument();
                    TextRange range = new TextRange(templateDocument.ContentStart, templateDocument.ContentEnd);
                    range.Load(inputStream, DataFormats.Rtf);
                }
            }
            return ConvertXMLToFlowDocument(templateDocument, root);
        }

        /// <summary>
        /// Fills the template in place, picks page size, margins and compression from root, and
        /// writes an XPS document under a fresh memorystream URI, which it returns.
        /// ConvertXMLToFlowDocument removes consumed children from root first, so a template marker
        /// named like PaperSize would hide that setting from the checks below.
        /// </summary>
        public Uri ConvertXMLToXps(FlowDocument templateDocument, XmlElement root)
        {
            Uri ret;
            FlowDocument flowDocument=ConvertXMLToFlowDocument(templateDocument, root);
            if (flowDocument != null)
            {
                PageDefinition pd = null;
                try {
                    // Normal compression and A4 are the defaults; only a KatasterReport element in
                    // root changes them.
                    CompressionOption compression = CompressionOption.Normal;
                    pd = new PageDefinition()
                    {
                        PageSize = Constants.Print.A4
                    };
                    // The element's presence alone switches to this layout; its content is not
                    // read.
                    if (root["KatasterReport"] != null)
                    {
                        if (root["PaperSize"] != null && root["PaperSize"].InnerText == "A3")
                        {
                            pd.PageSize = Constants.Print.A3;
                        }
                        if (root["PaperOrientation"] != null && root["PaperOrientation"].InnerText == "Landscape")
                        {
                            // Landscape swaps the width and height of whichever size was chosen,
                            // so A3 landscape uses the A3 height as its width.
                            pd.PageSize = new Size(pd.PageSize.Height, pd.PageSize.Width);
                        }
                        compression = CompressionOption.NotCompressed;
                        // This layout uses zero margins and sets no footer height.
                        pd.Margins = new Thickness(CmToPx(0));
                    }
                    else
                    {
                        // Example: 2 cm becomes 2 × 96 / 2.54 ≈ 75.6 px of footer height, and 1.5
                        // cm becomes ≈ 56.7 px on every side.
                        pd.FooterHeight = CmToPx(2);
                        pd.Margins = new Thickness(CmToPx(1.5));
                    }



                    // The calling thread's dispatcher is handed on, or null if that thread has
                    // none. The GUID formatted with N, 32 hex digits without hyphens, makes each
                    // memorystream URI unique per call.
                    ret = DocumentHelper.DocumentHelper.CreateXpsDocument(
                        Dispatcher.FromThread(Thread.CurrentThread),
                        flowDocument,
                        pd,
                        compression,
                        new Uri(string.Format("memorystream://XMLXPS_{0:N}.xps", Guid.NewGuid())),
                        !PreserveHyperlinks);
                    return ret;
                }
                catch (Exception ex) {
                    new Exception("Error while generating Report",ex);
                }
                finally
                {
                    flowDocument = null;
                    pd = null;
                }
            }
            // Reached when building the XPS throws, or when filling the template returns null.
            return null;
        }

        /// <summary>
        /// Converts centimetres to device-independent pixels of 1/96 inch, so 2.54 cm gives 96.
        /// </summary>
        public Double CmToPx(Double cm)
        {
            return cm * PixelUnitFactor.Cm;
        }
        //Ausgabe: ggfs. bereits aktualisiertes Template
        public FlowDocument ConvertXMLToFlowDocument(FlowDocument flowDocument, XmlElement root)
        {
            //store all template tables in list
            if (_TemplateTables == null)
                _TemplateTables = new List<XmlElement>();
            else
                _TemplateTables.Clear();

            // Both lists are reset on each call, so entities from a previous conversion on this
            // instance are discarded before the new template is scanned.
            if (_ReportEntitys == null)
                _ReportEntitys = new List<ReportEntity>();
            else
                _ReportEntitys.Clear();


            // Each Table* child is remembered but stays in root. The loop casts every child node
            // to XmlElement, so root is expected to hold only element children.
            foreach (XmlElement child in root.ChildNodes)
            {
                if (child.Name.StartsWith("Table"))
                { 
                    _TemplateTables.Add(child);
                }
            }

            // Scanning fills _ReportEntitys from paragraphs and table cells and expands data
            // tables in the document itself, all before any value is substituted.
            ParseDocument(flowDocument);

            // The loop removes entries while walking, so the index steps back after each removal
            // to avoid skipping the next entity.
            for (int i = 0; i < _ReportEntitys.Count; i++)
            {
                ReportEntity reportEntity = _ReportEntitys[i];
                // Remove unwanted markers for compatibility
                if (reportEntity.Name == "Table.Fix" ||
                    reportEntity.Name == "Table.Content" ||
                    reportEntity.Name == "Table.Header" ||
                    reportEntity.Name == "Table.Footer" ||
                    (reportEntity.Name.LastIndexOf('[') > 0 && reportEntity.Name.LastIndexOf(']') > 0)
                    )
                {
                    // Names with a bracket pair after the first character, such as Pos[2].Qty, are
                    // dropped here along with the section keywords, so they never reach the text
                    // pass.
                    _ReportEntitys.RemoveAt(i);
                    i--;
                    continue;
                }
                //get value from document
                if (reportEntity.Value == null)
                {
                    // The first root child whose name equals the entity name supplies the value
                    // and is then removed from root. This changes the caller's XML, so the same
                    // element cannot serve a second call; a marker with no matching child keeps a
                    // null value.
                    for (XmlNode node = root.FirstChild; node != null; node = node.NextSibling)
                    {
                        if (reportEntity.Name == node.Name)
                        {
                            reportEntity.Value = node.InnerText;
                            root.RemoveChild(node);
                            break;
                        }
                    }
                }
                // When no element supplied a value, image markers take a picture instead of text.
                // Example: Image Name=logo.png has the extension .png and is loaded from file,
                // while Image Name=Logo has none and refers to another entity named Logo that
                // carries a bitmap.
                if (reportEntity.Value == null && reportEntity.Name.Contains("Image"))
                {
                    if (Path.GetExtension(reportEntity.Name) == "")
                    {
                        //Imagebyte[]
                        string[] o = reportEntity.Name.Split(new Char[] { ' ', '=' });
                        // The split is on spaces and equals signs, so the marker must read Image
                        // Name=<value> with single separators; the value is the third token.
                        if (("Image" == o[0]) && ("Name" == o[1]) && !String.IsNullOrEmpty(o[2]))
                        {
                            // search image in template
                            foreach (ReportEntity re in _ReportEntitys)
                            {
                                // The first entity with that exact name and a non-null Bitmap
                                // supplies the picture, and the search stops after it.
                                if ((re.Name == o[2]) && (re.Bitmap != null))
                                {
                                    // write stream to file
                                    JpegBitmapEncoder jpgEncoder = new JpegBitmapEncoder();
                                    // The bitmap becomes a single JPEG frame at quality 100, the
                                    // highest level the encoder accepts.
                                    jpgEncoder.Frames.Add(BitmapFrame.Create(re.Bitmap));
                                    jpgEncoder.QualityLevel = 100;
                                    // The bitmap is written as a JPEG named after the source
                                    // entity in the temp directory, replacing any earlier file
                                    // with that name, and then loaded back through the same path
                                    // as a file-based image. The report generator (Garnodex.ReportGenerator) runs without
                                    // LxApp: there it is the system's temp directory.
                                    String tn = Path.Combine(LxApp.Instance?.TempDir ?? Path.GetTempPath(), re.Name + ".jpg");
                                    if (File.Exists(tn))
                                        File.Delete(tn);

                                    // The stream is closed at the end of the using block, so the
                                    // JPEG is complete on disk before getBitmapImage opens it.
                                    using (FileStream fs = new FileStream(tn, FileMode.Create))
                                    {
                                        jpgEncoder.Save(fs);
                                    }
                                    jpgEncoder = null;

                                    // The temp path is wrapped in the Image Name= form so that
                                    // getBitmapImage parses it like a template marker; the
                                    // directory separators in it make getBitmapImage use the path
                                    // as given.
                                    reportEntity.Image = getBitmapImage("Image Name=" + tn);
                                    break;
                                }
                            }
                        }
                    }
                    else
                        reportEntity.Image = getBitmapImage(reportEntity.Name);
                }
            }
            // Values and images are written into the live spans only after every entity has its
            // value, so the order of markers in the template does not matter.
            GenerateDocumentNew();
            // The same object that was passed in is returned, now filled; the caller's template
            // instance has been changed.
            return flowDocument;
        }
        /// <summary>
        /// FileMode.CreateNew throws IOException if the file already exists, so an existing file is
        /// never overwritten.
        /// </summary>
        public void WriteBytesToFile(Byte[] buffer, string physicalPath)
        {
            using (FileStream fs = new FileStream(physicalPath, FileMode.CreateNew))
            {
                fs.Write(buffer, 0, buffer.Length);
            }
        }

        //parse Template
        private void ParseDocument(FlowDocument flowDocument)
        {
            // A fresh list is built on each scan. The marker table is local, and only the entities
            // it creates outlive the call.
            TemplateTabelContent = new List<TabelStruct>();
            SortedList<string, List<Span>> markers = new SortedList<string, List<Span>>();
            // Only top-level blocks are walked, so markers in paragraphs nested in sections or
            // lists are not found here. Only Span inlines are searched, including derived ones
            // such as Bold or Hyperlink, so a marker in a bare Run is ignored.
            System.Windows.Documents.Block b = flowDocument.Blocks.FirstBlock;
            while (b != null)
            {
                try
                {
                    if (b is Paragraph)
                    {
                        foreach (Inline i in (b as Paragraph).Inlines)
                        {
                            Span span = i as Span;
                            if (span != null)
                            {
                                FindMarker(markers, span);
                            }
                        }
                    }
                    //get all templates tables
                    if (b is System.Windows.Documents.Table)
                    {
                        TabelStruct ts = new TabelStruct();
                        ts.Table = (b as System.Windows.Documents.Table);
                        TemplateTabelContent.Add(ts);
                    }
                }
                catch (Exception ex) { }
                finally {
                    // Advancing in finally keeps the walk going even when examining one block
                    // throws.
                    b = b.NextBlock;
                }
            }
            //get all tables from template
            foreach (TabelStruct Tables in TemplateTabelContent)
            {
                // When allrows is true, rows are not collected as template rows; it starts true so
                // rows before the first section keyword stay fixed.
                bool allrows = true;
                // Records the last section keyword; it starts at leer and only matters once
                // allrows is false.
                Content filter= Content.leer;
                // Collects the XML tables found for this template's Table.Name, which are expanded
                // in that order.
                List<XmlTableStruct> xmlTabelNames = new List<XmlTableStruct>();

                // Every top-level table needs at least one row group, because RowGroups[0] is read
                // without a check; only that first group is rebuilt.
                System.Windows.Documents.TableRowGroup OriginalRowGroup = Tables.Table.RowGroups[0];
                System.Windows.Documents.TableRowGroup newRowGroup = new System.Windows.Documents.TableRowGroup();
                // Rows are moved one at a time because a TableRow can belong to only one group.
                // The rebuilt group is later appended after any other groups the table still has.
                while (OriginalRowGroup.Rows.Count>0)
                {
                    System.Windows.Documents.TableRow tr = OriginalRowGroup.Rows[0];
                    OriginalRowGroup.Rows.Remove(tr);
                    newRowGroup.Rows.Add(tr);
                }
                Tables.Table.RowGroups.Remove(OriginalRowGroup);
                
                //parse the table
                int iLastInsetedRow = 0;
                int row = 0;
                // Only the first cell of each row is checked for Table.* keywords, and in it only
                // the first Run of each Span.
                for (row = 0; row < newRowGroup.Rows.Count; row++)
                {
                    TableRow tableRow = newRowGroup.Rows[row];
                    if (tableRow.Cells.Count > 0)
                    {
                        Block blocktable = tableRow.Cells[0].Blocks.FirstBlock;
                        while (blocktable != null)
                        {
                            if (blocktable is Paragraph)
                            {
                                Paragraph paragraph = blocktable as Paragraph;
                                if (paragraph != null)
                                {
                                    Inline iSpan = paragraph.Inlines.FirstInline;
                                    while (iSpan != null)
                                    {
                                        try
                                        {
                                            Span span = iSpan as Span;
                                            if (span != null)
                                            {
                                                Run run = span.Inlines.FirstInline as Run;
                                                if (run != null)
                                                {
                                                    //clear run                                                 
                                                    List<String> MCReg= getTemplateMarker(run);
                                                    //check templatemarker
                                                    if ((row==0) && (MCReg.Contains("Table.Name")))
                                                    {
                                                        // Table.Name is honoured only in the first row.
                                                        // Table.Name=Pos names the template Pos, and every
                                                        // XML table whose TableName attribute is Pos becomes
                                                        // a data source, in document order.
                                                        Tables.TableName=getTablename(run);
                                                        foreach(XmlElement t in getTables(Tables.TableName))
                                                        {
                                                            XmlTableStruct XTS=new XmlTableStruct();
                                                            XTS.TableName=t.Attributes["TableName"].Value;
                                                            XTS.Table=t;
                                                            xmlTabelNames.Add(XTS);
                                                        }
                                                        // The keyword is stripped from the run so it neither
                                                        // prints nor reaches GetMarkers.
                                                        removeMarker(run,"Table.Name");
                                                    }
                                                    for (int i = 0; i < MCReg.Count; i++)
                                                    {
                                                        if (MCReg[i].StartsWith("Table."))
                                                        {
                                                            // Each keyword in the run sets allrows and filter in
                                                            // turn, so a later keyword overrides an earlier one.
                                                            // Table.Fix ends collection, so the rows that follow
                                                            // are kept as fixed rows.
                                                            if (MCReg[i] == "Table.Fix")
                                                            {
                                                                allrows = true;
                                                                removeMarker(run,MCReg[i]);
                                                            }
                                                            if (MCReg[i] == "Table.Header")
                                                            {
                                                                allrows = false;
                                                                filter = Content.header;
                                                                removeMarker(run, MCReg[i]);
                                                            }
                                                            if (MCReg[i] == "Table.Footer")
                                                            {
                                                                allrows = false;
                                                                filter = Content.footer;
                                                                removeMarker(run, MCReg[i]);
                                                            }
                                                            if (MCReg[i] == "Table.Content")
                                                            {
                                                                allrows = false;
                                                                filter = Content.content;
                                                                removeMarker(run, MCReg[i]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex) { }
                                        finally
                                        {
                                            iSpan = iSpan.NextInline;
                                        }
                                    }
                                }
                            }
                            blocktable = blocktable.NextBlock;
                        }
                    }
                    
                    // A row is classified after its own keywords are read, so the row carrying
                    // Table.Header is itself a header row, and rows without keywords keep the last
                    // section. Example: rows 0 Table.Name=Pos, 1 Table.Header, 2 Table.Content, 3
                    // Table.Footer and 4 Table.Fix give header row 1, content row 2, footer row 3,
                    // and fixed rows 0 and 4.
                    if (!allrows)
                    {
                        //build rows list
                        if (filter==Content.header)
                            Tables.Header.Add(tableRow);
                        else if (filter==Content.footer)
                            Tables.Footer.Add(tableRow);
                        else 
                            Tables.Content.Add(tableRow);
                        // Generated rows are inserted after this index, the last template row; in
                        // the example it is 3.
                        iLastInsetedRow = row;
                    }
                }                

                //get Markers for all tables in the document                
                row=GetMarkers(markers, newRowGroup, row);

                //generate table content
                if (!String.IsNullOrWhiteSpace(Tables.TableName))
                {
                    // A named table without any template rows generates nothing, and its rows stay
                    // as they are.
                    if ((Tables.Header.Count > 0) || (Tables.Content.Count > 0) || (Tables.Footer.Count > 0))
                    {
                        // Each matching XML table adds its block after the previous one. In the
                        // example, header copies land at index 4 onward, followed by content rows
                        // for each data row and then footer copies, pushing the old row 4 down.
                        foreach (XmlTableStruct xltableStruct in xmlTabelNames)
                        {
                            iLastInsetedRow = AddTableContent(xltableStruct, newRowGroup, iLastInsetedRow);
                        }
                        // Template rows are removed only after generation, because AddTableContent
                        // serializes them on first use. Once they are gone, the generated rows
                        // stand between row 0 and the old row 4.
                        foreach (TableRow tableRow2 in Tables.Header) {
                            newRowGroup.Rows.Remove(tableRow2);
                        }
                        foreach (TableRow tableRow2 in Tables.Content) {
                            newRowGroup.Rows.Remove(tableRow2); 
                        }
                        foreach (TableRow tableRow2 in Tables.Footer) {
                            newRowGroup.Rows.Remove(tableRow2);
                        }
                    }
                }
                // The rebuilt group goes back into the table, after any other row groups it still
                // holds.
                Tables.Table.RowGroups.Add(newRowGroup);
            }
        }
        /// <summary>
        /// Registers the markers of every row, template rows included, and returns the row count;
        /// the value passed in for iRow is overwritten.
        /// </summary>
        private int GetMarkers(SortedList<string, List<Span>> markers, TableRowGroup trg, int iRow)
        {
            for (iRow = 0; iRow < trg.Rows.Count; iRow++)
            {
                TableRow tableRow = trg.Rows[iRow];
                GetMarker(markers, tableRow);
            }
            return iRow;
        }
        /// <summary>
        /// Unlike the keyword scan, this searches all cells and every top-level paragraph in each
        /// cell, passing each Span to FindMarker.
        /// </summary>
        private void GetMarker(SortedList<string, List<Span>> markers, TableRow tr) 
        {
            for (int c = 0; c < tr.Cells.Count; c++) // all cells
            {
                for (Block blocktables = tr.Cells[c].Blocks.FirstBlock; blocktables != null; blocktables = blocktables.NextBlock)
                {
                    //search Markers in Row
                    if (blocktables is Paragraph)
                    {
                        Paragraph paragraph2 = blocktables as Paragraph;
                        if (paragraph2 != null)
                        {
                            foreach (Inline i in paragraph2.Inlines)
                            {
                                Span span = i as Span;
                                if (span != null)
                                {
                                    FindMarker(markers, span);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Inserts the rows built for one XML data table after insertPos. It returns the index of
        /// the last inserted row, or insertPos unchanged when the table name matches no template.
        /// </summary>
        private int AddTableContent(XmlTableStruct TableStruct, TableRowGroup trg, int insertPos)
        {
            Regex r = null;
            try {
                // The pattern matches the XAML-escaped form "&lt;#<TableName><Id>#&gt;", because
                // markers are searched in the XamlWriter output, not in live runs. For table "Pos"
                // and marker "<#Pos.Qty#>" the Id group is ".Qty". The table name is inserted
                // without Regex.Escape, so regex metacharacters in it change the pattern.
                r=new Regex(String.Format(@"(&lt;\#{0}(?<Id>[^#]+)\#&gt;)", TableStruct.TableName));

                // Only the first template table with the same name is used; the loop ends after
                // it.
                foreach (TabelStruct ts in TemplateTabelContent)
                {
                    if (TableStruct.TableName == ts.TableName)
                    {
                        if (ts.Header.Count > 0)
                        {
                            insertPos = AddFixedTableRows(TableStruct, trg, insertPos, r, ts.Header, ts.HeaderRows, ts.HeaderMC);
                        }
                        if (ts.Content.Count > 0)
                        {
                            //load and store table template
                            if (ts.ContentRows.Count < 1)
                            {
                                // The serialized XAML and its marker matches are computed once per
                                // template and cached in the TabelStruct, so a second data table
                                // with the same name reuses them. ContentRows[i] and ContentMC[i]
                                // always describe the same row.
                                foreach (TableRow tr in ts.Content)
                                {
                                    ts.ContentRows.Add(XamlWriter.Save(tr));
                                    ts.ContentMC.Add(r.Matches(ts.ContentRows[ts.ContentRows.Count-1]));
                                }
                            }


                            // The .//TableRow query selects TableRow elements at any depth below
                            // the data table, in document order, and each one yields a full copy
                            // of every content template row.
                            foreach (XmlNode xmlnode in TableStruct.Table.SelectNodes(".//TableRow"))
                            {
                                try {
                                    for (int i = 0; i < ts.ContentRows.Count; i++)
                                    {
                                        string sTr = ts.ContentRows[i];
                                        // Each marker's Id, such as .Qty, is matched by suffix
                                        // against the data row's child names, so a child named Qty
                                        // fills <#Pos.Qty#>. The first matching child decides.
                                        foreach (Match m in ts.ContentMC[i])
                                        {
                                            XmlNode subnode = xmlnode.FirstChild;
                                            bool found = false;
                                            while ((subnode != null) && !found)
                                            {
                                                if (m.Groups["Id"].Value.EndsWith("."+subnode.Name))
                                                {
                                                    // An empty or whitespace-only value leaves found
                                                    // false, so the marker is erased rather than filled.
                                                    if (string.IsNullOrWhiteSpace(subnode.InnerText))
                                                        break;
                                                    // Values are HTML-encoded because they are spliced
                                                    // into XAML markup; A&B becomes A&amp;B and parses
                                                    // back to A&B. Replace fills every copy of the
                                                    // marker in the row.
                                                    sTr = sTr.Replace(m.Value, HttpUtility.HtmlEncode(subnode.InnerText));
                                                    found=true;
                                                    break;
                                                }
                                                subnode = subnode.NextSibling;
                                            }
                                            if (!found)
                                            {
                                                // Markers without data are erased, so no <#...#>
                                                // text is left in the generated row.
                                                sTr = sTr.Replace(m.Value, "");
                                            }
                                        }

                                        // A row whose XAML fails to parse is skipped, and
                                        // insertPos is not advanced for it.
                                        try
                                        {
                                            // Parsing yields a new, independent TableRow each
                                            // time. insertPos is incremented before the insert, so
                                            // with insertPos 3 the first row goes to index 4.
                                            TableRow ntr = (TableRow)XamlReader.Parse(sTr);
                                            trg.Rows.Insert(insertPos = insertPos + 1, ntr);
                                        }
                                        catch (Exception ex) { }
                                    }
                                }
                                catch (Exception ex) { }
                            }
                        }
                        // Footer rows follow the last content row, because insertPos has already
                        // advanced through the header and content rows.
                        if (ts.Footer.Count > 0)
                        {
                            insertPos = AddFixedTableRows(TableStruct, trg, insertPos, r, ts.Footer, ts.FooterRows, ts.FooterMC);
                        }
                        break;
                    }
                }                
            }
            catch (Exception ex) { }
            finally 
            {
                r = null;
            }
            return insertPos;
        }
        /// <summary>
        /// Inserts the header or footer template rows once, filled from the data table's own
        /// fields, and returns the position of the last inserted row.
        /// </summary>
        private int AddFixedTableRows(XmlTableStruct TableStruct, TableRowGroup trg, int insertPos, Regex r, List<TableRow> template, List<string> rows, List<MatchCollection> matches)
        {
            //load and store table template
            if (rows.Count<1) {
                // The cache is filled only when it is empty, so the first data table with this
                // name fixes the serialized template rows for all later ones.
                foreach(TableRow tr in template){
                    rows.Add(XamlWriter.Save(tr));
                    matches.Add(r.Matches(rows[rows.Count-1]));
                }
            }
            for (int i = 0; i < rows.Count; i++)
            {
                try {
                    string sTr =rows[i];
                    foreach (Match m in matches[i])
                    {
                        // Header and footer markers are looked up among the data table's direct
                        // children by full name: table Pos with Id .Sum needs a child element
                        // named Pos.Sum.
                        string sTabelField = TableStruct.TableName + m.Groups["Id"].Value;
                        for (XmlNode node = TableStruct.Table.FirstChild; node != null; node = node.NextSibling)
                        {
                            if (node.Name == sTabelField)
                            {
                                // Unlike in content rows, a marker with no matching child stays in
                                // the row text, while an empty value replaces it with nothing.
                                sTr = sTr.Replace(m.Value, HttpUtility.HtmlEncode(node.InnerText));
                                break;
                            }
                        }
                    }
                    // If replacing or parsing a row throws, that row is skipped and the position
                    // stays on the previous insert.
                    TableRow ntr = (TableRow)XamlReader.Parse(sTr);
                    trg.Rows.Insert(insertPos = insertPos + 1, ntr);
                }
                catch (Exception ex) { }
            }
            return insertPos;
        }
        /// <summary>
        /// Markers are searched in the joined text of the span's direct Run children, so a marker
        /// split across runs is still registered; nested spans are not read.
        /// </summary>
        private void FindMarker(SortedList<string, List<Span>> markers, Span Span) {            
            StringBuilder sb = new StringBuilder();
            foreach (Inline run in Span.Inlines)
            {
                Run r = run as Run;
                if (r != null)
                    sb.Append(r.Text);
            }
            
            foreach (Match m in _RegEx.Matches(sb.ToString()))
            {
                // Keys are trimmed, so <# Total #> and <#Total#> share one entity.
                var key = m.Groups["Name"].Value.Trim();
                // A span that holds the same marker twice is added twice to that marker's list.
                if (markers.Keys.Contains(key))
                    markers[key].Add(Span);
                else {
                    List<Span> _RunList=new List<Span>(){
                        Span
                    };
                    markers.Add(key, _RunList);

                    // The new entity shares its list object with the marker table, so later spans
                    // for this key become part of its RunList too.
                    _ReportEntitys.Add(new ReportEntity() { Name = key, RunList = _RunList });
                }
            }            
            sb = null;
        }

        /// <summary>
        /// Returns the first word of each marker in the run, cut at a space or equals sign. For
        /// example, &lt;#Table.Name=Pos#&gt;&lt;#Table.Header#&gt; gives Table.Name and
        /// Table.Header.
        /// </summary>
        private List<String> getTemplateMarker(Run run)
        {
            List<String> ret = new List<string>();
            foreach (Match m in _RegEx.Matches(run.Text))
            {
                string[] o = m.Groups["Name"].Value.Trim().Split(new Char[] { ' ', '=' });
                ret.Add(o[0]);
            }
            return ret;
        }

        /// <summary>
        /// Removes every marker in the run whose first word equals the given keyword. The matches
        /// are taken from the text before any removal, and Replace removes all copies of each.
        /// </summary>
        private void removeMarker(Run run, string removeMaker)
        {
            foreach (Match m in _RegEx.Matches(run.Text))
            {
                string[] o = m.Groups["Name"].Value.Trim().Split(new Char[] { ' ', '=' });
                //remove unused templatemarker
                if ((1 <= o.Length) && (o[0] == removeMaker))
                {
                    run.Text = run.Text.Replace(m.Value, "");
                }
            }
        }
        //Wird hier nicht benötigt
        public BitmapImage ImageFromBuffer(Byte[] bytes)
        {
            // With OnLoad, the image is decoded completely at EndInit, and Freeze makes it
            // read-only so it can be used from other threads; the stream is not needed afterwards.
            MemoryStream stream = new MemoryStream(bytes);
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = stream;
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.EndInit();
            image.Freeze();
            return image;

        }
        /// <summary>
        /// Returns the text after the first equals sign of the first Table.Name marker that has
        /// one; &lt;#Table.Name=Pos#&gt; gives Pos. If no such marker exists, it returns an empty
        /// string.
        /// </summary>
        private string getTablename(Run run)
        {
            foreach (Match m in _RegEx.Matches(run.Text))
            {
                string txt = m.Groups["Name"].Value.Trim();
                if (txt.StartsWith("Table.Name"))
                {
                    //parse token
                    string[] tokens = null;
                    tokens = txt.Split(new Char[] { '=' });
                    if (tokens.Length>1)
                        return tokens[1];
                }
            }
            return string.Empty;
        }

        //liest alle TabellenStrukturen aus (TableNamen)
        private List<XmlElement> getTables(string Name)
        {
            // With an empty name, the Table* child is returned only when it is the only one.
            // Otherwise tables are matched by their TableName attribute, and elements without that
            // attribute never match.
            List<XmlElement> ret = new List<XmlElement>();

            if (string.IsNullOrEmpty(Name))
            {
                if (_TemplateTables.Count == 1)
                {
                    ret.Add(_TemplateTables[0]);
                    return ret;
                }
            }
            foreach (XmlElement e in _TemplateTables)
            {
                XmlAttribute XTName = e.Attributes["TableName"];
                if ((XTName != null) && (XTName.Value == Name))
                {
                    ret.Add(e);
                }
            }
            return ret;
        }

        //Rückgabe der Anzahl Zeilen einer Tabelle
        private int TableRowCount(XmlElement Table)
        {
            // Counts only the direct children named TableRow.
            int i = 0;
            foreach (XmlElement e in Table)
            {
                if (e.Name == "TableRow")
                    i++;
            }
            return i;
        }
        
        /// <summary>
        /// Fills entities that address a table by name. Table[Pos].Sum takes the text of a direct
        /// child whose name has two dot-separated parts, the second being Sum and the first a
        /// prefix of TableName, such as Pos.Sum.
        /// </summary>
        private void GenerateTableValues(string  TableName, XmlElement Table)
        {
            foreach (ReportEntity entity in _ReportEntitys)
            {
                if (entity.Name.Contains("["))
                {
                    if (entity.Name.StartsWith(string.Format("Table[{0}].",TableName)))
                    {
                        string[] token2 = entity.Name.Split(new Char[] { '.' });
                        foreach (XmlElement e in Table)
                        {
                            string[] token1 = e.Name.Split(new Char[] { '.' });
                            if (token1.Length == 2)
                            {
                                if ((TableName.StartsWith(token1[0])) && (token1[1] == token2[1]))
                                {
                                    entity.Value = e.InnerText;
                                    break;
                                }
                            }
                        }
                        continue;
                    }
                    string xtName=string.Format("{0}[",TableName);
                    // Names such as Pos[2].Qty address a data row by its zero-based index among
                    // the TableRow children, so index 2 is the third row.
                    if (entity.Name.StartsWith(xtName))
                    {
                        string[] token = entity.Name.Split(new Char[] { '[', ']' });
                        try
                        {
                            if (Char.IsDigit(token[1][0]))
                            {
                                int id = Int32.Parse(token[1]);
                                string TabelField = token[2].Substring(entity.Name.IndexOf(".") + 1);
                                int i = 0;
                                for (XmlNode root = Table.FirstChild; root != null; root = root.NextSibling)
                                {
                                    if (root.Name == "TableRow")
                                    {
                                        // i counts only TableRow children, so other elements in
                                        // between do not shift the index; a later matching field
                                        // overwrites an earlier one.
                                        if (i++ == id)
                                        {
                                            for (XmlNode TR = root.FirstChild; TR != null; TR = TR.NextSibling)
                                            {
                                                string ss = TR.Name;
                                                if (ss == TabelField)
                                                {
                                                    entity.Value = TR.InnerText;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex) { }
                    }
                }
            }
        }
        
        //Template Output 
        private void GenerateDocumentNew()
        {
            // Only the text of each span's first Run is searched, so a marker split over several
            // runs is left as it is.
            for (int r = 0; r < _ReportEntitys.Count; r++)
            {
                //Suche die Textelemente
                if (_ReportEntitys[r].RunList != null)
                {
                    // Handled spans are removed from RunList while iterating, which is why the
                    // index steps back below.
                    for (int i = 0; i < _ReportEntitys[r].RunList.Count; i++)
                    {
                        Span span = _ReportEntitys[r].RunList[i];
                        Run run = span.Inlines.FirstInline as Run;
                        string sf = null;
                            sf = run.Text;


                        if (!string.IsNullOrEmpty(sf))
                        {
                            foreach (Match m in _RegEx.Matches(sf))
                            {
                                // Only this entity's marker counts; other markers in the same run
                                // are left for their own entities.
                                if (m.Groups["Name"].Value.Trim() == _ReportEntitys[r].Name)
                                {
                                    //Textinhalte setzen
                                    if (_ReportEntitys[r].Image == null)
                                    {    
                                        // A plain value replaces every copy of the marker in the
                                        // run. A null value erases it, because String.Replace
                                        // treats a null replacement as empty.
                                        if (string.IsNullOrWhiteSpace(_ReportEntitys[r].Value) || !_ReportEntitys[r].Value.Contains("<strike>"))
                                        {
                                            run.Text = run.Text.Replace(m.ToString(), _ReportEntitys[r].Value);
                                            // Once filled, the span is dropped from the list, and
                                            // i steps back so the next span is not skipped.
                                            _ReportEntitys[r].RunList.RemoveAt(i);
                                            i--;
                                        }
                                        else
                                        {
                                            // A value containing <strike> replaces the whole span
                                            // content, including text around the marker, with
                                            // alternating runs that start unstruck. Example: 12
                                            // <strike>15</strike> splits into 12, 15 and an empty
                                            // string, and only 15 is struck through.
                                            span.Inlines.Clear();
                                            string[] tokens = _ReportEntitys[r].Value.Split(new string[] { "<strike>", "</strike>" }, StringSplitOptions.None);
                                            bool line = false;
                                            foreach (string value in tokens)
                                            {                                                
                                                Run r2 = new Run(value);
                                                if (line)
                                                {
                                                    r2.TextDecorations = TextDecorations.Strikethrough;
                                                }
                                                span.Inlines.Add(r2);
                                                line = !line;
                                            }
                                        }
                                    }
                                    // One matching marker per span is enough, because Replace
                                    // already handled every copy.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Add images after all text so they will not be overwriten
            foreach (ReportEntity re in _ReportEntitys)
            {
                // The text pass skipped image entities, so all their spans are still listed. Each
                // span gets the image appended, and its first run's whole text is cleared, which
                // also removes any text next to the marker.
                if (re.Image != null)
                {
                    for (int i = 0; i < re.RunList.Count; i++)
                    {
                        Span span = re.RunList[i];
                        Run run = span.Inlines.FirstInline as Run;

                        span.Inlines.Add(re.Image);

                        // Remove Template Marker
                        run.Text = null;
                    }
                }
            }
        }
        //Template Output (alte Funktion wird ersetzt GenerateDocumentNew()
        private void GenerateDocument(FlowDocument flowDocument)
        {
            //Check if document has image fields
            bool hasImage = false;

            // Performs the same text replacement as GenerateDocumentNew, except that spans stay in
            // RunList and image markers only set hasImage, to be replaced later in the serialized
            // document.
            for (int r= 0; r < _ReportEntitys.Count; r++)
            {
                //Suche die Textelemente
                if (_ReportEntitys[r].RunList != null)
                {
                    for (int i = 0; i < _ReportEntitys[r].RunList.Count; i++)
                    {
                        Span span = _ReportEntitys[r].RunList[i];
                        Run run = span.Inlines.FirstInline as Run;
                        string sf;
                        sf = run.Text;
                        foreach (Match m in _RegEx.Matches(sf))
                        {
                            if (m.Groups["Name"].Value.Trim() == _ReportEntitys[r].Name)
                            {
                                //Textinhalte setzen
                                if (_ReportEntitys[r].Image != null)
                                {
                                    hasImage = true;
                                    break;
                                }
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(_ReportEntitys[r].Value) || !_ReportEntitys[r].Value.Contains("<strike>"))
                                    {
                                        run.Text = run.Text.Replace(m.ToString(), _ReportEntitys[r].Value);
                                    }
                                    else
                                    {
                                       
                                        span.Inlines.Clear();
                                        string[] tokens = _ReportEntitys[r].Value.Split(new string[] { "<strike>", "</strike>" }, StringSplitOptions.None);
                                        bool line = false;
                                        foreach (string value in tokens)
                                        {
                                            Run r2 = new Run(value);
                                            if (line)
                                            {
                                                r2.TextDecorations = TextDecorations.Strikethrough;
                                            }
                                            span.Inlines.Add(r2);
                                            line = !line;
                                        }
                                    }
                                }

                                break;
                            }
                        }
                    }
                }
            }

            if (hasImage)
            {
                // All text replacements are done, now do the images with image token parser.
                string sDocument = XamlWriter.Save(flowDocument);
                // Image markers are replaced in the XAML text, where their angle brackets appear
                // escaped as &lt; and &gt;, by the serialized InlineUIContainer of each image.
                foreach (ReportEntity Rets in _ReportEntitys)
                {
                    if (Rets.Image != null)
                    {
                        sDocument = ReplaceTokenWithImage(sDocument, "&lt;#" + Rets.Name + "#&gt;", Rets.Image);
                    }
                }

                try
                {
                    flowDocument = (FlowDocument)XamlReader.Parse(sDocument);
                }
                catch (Exception ex) { }
            }
        }
        // Its a text token replace, so XML client code only needs to know it hasto find the token not type of data. So the template designer can use text only.
        private string ReplaceTokenWithImage(string xaml, string token, Image image)
        {
            // Replaces every occurrence of the escaped token with the XAML of an InlineUIContainer
            // holding the image; if that serialization throws, the token is replaced with an empty
            // string.
            if (xaml.Contains(token))
            {
                string bannerString = "";
                try
                {
                    bannerString = XamlWriter.Save(new InlineUIContainer(image));
                }
                catch (Exception ex) { }
                xaml = xaml.Replace(token, bannerString);
            }
            return xaml;
        }

        private Image getBitmapImage(string token)
        {
            try
            {
                String[] tokens = token.Split(new Char[] { ' ', '=' });
                if (("Image" == tokens[0]) && ("Name" == tokens[1] ) && !String.IsNullOrEmpty(tokens[2]))
                {
                    String Name = null;
                    // Relative names resolve against the template's folder. Example: template
                    // Templates\inv.xaml and Image Name=logo.png give Templates\logo.png.
                    if (!string.IsNullOrEmpty(DocumentFile))
                    {
                        Name = Path.GetDirectoryName(DocumentFile);
                    }
                    // A name that contains a directory separator is taken as given, and is
                    // resolved against the working directory if it is not rooted.
                    if (tokens[2].Contains(new string(Path.DirectorySeparatorChar, 1)) || string.IsNullOrEmpty(Name))
                    {
                        Name = tokens[2];
                    }
                    else
                    {
                        Name = Path.Combine(Name, tokens[2]);
                    }
                    // If the file is not found, the name is tried under the program directory; for
                    // a rooted name, Path.Combine returns it unchanged.
                    if (!File.Exists(Name))
                    {
                        Name = Path.Combine(LxApp.Instance.ProgramDir, Name);
                    }

                    if (!File.Exists(Name))
                        return null;
                    Name = Path.GetFullPath(Name);

                    Image image = null;
                    try {
                        image = new Image();

                        Uri uri = new Uri(Name, System.UriKind.Absolute);
                        BitmapImage Source;

                        Source = new BitmapImage();
                        Source.BeginInit();
                        Source.UriSource = uri;
                        // OnLoad reads the file fully at EndInit, so it is not kept open.
                        // IgnoreImageCache forces a fresh read, which matters for the temp JPEG
                        // that is rewritten under the same name on each run.
                        Source.CacheOption = BitmapCacheOption.OnLoad;
                        Source.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                        Source.EndInit();

                        image.Source = Source;
                        // Stretch None shows the picture at its own pixel size.
                        image.Stretch = System.Windows.Media.Stretch.None;
                    }
                    catch (Exception ex) { }
                            
                    return image;
                }                
            }
            catch (Exception ex) { }
                
            return null;
        }

        /// <summary>
        /// Splits a run around the first occurrence of token. The text before it goes into a new
        /// run inserted ahead, an InlineUIContainer with the image takes the token's place, and the
        /// remaining text goes into another run that is processed again by recursion.
        /// </summary>
        private void ReplaceTokenWithImage(Run run, string token, Image image)
        {
            String m2 = XamlWriter.Save(run.ContentStart.Paragraph);
            String message = run.Text;
            int startIndex = 0;
            int stopIndex = 0;
            // Nothing happens for an empty run text or an empty token, and the recursion ends when
            // the token no longer occurs.
            if (String.IsNullOrEmpty(message) || String.IsNullOrEmpty(token))
                return;

            startIndex = message.IndexOf(token);
            if (startIndex < 0)
                return;

            stopIndex = startIndex + token.Length;
            string s1 = run.Text.Substring(0, startIndex);

            Run beforeText = null;

            try
            {
                beforeText = new Run(s1);
                run.ContentStart.Paragraph.Inlines.InsertBefore(run, beforeText);
            }
            catch (Exception ex)
            {
                beforeText = null;
            }

            Run afterText = null;
            if (stopIndex + 1 < run.Text.Length)
            {
                string s2 = run.Text.Substring(stopIndex + 1, run.Text.Length - (stopIndex + 1));
                try
                {
                    afterText = new Run(s2);
                    run.ContentStart.Paragraph.Inlines.InsertAfter(beforeText, afterText);
                }
                catch (Exception ex) { }
            }

            if (beforeText != null)
            {
                try
                {
                    beforeText.ContentStart.Paragraph.Inlines.InsertAfter(beforeText, new InlineUIContainer(image));
                    // Remove the former Token Run from its parent.
                    run.ContentStart.Paragraph.Inlines.Remove(run);
                }
                catch (Exception ex) { }
            }
            else
            {
                try
                {
                    // Add image to sibling inlines.
                    run.SiblingInlines.Add(new InlineUIContainer(image));
                    run.Text = "";
                }
                catch (Exception ex) { }
            }
            if (afterText != null)
            {
                ReplaceTokenWithImage(afterText, token, image);
            }
        }

        //new structs
        private class ReportEntity
        {
            /// <summary>
            /// Holds the trimmed text between &lt;# and #&gt;, for example Image Name=logo.png.
            /// </summary>
            public string Name;
            /// <summary>
            /// Holds the text of the same-named root child; it stays null when no such child
            /// exists, which erases the marker.
            /// </summary>
            public string Value;
            /// <summary>
            /// Set for image markers. An entity with an Image is skipped by the text pass and
            /// filled by the image pass.
            /// </summary>
            public Image Image;
            /// <summary>
            /// The source bitmap for Image Name=&lt;entity&gt; markers, which encode it to a temp
            /// JPEG.
            /// </summary>
            public WriteableBitmap Bitmap;
            /// <summary>
            /// Holds the spans that contain this marker; the list is shared with the marker table
            /// built during scanning.
            /// </summary>
            public List<Span> RunList;
        }

        //TabelStruct ist public und wird von außen angesprochen!! 
        public class XmlTableStruct
        {
            /// <summary>
            /// The value of the XML table's TableName attribute, compared with the template's
            /// Table.Name.
            /// </summary>
            public string TableName;
            /// <summary>
            /// The XML element whose TableRow descendants and Name.Field children supply the
            /// values.
            /// </summary>
            public XmlElement Table;
        }
        public class TabelStruct
        {            
            /// <summary>
            /// The live template table, whose first row group is rebuilt during expansion.
            /// </summary>
            public System.Windows.Documents.Table Table;
            /// <summary>
            /// Stays empty until a Table.Name=&lt;name&gt; marker in the first row sets it; tables
            /// whose name stays empty are not expanded.
            /// </summary>
            public string TableName="";
            /// <summary>
            /// The live template rows of each section, which are removed from the table after
            /// generation.
            /// </summary>
            public List<TableRow> Header=new List<TableRow>();
            public List<TableRow> Content = new List<TableRow>();
            public List<TableRow> Footer = new List<TableRow>();

            /// <summary>
            /// Serialized XAML of each section's rows, filled on first use. Entry i matches row i
            /// of the section list and entry i of the matching MC list.
            /// </summary>
            public List<string> HeaderRows = new List<string>();
            public List<string> ContentRows = new List<string>();
            public List<string> FooterRows = new List<string>();
            /// <summary>
            /// Marker matches for each serialized row, computed with the table-specific regex.
            /// </summary>
            public List<MatchCollection> HeaderMC = new List<MatchCollection>();
            public List<MatchCollection> ContentMC = new List<MatchCollection>();
            public List<MatchCollection> FooterMC = new List<MatchCollection>();
        }

        /// <summary>
        /// Names the section that rows are collected into after a keyword. leer is the starting
        /// value, replaced whenever a Header, Footer or Content keyword turns collection on.
        /// </summary>
        public enum Content
        { 
            leer,
            header,
            footer,
            content            
        }

        /// <summary>
        /// Physical dimensions of standard unit factors in document viewer.
        /// </summary>
        private struct PixelUnitFactor
        {
            // Pixel unit size is 1/96''.
            public const double Px = 1;

            // One inch is 96/96'.
            public const double Inch = 96;

            // One centimeter is 0.3937''.
            public const double Cm = Inch / 2.54;

            // One point is 1/72''.
            public const double Pt = Inch / 72;
        }
    }

}
