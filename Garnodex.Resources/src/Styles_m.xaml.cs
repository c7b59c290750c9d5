using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using Garnodex.Helpers;

namespace Garnodex.Resources
{
    public partial class Styles_m : ResourceDictionary
    {
        private void popup_MouseLeave(object sender, MouseEventArgs e)
        {
            var border = sender as FrameworkElement;
            if (border != null)
            {
                // The popup is expected two parents above the sender, so the sender must sit
                // inside an element whose parent is the Popup.
                var popup = (border?.Parent as FrameworkElement)?.Parent as Popup;
                if (popup?.IsOpen == true)
                {
                    // The Mouse Leave event gets Emited for the Parent of the Sender for some reason
                    // So the Parent Border Element is caught. And Subsequently the Popup has to be found.

                    // for Popup to be Open need to wait a bit.

                    InvokeOnDispatcher.InvokeAfterDelay("ExcerptActionPopupLeave:" + border.GetHashCode(), 250.0, () =>
                    {
                      // Checked 250 ms later so a brief exit and return does not close the popup.
                      if (!border.IsMouseOver)
                          popup.IsOpen = false; // Still not hovering.
                    });
                }
            }
        }

        private void toggle_MouseEnter(object sender, MouseEventArgs e)
        {
            var tb = sender as ToggleButton;
            if (tb != null)
            {
                // One key is shared by all toggles, unlike the per-border key used for closing.
                InvokeOnDispatcher.InvokeAfterDelay("ExcerptActionTBEnter", 250.0, () =>
                {
                    // Only opens if the pointer is still over the toggle after the 250 ms delay.
                    if (tb.IsMouseOver)
                        tb.IsChecked = true; // Set to Show the Popup if Still Hovering
                });
            }
        }
    }
}
