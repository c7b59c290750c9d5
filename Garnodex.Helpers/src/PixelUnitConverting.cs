/*
 * Every conversion goes through inches: divide by how many of the source unit fit in an inch, then
 * multiply by the target unit's count.
 */
namespace Garnodex.Helpers
{
    /// <summary>
    /// Converts WPF device-independent pixels (96 per inch) to and from inch, centimetre and point.
    /// </summary>
    public static class PixelUnitConverting
    {
        public const double PixelPerInch = 96d;
        public const double CmPerInch = 2.54d;
        public const double PointPerInch = 72d;

        public static double InchToPx(double inch) { return inch * PixelPerInch; }
        public static double PxToInch(double px) { return px / PixelPerInch; }
        public static double CmToPx(double cm) { return cm / CmPerInch * PixelPerInch; }
        public static double PxToCm(double px) { return px / PixelPerInch * CmPerInch; }
        /// <summary>
        /// Example: 12 pt / 72 * 96 = 16 px, and CmToPx(2.54) = 2.54 / 2.54 * 96 = 96 px.
        /// </summary>
        public static double PtToPx(double pt) { return pt / PointPerInch * PixelPerInch; }
        public static double PxToPt(double px) { return px / PixelPerInch * PointPerInch; }
    }
}
