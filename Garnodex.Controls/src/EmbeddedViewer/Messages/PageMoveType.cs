/*
 * Names the four page moves: first, next, previous and last.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    public enum PageMoveType
    {
        First,
        Next,
        Previous,
        Last
    }
}
