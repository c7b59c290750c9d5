/*
 * Declares a map source: optional bounds as a Thickness, a zoom range, source names and URIs, a
 * foreground brush, a link, a category and a legend flag.
 */
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IMapService
    {
        Thickness? Bounds { get; }

        string Description { get; }

        Brush Foreground { get; }

        int MaxZoomLevel { get; }

        int MinZoomLevel { get; }

        string SourceName { get; }
        string ShortName { get; }

        string[] SourceUris { get; }


        string Link { get; }
        string Category { get; }

        bool HasLegend { get; }
    }
}
