using Garnodex.Base.Dialogs;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    /// <summary>
    /// Interaktionslogik für TextBlockEditor.xaml
    /// </summary>
    public partial class TextBlockEditor : UserControl
    {
        /// <summary>
        /// Layout and bindings come from the XAML; the data context is the editor view model.
        /// </summary>
        public TextBlockEditor()
        {
            InitializeComponent();
            // CaretIndex is no dependency property and cannot be bound: the caret is handed to the view model here.
            EditorBox.SelectionChanged += (s, e) =>
            {
                if (DataContext is TextBlockEditorVm vm)
                {
                    vm.CaretIndex = EditorBox.CaretIndex;
                }
            };
        }

        

    }
}
