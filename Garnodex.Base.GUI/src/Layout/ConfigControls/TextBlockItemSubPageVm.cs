/*
 * View model for a text block's settings page. It holds the TextBlockItem being edited, lists the
 * installed font families sorted by name, and exposes lazily built commands. TextEditCommand
 * passes the current item to the static OpenEditor. OpenEditor shows a modal editor seeded with
 * the item's text and copies the result back only on confirmation.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Base.GUI.Layout.PrintElement;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;


namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    public class TextBlockItemSubPageVm : ViewModelBase
    {
        private Garnodex.Base.GUI.Layout.PrintElement.TextBlockItem _TextBlockItem;
        public TextBlockItem TextBlockItem
        {
            get { return _TextBlockItem; }
            set { _TextBlockItem = value; OnPropertyChanged("TextBlockItem"); }
        }

        private List<FontFamily> _FontFamilies;
        public List<FontFamily> FontFamilies
        {
            get
            {
                // The list is built from the system font families on first read and sorted by
                // Source. It is then cached for the lifetime of this instance.
                if (_FontFamilies == null) _FontFamilies = Fonts.SystemFontFamilies.OrderBy(a => a.Source).ToList();
                return _FontFamilies;
            }
        }

        private void UpdateTextboxItem()
        {
        }

        #region UpdateTextboxItemCommand
        private RelayCommand _UpdateItemCommand;

        public RelayCommand UpdateItemCommand
        {
            get
            {
                if (_UpdateItemCommand == null)
                {
                    _UpdateItemCommand = new RelayCommand(ExecuteUpdateCommand);
                }
                return _UpdateItemCommand;
            }
        }

        private void ExecuteUpdateCommand()
        {
        }


        #endregion UpdateTextboxItemCommand


        #region TextEditCommand
        private RelayCommand _TextEditCommand;

        public RelayCommand TextEditCommand
        {
            get
            {
                if (_TextEditCommand == null)
                {
                    _TextEditCommand = new RelayCommand(() => OpenEditor(TextBlockItem));
                }
                return _TextEditCommand;
            }
        }


        /// <summary>
        /// The method is static so that TextBlockItem.doEdit can open the same editor without a
        /// sub-page view model.
        /// </summary>
        public static void OpenEditor(TextBlockItem item)
        {
            StandardDialogVm dlgv = StandardDialogVm.CreateDialog(typeof(TextBlockEditor), typeof(TextBlockEditorVm));
            ((TextBlockEditorVm)dlgv.PageVm).Text = item.Text;
            // Because == binds tighter than ??, this reads as ShowDialog() ?? false. A null or
            // false result leaves the item's text untouched.
            if (dlgv.ShowDialog() ?? false == true)
            {
                item.Text = ((TextBlockEditorVm)dlgv.PageVm).Text;
            }

        }


        #endregion TextEditCommand


    }
}
