/*
 * Represents one row of the grid. It is created with an id and a position, and the full object is
 * attached later through LxObject. Until then IsLoading is true and IsViewed is false, and
 * attaching an object announces it together with the properties derived from it. Selection changes
 * are reported both as a property change and through IsSelectedChanged, so a grid can track
 * selection without listening to every property.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System.ComponentModel;

namespace Garnodex.Controls
{
    /// <summary>
    /// Struktur des Control der angezeigt wird.
    /// </summary>
    public class GarnodexGridItem : INotifyPropertyChanged
    {
        private LxId _Id;
        private LxObject _LxObject;
        private bool _IsSelected;
        private long _Index;
        private string _Path;
        private ColumnType _Type;

        /// <summary>
        /// Only the id and the index are set here, and both are read-only afterwards.
        /// </summary>
        public GarnodexGridItem(LxId id, long index)
        {
            _Id = id;
            _Index = index;
        }

        public event GridItemIsSelectedChangedDelegate IsSelectedChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                // There is no equality check, so every assignment, even of the same value, raises
                // both the property change and IsSelectedChanged.
                _IsSelected = value;
                OnPropertyChanged("IsSelected");
                if (IsSelectedChanged != null)
                {
                    IsSelectedChanged(this, value);
                }
            }
        }

        public bool IsViewed
        {
            get
            {
                if (LxObject == null) return false;
                // An item counts as viewed only when state 1 is not set on the loaded object,
                // according to LxUiMethods.IsStateSet.
                return !LxUiMethods.IsStateSet(LxObject, 1);
            }
        }

        public long Index
        {
            get
            {
                return _Index;
            }
        }

        public LxId Id
        {
            get
            {
                return _Id;
            }
        }

        public bool IsLoading
        {
            get
            {
                return LxObject == null;
            }
        }

        public LxObject LxObject
        {
            get
            {
                return _LxObject;
            }
            set
            {
                // Nothing happens when the new object equals the current one or both are null.
                // Otherwise the dependent names IsViewed, IsLoading, CopyCaption and
                // CopyTabCaption are announced as well.
                if (LxObject != null && !LxObject.Equals(value) || (LxObject == null && value != null))
                {
                    _LxObject = value;
                    OnPropertyChanged("LxObject");
                    OnPropertyChanged("IsViewed");
                    OnPropertyChanged("IsLoading");
                    OnPropertyChanged("CopyCaption");
                    OnPropertyChanged("CopyTabCaption");
                }
            }
        }

        public string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                _Path = value;
                OnPropertyChanged("Path");
            }
        }

        public ColumnType Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
                OnPropertyChanged("Type");
            }
        }

        public bool IsSystemMode
        {
            get
            {
                // This is read from the application singleton on each access and is never
                // announced, so a mode change is only seen when a binding reads it again.
                return LxApp.Instance != null && LxApp.Instance.IsSystemMode;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
