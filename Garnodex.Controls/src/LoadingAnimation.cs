using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Controls
{
    /// <summary>
    /// The running indicator that pages show while they load (an indeterminate bar; its template stands in
    /// Themes/Generic.xaml). Pages show and hide it through Visibility.
    /// </summary>
    public class LoadingAnimation : Control
    {
        static LoadingAnimation()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LoadingAnimation), new FrameworkPropertyMetadata(typeof(LoadingAnimation)));
        }
    }
}
