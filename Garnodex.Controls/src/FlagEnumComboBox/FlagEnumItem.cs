using System.ComponentModel;

namespace Garnodex.Controls.FlagEnumComboBox
{
    /// <summary>
    /// One flag of the enum FlagEnumComboBox edits: checking or unchecking it changes the combined value.
    /// </summary>
    public class FlagEnumItem : INotifyPropertyChanged
    {
        private bool _IsChecked;

        public object EnumValue { get; set; }

        public string Name { get; set; }

        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                if (_IsChecked == value)
                {
                    return;
                }
                _IsChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public override string ToString()
        {
            return Name;
        }
    }
}
