/*
 * Map facade. It shows dialogs for picking a location or polygons, registers map services by key,
 * hands out map controls chosen by category or service names, creates dialog options and polygons,
 * and renders single tiles or whole map images.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IGarnodexMap
    {
        bool ShowDialog(out ILocation location, string initialquery = null, IDialogOptions options = null);
        bool ShowDialog(out ILocation location, Point initialPosition, IDialogOptions options = null);
        /// <summary>
        /// The polygon dialog returns its shapes through the out argument, and its initialPosition
        /// is optional and nullable, while the Point overload for a location requires one.
        /// </summary>
        bool ShowDialog(out IEnumerable<IMapPolygon> polygons, Point? initialPosition = null, IDialogOptions options = null);

        /// <summary>
        /// Only key, sourceName, sourceUris, description and link are required; zoom limits, bound,
        /// category and foreground default to null.
        /// </summary>
        void RegisterMapService(string key, string sourceName, string[] sourceUris, string description, string link, int? maxZoom = null, int? minZoom = null, Thickness? bound = null, string category = null, Brush foreground = null);

        IEnumerable<string> AvailableMapServices { get; }

        IGarnodexMapControl GetControl(params string[] category);
        IGarnodexMapControl GetControlByServices(params string[] mapServiceNames);
        ImageSource GetTileImage(Point location, int zoomLevel);
        System.Windows.Point MapCenter { get; set; }

        IDialogOptions CreateDiaglogOptions();
        IExtendedMapPolygon CreateExtendedMapPolygon();
        IMapPolygon CreateMapPolygon();
        System.Drawing.Image CreateMapImage(MapImageOptions options);
        IMapService GetMapService(string name);
    }
}
