/*
 * View model for a block item's settings page. It holds a BlockItem for binding and raises a
 * change notification whenever that reference is replaced. It also exposes UpdateItemCommand,
 * which is created on first read, then reused, and routes to ExecuteUpdateCommand.
 */
using System.Windows;
using GalaSoft.MvvmLight.Command;


namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    public class BlockItemSubPageVm : ViewModelBase 
    {
        private Garnodex.Base.GUI.Layout.PrintElement.BlockItem _BlockItem;
        public Garnodex.Base.GUI.Layout.PrintElement.BlockItem BlockItem
        {
            get { return _BlockItem; }
            set { _BlockItem = value; OnPropertyChanged("BlockItem"); }
        }


        private void UpdateBlock()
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
                    // The command is created once and cached, so every binding that reads the
                    // property gets the same instance.
                    _UpdateItemCommand = new RelayCommand(ExecuteUpdateCommand);
                }
                return _UpdateItemCommand;
            }
        }


        private void ExecuteUpdateCommand()
        {
        }


        #endregion UpdateTextboxItemCommand

    }
}
