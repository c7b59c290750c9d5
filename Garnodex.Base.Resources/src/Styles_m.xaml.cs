using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Garnodex.Helpers;

namespace Garnodex.Base.Resources
{
    public partial class Styles_m
    {
        /// <summary>
        /// When leaving the context menu associated with the toggle button, close it after a little delay.
        /// </summary>
        /// <param name="sender">this could be a popup per the designer, but a border during runtime, the number of intermediate tree steps is the reason. Maybe a better (specific) binding should be used of the target but this solves the issue without much hassle in maintenance</param>
        /// <param name="e"></param>
        private void popup_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!(sender is FrameworkElement border))
            {
                return;
            }
            // At runtime the sender is a border two parents below the popup, so a different tree
            // depth yields no popup and nothing happens.
            var popup = (border?.Parent as FrameworkElement)?.Parent as Popup;
            if (popup?.IsOpen != true)
            {
                return;
            }
            // The key includes the border's hash, so each popup has its own pending close; the
            // close is dropped if the mouse has returned after 250 ms.
            InvokeOnDispatcher.InvokeAfterDelay($"ExcerptActionPopupLeave:{border.GetHashCode()}", 250, () =>
            {
                if (!border.IsMouseOver)
                {
                    popup.IsOpen = false;
                }
            });
        }

        /// <summary>
        /// When the mouse enter the toggle button, wait a little and then open the popup if need be. 
        /// </summary>
        /// <param name="sender">the toggle Button</param>
        /// <param name="e"></param>
        private void toggle_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!(sender is ToggleButton tb))
            {
                return;
            }
            // A fixed key, so every toggle button shares one pending open; the button only opens
            // if the pointer is still over it after 250 ms.
            InvokeOnDispatcher.InvokeAfterDelay("ExcerptActionTBEnter", 250, () =>
            {
                if (tb.IsMouseOver)
                {
                    tb.IsChecked = true;
                }
            });
        }
    }
}
