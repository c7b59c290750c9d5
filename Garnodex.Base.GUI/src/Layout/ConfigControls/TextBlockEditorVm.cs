/*
 * Dialog page view model for editing a text block's text. The caller sets Text before showing the
 * dialog. The view pushes the caret position into CaretIndex whenever the selection moves.
 * InsertVariableCommand opens a variable picker and splices the chosen variable into Text at that
 * position. The dialog asks for a fixed size of 620 wide by 500 high.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Base.Resources;
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;

namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    public class TextBlockEditorVm : DialogViewModelBase
    {
        public TextBlockEditorVm()
        {
            this.Title = "Textblock-Editor";
        }


        #region Text

        private string _Text;
        public string Text
        {
            get { return _Text; }
            set { _Text = value; OnPropertyChanged("Text"); }
        }
        #endregion


        /// <summary>
        /// Every key is reported as not handled, and true is returned whatever the key.
        /// </summary>
        public override bool OnKeyUp(Key key, out bool handled)
        {
            handled = false;
            return true;
        }

        public override double PreferredHeight
        {
            get { return 500; }
        }

        public override double PreferredWidth
        {
            get { return 620; }
        }


        public override void Close(ClosingOption closingOption)
        {
        }

        #region CaretIndex

        private int _CaretIndex;
        public int CaretIndex
        {
            get { return _CaretIndex; }
            set { _CaretIndex = value; OnPropertyChanged("CaretIndex"); }

        }


        #endregion CaretIndex


        #region InsertVariableCommand
        private RelayCommand _InsertVariableCommand;

        public RelayCommand InsertVariableCommand
        {
            get
            {
                if (_InsertVariableCommand == null)
                {
                    // Passing null as canExecute makes MvvmLight treat the command as always
                    // executable.
                    _InsertVariableCommand = new RelayCommand(() =>
                    {
                        StandardDialogVm dlg = StandardDialogVm.CreateDialog(typeof(ViewVariables), typeof(ViewVariablesVm));
                        bool? result = dlg.ShowDialog();
                        if (result ?? false)
                        {
                            string variable = ((ViewVariablesVm)dlg.PageVm).Variable;
                            // A null Text counts as empty. For example, with Text "Total: "
                            // (length 7) and CaretIndex 7, the variable is appended at the end.
                            Text = (Text ?? string.Empty).Insert(CaretIndex, variable);
                        }

                    }, null);
                }
                return _InsertVariableCommand;
            }
        }
        #endregion InsertVariableCommand
    }
}
