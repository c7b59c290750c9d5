/*
 * Supplies popup placement callbacks that position a popup against its target. Each property
 * creates its callback on first read, stores it in the backing field and returns that same
 * instance afterwards. Each callback offers one placement with a horizontal primary axis.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Garnodex.Base.Resources
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class StaticStyleMethods
    {
        /// <summary>
        /// Right-aligns the popup 5 units inside the target's right edge, just below it, ignoring
        /// the offset; popup 200 wide, target 50 gives x = -155.
        /// </summary>
        private static CustomPopupPlacementCallback _JxExcerptPopupPlacement;
        //Note that the 5 is a "magic number" for the moment
        public static CustomPopupPlacementCallback JxExcerptPopupPlacement => _JxExcerptPopupPlacement ??
            (_JxExcerptPopupPlacement = new CustomPopupPlacementCallback((ps, ts, o) => new[]
            {
                new CustomPopupPlacement(new Point(-ps.Width + ts.Width - 5, ts.Height), PopupPrimaryAxis.Horizontal)
            }));

        /// <summary>
        /// Puts the popup's top-left at the target's right edge plus offset X, level with the
        /// target's top.
        /// </summary>
        private static CustomPopupPlacementCallback _TalravoExcerptPopupPlacement;
        //Note that "0" are "magic numbers" for the moment
        public static CustomPopupPlacementCallback TalravoExcerptPopupPlacement => _TalravoExcerptPopupPlacement ??
            (_TalravoExcerptPopupPlacement = new CustomPopupPlacementCallback((ps, ts, o) => new[]
            {
                new CustomPopupPlacement(new Point(ts.Width + o.X, 0), PopupPrimaryAxis.Horizontal)
            }));

        private static CustomPopupPlacementCallback _ActionTabPopupPlacement;

        /// <summary>
        /// Aligns right edges, shifts by offset X and sits below the target; popup 120, target 40,
        /// offset 10 gives x = -70.
        /// </summary>
        public static CustomPopupPlacementCallback ActionTabPopupPlacement => _ActionTabPopupPlacement ??
            (_ActionTabPopupPlacement = new CustomPopupPlacementCallback((popupSize, targetSize, offset) => new[]
            {
                new CustomPopupPlacement(new Point(targetSize.Width - popupSize.Width + offset.X, targetSize.Height), PopupPrimaryAxis.Horizontal)
            }));
    }
}
