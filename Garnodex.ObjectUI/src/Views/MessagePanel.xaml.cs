/*
 * Code-behind for a user control that loads its XAML and exposes a bindable ShowSuccess flag.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Interaktionslogik für MessagePanel.xaml
    /// </summary>
    public partial class MessagePanel : UserControl
    {
        public MessagePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered as a dependency property so it can be bound or styled; defaults to false and
        /// has no change callback.
        /// </summary>
        public static readonly DependencyProperty ShowSuccessProperty = DependencyProperty.Register(
            nameof(ShowSuccess), typeof(bool), typeof(MessagePanel), new FrameworkPropertyMetadata(false));

        public bool ShowSuccess
        {
            get { return (bool)GetValue(ShowSuccessProperty); }
            set { SetValue(ShowSuccessProperty, value); }
        }
    }
}
