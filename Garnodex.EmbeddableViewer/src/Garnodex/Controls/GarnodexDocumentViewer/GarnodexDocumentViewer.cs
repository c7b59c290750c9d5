namespace Garnodex.Controls.GarnodexDocumentViewer
{
    using System.Windows.Controls;

    /// <summary>
    /// The viewer program's document viewer for XPS documents (fixed document sequences): zoom, fit, paging and text
    /// selection come from DocumentViewer. Written in 027, its only user; by its namespace it belongs to
    /// Garnodex.Controls (060).
    /// </summary>
    public class GarnodexDocumentViewer : DocumentViewer
    {
    }
}
