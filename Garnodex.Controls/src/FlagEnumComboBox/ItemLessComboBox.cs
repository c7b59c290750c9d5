using System.Windows.Controls;

namespace Garnodex.Controls.FlagEnumComboBox
{
    /// <summary>
    /// ComboBox, die bei SelectionChanged immer NICHT ausgelöst wird
    /// </summary>
    public class ItemLessComboBox : ComboBox
    {
        /// <summary>
        /// Empty override, so the base handling, including the SelectionChanged event, never runs.
        /// </summary>
        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }
    }
}
