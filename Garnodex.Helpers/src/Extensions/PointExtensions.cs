/*
 * Returns a new point with X and Y swapped.
 */
using System.Windows;

namespace Garnodex.Helpers.Extensions
{
  public static class PointExtensions
  {
    public static Point SwitchCoordinates(this Point p)
    {
      return new Point(p.Y, p.X);
    }
  }
}
