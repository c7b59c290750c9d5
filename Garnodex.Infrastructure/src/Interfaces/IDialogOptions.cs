/*
 * Options for a map dialog: a category, lists of pin layers and polygons, and NorthEast and
 * SouthWest corner points that are nullable.
 */
using System.Collections.Generic;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDialogOptions
    {
        string Category { get; set; }
        IList<IPinLayer> PinLayers { get; }
        IList<IMapPolygon> Polygons { get; }
        Point? NorthEast { get; set; }
        Point? SouthWest { get; set; }
    }
}
