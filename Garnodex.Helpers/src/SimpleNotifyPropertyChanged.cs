using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Garnodex.Helpers {
    /// <summary>
    /// INotifyPropertyChanged base for plain data classes: a setter stores its value and notifies
    /// only when the value differs.
    /// </summary>
    public abstract class SimpleNotifyPropertyChanged : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool RaiseAndSetIfChanged<T>(ref T field, T value, [CallerMemberName] string propertyName = null) {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
