namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    /// <summary>
    /// Scroll direction reported by the embedded viewer.
    /// </summary>
    public enum MouseWheelDirection
    {
        Up,
        Down,

        // the spellings the viewer program (Garnodex.EmbeddableViewer) uses
        ScrollUp = Up,
        ScrollDown = Down
    }
}
