/*
 * Keeps an editable combo box from selecting all of its text when the drop-down opens. Once the
 * template is applied, the control captures the template's editable text box. Each selection
 * change records that box's text and caret range. Opening the drop-down writes those values back,
 * or, when nothing non-blank was recorded, puts the caret at the end with nothing selected.
 */
using System.Windows.Controls;

namespace Garnodex.Controls
{
    /// <summary>
    /// A combobox that doesn't have the highlighting behavior when opened.
    /// </summary>
    public class HighlightlessComboBox : ComboBox
    {

        TextBox _TextBox;
        string _Text = null;
        int _SelectionStart = 0;
        int _SelectionLength = 0;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            object textBox = GetTemplateChild("PART_EditableTextBox");
            // If the part is missing or is not a TextBox, _TextBox stays null and both handlers
            // below do nothing.
            if (textBox != null)
                _TextBox = textBox as TextBox;

        }
        /// <summary>
        /// Saves the selection length, start and text.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (_TextBox != null)
            {
                _SelectionLength = _TextBox.SelectionLength;
                _SelectionStart = _TextBox.SelectionStart;
                _Text = _TextBox.Text;

            }
        }


        /// <summary>
        /// Restores the saved values.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDropDownOpened(System.EventArgs e)
        {
            // The base call runs first, so the values written below are the last ones set in this
            // call.
            base.OnDropDownOpened(e);
            if (_TextBox != null)
            {
                if (!string.IsNullOrWhiteSpace(_Text))
                {
                    _TextBox.Text = _Text;
                    _TextBox.SelectionStart = _SelectionStart;
                    _TextBox.SelectionLength = _SelectionLength;
                }
                else
                {
                    // With no saved text, for example an empty box, the caret goes after the
                    // current text.
                    _TextBox.SelectionStart = _TextBox.Text.Length;
                    _TextBox.SelectionLength = 0;
                }
            }
        }
    }

}
