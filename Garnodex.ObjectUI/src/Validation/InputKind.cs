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
        /// The name 067's edit groups use for a multi-line text editor.
        /// </summary>
        TextEditor = MultiLineTextBox,
    }
}
