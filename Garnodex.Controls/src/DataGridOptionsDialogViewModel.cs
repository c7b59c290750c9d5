/*
 * Dialog view model for the DataGrid options dialog, with a preferred size of 600 by 500.
 * DataGridOptions fills ColumnNames, a map from column header to CLR type, before showing the
 * dialog. Setting ColumnNames raises a change notification only when the value changes. Grouping
 * is an observable list that is created lazily.
 */
using Garnodex.Base.Dialogs;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Garnodex.Controls
{
    public class DataGridOptionsDialogViewModel : DialogViewModelBase
    {
        Dictionary<string, System.Type> _ColumnNames;
        ObservableCollection<GroupingViewModel> _Grouping;

        public override double PreferredWidth => 600;

        public override double PreferredHeight => 500;

        public Dictionary<string, System.Type> ColumnNames
        {
            get
            {
                return _ColumnNames;
            }
            set
            {
                RaiseAndSetIfChanged(ref _ColumnNames, value, nameof(ColumnNames));
            }
        }

        public ObservableCollection<GroupingViewModel> Grouping
        {
            get
            {
                // Created on first read, so Grouping is never null. With no setter, callers change
                // the list's contents rather than replace it.
                if (_Grouping == null)
                {
                    _Grouping = new ObservableCollection<GroupingViewModel>();
                }

                return _Grouping;
            }
        }

        public override void Close(ClosingOption closingOption)
        {

        }
    }
}
