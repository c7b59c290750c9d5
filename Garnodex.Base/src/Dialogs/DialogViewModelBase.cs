/*
 * Provides the base for view models shown as dialog content: each page supplies its hosted
 * UserControl, title, button-row message and sizing values, and answers close and
 * wizard-navigation queries. Sizing limits and close-only mode go through protected virtual
 * getters behind public properties, so subclasses override the getter and bindings read the
 * property. The host assigns itself to DialogVm, and UpdateCanExecute uses that back-reference to
 * refresh the host's command buttons.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Base for content shown in a StandardDialogVm: title, sizing, close checks and wizard
    /// navigation hooks.
    /// </summary>
    public abstract class DialogViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Only two distinct values exist, and every alias equals one of them, so Ok == SaveChanges
        /// is true and a switch can list just DiscardChanges and SaveChanges. Listing an alias
        /// beside its target in one switch would be a duplicate case label and fail to compile.
        /// </summary>
        public enum ClosingOption
        {
            DiscardChanges,
            SaveChanges,
            // the names the dialog pages use: closed with OK (save) ...
            Ok = SaveChanges, OK = SaveChanges, Okay = SaveChanges, Accept = SaveChanges, Apply = SaveChanges,
            Save = SaveChanges, SaveAndClose = SaveChanges, OkOrApply = SaveChanges, OkOrSave = SaveChanges,
            // ... or closed without saving
            Cancel = DiscardChanges, Abort = DiscardChanges, NoSave = DiscardChanges, Normal = DiscardChanges,
            /// <summary>
            /// DiscardChanges is the first member, so it is 0 and also default(ClosingOption);
            /// Undefined and Normal therefore behave as a discard.
            /// </summary>
            Undefined = DiscardChanges
        }

        public DialogViewModelBase()
        {
            _Page = null;
        }

        private UserControl _Page;

        public UserControl UserControl
        {
            get { return _Page; }
            set
            {
                _Page = value;
                OnPropertyChanged("UserControl");
            }
        }

        private StandardDialogVm _DialogVm;

        public StandardDialogVm DialogVm
        {
            get { return _DialogVm; }
            // The setter raises no change notification; until it is assigned, UpdateCanExecute
            // returns without doing anything.
            set { _DialogVm = value; }
        }

        private string _Title;
        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                OnPropertyChanged("Title");
            }
        }

        private string _ButtonRowMessage;

        public string ButtonRowMessage
        {
            get { return _ButtonRowMessage; }
            set
            {
                _ButtonRowMessage = value;
                OnPropertyChanged("ButtonRowMessage");
            }
        }

        virtual public Thickness Margin
        {
            get
            {
                // A new Thickness of 5 on every side is built on each read; override to change the
                // spacing.
                return new Thickness(5);
            }
        }

        public virtual bool OnKeyUp(Key key, out bool handled)
        {
            // By default no key is handled: both the return value and handled are false.
            handled = false;
            return false;
        }

        public virtual bool Resizeable
        {
            get { return true; }
        }

        public virtual bool DisableVerticalScrollBar
        {
            get { return false; }
        }

        /// <summary>
        /// Does nothing until a hosting dialog is attached; wizard dialogs also refresh their
        /// Previous and Next buttons.
        /// </summary>
        public void UpdateCanExecute()
        {
            if (DialogVm == null)
            {
                return;
            }

            DialogVm.OkCommand.RaiseCanExecuteChanged();
            DialogVm.CancelCommand.RaiseCanExecuteChanged();
            if (DialogVm is WizardDialogVm)
            {
                ((WizardDialogVm)DialogVm).PreviousCommand.RaiseCanExecuteChanged();
                ((WizardDialogVm)DialogVm).NextCommand.RaiseCanExecuteChanged();
            }
        }

        public virtual bool SupportsSearch
        {
            get { return false; }
        }

        public virtual void Search(string searchText)
        { }

        /// <summary>
        /// interactionPossible false means no message boxes may be shown; subclasses here then
        /// always allow closing.
        /// </summary>
        public virtual bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            return true;
        }

        public abstract void Close(ClosingOption closingOption);

        public virtual void Next() { }
        /// <summary>
        /// Both navigation checks default to false, so a page disables Next and Previous unless it
        /// overrides them.
        /// </summary>
        public virtual bool CanNext() { return false; }

        public virtual void Previous() { }
        public virtual bool CanPrevious() { return false; }

        public virtual void OnLockedChanged(bool locked) { }

        /// <summary>
        /// Default minimum size is 100 by 50; maximums are unbounded.
        /// </summary>
        protected virtual double GetMinWidth() { return 100; }
        protected virtual double GetMinHeight() { return 50; }

        protected virtual double GetMaxWidth() { return Double.PositiveInfinity; }
        protected virtual double GetMaxHeight() { return Double.PositiveInfinity; }

        public double MinWidth
        {
            get { return GetMinWidth(); }
        }

        public double MinHeight
        {
            get { return GetMinHeight(); }
        }

        public double MaxWidth
        {
            get { return GetMaxWidth(); }
        }

        public double MaxHeight
        {
            get { return GetMaxHeight(); }
        }

        protected virtual bool GetIsCloseOnlyMode() { return false; }

        public bool IsCloseOnlyMode
        {
            get { return GetIsCloseOnlyMode(); }
        }

        public void Update()
        {
            // Non-virtual entry point that forwards to DoUpdate, which is empty unless a subclass
            // overrides it.
            DoUpdate();
        }

        protected virtual void DoUpdate()
        {
        }

        /// <summary>
        /// No default size is given, so every concrete page must return its own preferred width and
        /// height.
        /// </summary>
        public abstract double PreferredWidth { get; }
        public abstract double PreferredHeight { get; }
    }
}
