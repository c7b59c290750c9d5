using Syncfusion.DocIO.DLS;
using System.Linq;

namespace Garnodex.SyncFusion
{
    public delegate void ApplyCellStyleDelelate(WTableCell cell, IWParagraph paragraph, IWTextRange text);

    class WTableMethods
    {
        internal static void SetupTable(IWTable iTable, Table table, string defaultStyleName, ApplyCellStyleDelelate styleDelegate)
        {
            // Width total used to scale each relative weight.
            var sumOfRelativeWidths = table.ColumnWidths.Sum();

            var finalCellWidths = new float[table?.ColumnWidths?.Length ?? 0];

            // Cells are allocated for the widest row; rows with fewer fields leave cells empty.
            iTable.ResetCells(table.Rows.Length, table.Rows.Max(a => a.Fields.Length));

            // naive approach not taking padding into account
            iTable.TableFormat.Borders.BorderType = BorderStyle.None;

            // Setting the first cell width forces the table to recompute its width against the
            // page client area.
            iTable[0, 0].Width = 1;

            // compute width of cells
            // WHY this weird implementation?
            // The width of any table column is computed taking into account the width of the client area of the page
            // if left to it's own devices the column would seem to take into account the entire width of the active sheet
            for (int i = 0; i < finalCellWidths.Length; i++)
            {
                // what's the actual width of the cell
                finalCellWidths[i] = (iTable.Width / sumOfRelativeWidths) * table.ColumnWidths[i];
            }

            for (var r = 0; r < table.Rows.Length; r++)
            {
                var row = table.Rows[r];

                for (var f = 0; f < row.Fields.Length; f++)
                {
                    var cell = iTable[r, f];

                    // Fields beyond the width list keep the default cell width.
                    if (f < finalCellWidths.Length)
                    {
                        cell.Width = finalCellWidths[f];
                    }

                    if (!string.IsNullOrWhiteSpace(defaultStyleName))
                    {
                        var text = cell.AddParagraph(defaultStyleName).AppendText(row.Fields[f].ToString());

                        // First row is bold; odd data rows get a light grey fill for banding.
                        if (r == 0)
                        {
                            text.CharacterFormat.Bold = true;
                        }
                        else if (r % 2 != 0)
                        {
                            cell.CellFormat.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                        }
                    }
                    else if (styleDelegate != null)
                    {
                        var paragraph = cell.AddParagraph();
                        var text = paragraph.AppendText(row.Fields[f].ToString());

                        styleDelegate.Invoke(cell, paragraph, text);
                    }
                    else
                    {
                        cell.AddParagraph().AppendText(row.Fields[f].ToString());
                    }
                }

                // Allows a row to break across pages
                iTable.Rows[r].RowFormat.IsBreakAcrossPages = true;
                // The header flag is copied so heading rows repeat across pages.
                iTable.Rows[r].IsHeader = row.IsHeader;
            }
        }
    }
}
