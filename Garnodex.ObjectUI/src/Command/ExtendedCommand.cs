using Garnodex.ObjectUI.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Garnodex.ObjectUI.Command
{
    /// <summary>
    /// Command whose visibility and enabled state come from replaceable delegates, so a view can
    /// bind Visibility and IsEnabled and be told when they change.
    /// </summary>
    public class ExtendedCommand : ICommand, INotifyPropertyChanged
    {
        private bool _IsActive;

        #region Properties
        object _Content;

        #endregion

        private Action<object> execute;
        private Func<object, bool> canExecute;

        #region Properties
        ImageSource _ImageSource;

        ImageSource _HoverImageSource;

        bool _IsImageVisible;

        double _ImageSize;

        bool _IsCaptionVisible;

        bool _IsHighlighted;
        #endregion

        /// <param name="parameterIsLazy">Callers pass false: the command parameter is handed to execute and
        /// canExecute as it is, the only way this command passes it.</param>
        public ExtendedCommand(GroupViewModel context, string name,
            Action<object> execute, Func<object, bool> canExecute = null, bool collapsedIfDisabled=false, bool parameterIsLazy = false)
        {
            Context = context;
            Name = name;
            this.execute = execute;
            this.canExecute = canExecute;
            if (collapsedIfDisabled)
            {
                // Collapsing follows GetIsEnabled at call time, so replacing GetIsEnabled later
                // also changes when the command collapses.
                GetIsCollapsed = () => !GetIsEnabled();
            }
            else
            {
                GetIsCollapsed = () => false;
            }
            GetIsHidden = () => false;
            GetIsEnabled = () => CanExecute(null);
            // Set through the property while the backing field is still false, so this raises a
            // Visibility change during construction, before any handler can be attached.
            IsActive = true;

            _IsCaptionVisible = true;
            _IsHighlighted = false;
            _IsImageVisible = false;
            _ImageSize = 24;
        }

        #region Properties
        public GroupViewModel Context
        {
            get;
            private set;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void NotifyPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }



        public string Name { get; private set; }

        /// <summary>
        /// Only IsActive raises Visibility on its own; changes behind the Get delegates need
        /// RaiseStateChanged.
        /// </summary>
        public bool IsActive { 
            get
            {
                return _IsActive;
            }
            set { 
                if (value!=_IsActive)
                {
                    _IsActive = value;
                    NotifyPropertyChanged("Visibility");
                }
            } 
        }

        public Visibility Visibility {
            get
            {
                // Collapsed wins over Hidden: an inactive or collapsed command is never just
                // Hidden.
                if (!IsActive || (GetIsCollapsed != null && GetIsCollapsed()))
                {
                    return Visibility.Collapsed;
                }
                if (GetIsHidden != null && GetIsHidden())
                {
                    return Visibility.Hidden;
                }
                return Visibility.Visible;
            }
        }

        public object Content { 
            get
            {
                // With no content set, Name is used and cached; setting null falls back to Name
                // again on the next read.
                if (_Content == null)
                {
                    _Content = Name;
                }
                return _Content;
            } 
            set
            {
                if (value != _Content)
                {
                    _Content = value;
                    NotifyPropertyChanged("Content");
                }
            }
        }

        #endregion
        #region Interface ICommand

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Passes null event args; also refreshes IsEnabled because it is computed through
        /// GetIsEnabled.
        /// </summary>
        public virtual void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, null);
            }
            NotifyPropertyChanged("IsEnabled");
        }

        /// <summary>
        /// raises a state changed event. 
        /// </summary>
        public virtual void RaiseStateChanged()
        {
            NotifyPropertyChanged("Visibility");
            NotifyPropertyChanged("IsEnabled");
        }

        public void Execute(object parameter)
        {
            if (execute != null)
            {
                execute(parameter);
            }
        }

        public Func<bool> GetIsCollapsed { get; set; }
        public Func<bool> GetIsHidden { get; set; }

        /// <summary>
        /// The function that is called when someone asks if the command is enabled
        /// If this function is not set, the function returns just true
        /// </summary>
        public Func<bool> GetIsEnabled { get; set; }

        /// <summary>
        /// The XAML element asks if the command is enabled
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                if (GetIsEnabled == null)
                {
                    return true;
                }
                return GetIsEnabled();
            }

        }

        #endregion

        /// <summary>
        /// sets up a dependency. Whenever one of the properties of the object that
        /// the groupviewmodel belongs to is set, the CanExecute functions result
        /// may change (in the follow up, RaiseCanExecuteChanged will be raised).
        /// NOTICE: NO SPECIAL HANDLING FOR WRONG FUNCTION OR PROPERTY NAMES
        /// </summary>
        /// <param name="gvm"></param>
        /// <param name="propNames"></param>
        public void DependsOn(GroupViewModel gvm, params string[] propNames)
        {
            // A null view model silently registers nothing. Each name adds a separate action, so
            // repeated calls register duplicates.
            if (gvm != null)
            {
                foreach (string propName in propNames)
                {
                    gvm.AddDependentAction(propName, 
                        () =>
                        {
                            RaiseCanExecuteChanged();
                            RaiseStateChanged();
                        }
                    );
                }
            }
        }

        /// <summary>
        /// sets up a dependency. Whenever one of the properties of the object that
        /// the groupviewmodel belongs to is set, the CanExecute functions result
        /// may change (in the follow up, RaiseCanExecuteChanged will be raised).
        /// NOTICE: NO SPECIAL HANDLING FOR WRONG FUNCTION OR PROPERTY NAMES
        /// </summary>
        /// <param name="propNames"></param>
        public void DependsOn(params string[] propNames)
        {
            DependsOn(Context, propNames);
        }

        #region Properties
        /// <summary>
        /// Image displayed in full size.
        /// </summary>
        public ImageSource ImageSource
        {
            get { return _ImageSource; }
            set 
            { 
                _ImageSource = value;
                NotifyPropertyChanged("ImageSource");
            }
        }

        /// <summary>
        /// Image displayed in when mouse is on it.
        /// </summary>
        public ImageSource HoverImageSource
        {
            get { return _HoverImageSource; }
            set
            {
                _HoverImageSource = value;
                NotifyPropertyChanged("HoverImageSource");

            }
        }

        /// <summary>
        /// If image should be displayed in the view
        /// </summary>
        public bool IsImageVisible
        {
            get { return _IsImageVisible; }
            set
            {
                _IsImageVisible = value;
                NotifyPropertyChanged("IsImageVisible");

            }
        }

        /// <summary>
        /// The size of the image displayed as icon.
        /// </summary>
        public double ImageSize
        {
            get { return _ImageSize; }
            set
            {
                _ImageSize = value;
                NotifyPropertyChanged("ImageSize");

            }
        }

        /// <summary>
        /// If text should be displayed
        /// </summary>
        public bool IsCaptionVisible
        {
            get { return _IsCaptionVisible; }
            set
            {
                _IsCaptionVisible = value;
                NotifyPropertyChanged("IsCaptionVisible");
            }
        }

        /// <summary>
        /// If the command should be shown as highlighted.
        /// </summary>
        public bool IsHighlighted
        {
            get { return _IsHighlighted; }
            set
            {
                _IsHighlighted = value;
                NotifyPropertyChanged("IsHighlighted");
            }
        }

        #endregion
    }
}
