/*
 * Shows a text block that, on a mouse press, opens a popup holding an InformationPopup filled with
 * ElaborateText. Each press builds a new popup at the block's top-left corner. The popup closes on
 * a press inside it or, because StaysOpen is false, on a click outside it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Garnodex.Controls.InformationPopup;

namespace Garnodex.Controls
{
    public class InformationBlock : TextBlock
    {
        static InformationBlock()
        {
            // Points the default style key at this type, so a theme style keyed to
            // InformationBlock is used instead of TextBlock's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InformationBlock), new FrameworkPropertyMetadata(typeof(InformationBlock)));
        }

        public static readonly DependencyProperty ElaborateTextProperty =
            DependencyProperty.Register("ElaborateText", typeof(string), typeof(InformationBlock),
                new FrameworkPropertyMetadata(null, null));
        public string ElaborateText
        {
            get { return (string)GetValue(ElaborateTextProperty); }
            set { SetValue(ElaborateTextProperty, value); }
        }

        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            InformationPopup.InformationPopup informationPopup = new InformationPopup.InformationPopup();
            informationPopup.Text = ElaborateText;
            Popup infoPopup = new Popup();
            
            infoPopup.StaysOpen = false;
            infoPopup.Child = informationPopup;
            infoPopup.PlacementTarget = this;
            infoPopup.Placement = PlacementMode.Relative;
            infoPopup.HorizontalOffset = 0;
            infoPopup.VerticalOffset = 0;
            // ActualWidth is read at press time, so the popup matches the block's rendered width
            // at that moment.
            infoPopup.Width = ActualWidth;
            infoPopup.PopupAnimation = PopupAnimation.Slide;

            // This closes the popup on a press on its own content, including its text.
            infoPopup.MouseDown += (s, ev) =>
            {
                infoPopup.IsOpen = false; //Set the popup closed when the user clicks anywhere on it.
            };
            infoPopup.IsOpen = true; //Display the popup.
        }

    }
}
