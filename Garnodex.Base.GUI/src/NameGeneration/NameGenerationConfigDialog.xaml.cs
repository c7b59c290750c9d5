using System.Windows.Controls;

namespace Garnodex.Base.GUI.NameGeneration
{
    /// <summary>
    /// Page of the name generation dialog; its data context is a NameGenerationConfigDialogVm. The caret of the
    /// format box is handed to the view model, where AddCommand inserts the chosen variable.
    /// </summary>
    public partial class NameGenerationConfigDialog : UserControl
    {
        public NameGenerationConfigDialog()
        {
            InitializeComponent();
            FormatBox.SelectionChanged += (s, e) =>
            {
                if (FormatBox.IsKeyboardFocused && DataContext is NameGenerationConfigDialogVm vm)
                {
                    vm.CaretIndex = FormatBox.CaretIndex;
                }
            };
        }
    }
}
