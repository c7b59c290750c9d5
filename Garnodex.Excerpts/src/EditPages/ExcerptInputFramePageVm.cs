/*
 * Drives the input frame of an excerpt edit page. It hosts the input control and a lazily built
 * pending-query control, decides which command buttons are shown, and runs three request paths:
 * start query, put on stack, and another. When an excerpt is attached, objectChanged subscribes to
 * its property changes, reloads the auto-adoption choices and looks up a running process. Process
 * completion and requester callbacks both end in update(), which clears IsQueryPending and
 * recomputes read-only state and buttons. Edit mode locks the excerpt on entry, then commits or
 * rolls back and unlocks on exit. Before saving or requesting, a duplicate check may offer a
 * picker that copies or opens an existing excerpt instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.ActionPages;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.SharedMethods;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Garnodex.Excerpts.SubObjects;
using System.ComponentModel;
using Garnodex.Excerpts.Resources;
using Garnodex.Base.Dialogs;
using Garnodex.Excerpts.Dialogs;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Subclasses can hook in through DoOnExcerptPropertyChanged, DoProcessRequesterResults,
    /// OnBeforeStartQuery and setReadOnly; the rest of the flow is fixed here.
    /// </summary>
    public class ExcerptInputFramePageVm : ExcerptDockedEditPageVm
    {
        #region Private Fields

        /// <summary>
        /// The input control. On dispose its DataContext is cleared, and Maximize is forwarded from
        /// its view model when that is another ExcerptDockedEditPageVm.
        /// </summary>
        private UserControl _InputPage;
        /// <summary>
        /// Created on the first read of QueryPage and bound to this instance; it is never recreated
        /// afterwards.
        /// </summary>
        private UserControl _QueryPage;

        private bool _EditMode;
        private RelayCommand _EditCommand;
        private RelayCommand _SaveEditCommand;
        private RelayCommand _CancelEditCommand;

        /// <summary>
        /// These three are written only by SetMultiAdoption; the index is a zero-based position
        /// within the sequence of MultiAdoptionCount items.
        /// </summary>
        private bool _IsMultiAdoption;
        private int _MultiAdoptionIndex;
        private int _MultiAdoptionCount;

        /// <summary>
        /// The request process being watched; the Process setter keeps the ProcessChanged
        /// subscription on the current value only.
        /// </summary>
        private IProcess _Process;
        private bool _ShowAll;

        private CommandWithName _MainCommand;

        private CommandWithName _SecondaryCommand;
        private ObservableCollection<CommandWithName> _Commands;

        private RelayCommand _AnotherCommand;
        /// <summary>
        /// One entry per auto-adoption definition of the current excerpt, rebuilt by
        /// updatePossibleAutoAdoptions and cleared on dispose.
        /// </summary>
        private ObservableCollection<PossibleAutoAdoption> _AutoAdoptions;
        private bool _IsReadOnly;

        private bool _LastAdoption;
        private string _AllAdoptionsUseSameOptionsText;
        private bool _AllAdoptionsUseSameOptions;

        private RelayCommand _NextCommand;
        private RelayCommand _PreviousCommand;

        private RelayCommand _PutOnStackCommand;

        private RelayCommand _StartQueryCommand;
        private RelayCommand _CancelQueryCommand;

        private string _AdoptionText;
        private string _MultiAdoptionTitleText;

        private bool _IsAdoptedExcerpt;

        /// <summary>
        /// Backing field of IsQueryPending; only the property setter raises notifications, toggles
        /// the animation and locks the work menu.
        /// </summary>
        public bool _IsQueryPending;

        private RelayCommand _ToggleActionRowCommand;
        private bool _ActionRowEnabled;

        /// <summary>
        /// Nullable so that the first read of ShowOptionalGroups can derive a default from
        /// IsAdoptedExcerpt.
        /// </summary>
        private bool? _ShowOptionalGroups;

        private RelayCommand _ChangeFolderCommand;
        #endregion

        #region Constructors

        /// <summary>
        /// Assigning ActionRowEnabled through the property, not the field, also raises the
        /// ActionVisible notification for the persisted setting.
        /// </summary>
        public ExcerptInputFramePageVm()
        {
            _AdoptionText = null;
            _IsAdoptedExcerpt = false;
            _ShowOptionalGroups = null;
            _IsReadOnly = false;
            ActionRowEnabled = LxApp.Instance.Settings.GetValue<bool>(Constants.ActionRowEnabledSid);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Calls base first so bindings see the original property, then fans out dependent
        /// notifications. Those nested calls re-enter this switch, e.g. IsQueryPending raises
        /// InputPage, which reaches the InputPage case and runs RefreshReadOnly.
        /// </summary>
        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);
            switch (PropName)
            {
                case nameof(ExcerptEditPageViewModel):
                    ExcerptEditPageViewModel?.RefreshDockedPage();
                    break;

                case nameof(IsAdoptedExcerpt):
                    // Sets an explicit value, so from here on the lazy default in the
                    // ShowOptionalGroups getter no longer applies.
                    ShowOptionalGroups = !IsAdoptedExcerpt && !IsMultiAdoption;
                    OnPropertyChanged(nameof(ShowAllGroups));
                    OnPropertyChanged(nameof(ShowMessagePage));
                    break;
                case nameof(IsQueryPending):
                    OnPropertyChanged(nameof(InputPage));
                    OnPropertyChanged(nameof(QueryPage));
                    OnPropertyChanged(nameof(ShowMessagePage));
                    break;
                case nameof(InputPage):
                    RefreshReadOnly();
                    break;
                case nameof(IsModal):
                    OnPropertyChanged(nameof(Maximize));
                    OnPropertyChanged(nameof(IsCancelable));
                    break;
                case nameof(LxObject):
                    OnPropertyChanged(nameof(ShowAllAdoptionsUseSameOptions));
                    // Each new object resets the same-options flag to whether it can be copied;
                    // that setter also rebuilds the buttons.
                    if (Excerpt != null) AllAdoptionsUseSameOptions = ExcerptCopier.CanCopyExcerpt(Excerpt);
                    break;
            }

        }

        /// <summary>
        /// Folder choice is offered only while the excerpt is neither finished (OK or error) nor
        /// put on the stack.
        /// </summary>
        public bool ShowFolderGroup
        {
            get
            {
                return Excerpt != null && Excerpt.State != StateType.FinishedError && Excerpt.State != StateType.FinishedOK &&
                       Excerpt.State != StateType.OnStack;
            }
        }

        public UserControl InputPage
        {
            get { return _InputPage; }
            set
            {
                RaiseAndSetIfChanged(ref _InputPage, value, nameof(InputPage));
            }
        }

        public ILxActionGroup ParentGroup
        {
            get => LxApp.Instance.ActionManager.GetGroup(Constants.ExcerptsActionGroupId);
        }

        /// <summary>
        /// With no object loaded the answer is true; otherwise the current user's right to run the
        /// request command is checked against the object's runtime type.
        /// </summary>
        public bool CantQuery
        {
            get
            {
                if (LxObject != null)
                {
                    CommandInformation commandInfo = LxApp.Instance.UsersAndRights.GetCommand(Constants.RequestExcerptCommandId);
                    return !LxApp.Instance.UsersAndRights.CurrentUser.MayExecute(commandInfo, LxObject.GetType());
                }
                return true;
            }
        }

        /// <summary>
        /// Reading this builds the page if needed, so the getter returns the same non-null control
        /// on every call.
        /// </summary>
        public UserControl QueryPage
        {
            get
            {
                generateQueryPage();
                return _QueryPage;
            }
        }
        #endregion

        #region Overridden from DockedEditPageVM

        /// <summary>
        /// Order matters: the process handler is detached first so a late finish no longer calls
        /// update(); an open edit is rolled back and unlocked; the edit page's view model is
        /// disposed and unbound before base cleanup.
        /// </summary>
        protected override void doDispose()
        {
            if (Process != null)
            {
                Process.ProcessChanged -= process_ProcessChanged;
            }

            if (this.EditMode)
                this.EndEdit(false);
            if (this.EditPage != null)
            {
                if (this.EditPage.DataContext != null)
                {
                    if (this.EditPage.DataContext is IDisposable)
                        (this.EditPage.DataContext as IDisposable).Dispose();
                    this.EditPage.DataContext = null;
                }
                this.EditPage = null;
            }

            if (this._AutoAdoptions != null)
            {
                this._AutoAdoptions.Clear();
                this._AutoAdoptions = null;
            }

            if (null != _InputPage)
            {
                _InputPage.DataContext = null;
                _InputPage = null;
            }

            base.doDispose();
        }

        /// <summary>
        /// Detaches from the outgoing object so its later changes no longer refresh this frame.
        /// </summary>
        protected override void objectChanging(LxObject oldObject, LxObject newObject)
        {
            base.objectChanging(oldObject, newObject);
            if (oldObject != null)
            {
                oldObject.PropertyChanged -= this.excerptPropertyChanged;
            }
        }

        /// <summary>
        /// Recomputes read-only state, subscribes to the new excerpt and reloads auto-adoption
        /// choices. A process already registered for the object switches straight to the pending
        /// view, so reopening an excerpt with a running request shows the query page.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);
            Excerpt excerpt = newObject as Excerpt;
            if (excerpt != null)
            {
                RefreshReadOnly();

                // A finished excerpt asks the parent edit page to refresh its docked page.
                if (excerpt.State == StateType.FinishedOK && null != this.ExcerptEditPageViewModel)
                    this.ExcerptEditPageViewModel.RefreshDockedPage();

                excerpt.PropertyChanged += excerptPropertyChanged;
                updatePossibleAutoAdoptions();
            }

            Process = LxApp.Instance.ProcessServer.GetProcess(newObject);
            if (Process != null)
            {
                IsQueryPending = true;
            }


            // Rights depend on the object's type, so CantQuery is re-evaluated before the buttons
            // are rebuilt.
            OnPropertyChanged(nameof(CantQuery));
            updateVisibleButtons();
        }




        #endregion

        #region Command interface
        /// <summary>
        /// Entering edit mode clears IsAdoptedExcerpt, which through OnPropertyChanged recomputes
        /// ShowOptionalGroups and the group visibility.
        /// </summary>
        public bool EditMode
        {
            get { return _EditMode; }
            set
            {
                RaiseAndSetIfChanged(ref _EditMode, value, nameof(EditMode));
                this.OnPropertyChanged(nameof(IsCancelable));
                if (value)
                    IsAdoptedExcerpt = false;
            }
        }

        public virtual bool DisableHorizontalScrollBar
        {
            get { return false; }
        }

        public virtual bool DisableVerticalScrollBar
        {
            get { return false; }
        }

        /// <summary>
        /// Forwards only when the input page is bound to a different ExcerptDockedEditPageVm;
        /// excluding this instance keeps the getter from calling itself endlessly.
        /// </summary>
        public override bool Maximize
        {
            get
            {
                bool retVal = false;
                if (this.InputPage != null && this.InputPage.DataContext != this && this.InputPage.DataContext is ExcerptDockedEditPageVm)
                    retVal = ((ExcerptDockedEditPageVm)this.InputPage.DataContext).Maximize;
                return retVal;
            }
        }

        /// <summary>
        /// Created once; CanExecute checks the edit right on the excerpt's runtime type, so an
        /// excerpt must be loaded before it is evaluated.
        /// </summary>
        public RelayCommand EditCommand
        {
            get
            {
                if (null == this._EditCommand)
                    this._EditCommand = new RelayCommand(() => this.StartEdit(),
                    () => LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Edit, this.Excerpt.GetType(), true));
                return this._EditCommand;
            }
        }

        /// <summary>
        /// Repeats the rights check because Execute can be invoked without CanExecute. If locking
        /// fails, edit mode is not entered and nothing changes.
        /// </summary>
        private void StartEdit()
        {
            if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Edit, this.Excerpt.GetType(), true))
                return;

            if (!LxUiMethods.LockObject(this.Excerpt, true))
                return;

            this.EditMode = true;

            RefreshReadOnly();
        }

        /// <summary>
        /// Saving runs the duplicate check; only a RequestExcerpt answer commits, with fresh
        /// fingerprints and an updated name. Copy or open answers, and cancel, roll back. The
        /// unlock, EditMode reset and read-only refresh run on every path.
        /// </summary>
        private void EndEdit(bool save)
        {
            if (save)
            {
                if (requestWithSameParametersExists(this.Excerpt, RequestMethod.Request) == ExcerptPickerDialogResult.RequestExcerpt)
                {
                    GenerateInputDataFingerprints(this.Excerpt);
                    this.Excerpt.UpdateObjectName();
                    LxApp.Instance.ObjectAccess.Commit(this.Excerpt);
                }
                else
                {
                    LxApp.Instance.ObjectAccess.Rollback(this.Excerpt);
                }
            }
            else
            {
                LxApp.Instance.ObjectAccess.Rollback(this.Excerpt);
            }

            LxUiMethods.UnlockObject(this.Excerpt, true);

            this.EditMode = false;

            RefreshReadOnly();
        }

        public RelayCommand SaveEditCommand
        {
            get
            {
                if (null == this._SaveEditCommand)
                    this._SaveEditCommand = new RelayCommand(() => this.EndEdit(true));
                return this._SaveEditCommand;
            }
        }

        public RelayCommand CancelEditCommand
        {
            get
            {
                if (null == this._CancelEditCommand)
                    this._CancelEditCommand = new RelayCommand(() => this.EndEdit(false));
                return this._CancelEditCommand;
            }
        }

        public bool IsMultiAdoption
        {
            get { return _IsMultiAdoption; }
        }

        public int MultiAdoptionIndex
        {
            get { return _MultiAdoptionIndex; }
        }

        public int MultiAdoptionCount
        {
            get { return _MultiAdoptionCount; }
        }

        /// <summary>
        /// Marks this frame as one step of a multi-adoption sequence. Example: index 1, count 3
        /// shows Previous formatted with 1 and 3, and Next formatted with 3 and 3, unless same
        /// options is set.
        /// </summary>
        public void SetMultiAdoption(int index, int count)
        {
            _IsMultiAdoption = true;
            _MultiAdoptionIndex = index;
            _MultiAdoptionCount = count;
            OnPropertyChanged(nameof(IsMultiAdoption));
            OnPropertyChanged(nameof(ShowAllAdoptionsUseSameOptions));
            updateVisibleButtons();
        }

        /// <summary>
        /// Detaches from the previous process before storing the new one, so at most one
        /// process_ProcessChanged subscription is held; null only detaches.
        /// </summary>
        public IProcess Process
        {
            get => _Process;
            set
            {
                if (_Process != null)
                {
                    _Process.ProcessChanged -= process_ProcessChanged;
                }
                _Process = value;
                OnPropertyChanged(nameof(Process));
                if (_Process != null)
                {
                    _Process.ProcessChanged += process_ProcessChanged;
                }
            }
        }

        /// <summary>
        /// Only the Finish action matters. The handler unsubscribes itself before update(), so a
        /// repeated Finish from the same process does not rerun it.
        /// </summary>
        private void process_ProcessChanged(object sender, ProcessChangedEventArgs args)
        {
            if (args.Action == ProcessAction.Finish)
            {
                Process.ProcessChanged -= process_ProcessChanged;
                update();
            }
        }

        /// <summary>
        /// Outside edit mode, any loaded excerpt not in NewRequest is read-only, and no excerpt
        /// means editable. The IsReadOnly setter may still force true without write rights. Every
        /// refresh also rebuilds the buttons.
        /// </summary>
        public void RefreshReadOnly()
        {
            if (!EditMode)
                IsReadOnly = Excerpt != null && Excerpt.State != StateType.NewRequest;
            else
                IsReadOnly = false;

            updateVisibleButtons();
        }

        protected virtual void DoOnExcerptPropertyChanged(object sender, PropertyChangedEventArgs e)
        { }

        /// <summary>
        /// State changes refresh read-only state, folder group, caption and Maximize, and owner
        /// changes refresh the folder path. For any property the command CanExecute states are
        /// re-raised, queued on the dispatcher so the UI thread handles them. The subclass hook
        /// runs last.
        /// </summary>
        private void excerptPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Excerpt.State):
                    RefreshReadOnly();
                    OnPropertyChanged(nameof(ShowFolderGroup));
                    OnPropertyChanged(nameof(StartQueryCaption));
                    OnPropertyChanged(nameof(Maximize));
                    break;
                case nameof(Excerpt.Owner):
                    OnPropertyChanged(nameof(FolderPath));
                    break;
            }

            InvokeOnDispatcher.BeginInvoke(new System.Action(() =>
            {
                StartQueryCommand.RaiseCanExecuteChanged();
                PutOnStackCommand.RaiseCanExecuteChanged();
                AnotherCommand.RaiseCanExecuteChanged();
            }));

            DoOnExcerptPropertyChanged(sender, e);
        }

        public bool ShowAll
        {
            get { return _ShowAll; }
            set
            {
                RaiseAndSetIfChanged(ref _ShowAll, value, nameof(ShowAll));
                OnPropertyChanged(nameof(ShowAllGroups));
            }
        }

        /// <summary>
        /// Example: an adopted single excerpt with ShowAll false hides the optional groups, and
        /// setting ShowAll true shows them again.
        /// </summary>
        public bool ShowAllGroups
        {
            get { return (!IsAdoptedExcerpt && !IsMultiAdoption) || ShowAll; }
        }

        /// <summary>
        /// True only for an adopted excerpt in a multi-adoption with no pending query and at least
        /// one error, information or warning.
        /// </summary>
        public bool ShowMessagePage
        {
            get { return IsAdoptedExcerpt && !IsQueryPending && IsMultiAdoption && (Excerpt.Errors.Count > 0 || Excerpt.Informations.Count > 0 || Excerpt.Warnings.Count > 0); }
        }

        /// <summary>
        /// The checks run in order: adopted excerpts stay cancelable even in plugin mode; otherwise
        /// plugin mode hides cancel; then multi-adoption, a modal parent or edit mode allow it.
        /// </summary>
        public bool IsCancelable
        {
            get
            {
                if (IsAdoptedExcerpt)
                {
                    return true;
                }

                // hide on plugin query
                if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ExcerptPluin))
                    return false;

                if (IsMultiAdoption || this.ExcerptEditPageViewModel.IsModal || EditMode)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// The caption doubles as the key stored in LastUsedQueryMethodSettingsId and matched by
        /// name in updateVisibleButtons; WaitingForResult switches it to the fetch-result text.
        /// </summary>
        public string StartQueryCaption
        {
            get
            {
                string caption = ExcerptsRes.CaptionStartQuery;

                if (Excerpt != null && Excerpt.State == StateType.WaitingForResult)
                    caption = ExcerptsRes.CaptionFetchResult;

                return caption;
            }
        }

        /// <summary>
        /// The single-button layout applies once the main command has been taken out of Commands
        /// and nothing else is left.
        /// </summary>
        public bool ShowSingleCommand
        {
            get
            {
                return Commands.Count == 0 && null != MainCommand;
            }
        }

        public bool ShowSecondaryCommand
        {
            get
            {
                return null != SecondaryCommand;
            }
        }

        public bool ShowMultiCommand
        {
            get
            {
                return Commands.Count > 0 && null != MainCommand;
            }
        }

        public CommandWithName MainCommand
        {
            get { return _MainCommand; }
            set
            {
                RaiseAndSetIfChanged(ref _MainCommand, value, nameof(MainCommand));
            }
        }

        public CommandWithName SecondaryCommand
        {
            get { return _SecondaryCommand; }
            set
            {
                RaiseAndSetIfChanged(ref _SecondaryCommand, value, nameof(SecondaryCommand));
            }
        }

        public ObservableCollection<CommandWithName> Commands
        {
            get
            {
                if (_Commands == null)
                {
                    _Commands = new ObservableCollection<CommandWithName>();
                }
                return (_Commands);
            }
        }

        /// <summary>
        /// Rebuilds all buttons from scratch: the list, the main command and the secondary command.
        /// With no excerpt everything stays empty. Callers include RefreshReadOnly,
        /// SetMultiAdoption, objectChanged and the AllAdoptionsUseSameOptions setter, so any of
        /// them can change which button is primary.
        /// </summary>
        private void updateVisibleButtons()
        {
            Commands.Clear();
            MainCommand = null;
            SecondaryCommand = null;

            if (Excerpt == null)
                return;

            bool nextIsSecondary = false;

            // previous
            if (this.Excerpt.State != StateType.Requesting &&
                this.Excerpt.State != StateType.FinishedOK &&
                IsMultiAdoption && MultiAdoptionIndex > 0 && MultiAdoptionIndex < MultiAdoptionCount &&
                PreviousCommand.CanExecute(null))
            {
                // When Previous is shown, Next moves to SecondaryCommand so Previous stays in the
                // list.
                nextIsSecondary = true;

                Commands.Add(new CommandWithName() { Command = this.PreviousCommand, Name = String.Format(ExcerptsRes.PreviousCommandNameP2, MultiAdoptionIndex, MultiAdoptionCount) });
            }

            // next
            if (this.Excerpt.State != StateType.Requesting &&
                this.Excerpt.State != StateType.FinishedOK &&
                IsMultiAdoption && NextCommand.CanExecute(null))
            {
                string nextName = String.Format(ExcerptsRes.NextQueryMethodNameP2, MultiAdoptionIndex + 2, MultiAdoptionCount);
                // Example: index 2, count 3 gives 2 + 1 == 3, so the last-step label is used; the
                // same label appears whenever one set of options applies to all adoptions.
                if (MultiAdoptionIndex + 1 == MultiAdoptionCount || AllAdoptionsUseSameOptions)
                    nextName = ExcerptsRes.NextQueryMethodNameLast;

                CommandWithName cmdNext = new CommandWithName() { Name = nextName, Command = NextCommand };
                if (!nextIsSecondary)
                {
                    Commands.Add(cmdNext);
                }
                else
                {
                    SecondaryCommand = cmdNext;
                }
            }

            // Stack and another-query buttons are offered neither in plugin mode nor in embedded
            // mode.
            if (!LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.ExcerptPluin, AppRunMode.Embedded))
            {
                if (this.Excerpt != null && this.Excerpt.State == StateType.NewRequest && !IsMultiAdoption && PutOnStackCommand.CanExecute(null))
                {
                    Commands.Add(new CommandWithName() { Name = ExcerptsRes.PutOnStackQueryMethodName, Command = PutOnStackCommand });
                }
                if (this.Excerpt.State != StateType.Requesting &&
                    this.Excerpt.State != StateType.FinishedOK &&
                    !IsMultiAdoption && AnotherCommand.CanExecute(null))
                {
                    Commands.Add(new CommandWithName() { Name = ExcerptsRes.AnotherQueryMethodName, Command = AnotherCommand });
                }
            }

            if (!CantQuery && this.Excerpt.State != StateType.Requesting &&
                this.Excerpt.State != StateType.FinishedOK &&
                !IsMultiAdoption && StartQueryCommand.CanExecute(null))
            {
                var cmdStartQuery = new CommandWithName { Name = StartQueryCaption, Command = StartQueryCommand };
                // In plugin mode the start button becomes the main command directly and bypasses
                // the last-used selection below.
                if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.ExcerptPluin))
                {
                    // exclude start query command in plugin mode
                    MainCommand = cmdStartQuery;
                }
                else
                {
                    Commands.Add(cmdStartQuery);
                }
            }

            // Edit requires a non-multi excerpt and Next requires multi-adoption, so they never
            // compete for SecondaryCommand. Edit is offered in states such as OnStack or
            // FinishedError.
            if (!IsMultiAdoption && Excerpt.State != StateType.NewRequest && Excerpt.State != StateType.FinishedOK &&
                Excerpt.State != StateType.WaitingForResult && Excerpt.State != StateType.RequestingResult)
            {
                SecondaryCommand = new CommandWithName { Command = EditCommand, Name = ExcerptsRes.EditCommandName };
            }

            // The main command is the list entry whose name equals the last-used method and can
            // execute, or else the last executable entry. Example: a NewRequest in normal mode
            // lists PutOnStack, Another and StartQuery; with no stored name StartQuery becomes
            // main. If nothing matches, a main command set above stays.
            string lastCommand = LxApp.Instance.Settings.GetValue<string>(Constants.LastUsedQueryMethodSettingsId);
            CommandWithName mainCmd = null;
            if (!string.IsNullOrWhiteSpace(lastCommand))
            {
                mainCmd = Commands.Where(a => a.Name == lastCommand && a.Command.CanExecute(null)).FirstOrDefault();
            }

            if (mainCmd == null)
            {
                mainCmd = Commands.Where(a => a.Command.CanExecute(null)).LastOrDefault();
            }

            if (mainCmd != null)
            {
                MainCommand = mainCmd;
                // Removed from the list so the chosen main command is not shown twice.
                Commands.Remove(mainCmd);
            }

            OnPropertyChanged(nameof(ShowMultiCommand));
            OnPropertyChanged(nameof(ShowSingleCommand));
            OnPropertyChanged(nameof(ShowSecondaryCommand));
        }

        /// <summary>
        /// Runs the stack path with createNew true, which also opens a fresh copy afterwards; it is
        /// enabled only if the excerpt can be copied.
        /// </summary>
        public RelayCommand AnotherCommand
        {
            get
            {
                if (_AnotherCommand == null)
                {
                    _AnotherCommand = new RelayCommand(() =>
                    {
                        putOnStackCommand(true);
                    }, () =>
                    {
                        return canPutOnStackCommand(true);
                    }
                    );
                }
                return (_AnotherCommand);
            }
        }

        /// <summary>
        /// Runs after a process finishes or requester results arrive. It re-evaluates commands,
        /// leaves the pending view, and then refreshes the docked page for errors or for success
        /// without auto-adoptions. With a null AutoAdoptions list, `?.Count == 0` is false, so a
        /// FinishedOK excerpt does not trigger that refresh.
        /// </summary>
        private void update()
        {
            StartQueryCommand?.RaiseCanExecuteChanged();
            PutOnStackCommand?.RaiseCanExecuteChanged();
            AnotherCommand?.RaiseCanExecuteChanged();
            RefreshReadOnly();

            IsQueryPending = false;

            if (Excerpt == null)
                return;

            if (null != Excerpt.Informations && null != Excerpt.Warnings && null != Excerpt.Errors)
                OnPropertyChanged(nameof(ShowMessagePage));


            if ((Excerpt.State == StateType.FinishedOK && Excerpt.AutoAdoptions?.Count == 0) ||
                 Excerpt.State == StateType.FinishedError)
                this.ExcerptEditPageViewModel.RefreshDockedPage();

            // When the additional state checked with 1 is set, SwitchAdditonalState changes it and
            // the excerpt is committed so the change is stored.
            if (LxUiMethods.IsStateSet(Excerpt, 1))
            {
                LxUiMethods.SwitchAdditonalState(Excerpt, 1);
                LxApp.Instance.ObjectAccess.Commit(Excerpt);
            }
        }

        /// <summary>
        /// Callback handed to StartExcerptRequest. In plugin mode the result is broadcast first.
        /// Known error codes open the matching dialogs. Because the DSGVO dialog is awaited, the
        /// subclass hook and update() run only after it, up to 2.5 seconds later in plugin mode.
        /// </summary>
        private async void processRequesterResults(ExcerptRequesterResult result)
        {
            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ExcerptPluin))
                NotificationManager.BroadcastNotification(this, "AdoptionUpdate", result?.Excerpt);

            if (result.HasErrors)
            {
                // wrong user or password
                if (result.Excerpt.Errors.Any(a => a.Code == "LX-1000"))
                {
                    ShowLoginWizard();
                }

                // missing DSGVO bedingung
                if (result.Excerpt.Errors.Any(a => a.Code == "LX_DSGVO_1001"))
                {
                    await DelayIfPlugin(() => DSGVOWizard());
                }
            }

            DoProcessRequesterResults(result);
            update();
        }

        /// <summary>
        /// Delays 2500 ms only in plugin mode, then runs the action; a null action is skipped.
        /// </summary>
        protected async Task DelayIfPlugin(System.Action action)
        {
            // delay to avoid modal windows opening on close
            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ExcerptPluin))
                await Task.Delay(2500);
            action?.Invoke();
        }
        /// <summary>
        /// Returns false if the user declines or if no requester exists after a successful wizard.
        /// If the wizard itself is cancelled it still returns true. The excerpt's service group,
        /// when present, is passed so the wizard asks for it.
        /// </summary>
        protected bool ShowLoginWizard()
        {
            if (LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.WrongUserOrPasswordMessage, ExcerptsRes.WrongUserOrPasswordCaption,
                MessageBoxButton.YesNo, LxMessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.No)
                return false;
            var serviceGroup = Excerpt.ExcerptServiceGroupId;
            var settings = new SettingsPages.ExcerptsWizardInitData();
            if (serviceGroup != null)
                settings.ConfigurationNeededFor.Add(serviceGroup.Value);
            if (LxApp.Instance.Settings.ShowWizard(Constants.ExcerptsWizardId, settings))
            {
                if (ExcerptRequester.GetRequester(Excerpt, LxApp.Instance.UsersAndRights.CurrentUser.Id) == null)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.NoRequesterAfterWizard);
                    return false;
                }
            }
            return true;
        }

        protected virtual void DoProcessRequesterResults(ExcerptRequesterResult result)
        { }

        private void DSGVOWizard()
        {
            // ask to edit datenschutzbeauftragter
            if (LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.MissingDSGVODataMessage, ExcerptsRes.MissingDSGVODataCaption,
                MessageBoxButton.YesNo, LxMessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.No)
                return;
            LxApp.Instance.Settings.ShowWizard(Constants.DSGVOWizardId);
        }

        /// <summary>
        /// Adds one choice per auto-adoption of every adoption definition registered for the
        /// excerpt. Each choice's Request preselection comes from a per-user setting keyed by the
        /// auto-adoption id formatted with "N", the same key StartQuery and putOnStackCommand write
        /// back.
        /// </summary>
        private void updatePossibleAutoAdoptions()
        {
            AutoAdoptions.Clear();
            foreach (var adoptionDefinition in Adoption.AdoptionRegistry.Instance.GetAdoptionDefinitions(Excerpt))
            {
                foreach (var autoAdoptionDefinition in adoptionDefinition.AutoAdoptions)
                {
                    var lastUsed = LxApp.Instance.Settings.GetValue<bool>(Constants.LastUsedAutoAdoptionSettingsId,
                        autoAdoptionDefinition.AutoAdoptionId.ToString("N"));
                    var availableAutoAdoption = new PossibleAutoAdoption(adoptionDefinition, autoAdoptionDefinition) { Request = lastUsed };
                    AutoAdoptions.Add(availableAutoAdoption);
                }
            }
            OnPropertyChanged(nameof(AutoAdoptionsConfigurational));
        }

        public ObservableCollection<PossibleAutoAdoption> AutoAdoptions
        {
            get
            {
                if (_AutoAdoptions == null)
                {
                    _AutoAdoptions = new ObservableCollection<PossibleAutoAdoption>();
                }
                return (_AutoAdoptions);
            }
        }

        /// <summary>
        /// True when at least one auto-adoption choice exists, so the selection area only appears
        /// when there is something to pick.
        /// </summary>
        public bool AutoAdoptionsConfigurational
        {
            get { return AutoAdoptions.Any(); }
        }

        /// <summary>
        /// Without write rights the value is forced to true. It is stored and announced only when
        /// an input page exists; with a null InputPage the assignment has no effect and the old
        /// value stays. ChangeFolderCommand is re-evaluated because its CanExecute reads this flag.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _IsReadOnly; }
            set
            {
                if(!LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(LxObject, false))
                {
                    value = true;
                }
                if (setReadOnlyRecursively(this.InputPage, value))
                {
                    _IsReadOnly = value;
                    OnPropertyChanged(nameof(IsReadOnly));
                    ChangeFolderCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Finds the public static field named after the property plus "Property", searching base
        /// classes through FlattenHierarchy. It sets the value only if that field holds a
        /// DependencyProperty whose Name matches. Example: "IsEnabled" resolves IsEnabledProperty
        /// on UIElement. Returns false when nothing matches.
        /// </summary>
        protected static bool setDependencyProperty(DependencyObject dependencyObject, string dpName, object value)
        {
            if (dependencyObject != null && !string.IsNullOrEmpty(dpName))
            {
                System.Reflection.FieldInfo info = dependencyObject.GetType().GetField(dpName + "Property", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy);
                if (info != null && typeof(DependencyProperty).IsAssignableFrom(info.FieldType))
                {
                    DependencyProperty dependencyProperty = (DependencyProperty)info.GetValue(dependencyObject);
                    if (dependencyProperty != null && dependencyProperty.Name == dpName)
                    {
                        dependencyObject.SetValue(dependencyProperty, value);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Buttons are hidden rather than collapsed so the layout keeps their space. Combo boxes
        /// and check boxes are disabled. Any other element gets its IsReadOnly dependency property
        /// when it has one, such as a TextBox via TextBoxBase.
        /// </summary>
        protected virtual void setReadOnly(Visual visual, bool readOnly)
        {
            // ignore invisble elements (like combobox.ClearButton...)
            if (visual is UIElement && (visual as UIElement).Visibility == Visibility.Collapsed)
                return;
            if (visual is Button)
                setDependencyProperty(visual, nameof(Visibility), (readOnly) ? Visibility.Hidden : Visibility.Visible);
            else if (visual is ComboBox || visual is CheckBox)
                setDependencyProperty(visual, nameof(UIElement.IsEnabled), !readOnly);
            else
                setDependencyProperty(visual, nameof(IsReadOnly), readOnly);
        }

        /// <summary>
        /// Sets IsEnabled on the given element only; WPF disables its descendants through that
        /// setting. Returns true for any non-null visual, and this result decides whether
        /// IsReadOnly stores the new value.
        /// </summary>
        private bool setReadOnlyRecursively(Visual visual, bool readOnly)
        {
            if (visual != null)
            {
                // if visual exists
                if (visual is UIElement)
                    (visual as UIElement).IsEnabled = !readOnly;
                return true;
            }
            return false;
        }

        

        /// <summary>
        /// A modal edit page is dismissed by hiding the modal, otherwise the excerpt's page is
        /// closed. A further HideModal call follows in both cases.
        /// </summary>
        private void closePage()
        {
            if (ExcerptEditPageViewModel.IsModal)
            {
                LxApp.Instance.Navigation.HideModal();
            }
            else
            {
                LxApp.Instance.Navigation.Close(Excerpt);
            }

            LxApp.Instance.Navigation.HideModal();
        }

        /// <summary>
        /// Returns RequestExcerpt without a dialog when the excerpt is WaitingForResult, the
        /// double-request warning is off, or no similar excerpt exists. Otherwise the picker's
        /// answer is returned, and callers proceed only on RequestExcerpt.
        /// </summary>
        private ExcerptPickerDialogResult requestWithSameParametersExists(Excerpt excerpt, RequestMethod method)
        {
            ExcerptPickerDialogResult dialogResult = ExcerptPickerDialogResult.RequestExcerpt;

            // do not show warning if we continue an existing request
            if (excerpt.State == StateType.WaitingForResult || !LxApp.Instance.Settings.GetValue<bool>(Constants.WarnOnDoubleRequestSid))
                return dialogResult;

            IEnumerable<LxId> foundExcerpts;
            if (ExcerptRequester.GetSimilarExcerpt(excerpt, out foundExcerpts))
            {
                ExcerptPickerDialogVm picker = new ExcerptPickerDialogVm();
                // Plugin mode allows neither copying nor opening. Otherwise copying follows a
                // setting, and opening is denied for the Another path, which keeps the current
                // page.
                if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ExcerptPluin))
                {
                    picker.AllowOpen = picker.AllowCopy = false;
                }
                else
                {
                    picker.AllowCopy = LxApp.Instance.Settings.GetValue<bool>(Constants.AllowAllUserCopySid);
                    picker.AllowOpen = method != RequestMethod.Another;
                }

                foreach (var foundExcerpt in foundExcerpts)
                {
                    picker.Excerpts.Add(foundExcerpt.ObjectInfo);
                }

                dialogResult = picker.ShowDialog();

                switch (dialogResult)
                {
                    case ExcerptPickerDialogResult.CopyExcerpt:
                        switch (method)
                        {
                            case RequestMethod.Request:
                            case RequestMethod.PutOnStack:
                                closePage();

                                // The copy is a new object of the selected excerpt's type. Its own
                                // id is restored after CopyTo so it does not take the source's id.
                                // It then gets fresh fingerprints and default rights before the
                                // commit.
                                var newExcerpt = LxApp.Instance.ObjectAccess.NewObject(picker.SelectedExcerpt.Type) as Excerpt;
                                var tempId = newExcerpt.Id;

                                picker.SelectedExcerpt.Object.CopyTo(newExcerpt);
                                newExcerpt.Id = tempId;
                                GenerateInputDataFingerprints(newExcerpt);
                                LxApp.Instance.UsersAndRights.SetDefaults(newExcerpt, false);
                                // Trim drops the leading space when the original comment is empty
                                // or null, e.g. null becomes just the copy suffix.
                                newExcerpt.Comment = $"{newExcerpt.Comment} {ExcerptsRes.ExcerptCopy}".Trim();
                                LxApp.Instance.ObjectAccess.Commit(newExcerpt);
                                // After showing the copy, an open page containing the selected
                                // excerpt is looked up; if its sub view model is an
                                // ExcerptEditPageVm it switches to the viewer.
                                if (LxApp.Instance.Navigation.Show(newExcerpt, false).OpenPages.Where(a => a.PageContains(picker.SelectedExcerpt))
                                    .FirstOrDefault() is IGenericOpenPage page && page.SubViewModel is ExcerptEditPageVm)
                                {
                                    (page.SubViewModel as ExcerptEditPageVm).ShowViewer();
                                }
                                break;
                            // For Another the copy is only committed; no page is closed or shown
                            // here, because putOnStackCommand opens a fresh copy itself.
                            case RequestMethod.Another:
                                var adoptedExcerpt = LxApp.Instance.ObjectAccess.NewObject(picker.SelectedExcerpt.Type) as Excerpt;
                                var adoptedTempId = adoptedExcerpt.Id;

                                picker.SelectedExcerpt.Object.CopyTo(adoptedExcerpt);
                                adoptedExcerpt.Id = adoptedTempId;
                                GenerateInputDataFingerprints(adoptedExcerpt);
                                LxApp.Instance.UsersAndRights.SetDefaults(adoptedExcerpt, false);
                                adoptedExcerpt.Comment = $"{adoptedExcerpt.Comment} {ExcerptsRes.ExcerptCopy}".Trim();
                                LxApp.Instance.ObjectAccess.Commit(adoptedExcerpt);
                                break;
                        }


                        break;
                    // The current page is closed before the existing excerpt is shown in its
                    // viewer.
                    case ExcerptPickerDialogResult.OpenExcerpt:
                        // discard current excerpt
                        closePage();

                        if (LxApp.Instance.Navigation.Show(picker.SelectedExcerpt, false).OpenPages.Where(a => a.PageContains(picker.SelectedExcerpt))
                            .FirstOrDefault() is IGenericOpenPage openPage && openPage.SubViewModel is ExcerptEditPageVm)
                        {
                            (openPage.SubViewModel as ExcerptEditPageVm).ShowViewer();
                        }
                        break;
                }
            }
            return dialogResult;
        }

        public bool LastAdoption
        {
            get { return _LastAdoption; }
            set
            {
                RaiseAndSetIfChanged(ref _LastAdoption, value, nameof(LastAdoption));
                OnPropertyChanged(nameof(ShowAllAdoptionsUseSameOptions));
            }
        }

        public string AllAdoptionsUseSameOptionsText
        {
            get { return _AllAdoptionsUseSameOptionsText; }
            set
            {
                RaiseAndSetIfChanged(ref _AllAdoptionsUseSameOptionsText, value, nameof(AllAdoptionsUseSameOptionsText));
            }
        }

        /// <summary>
        /// Offered only inside a multi-adoption, not on its last step, and only for an excerpt that
        /// ExcerptCopier can copy.
        /// </summary>
        public bool ShowAllAdoptionsUseSameOptions
        {
            get
            {
                return IsMultiAdoption && !LastAdoption && Excerpt != null && ExcerptCopier.CanCopyExcerpt(Excerpt);
            }
        }

        /// <summary>
        /// Rebuilding the buttons relabels Next, which uses the last-step text while this flag is
        /// set.
        /// </summary>
        public bool AllAdoptionsUseSameOptions
        {
            get { return _AllAdoptionsUseSameOptions; }
            set
            {
                RaiseAndSetIfChanged(ref _AllAdoptionsUseSameOptions, value, nameof(AllAdoptionsUseSameOptions));
                updateVisibleButtons();
            }
        }

        /// <summary>
        /// Invoked with "next" or "back" by the navigation commands; the owner of the
        /// multi-adoption decides what those mean.
        /// </summary>
        public Action<string> MultiAdoptionStartQueryCallback { get; set; }

        /// <summary>
        /// Validation is tri-state: true advances, false shows the excerpt name with the reason,
        /// and null shows only the reason as a warning.
        /// </summary>
        public RelayCommand NextCommand
        {
            get
            {
                if (_NextCommand == null)
                {
                    _NextCommand = new RelayCommand(() =>
                    {
                        bool? valid = SharedMethods.Validation.ValidateExcerpt(Excerpt, out string reason);
                        if (valid == true)
                        {
                            MultiAdoptionStartQueryCallback?.Invoke("next");
                        }
                        else if (valid == false)
                        {
                            LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(ExcerptsRes.ValidityCheckFailedMessageP2, Excerpt.ObjectName, reason),
                                ExcerptsRes.ValidityCheckFailedCaption);
                        }
                        else
                            LxApp.Instance.UserInteraction.ShowWarningBox(reason);

                    }, () =>
                    {
                        return true;
                    }
                    );
                }
                return (_NextCommand);
            }
        }

        public RelayCommand PreviousCommand
        {
            get
            {
                if (_PreviousCommand == null)
                {
                    _PreviousCommand = new RelayCommand(() =>
                    {
                        MultiAdoptionStartQueryCallback?.Invoke("back");
                    }, () =>
                    {
                        return true;

                    }
                    );
                }
                return (_PreviousCommand);
            }
        }

        protected virtual bool OnBeforeStartQuery(bool interactive)
        {
            return true;
        }

        /// <summary>
        /// Sequence: subclass veto, remember the method, rights and lock checks, copy the
        /// auto-adoption choices onto the excerpt, validate, make sure a configured requester
        /// exists, check service recording, run the duplicate check, then close the dialog and
        /// start the request. Any failed step returns without starting a request.
        /// </summary>
        public void StartQuery(bool interactive)
        {
            if (!OnBeforeStartQuery(interactive))
            {
                return;
            }

            Excerpt excerpt = Excerpt;

            // Fetching a result is not stored as the last-used method, so the fetch caption is
            // never restored as the preferred main command.
            if (excerpt.State != StateType.WaitingForResult)
            {
                LxApp.Instance.Settings.SetValue(Constants.LastUsedQueryMethodSettingsId, StartQueryCaption);
            }

            BaseLogic.ThrowIfRevision(excerpt);

            // muss jederzeit geschrieben werden können
            if (!LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(LxObject, true))
                return;

            if (LxUiMethods.IsObjectLockedByOtherSession(excerpt, true))
                return;

            if (!LxApp.Instance.UsersAndRights.CheckAccess(Constants.RequestExcerptCommandId, excerpt.GetType(), true))
                return;

            // The excerpt's auto-adoption list is rebuilt from the current choices. Each choice is
            // persisted even when unchecked, so the next preselection matches.
            excerpt.AutoAdoptions.Clear();
            foreach (var availableAutoAdoption in AutoAdoptions)
            {
                LxApp.Instance.Settings.SetValue(Constants.LastUsedAutoAdoptionSettingsId, availableAutoAdoption.AutoAdoptionDefinition.AutoAdoptionId.ToString("N"), SettingsScopes.Subordinate, availableAutoAdoption.Request);
                if (availableAutoAdoption.Request)
                {
                    excerpt.AutoAdoptions.Add(new AutoAdoption()
                    {
                        AutoAdoptionId = availableAutoAdoption.AutoAdoptionDefinition.AutoAdoptionId,
                        ExcerptTypeId = availableAutoAdoption.Definition.TypeId,
                        RequestAll = availableAutoAdoption.Request
                    });
                }
            }

            bool? valid = SharedMethods.Validation.ValidateExcerpt(excerpt, out string reason);
            // The object name is refreshed whatever the validation result.
            excerpt.UpdateObjectName();
            if (valid == true)
            {
                bool requestExcerpt = true;
                var userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
                // Looks up the user's requester first and falls back to auto-configuring the
                // service group. If neither gives a configured requester, the setup wizard opens
                // for that group; a wizard that finishes without producing a requester still
                // aborts with a warning.
                var requester = ExcerptRequester.GetRequester(excerpt, userId);
                if (requester == null)
                {
                    requester = ExcerptRequester.AutoConfigureServiceGroup(excerpt);
                }
                if (requester == null || !requester.IsConfigured(userId))
                {
                    var serviceGroup = excerpt.ExcerptServiceGroupId;
                    var settings = new SettingsPages.ExcerptsWizardInitData();
                    if (serviceGroup != null)
                        settings.ConfigurationNeededFor.Add(serviceGroup.Value);
                    requestExcerpt = LxApp.Instance.Settings.ShowWizard(Constants.ExcerptsWizardId, settings);
                    if (requestExcerpt)
                    {
                        if (ExcerptRequester.GetRequester(excerpt, userId) == null)
                        {
                            requestExcerpt = false;
                            LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.NoRequesterAfterWizard);
                        }
                    }
                }
                if (!requestExcerpt)
                    return;

                // Only when the recording setting is on and its implementation reports not ready
                // does the user choose: OK continues, and Cancel, the default button, aborts.
                if (LxApp.Instance.Settings.GetValue<bool>(Constants.ServiceRecordingActiveSid) && ServiceRecording.ServiceRecordingImplementation.Instance != null &&
                    !ServiceRecording.ServiceRecordingImplementation.Instance.IsSystemReady())
                {
                    requestExcerpt = MessageBoxResult.OK == LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ExcerptsRes.StartQueryThoughServiceRecordingNotAvailableP1, ServiceRecording.ServiceRecordingImplementation.Instance.LastError),
                        "Leistungserfassung", MessageBoxButton.OKCancel, LxMessageBoxImage.Warning, MessageBoxResult.Cancel);
                }
                if (!requestExcerpt)
                    return;

                if (requestWithSameParametersExists(excerpt, RequestMethod.Request) != ExcerptPickerDialogResult.RequestExcerpt)
                {
                    requestExcerpt = false;
                }

                if (requestExcerpt)
                {
                    GenerateInputDataFingerprints(Excerpt);
                    // In plugin mode the edit page lives in an action page, so a modal parent is
                    // disposed and hidden before the remaining modal is hidden. A normal modal
                    // page is converted instead of closed.
                    if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.ExcerptPluin))
                    {
                        // the editpage is within an action page instead of the main page
                        if (ExcerptEditPageViewModel?.IsModal ?? false)
                        {
                            ExcerptEditPageViewModel.Dispose();
                            LxApp.Instance.Navigation.HideModal();
                        }

                        LxApp.Instance.Navigation.HideModal();
                    }
                    else if (ExcerptEditPageViewModel != null && ExcerptEditPageViewModel.IsModal)
                    {
                        LxApp.Instance.Navigation.ConvertModalPage();
                    }

                    // Pending is set before the dialog closes and the request starts, so the
                    // pending page is already shown when results can arrive.
                    IsQueryPending = true;

                    CallCloseDialog(DialogViewModelBase.ClosingOption.OK);

                    // In plugin mode the request runs interactively and no Process is stored.
                    // Otherwise a request is started only when the parent is an ExcerptEditPageVm,
                    // and its Process is kept so completion triggers update().
                    if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ExcerptPluin))
                    {
                        Action<Excerpt> notifyUpdate = (Excerpt value) => NotificationManager.BroadcastNotification(this, "AdoptionUpdate", value);
                        ExcerptRequester.StartExcerptRequest(excerpt, userId, true//interactive
                            , processRequesterResults, notifyUpdate);
                    }
                    else
                    if (base.ParentViewModel is ExcerptEditPageVm)
                    {
                        var parent = base.ParentViewModel as ExcerptEditPageVm;
                        Action<Excerpt> onUpdate = (Excerpt value) => parent?.AdoptionPage?.Update();
                        Process = ExcerptRequester.StartExcerptRequest(excerpt, userId, false, processRequesterResults, onUpdate);
                    }
                }
            }
            else if (valid == false)
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(ExcerptsRes.ValidityCheckFailedMessageP2, Excerpt.ObjectName, reason),
                    ExcerptsRes.ValidityCheckFailedCaption);
            }
            else
                LxApp.Instance.UserInteraction.ShowWarningBox(reason);
        }

        /// <summary>
        /// PutOnStack (createNew false) is always enabled. Another requires that a loaded excerpt
        /// can produce a copy; with no excerpt it is enabled too.
        /// </summary>
        private bool canPutOnStackCommand(bool createNew)
        {
            return (!createNew || Excerpt == null || Excerpt.CanCopyNewObject());
        }

        /// <summary>
        /// Shared by PutOnStackCommand and AnotherCommand. After validation and the duplicate
        /// check: PutOnStack with RequestExcerpt stacks, commits, closes and selects the excerpt on
        /// the stack page. Another with RequestExcerpt stacks, closes and opens a fresh copy.
        /// Another with Copy hides the page and opens a fresh copy. Open answers stop here.
        /// </summary>
        private void putOnStackCommand(bool createNew)
        {
            Excerpt excerpt = Excerpt;
            if (LxUiMethods.IsObjectLockedByOtherSession(excerpt, true))
                return;

            BaseLogic.ThrowIfRevision(excerpt);

            // The stored name is the same resource text used as the button name, so
            // updateVisibleButtons can match it.
            LxApp.Instance.Settings.SetValue(Constants.LastUsedQueryMethodSettingsId, createNew ? ExcerptsRes.AnotherQueryMethodName : ExcerptsRes.PutOnStackQueryMethodName);

            excerpt.AutoAdoptions.Clear();
            foreach (var availableAutoAdoption in AutoAdoptions)
            {
                LxApp.Instance.Settings.SetValue(Constants.LastUsedAutoAdoptionSettingsId, availableAutoAdoption.AutoAdoptionDefinition.AutoAdoptionId.ToString("N"), SettingsScopes.Subordinate, availableAutoAdoption.Request);
                if (availableAutoAdoption.Request)
                {
                    excerpt.AutoAdoptions.Add(new AutoAdoption()
                    {
                        AutoAdoptionId = availableAutoAdoption.AutoAdoptionDefinition.AutoAdoptionId,
                        ExcerptTypeId = availableAutoAdoption.Definition.TypeId,
                        RequestAll = availableAutoAdoption.Request
                    });
                }
            }

            LxApp.Instance.Settings.GetValue<bool>(Constants.ExcerptsSendCommentId, SettingsScopes.Subordinate);

            bool? valid = SharedMethods.Validation.ValidateExcerpt(excerpt, out string reason);
            if (valid == true)
            {
                bool putOnStack = true;

                bool openNewStack = false;
                var intent = requestWithSameParametersExists(excerpt, createNew ? RequestMethod.Another : RequestMethod.PutOnStack);
                if (intent != ExcerptPickerDialogResult.RequestExcerpt)
                {
                    putOnStack = false;
                }
                if (intent == ExcerptPickerDialogResult.CopyExcerpt && createNew)
                {
                    openNewStack = true;
                }

                bool openExistingStack = true;
                if (putOnStack)
                {
                    GenerateInputDataFingerprints(Excerpt);
                    // The OnStack state is set before committing, so the stored excerpt leaves the
                    // editable NewRequest state.
                    excerpt.State = StateType.OnStack;
                    excerpt.UpdateObjectName();
                    LxApp.Instance.ObjectAccess.Commit(excerpt);
                    CallCloseDialog(DialogViewModelBase.ClosingOption.OK);

                    if (ExcerptEditPageViewModel.IsModal)
                    {
                        LxApp.Instance.Navigation.HideModal();
                    }

                    LxApp.Instance.Navigation.HideModal();
                    openExistingStack = false;
                    if(!createNew)
                    {
                        // Runs the stack action group if it can execute, then marks this excerpt
                        // as the only selection on its page.
                        var action = LxApp.Instance.ActionManager.GetGroup(Constants.StackActionGroupId);
                        if (action != null)
                        {
                            var ctx = new CommandContext(action);
                            if (action.ExecuteCommand.CanExecute(ctx))
                                action.ExecuteCommand.Execute(ctx);

                            action.GetOrCreateCustomPageIfNeeded(Tab, out var _, out var customPage);

                            if (customPage is StackActionPageVm stackPage)
                            {
                                stackPage.SelectedItems.Clear();
                                stackPage.SelectedItems.Add(excerpt.Id);
                            }
                        }
                    }
                    else
                    {
                        openNewStack = true;
                    }
                }

                if (openNewStack)
                {
                    // The copy path arrives here with the page still open, so it is hidden first.
                    // After a successful stacking the page was already hidden above.
                    if (openExistingStack)
                    {
                        if (ExcerptEditPageViewModel.IsModal)
                        {
                            LxApp.Instance.Navigation.HideModal();
                        }

                        LxApp.Instance.Navigation.HideModal();
                    }

                    var copiedExcerpt = excerpt.CopyNewObject();
                    LxApp.Instance.Navigation.Show(copiedExcerpt, false);
                }
            }
            else if (valid == false)
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(ExcerptsRes.ValidityCheckFailedMessageP2, Excerpt.ObjectName, reason),
                    ExcerptsRes.ValidityCheckFailedCaption);
            }
            else
                LxApp.Instance.UserInteraction.ShowWarningBox(reason);
        }

        public RelayCommand PutOnStackCommand
        {
            get
            {
                if (_PutOnStackCommand == null)
                {
                    _PutOnStackCommand = new RelayCommand(() =>
                    {
                        putOnStackCommand(false);
                    }, () =>
                    {
                        return canPutOnStackCommand(false);
                    }
                    );
                }
                return (_PutOnStackCommand);
            }
        }

        private bool CanStartQueryCommand()
        {
            return true;
        }

        public RelayCommand StartQueryCommand
        {
            get
            {
                if (_StartQueryCommand == null)
                {
                    _StartQueryCommand = new RelayCommand(() =>
                    {
                        StartQuery(true);
                    }, CanStartQueryCommand
                    );
                }
                return (_StartQueryCommand);
            }
        }

        public RelayCommand CancelQueryCommand
        {
            get
            {
                if (_CancelQueryCommand == null)
                {
                    _CancelQueryCommand = new RelayCommand(() =>
                    {
                        CancelQuery();
                    }, () =>
                    {
                        return true;
                    }
                    );
                }
                return (_CancelQueryCommand);
            }
        }

        /// <summary>
        /// Raises the close event with Cancel before hiding the modal, so listeners see the dialog
        /// result first.
        /// </summary>
        public void CancelQuery()
        {
            CallCloseDialog(DialogViewModelBase.ClosingOption.Cancel);
            LxApp.Instance.Navigation.HideModal();
        }

        public string AdoptionText
        {
            get { return _AdoptionText; }
            set
            {
                RaiseAndSetIfChanged(ref _AdoptionText, value, nameof(AdoptionText));
            }
        }

        public string MultiAdoptionTitleText
        {
            get { return _MultiAdoptionTitleText; }
            set
            {
                RaiseAndSetIfChanged(ref _MultiAdoptionTitleText, value, nameof(MultiAdoptionTitleText));
            }
        }

        public bool IsAdoptedExcerpt
        {
            get { return _IsAdoptedExcerpt; }
            set
            {
                RaiseAndSetIfChanged(ref _IsAdoptedExcerpt, value, nameof(IsAdoptedExcerpt));
                OnPropertyChanged(nameof(IsCancelable));
            }
        }

        /// <summary>
        /// Also refreshes Maximize and locks the parent's work menu while waiting. When pending
        /// turns on, a background task polls every 100 ms until the query page is visible and then
        /// shows the animation on the dispatcher. When it turns off, the animation is collapsed at
        /// once.
        /// </summary>
        public bool IsQueryPending
        {
            get => _IsQueryPending;
            set
            {
                RaiseAndSetIfChanged(ref _IsQueryPending, value, nameof(IsQueryPending));
                OnPropertyChanged(nameof(Maximize));
                if (QueryPage != null)
                {
                    if (_IsQueryPending)
                    {
                        Task.Run(async () =>
                        {
                            // wait for visibility
                            while (!QueryPage.IsVisible)
                                await Task.Delay(100);
                            await InvokeOnDispatcher.InvokeAsync(() => ((ExcerptQueryPendingPage)QueryPage).Animation.Visibility = Visibility.Visible);
                        });
                    }
                    else
                    {
                        // hide biggy animation
                        ((ExcerptQueryPendingPage)QueryPage).Animation.Visibility = Visibility.Collapsed;
                    }
                }

                if (base.ParentViewModel is ExcerptEditPageVm)
                {
                    var gParent = (base.ParentViewModel as ExcerptEditPageVm).OpenPage as IGenericOpenPage;
                    if (gParent != null)
                    {
                        // lock menu when waiting for results
                        gParent.WorkMenuEnabled = !IsQueryPending;
                    }
                }
            }
        }

        /// <summary>
        /// Flips the row and persists the new value so the next frame starts in the same state.
        /// </summary>
        public RelayCommand ToggleActionRowCommand
        {
            get
            {
                if (null == _ToggleActionRowCommand)
                {
                    _ToggleActionRowCommand = new RelayCommand(() =>
                    {
                        ActionRowEnabled = !ActionRowEnabled;
                        LxApp.Instance.Settings.SetValue(Constants.ActionRowEnabledSid, ActionRowEnabled);
                    },
                    () => true);
                }
                return this._ToggleActionRowCommand;
            }
        }

        /// <summary>
        /// Shown only outside app-server and plugin modes, with the row enabled, for a NewRequest
        /// excerpt that has no base excerpt.
        /// </summary>
        public bool ActionVisible
        {
            get
            {
                return !LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.AppServer, AppRunMode.ExcerptPluin) &&
                    ActionRowEnabled && Excerpt.State == StateType.NewRequest && Excerpt.BaseExcerpt == null;
            }
        }

        public bool ActionRowEnabled
        {
            get
            {
                return this._ActionRowEnabled;
            }
            set
            {
                RaiseAndSetIfChanged(ref _ActionRowEnabled, value, nameof(ActionRowEnabled));
                OnPropertyChanged(nameof(ActionVisible));
            }
        }

        /// <summary>
        /// The toggle entry is added ahead of the items supplied by the base class.
        /// </summary>
        protected override void DoGetWorkMenuCommands(IList<WorkMenuCommand> items)
        {
            items.Add(new WorkMenuCommand(Constants.ActionRowToggleWorkMenuId, ExcerptsRes.ToggleActionRowCommandName, ToggleActionRowCommand));

            base.DoGetWorkMenuCommands(items);
        }
        #endregion

        #region event

        private void generateQueryPage()
        {
            if (null == _QueryPage)
            {
                _QueryPage = new ExcerptQueryPendingPage()
                {
                    DataContext = this
                };
            }
        }
        #endregion
    
        #region ShowOptionalGroups
        /// <summary>
        /// The first read defaults to showing optional groups unless the excerpt is adopted.
        /// Setting false also turns ShowAll off, so ShowAllGroups falls back to the adoption rules.
        /// </summary>
        public bool ShowOptionalGroups
        {
            get
            {
                if (!_ShowOptionalGroups.HasValue)
                    _ShowOptionalGroups = !IsAdoptedExcerpt;
                return _ShowOptionalGroups.Value;
            }

            set
            {
                RaiseAndSetIfChanged(ref _ShowOptionalGroups, value, nameof(ShowOptionalGroups));
                if (!value)
                    ShowAll = false;
            }
        }
        #endregion        
    
        #region Close

        public event CloseDialogEvent OnCloseDialog;

        /// <summary>
        /// Raised with OK when a request or stacking goes ahead and with Cancel by CancelQuery.
        /// </summary>
        private void CallCloseDialog(DialogViewModelBase.ClosingOption closingOption)
        {
            OnCloseDialog?.Invoke(this, new CloseDialogEventArgs(closingOption));
        }
        #endregion funktionen für den dialog

        #region folder
        /// <summary>
        /// Uses the owner's folder path, or the new-main-folder name when the owner is not a Folder
        /// or is absent.
        /// </summary>
        public string FolderPath
        {
            get
            {
                var ownerFolder = LxObject.Owner?.Object as BaseEntities.Folder;
                return ownerFolder?.GetPath() ?? BaseEntities.Resources.BaseEntitiesRes.NewMainFolderName;
            }
        }

        /// <summary>
        /// Resolves the exported "AssignmentPageVm" and continues only if it is both a
        /// DialogViewModelBase and an ILxObjectProperty. It wraps the view model in a standard
        /// dialog bound to this object and, when the dialog returns true, refreshes the folder
        /// path. It is disabled while IsReadOnly is true.
        /// </summary>
        public RelayCommand ChangeFolderCommand
        {
            get
            {
                if (_ChangeFolderCommand == null)
                {
                    _ChangeFolderCommand = new RelayCommand(() =>
                       {
                           if (LxApp.Instance.Composition.GetExportedValue<IViewModelWithPage>("AssignmentPageVm") is IViewModelWithPage vmAssignment)
                           {
                               if (vmAssignment is DialogViewModelBase vmDialog)
                               {
                                   if (vmAssignment is ILxObjectProperty vmLxOP)
                                   {
                                       var dlg = new StandardDialogVm(vmAssignment.UserControl, vmAssignment as DialogViewModelBase);
                                       vmLxOP.LxObject = LxObject;

                                       if (dlg.ShowDialog() is true)
                                       {
                                           OnPropertyChanged(nameof(FolderPath));
                                       }
                                   }
                               }
                           }
                       }, 
                       () => !IsReadOnly);
                }

                return _ChangeFolderCommand;
            }
        }

        public string HelpExFolderText
        {
            get => String.Format(ExcerptsRes.HelpExFolderTextP1, BaseEntities.Logic.FolderLogic.NameInfo);
        }
        public string HelpExFolderUri
        {
            get => ExcerptsRes.HelpExFolderUri;
        }

        /// <summary>
        /// The custom format parts after the colon are passed to the NameInfo argument's own
        /// formatting.
        /// </summary>
        public string FolderGroupCaption
        {
            get => String.Format("Sie können hier {0:ein,4sg} wählen und einen Freitext angeben:", BaseEntities.Logic.FolderLogic.NameInfo);
        }

        public string FolderPathCaption
        {
            get => String.Format("Wird gespeichert in {0:3sg}:", BaseEntities.Logic.FolderLogic.NameInfo);
        }

        public string ChangeFolderCaption
        {
            get => String.Format("{0:4sg} ändern", BaseEntities.Logic.FolderLogic.NameInfo);
        }
        #endregion


        /// <summary>
        /// Tells the duplicate check which path asked: Another disables opening in the picker and
        /// only commits a copy, while the other two close the page and show the copy.
        /// </summary>
        private enum RequestMethod
        {
            Request,
            Another,
            PutOnStack
        }

        /// <summary>
        /// Replaces the excerpt's fingerprints with one entry per part of its input hash. A null
        /// hash leaves the list empty, and a null excerpt is ignored.
        /// </summary>
        private static void GenerateInputDataFingerprints(Excerpt excerpt)
        {
            if (excerpt == null)
                return;

            excerpt.DataFingerprints.Clear();

            var inputHash = excerpt.GetInputHash();
            if (inputHash != null)
            {
                foreach (var inputHashPart in inputHash)
                {
                    var dataFingerprint = new DataFingerprint();
                    dataFingerprint.Fingerprint = inputHashPart;

                    excerpt.DataFingerprints.Add(dataFingerprint);
                }
            }
        }
    }
}
