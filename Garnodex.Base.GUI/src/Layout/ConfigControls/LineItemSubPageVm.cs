/*
 * View model for a line item's settings page. It holds the LineItem to edit and raises a change
 * notification when that reference is replaced. It exposes UpdateItemCommand, built on first read
 * and reused, which routes to ExecuteUpdateCommand.
 */
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.GUI.Layout.PrintElement;


namespace Garnodex.Base.GUI.Layout.ConfigControls
{
    public class LineItemSubPageVm : ViewModelBase
    {
        private LineItem _LineItem;
        public LineItem LineItem
        {
            get { return _LineItem; }
            set { _LineItem = value; OnPropertyChanged("LineItem"); }
        }


        #region UpdateLineItemCommand
        private RelayCommand _UpdateItemCommand;

        public RelayCommand UpdateItemCommand
        {
            get
            {
                if (_UpdateItemCommand == null)
                {
                    // The command is cached, so repeated reads by bindings return the same
                    // instance.
                    _UpdateItemCommand = new RelayCommand(ExecuteUpdateCommand);
                }
                return _UpdateItemCommand;
            }
        }

        private void ExecuteUpdateCommand()
        {
        }
        #endregion UpdateLineItemCommand

        private void UpdateLine()
        {
        }

    }
}
