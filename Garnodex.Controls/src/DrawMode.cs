/*
 * Names three drawing modes: circle, line and polygon.
 */
namespace Garnodex.Controls
{
    public enum DrawMode
    {
        Circle,
        Line,
        Polygon
    }
}
