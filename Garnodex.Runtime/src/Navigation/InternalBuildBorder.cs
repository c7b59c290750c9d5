using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Garnodex.Navigation
{
    /// <summary>
    /// Internal border that highlights the upper left area within the internal mode.
    /// </summary>
    public class InternalBuildBorder : Border
    {
        #region Construction
        public InternalBuildBorder()
        {
            // Define styling
            BorderBrush = Brushes.Red;
            BorderThickness = new Thickness(3);
            // Hidden by default; it has to be made visible elsewhere for internal builds.
            Visibility = Visibility.Collapsed;
        }
        #endregion
    }
}
