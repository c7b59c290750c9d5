/*
 * Look of a layout identified by Id and Name: three images, foreground, background and group
 * brushes, and tile text with a float font size.
 */
using System.Windows.Media;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILayoutInformation : IIdAndName
    {
        ImageSource ImageSource { get; }
        ImageSource TileImageSource { get; }
        ImageSource TitleImageSource { get; }

        Brush ForegroundBrush { get; }
        Brush BackgroundBrush { get; }
        Brush GroupBrush { get; }

        string TileName { get; }
        float TileFontSize { get; }
    }
}
