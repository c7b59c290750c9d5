/*
 * Adds styled paragraphs and tables to a Word section. Both CreateTable overloads go through
 * DoCreateTable, which passes SetupTable either a style name or a per-cell delegate, and by
 * default follows the table with an empty paragraph.
 */
using Syncfusion.DocIO.DLS;

namespace Garnodex.SyncFusion
{
    public static class SectionExtensions
    {
        public static IWParagraph AddParagraph(this IWSection s, string styleName)
        {
            var p = s.AddParagraph();

            p.ApplyStyle(styleName);

            return p;
        }

        public static float GetAvailableWidth(this IWSection s)
        {
            // ClientWidth is the page width that is left between the margins.
            return s.PageSetup.ClientWidth;
        }

        public static IWTable CreateTable(this IWSection s, Table table, ApplyCellStyleDelelate styleDelegate, bool addParagraph = true)
        {
            return DoCreateTable(s, table, null, styleDelegate, addParagraph);
        }

        public static IWTable CreateTable(this IWSection s, Table table, string defaultStyleName, bool addParagraph = true)
        {
            return DoCreateTable(s, table, defaultStyleName, null, addParagraph);
        }

        private static IWTable DoCreateTable(IWSection s, Table table, string defaultStyleName, ApplyCellStyleDelelate styleDelegate, bool addParagraph)
        {
            var iTable = s.AddTable();

            WTableMethods.SetupTable(iTable, table, defaultStyleName, styleDelegate);

            // The empty paragraph separates the table from whatever is added to the section next;
            // pass false to leave it out.
            if (addParagraph)
            {
                s.AddParagraph();
            }

            return iTable;
        }
    }
}
