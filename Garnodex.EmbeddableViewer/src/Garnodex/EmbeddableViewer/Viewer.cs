namespace Garnodex.EmbeddableViewer
{
    using System.Windows;

    /// <summary>
    /// The window of a ViewerWrapper: ViewerManager places it borderless where the host asks, and the wrapper sets the
    /// document viewer (XPS, XAML or PDF) as its content; the host embeds it by its window handle.
    /// </summary>
    public class Viewer : Window
    {
    }
}
