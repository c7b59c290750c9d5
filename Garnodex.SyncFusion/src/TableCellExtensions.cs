/*
 * Mirrors the section helpers for a table cell by adding styled paragraphs and nested tables. Both
 * CreateTable overloads route through DoCreateTable to SetupTable, passing either a style name or
 * a per-cell delegate.
 */
using Syncfusion.DocIO.DLS;

namespace Garnodex.SyncFusion
{
    public static class TableCellExtensions
    {
        public static IWParagraph AddParagraph(this WTableCell c, string styleName)
        {
            var p = c.AddParagraph();

            p.ApplyStyle(styleName);

            return p;
        }

        public static IWTable CreateTable(this WTableCell s, Table table, ApplyCellStyleDelelate styleDelegate)
        {
            return DoCreateTable(s, table, null, styleDelegate);
        }

        public static IWTable CreateTable(this WTableCell s, Table table, string defaultStyleName)
        {
            return DoCreateTable(s, table, defaultStyleName, null);
        }

        private static IWTable DoCreateTable(WTableCell s, Table table, string defaultStyleName, ApplyCellStyleDelelate styleDelegate)
        {
            // Unlike the section version, this adds no empty paragraph after the nested table.
            var iTable = s.AddTable();

            WTableMethods.SetupTable(iTable, table, defaultStyleName, styleDelegate);

            return iTable;
        }
    }
}
