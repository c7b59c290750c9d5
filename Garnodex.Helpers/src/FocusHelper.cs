using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Garnodex.Helpers
{
    public static class FocusHelper
    {
        // Using a DependencyProperty as the backing store for IsFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.RegisterAttached("IsFocused", typeof(bool), typeof(FocusHelper), new UIPropertyMetadata(false, OnIsFocusedPropertyChanged));

        public static bool GetIsFocused(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsFocusedProperty);
        }

        public static void SetIsFocused(DependencyObject obj, bool value)
        {
            obj.SetValue(IsFocusedProperty, value);
        }

        private static void OnIsFocusedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The attached property only works on a UIElement; any other DependencyObject throws
            // InvalidCastException.
            var uie = (UIElement)d;
            // Only a change to true acts, and WPF calls back only on a change, so focusing again
            // needs a reset to false first.
            if ((bool)e.NewValue) {
                Task.Factory.StartNew(() =>
                {
                    // Polls every 25 ms on a pool thread, so the UI thread is not blocked while
                    // waiting.
                    while (!uie.Dispatcher.Invoke(() => uie.IsVisible)) {
                        Thread.Sleep(25);
                    }
                    // Use Send priority, because the new content needs to be loaded first before the focus can be set.
                    InvokeOnDispatcher.BeginInvoke(() => uie.Focus(), DispatcherPriority.Send);
                });
            }
        }
    }


}
