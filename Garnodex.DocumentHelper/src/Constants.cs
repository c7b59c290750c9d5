using System.Windows;

namespace Garnodex.DocumentHelper
{
    public static class Constants
    {
        /// <summary>
        /// Paper sizes in WPF units (1/96 inch): A4 is 210 x 297 mm, A3 297 x 420 mm.
        /// </summary>
        public static class Print
        {
            private const double MmToPx = 96d / 25.4d;

            public static readonly Size A4 = new Size(210 * MmToPx, 297 * MmToPx);
            public static readonly Size A4_LandScape = new Size(A4.Height, A4.Width);
            public static readonly Size A3 = new Size(297 * MmToPx, 420 * MmToPx);
            public static readonly Size A3_LandScape = new Size(A3.Height, A3.Width);
        }
    }
}
