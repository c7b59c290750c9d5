/*
 * Holds how one object type is shown in a grid column: a display name, an icon and optional
 * background and foreground brushes. Each setter stores the value and then raises a change
 * notification through the base class, so bound views refresh.
 */
using Garnodex.Base;
using System.Windows.Media;

namespace Garnodex.Controls
{
    public class ColumnType : ViewModelBase
    {
        private ImageSource _Pic;
        private string _Name;
        private Brush _Background;
        private Brush _Foreground;

        /// <summary>
        /// Unlike the other properties this one raises no change notification, so later changes are
        /// not announced to bindings.
        /// </summary>
        public bool Unknown { get; set; }

        public Brush Background
        {
            get
            {
                return _Background;
            }
            set
            {
                _Background = value;
                OnPropertyChanged("Background");
            }
        }

        public Brush Foreground
        {
            get
            {
                return _Foreground;
            }
            set
            {
                _Foreground = value;
                OnPropertyChanged("Foreground");
            }
        }

        public ImageSource Pic
        {
            get { return _Pic; }
            set { _Pic = value; OnPropertyChanged("Pic"); }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged("Name"); }
        }
    }
}
