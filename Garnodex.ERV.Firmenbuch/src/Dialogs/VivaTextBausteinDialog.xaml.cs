/*
 * Code-behind for a WPF user control that keeps its view model's CaretIndex in step with a text
 * box. On each key release and each selection change it copies the TextBox caret position into
 * VivaTextBausteinDialogVm.CaretIndex. It does nothing when the DataContext is not that view model
 * or the sender is not a TextBox.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.ERV.Firmenbuch.Dialogs
{
    /// <summary>
    /// Interaction logic for VivaTextBausteinDialog.xaml
    /// </summary>
    public partial class VivaTextBausteinDialog : UserControl
    {
        public VivaTextBausteinDialog()
        {
            InitializeComponent();
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            VivaTextBausteinDialogVm vm = DataContext as VivaTextBausteinDialogVm;
            if (vm != null)
            {
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    vm.CaretIndex = tb.CaretIndex;
                }
            }
        }

        /// <summary>
        /// Raised for caret moves that cause no KeyUp, such as a mouse click into the text, so the
        /// view model also sees those positions.
        /// </summary>
        private void TextBox_SelectionChanged(object sender, RoutedEventArgs e)
        {
            VivaTextBausteinDialogVm vm = DataContext as VivaTextBausteinDialogVm;
            if (vm != null)
            {
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    vm.CaretIndex = tb.CaretIndex;
                }
            }
        }
    }
}
