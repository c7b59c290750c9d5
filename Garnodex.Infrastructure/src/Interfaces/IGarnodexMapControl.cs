/*
 * Declares a map control contract that exposes a WPF view with location, zoom and center state,
 * pin layers, polygons and a selection rectangle, and a change event for each of these. The
 * PinLayers and Polygons lists are paired with the UpdatePinLayers and UpdatePolygons calls.
 * Search works both ways: from a text to points, and from a point to strings.
 */
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    #region Usings

    using System.Windows;

    #endregion

    public interface IGarnodexMapControl
    {
        #region Properties

        UIElement View { get; }

        #endregion

        /// <summary>
        /// Nullable, so the control can report no location at all.
        /// </summary>
        Point? Location { get; set; }
        string LocationAddress { get; }
        double ZoomLevel { get; set; }
        Point MapCenterPoint { get; set; }

        event ChangedDelegate ZoomChanged;
        event ChangedDelegate LocationChanged;
        event ChangedDelegate PolygonChanged;
        event ChangedDelegate SelectedPinChanged;
        event ChangedDelegate MapCenterChanged;
        event ChangedDelegate MapServiceChanged;

        IList<Point> SelectionRectangle { get; }

        object PinAttachment { get; set; }

        IList<IPinLayer> PinLayers { get; }
        IPin SelectedPin { get; }
        void UpdatePinLayers();

        bool HideControls { get; set; }
        bool LockMap { get; set; }

        /// <summary>
        /// Takes the north-east corner first and the south-west corner second.
        /// </summary>
        void ZoomToBounds(Point ne, Point sw);

        IList<IMapPolygon> Polygons { get; }
        void UpdatePolygons();
        Region GetRegionForPoint(Point p);

        ILocation CurrentLocation { get; }

        SelectionMode SelectionMode { get; set; }

        /// <summary>
        /// The two overloads run in opposite directions: a search string yields points, and a point
        /// yields strings.
        /// </summary>
        IEnumerable<Point> Search(string searchString);
        IEnumerable<string> Search(Point searchPoint);

    }
}
