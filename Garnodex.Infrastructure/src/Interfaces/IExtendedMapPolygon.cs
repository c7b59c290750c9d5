/*
 * Map polygon that is also a list of WPF Points, with a header plus fill and border brushes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IExtendedMapPolygon : IMapPolygon, IList<Point>
    {
        string Header { get; set; }
        Brush FillBrush { get; set; }
        Brush BorderBrush { get; set; }
    }
}
