/*
 * Shows a string as wrapping text inside a box with the system info background and a one-pixel
 * gray border; the text block is bound to this control's own Text property, so the popup's user
 * only has to set Text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Garnodex.Controls.InformationPopup
{
    /// <summary>
    /// The content of the popup that InformationBlock opens: its elaborate text on a framed background.
    /// </summary>
    public class InformationPopup : UserControl
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(InformationPopup), new PropertyMetadata(null));

        public InformationPopup()
        {
            var text = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(6) };
            // The binding's Source is the control itself, not the DataContext, so the block
            // follows every change of Text whatever DataContext the popup inherits.
            text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding(nameof(Text)) { Source = this });
            Content = new Border
            {
                Background = SystemColors.InfoBrush,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Child = text
            };
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
