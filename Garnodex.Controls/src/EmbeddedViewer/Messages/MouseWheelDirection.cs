namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    /// <summary>
    /// Scroll direction reported by the embedded viewer.
    /// </summary>
    public enum MouseWheelDirection
    {
        Up,
        Down,

        // the spellings the viewer program (027) uses
        ScrollUp = Up,
        ScrollDown = Down
    }
}
