using System.Windows;
using System.Windows.Media;

namespace Garnodex.Helpers.Extensions
{
    /// <summary>
    /// Screen positions in device-independent units (what Window.Left/Top use), whatever the
    /// monitor's DPI.
    /// </summary>
    public static class VisualDpiExtensions
    {
        /// <summary>point (relative to visual) on the screen, in device-independent units.</summary>
        public static Point PointToScreenDPI(this Visual visual, Point point)
        {
            return visual.TransformToDeviceDPI(visual.PointToScreen(point));
        }

        /// <summary>
        /// The top-left corner of the element on the screen (device-independent units); for
        /// right-to-left layouts the visual left edge, not the layout origin.
        /// </summary>
        public static Point PointToScreenDPIWithoutFlowDirection(this FrameworkElement element)
        {
            var origin = element.FlowDirection == FlowDirection.RightToLeft ? new Point(element.ActualWidth, 0) : new Point(0, 0);
            return element.PointToScreenDPI(origin);
        }

        /// <summary>A point in device pixels (e.g. from Win32) converted to device-independent units.</summary>
        public static Point TransformToDeviceDPI(this Visual visual, Point devicePoint)
        {
            var source = PresentationSource.FromVisual(visual);
            return source?.CompositionTarget == null ? devicePoint : source.CompositionTarget.TransformFromDevice.Transform(devicePoint);
        }

        /// <summary>The element's actual size as it appears in its window (layout and render transforms applied).</summary>
        public static Size TransformActualSizeToAncestor(this FrameworkElement element)
        {
            var root = PresentationSource.FromVisual(element)?.RootVisual;
            if (root == null)
                return new Size(element.ActualWidth, element.ActualHeight);
            var bounds = element.TransformToAncestor(root).TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight));
            return bounds.Size;
        }
    }
}
