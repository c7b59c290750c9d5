/*
 * Supplies the view-model base for start tiles and the bindable command entries they show.
 * StartGroupViewModelBase holds a commands collection created in its constructor and makes itself
 * the DataContext of the user control assigned to it. It re-announces HasCommands after each
 * Update, so bindings see changes made by DoUpdate.
 */
using System;
using System.Windows.Input;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure;


namespace Garnodex.Base
{
    public class StartGroupCommand : INotifyPropertyChanged
    {

        #region Properties
        #region Command
        private ICommand _Command;

        public ICommand Command
        {
            get { return _Command; }
            set
            {
                _Command = value;
                OnPropertyChanged();
            }
        }
        #endregion //Command

        #region Name
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged();
            }
        }
        #endregion //Name

        /// <summary>
        /// Unlike Command and Name, Id raises no change notification.
        /// </summary>
        public Guid Id { get; set; }

        #endregion //Properties

        #region INotifyPropertyChanged Members

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call it with no
        /// argument.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion //INotifyPropertyChanged Members
    }

    /// <summary>
    /// base class for all classes that shall act as viewmodels for the start tiles of the right area
    /// You need to create a class, a User Control with this class as its DataContext and register the ViewModel in the Framework
    /// </summary>
    public class StartGroupViewModelBase : ViewModelBase
    {
        public StartGroupViewModelBase()
        {
            _Commands = new ObservableCollection<StartGroupCommand>();

        }

        #region UserControl
        private UserControl _Page;

        /// <summary>
        /// The User Control/View that is associated with this ViewModel
        /// </summary>
        public UserControl UserControl
        {
            get { return _Page; }
            set
            {
                // Assigning a control makes this view model its DataContext. A null clears only
                // the reference, and no change notification is raised for this property.
                _Page = value;
                if (_Page != null)
                {
                    _Page.DataContext = this;
                }
            }
        }
        #endregion // #region UserControl

        #region StartGroup
        private ILxStartGroup _StartGroup;

        public ILxStartGroup StartGroup
        {
            get
            {
                return _StartGroup;
            }
            set
            {
                _StartGroup = value;
                OnPropertyChanged();
            }
        }
        #endregion // #region StartGroup

        #region Update
        public void Update()
        {
            // HasCommands is computed, so it is announced after DoUpdate; adding items to Commands
            // alone does not notify it.
            DoUpdate();
            // commands may have changed
            OnPropertyChanged("HasCommands");
        }
        protected virtual void DoUpdate()
        {

        }
        #endregion //Update

        #region Commands
        /// <summary>
        /// Assigned once in the constructor and exposed read-only, so subclasses fill the
        /// collection rather than replace it.
        /// </summary>
        private ObservableCollection<StartGroupCommand> _Commands;

        public ObservableCollection<StartGroupCommand> Commands
        {
            get { return _Commands; }
        }

        public bool HasCommands
        {
            get
            {
                // A lifted comparison: a null Commands gives false, and so does an empty
                // collection.
                return Commands?.Count > 0;
            }
        }
        #endregion //Commands
    }
}
