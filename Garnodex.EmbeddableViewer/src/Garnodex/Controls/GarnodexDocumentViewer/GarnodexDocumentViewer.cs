namespace Garnodex.Controls.GarnodexDocumentViewer
{
    using System.Windows.Controls;

    /// <summary>
    /// The viewer program's document viewer for XPS documents (fixed document sequences): zoom, fit, paging and text
    /// selection come from DocumentViewer. Written in Garnodex.EmbeddableViewer, its only user; by its
    /// namespace it belongs to Garnodex.Controls.
    /// </summary>
    public class GarnodexDocumentViewer : DocumentViewer
    {
    }
}
