/*
 * Holds one grouping entry as an observable list of column names that is created on first read. It
 * also implements INotifyPropertyChanged, with a helper that raises PropertyChanged for a given
 * property name.
 */
using System.Collections.ObjectModel;

namespace Garnodex.Controls
{
    public class GroupingViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        ObservableCollection<string> _Columns;

        public GroupingViewModel()
        {

        }

        public ObservableCollection<string> Columns
        {
            get
            {
                // Created on demand, so Columns never returns null.
                if (_Columns == null)
                {
                    _Columns =  new ObservableCollection<string>();
                }

                return _Columns;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
