namespace Garnodex.ObjectUI.Validation
{
    /// <summary>
    /// Input kind for an IExtendedProperty.
    /// </summary>
    public enum InputKind
    {
        /// <summary>
        /// Default leaves the choice of control to the view.
        /// </summary>
        Default,
        TextBox,
        ComboBox,
        EnumComboBox,
        DatePicker,
        ObjectPicker,
        CheckBox,
        MultiLineTextBox,
        FilePicker,
        CustomControl,
        NoWrapMultiLineTextBox,
        NumericTextBox,

        /// <summary>
        /// The name the edit groups of Garnodex.Persons use for a multi-line text editor.
        /// </summary>
        TextEditor = MultiLineTextBox,
    }
}
