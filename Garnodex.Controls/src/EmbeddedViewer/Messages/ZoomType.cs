/*
 * Names six zoom operations, plus alias members that share their values, so either spelling
 * compares equal.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    public enum ZoomType
    {
        Increase,
        Decrease,
        FitToWidth,
        FitToHeigth,
        FitToMaxPagesAcross,
        Manual,

        // the spellings the viewer program (Garnodex.EmbeddableViewer) uses
        IncreaseZoom = Increase,
        DecreaseZoom = Decrease,
        FitToHeight = FitToHeigth,
        /// <summary>
        /// FitToPage and FitToMaxPagesAcross are one value, so a switch cannot list both as cases.
        /// </summary>
        FitToPage = FitToMaxPagesAcross,
        ChangeZoom = Manual
    }
}
