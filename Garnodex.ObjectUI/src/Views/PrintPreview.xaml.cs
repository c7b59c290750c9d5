/*
 * Code-behind for a print preview control that passes mouse-wheel input on past the element that
 * first receives it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Interaktionslogik für PrintPreview.xaml
    /// </summary>
    public partial class PrintPreview : UserControl
    {
        public PrintPreview()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Marks the wheel event handled and raises a new MouseWheelEvent with the same delta on
        /// the sender's logical parent, so the enclosing element scrolls instead of the sender.
        /// </summary>
        private void FlowDocumentScrollViewer_PreviewMouseWheel_1(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                (((Control)sender).Parent as UIElement).RaiseEvent(eventArg);
            }
        }
    }
}
