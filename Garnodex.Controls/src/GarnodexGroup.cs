using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Controls
{
    /// <summary>
    /// A framed group of inputs on an edit page, with an optional Header (template in Themes/Generic.xaml). Controls
    /// of the modules derive from it in XAML (x:Class).
    /// </summary>
    public class GarnodexGroup : HeaderedContentControl
    {
        static GarnodexGroup()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GarnodexGroup), new FrameworkPropertyMetadata(typeof(GarnodexGroup)));
        }
    }
}
