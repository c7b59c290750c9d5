/*
 * Pairs a command with a display name and raises PropertyChanged each time either one is set, even
 * to the same value, so bindings to both pick up the new value.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Garnodex.Excerpts.EditPages;

public class CommandWithName : INotifyPropertyChanged
{
    ICommand _Command;

    public ICommand Command
    {
        get { return _Command; }
        set { _Command = value; OnPropertyChanged("Command"); }
    }

    string _Name;

    public string Name
    {
        get { return _Name; }
        set { _Name = value; OnPropertyChanged("Name"); }
    }

    private void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public event PropertyChangedEventHandler PropertyChanged;

}
