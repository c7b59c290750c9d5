/*
 * Hover handlers for the action popups of ExcerptsResources_d.xaml. Entering a toggle button
 * checks it, and leaving a popup's content closes the popup. Each action is deferred through
 * InvokeAfterDelay with a delay of 250 and re-checks the mouse when it runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Garnodex.Excerpts.Resources {
    /// <summary>
    /// Interaktionslogik für ExcerptsResources_d.xaml
    /// </summary>
    public partial class ExcerptsResources_d {
        private void popup_MouseLeave(object sender, MouseEventArgs e) {
            // Acts only when the sender sits two parents below an open Popup.
            if (sender is FrameworkElement border && border?.Parent is FrameworkElement panel && panel.Parent is Popup popup && popup.IsOpen == true) {
                // The key carries the border's hash code, so popups get distinct keys; the popup
                // stays open if the pointer came back within the delay.
                Garnodex.Helpers.InvokeOnDispatcher.InvokeAfterDelay($"ExcerptActionPopupLeave:{border.GetHashCode()}", 250, () => {
                    if (border.IsMouseOver != true) {
                        popup.IsOpen = false;
                    }
                });
            }
        }
        private void toggle_MouseEnter(object sender, MouseEventArgs e) {
            if (sender is ToggleButton tb) {
                // One shared key for all toggle buttons; the button is checked only if the pointer
                // is still over it.
                Garnodex.Helpers.InvokeOnDispatcher.InvokeAfterDelay($"ExcerptActionTBEnter", 250, () => {
                    if (tb.IsMouseOver == true) {
                        tb.IsChecked = true;
                    }
                });
            }
        }
    }
}
