/*
 * Converts millimetres to points; for example, 10 mm becomes about 28.35 points.
 */
namespace Garnodex.SyncFusion
{
    public static class UnitConversion
    {
        // 1 mm = 72 pt / 25.4 mm => * 2.8346457
        public static float MilimeterToPoint(float mmValue)
        {
            return mmValue * 2.8346457f;
        }
    }
}
