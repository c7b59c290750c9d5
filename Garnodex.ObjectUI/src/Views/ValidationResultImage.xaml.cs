/*
 * Code-behind for a validation result image whose style is chosen from application resources
 * according to its ShowTooltip flag.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Interaktionslogik für ValidationResultImage.xaml
    /// </summary>
    public partial class ValidationResultImage : UserControl
    {
        public ValidationResultImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to false, so ImageStyle resolves to the style without a tooltip unless this is
        /// set.
        /// </summary>
        public static readonly DependencyProperty ShowTooltipProperty = DependencyProperty.Register(
          nameof(ShowTooltip), typeof(bool), typeof(ValidationResultImage), new FrameworkPropertyMetadata(false));

        public bool ShowTooltip
        {
            get { return (bool)GetValue(ShowTooltipProperty); }
            set { SetValue(ShowTooltipProperty, value); }
        }

        /// <summary>
        /// Looks up ValidationResultWithTooltipImageStyle when ShowTooltip is true and
        /// ValidationResultImageStyle otherwise; yields null if the key is missing or the resource
        /// is not a Style.
        /// </summary>
        public Style ImageStyle
        {
            get
            {
                if (ShowTooltip)
                {
                    return Application.Current.TryFindResource("ValidationResultWithTooltipImageStyle") as Style;
                }
                return Application.Current.TryFindResource("ValidationResultImageStyle") as Style;
            }
        }

    }
}
