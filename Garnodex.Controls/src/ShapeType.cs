/*
 * Names three geometry kinds: point, polyline and polygon.
 */
namespace Garnodex.Controls
{
    public enum ShapeType
    {
        Point,
        Polyline,
        Polygon
    }
}
