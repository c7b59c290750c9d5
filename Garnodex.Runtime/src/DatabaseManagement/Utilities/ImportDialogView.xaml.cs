/*
 * Provides the code-behind and view model for an import options dialog. The view model holds
 * paired keep and overwrite flags for the admin, the database and four groups, a suffix text, and
 * a pair choosing only-on-conflict or always-append. Every setter stores the value, raises a
 * change notification by name and calls UpdateCanExecute. CanClose accepts OK only when each
 * checked pair has exactly one flag set and the suffix is not blank.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Resources;

namespace Garnodex.DatabaseManagement.Utilities
{
    /// <summary>
    /// Interaktionslogik für ImportDialogView.xaml
    /// </summary>
    public partial class ImportDialogView : UserControl
    {
        public ImportDialogView()
        {
            InitializeComponent();
        }
    }

    public class ImportDialogViewModel : DialogViewModelBase
    {
        public override double PreferredWidth
        {
            get { return 600; }
        }

        public override double PreferredHeight
        {
            get { return 550; }
        }

        /// <summary>
        /// Does nothing on close; the choices stay in the properties for whoever reads them
        /// afterward.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
        }

        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            // Only OK is validated; every other closing option is allowed.
            if (closingOption == ClosingOption.OK)
            {
                // Each checked pair must differ, which for two booleans means exactly one is set.
                // Example: AdminKeep true with AdminOverwrite false passes, while both true or
                // both false blocks OK.
                if (AdminKeep == AdminOverwrite)
                    return false;

                if (DatabaseKeep == DatabaseOverwrite)
                    return false;

                if (OnlyOnConflict == AlwaysAppendSuffix)
                    return false;

                // A null, empty or whitespace-only suffix blocks OK whichever suffix mode is
                // chosen.
                if (String.IsNullOrWhiteSpace(Suffix))
                    return false;
            }

            return true;
        }
        
        /// <summary>
        /// Defaults select keep for every pair and only-on-conflict with suffix _Import, so each
        /// checked pair starts with differing flags and OK is valid before any edit. All overwrite
        /// flags and AlwaysAppendSuffix start false.
        /// </summary>
        public ImportDialogViewModel()
        {
            this.Title = GarnodexRes.ImportDialogTitle;
            this.Suffix = "_Import";
            this.AdminKeep = true;
            this.DatabaseKeep = true;
            this.AdminGroupKeep = true;
            this.UsersGroupKeep = true;
            this.ManagerGroupKeep = true;
            this.GuestGroupKeep = true;
            this.OnlyOnConflict = true;
        }

        private bool _AdminOverwrite;
        public bool AdminOverwrite
        {
            get { return _AdminOverwrite; }
            set
            {
                _AdminOverwrite = value;
                OnPropertyChanged("AdminOverwrite");
                // Setters do not compare with the old value, so assigning the same value still
                // raises the notification. Setting one flag of a pair does not change its partner,
                // so both flags can be true until CanClose rejects OK.
                UpdateCanExecute();
            }
        }

        private bool _AdminKeep;
        public bool AdminKeep
        {
            get { return _AdminKeep; }
            set
            {
                _AdminKeep = value;
                OnPropertyChanged("AdminKeep");
                UpdateCanExecute();
            }
        }

        private bool _DatabaseOverwrite;
        public bool DatabaseOverwrite
        {
            get { return _DatabaseOverwrite; }
            set
            {
                _DatabaseOverwrite = value;
                OnPropertyChanged("DatabaseOverwrite");
                UpdateCanExecute();
            }
        }

        private bool _DatabaseKeep;
        public bool DatabaseKeep
        {
            get { return _DatabaseKeep; }
            set
            {
                _DatabaseKeep = value;
                OnPropertyChanged("DatabaseKeep");
                UpdateCanExecute();
            }
        }

        private bool _ManagerGroupOverwrite;
        public bool ManagerGroupOverwrite
        {
            get { return _ManagerGroupOverwrite; }
            set
            {
                _ManagerGroupOverwrite = value;
                OnPropertyChanged("ManagerGroupOverwrite");
                UpdateCanExecute();
            }
        }

        private bool _ManagerGroupKeep;
        public bool ManagerGroupKeep
        {
            get { return _ManagerGroupKeep; }
            set
            {
                _ManagerGroupKeep = value;
                OnPropertyChanged("ManagerGroupKeep");
                UpdateCanExecute();
            }
        }

        private bool _UsersGroupOverwrite;
        public bool UsersGroupOverwrite
        {
            get { return _UsersGroupOverwrite; }
            set
            {
                _UsersGroupOverwrite = value;
                OnPropertyChanged("UsersGroupOverwrite");
                UpdateCanExecute();
            }
        }

        private bool _UsersGroupKeep;
        public bool UsersGroupKeep
        {
            get { return _UsersGroupKeep; }
            set
            {
                _UsersGroupKeep = value;
                OnPropertyChanged("UsersGroupKeep");
                UpdateCanExecute();
            }
        }

        private bool _GuestGroupOverwrite;
        public bool GuestGroupOverwrite
        {
            get { return _GuestGroupOverwrite; }
            set
            {
                _GuestGroupOverwrite = value;
                OnPropertyChanged("GuestGroupOverwrite");
                UpdateCanExecute();
            }
        }

        private bool _GuestGroupKeep;
        public bool GuestGroupKeep
        {
            get { return _GuestGroupKeep; }
            set
            {
                _GuestGroupKeep = value;
                OnPropertyChanged("GuestGroupKeep");
                UpdateCanExecute();
            }
        }

        private bool _AdminGroupOverwrite;
        public bool AdminGroupOverwrite
        {
            get { return _AdminGroupOverwrite; }
            set
            {
                _AdminGroupOverwrite = value;
                OnPropertyChanged("AdminGroupOverwrite");
                UpdateCanExecute();
            }
        }

        private bool _AdminGroupKeep;
        public bool AdminGroupKeep
        {
            get { return _AdminGroupKeep; }
            set
            {
                _AdminGroupKeep = value;
                OnPropertyChanged("AdminGroupKeep");
                UpdateCanExecute();
            }
        }

        private string _Suffix;
        public string Suffix
        {
            get { return _Suffix; }
            set
            {
                // The suffix is not trimmed or checked on set; it is validated only in CanClose.
                _Suffix = value;
                OnPropertyChanged("Suffix");
                UpdateCanExecute();
            }
        }

        private bool _OnlyOnConflict;
        /// <summary>
        /// OnlyOnConflict and AlwaysAppendSuffix form a pair that CanClose checks like the keep and
        /// overwrite pairs.
        /// </summary>
        public bool OnlyOnConflict
        {
            get { return _OnlyOnConflict; }
            set
            {
                _OnlyOnConflict = value;
                OnPropertyChanged("OnlyOnConflict");
                UpdateCanExecute();
            }
        }

        private bool _AlwaysAppendSuffix;
        public bool AlwaysAppendSuffix
        {
            get { return _AlwaysAppendSuffix; }
            set
            {
                _AlwaysAppendSuffix = value;
                OnPropertyChanged("AlwaysAppendSuffix");
                UpdateCanExecute();
            }
        }
    }
}
