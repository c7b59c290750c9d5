/*
 * Backs a settings page where ERV codes are listed, added, edited, removed, re-certified and
 * login-tested, and shows each code's messages with a template chosen by message kind. On its
 * first update in global scope, the view model fills the service list from ErvServiceManager. It
 * then reads the stored list of code ids and wraps each id in an ErvCodeVm that shares the code
 * and service collections. Sorted collection views sit over both collections, and a change of the
 * current code re-raises the selection-dependent properties and the commands' CanExecute state.
 * Adding stores the new id and opens the edit wizard, removing the code again if the wizard is not
 * confirmed; removing deletes the id, the list entry and every per-code setting stored under the
 * code's settings token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Garnodex.Infrastructure;
using Garnodex.ERV.Services;
using Garnodex.ERV.Resources;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base.Dialogs;
using System.Windows.Threading;
using Garnodex.Helpers;
using Garnodex.Base.Settings;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Holds one message shown for a code; kind and text are fixed in the constructor and exposed
    /// read-only.
    /// </summary>
    public class ErvCodeMessage
    {
        private MessageKind _Kind;

        private string _Message;

        public ErvCodeMessage(MessageKind kind, string message)
        {
            _Kind = kind;
            _Message = message;
        }

        public MessageKind Kind { get { return _Kind; } }
        public string Message { get { return _Message; } }
    }

    /// <summary>
    /// Picks one of three templates, assigned through its properties, from the Kind of an
    /// ErvCodeMessage.
    /// </summary>
    public class ErvCodeMessageTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _InfoTemplate;
        private DataTemplate _WarningTemplate;
        private DataTemplate _ErrorTemplate;

        public DataTemplate InfoTemplate { get { return _InfoTemplate; } set { _InfoTemplate = value; } }
        public DataTemplate WarningTemplate { get { return _WarningTemplate; } set { _WarningTemplate = value; } }
        public DataTemplate ErrorTemplate { get { return _ErrorTemplate; } set { _ErrorTemplate = value; } }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Anything that is not an ErvCodeMessage, or has a kind other than the three handled,
            // falls through to null, so this selector supplies no template for it.
            ErvCodeMessage message = item as ErvCodeMessage;
            if (message != null)
                switch (message.Kind)
                {
                    case MessageKind.Info:
                        return InfoTemplate;
                    case MessageKind.Warning:
                        return WarningTemplate;
                    case MessageKind.Error:
                        return ErrorTemplate;
                }
            return null;
        }
    }

    /// <summary>
    /// Interaction logic for ervCodesSettingsPage.xaml
    /// </summary>
    public partial class ErvCodesSettingsPage : UserControl
    {
        public ErvCodesSettingsPage()
        {
            InitializeComponent();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {

        }
    }

    /// <summary>
    /// View model of the page; every collection, view and command is created lazily on first access
    /// and then reused.
    /// </summary>
    public class ErvCodesSettingsPageVm : SettingsPageViewModelBase
    {
        /// <summary>
        /// Set once the global-scope load in UpdateData has run, so later updates do not rebuild
        /// the lists.
        /// </summary>
        bool _FirstUpdateFinished;
        protected bool FirstUpdateFinished
        {
            get { return _FirstUpdateFinished; }
            private set { _FirstUpdateFinished = value; }
        }

        bool _IsGeneral;
        public bool IsGeneral
        {
            get { return _IsGeneral; }
            // IsOtherScope is derived from this value, so both change notifications are raised
            // here.
            private set
            {
                _IsGeneral = value;
                OnPropertyChanged("IsGeneral");
                OnPropertyChanged("IsOtherScope");
            }
        }

        public bool IsOtherScope
        {
            get { return !IsGeneral; }
        }

        /// <summary>
        /// Builds one ErvCodeVm per id, all sharing ErvCodeList and ErvServiceList. Every VM is
        /// constructed before any of them is updated. A null id list yields an empty result, not
        /// null.
        /// </summary>
        public IEnumerable<ErvCodeVm> GenerateErvCodeVm(IEnumerable<Guid> ids)
        {
            List<ErvCodeVm> result = new List<ErvCodeVm>();
            if (ids != null)
            {
                foreach (Guid id in ids)
                {
                    ErvCodeVm vm = new ErvCodeVm(id, ErvCodeList, ErvServiceList);
                    result.Add(vm);
                }
                // When called from UpdateData, these VMs are not yet in ErvCodeList while Update
                // runs; they are added after this method returns.
                foreach (ErvCodeVm vm in result)
                    vm.Update();
            }
            return result;
        }

        /// <summary>
        /// Only global scope loads data; in any other scope the method just records that and
        /// returns. In global scope the load runs once per instance.
        /// </summary>
        protected override void UpdateData()
        {
            IsGeneral = CurrentSettingsScopes == SettingsScopes.Global;
            if (!IsGeneral)
                return;

            if (FirstUpdateFinished)
                return;

            // Services are filled before any code VM is created and updated, so the shared service
            // list passed to them is already populated.
            ErvServiceList.Clear();
            foreach (Guid id in ErvServiceManager.Instance.ServiceKeys)
            {
                ErvServiceList.Add(ErvServiceManager.Instance[id]);
            }

            ErvCodeList.Clear();
            SettingsScopes sourceScope;
            // The id list is stored under an empty token; a missing setting gives null, which
            // GenerateErvCodeVm turns into no codes.
            List<Guid> codeIdList = GetSetting<List<Guid>>(Constants.ErvCodeIdListSid, string.Empty, out sourceScope);
            foreach (ErvCodeVm vm in GenerateErvCodeVm(codeIdList))
                ErvCodeList.Add(vm);

            // The first item is taken in the view's Caption order. The move raises CurrentChanged,
            // which refreshes the selection properties and the commands.
            ErvCodeListView.MoveCurrentToFirst();

           FirstUpdateFinished = true;

        }

        ObservableCollection<IErvServiceInfo> _ErvServiceList;
        public ObservableCollection<IErvServiceInfo> ErvServiceList
        {
            get
            {
                if (_ErvServiceList == null)
                    _ErvServiceList = new ObservableCollection<IErvServiceInfo>();

                return _ErvServiceList;
            }
        }

        /// <summary>
        /// Sorts services by Name for display without reordering ErvServiceList itself.
        /// </summary>
        CollectionViewSource _ErvServiceListViewSource;
        public CollectionViewSource ErvServiceListViewSource
        {
            get
            {
                if (_ErvServiceListViewSource == null)
                {
                    _ErvServiceListViewSource = new CollectionViewSource();
                    _ErvServiceListViewSource.Source = ErvServiceList;
                    _ErvServiceListViewSource.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                }

                return _ErvServiceListViewSource;
            }
        }

        ICollectionView _ErvServiceListView;
        public ICollectionView ErvServiceListView
        {
            get
            {
                if (_ErvServiceListView == null)
                    _ErvServiceListView = ErvServiceListViewSource.View;

                return _ErvServiceListView;
            }
        }

        ObservableCollection<ErvCodeVm> _ErvCodeList;
        public ObservableCollection<ErvCodeVm> ErvCodeList
        {
            get
            {
                if (_ErvCodeList == null)
                    _ErvCodeList = new ObservableCollection<ErvCodeVm>();

                return _ErvCodeList;
            }
        }

        /// <summary>
        /// Uses the collection's default view, which WPF shares with any control bound directly to
        /// ErvCodeList, so the Caption sort and the current item apply there as well.
        /// </summary>
        ICollectionView _ErvCodeListView;
        public ICollectionView ErvCodeListView
        {
            get
            {
                if (_ErvCodeListView == null)
                {
                    _ErvCodeListView = CollectionViewSource.GetDefaultView(ErvCodeList);
                    _ErvCodeListView.SortDescriptions.Add(new SortDescription("Caption", ListSortDirection.Ascending));
                    // Subscribed only once, because the view is created only once.
                    _ErvCodeListView.CurrentChanged += _ErvCodeListView_CurrentChanged;
                }
                return _ErvCodeListView;
            }
        }

        /// <summary>
        /// These members all depend on CurrentErvCode, so they are re-evaluated whenever the
        /// current item moves.
        /// </summary>
        private void _ErvCodeListView_CurrentChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("IsCodeSelected");
            OnPropertyChanged("NoCodeSelected");
            OnPropertyChanged("CurrentMessagesView");
            RemoveErvCodeCommand.RaiseCanExecuteChanged();
            EditErvCodeCommand.RaiseCanExecuteChanged();
            RemovePersonCommand.RaiseCanExecuteChanged();
            OpenTestsDialogCommand.RaiseCanExecuteChanged();
            TestLoginCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Null when nothing is current, for example on an empty list or after the view is moved to
        /// null.
        /// </summary>
        public ErvCodeVm CurrentErvCode { get { return ErvCodeListView.CurrentItem as ErvCodeVm; } }

        public ICollectionView CurrentMessagesView
        {
            get
            {
                if (CurrentErvCode != null)
                    return CurrentErvCode.MessagesView;

                return null;
            }
        }

        public bool IsCodeSelected { get { return CurrentErvCode != null; } }
        public bool NoCodeSelected { get { return CurrentErvCode == null; } }

        RelayCommand _AddErvCodeCommand;

        public RelayCommand AddErvCodeCommand
        {
            get
            {
                if (_AddErvCodeCommand == null)
                    _AddErvCodeCommand = new RelayCommand(AddErvCode, () => { return true; });

                return _AddErvCodeCommand;
            }
        }

        RelayCommand<bool?> _RemoveErvCodeCommand;

        public RelayCommand<bool?> RemoveErvCodeCommand
        {
            get
            {
                if (_RemoveErvCodeCommand == null)
                    _RemoveErvCodeCommand = new RelayCommand<bool?>(RemoveErvCode, CanRemoveErvCode);

                return _RemoveErvCodeCommand;
            }
        }

        
        /// <summary>
        /// Removes the ten per-code settings stored under the code's settings token. The code's id
        /// in the stored id list is not touched here; RemoveErvCode handles that before calling
        /// this.
        /// </summary>
        public void DeleteErvCodeSettings(ErvCodeVm codeVm)
        {
            DeleteSetting(Constants.ErvCodeSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvCertificateSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvCertificatePasswordSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvUsernameSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvPasswordSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvParentCodeIdSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvServiceIdSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvGroupAdminSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvTestServerSid, codeVm.SettingsToken);
            DeleteSetting(Constants.ErvCodePersonIdSid, codeVm.SettingsToken);
        }

        RelayCommand<EditErvCodeFeedback> _EditErvCodeCommand;

        public RelayCommand<EditErvCodeFeedback> EditErvCodeCommand
        {
            get
            {
                if (_EditErvCodeCommand == null)
                    _EditErvCodeCommand = new RelayCommand<EditErvCodeFeedback>(
                        (feedback) =>
                        {
                            if (feedback != null)
                                feedback.Aborted = false;

                            StandardDialogVm dialog = WizardDialogVm.CreateDialog(typeof(ErvCodeEditWizardMainPage), typeof(ErvCodeEditWizardVm));
                            ErvCodeEditWizardVm pageVm = dialog.PageVm as ErvCodeEditWizardVm;
                            pageVm.IsUITest = IsUITest;
                            // The wizard edits the current code; AddErvCode relies on this by
                            // making the new code current before executing the command.
                            pageVm.ErvCode = CurrentErvCode;

                            bool? result = dialog.ShowDialog();

                            if (feedback != null)
                            {
                                // Cancelling or closing the dialog yields false or null, and both
                                // count as aborted.
                                if (result != true)
                                    feedback.Aborted = true;
                            }
                            // Runs whatever the result, so the VM reloads its state and the view
                            // re-sorts by Caption even after a cancelled edit.
                            pageVm.ErvCode.Update();
                            ErvCodeListView.Refresh();
                            OnPropertyChanged("CurrentMessagesView");
                        },
                            (feedback) => 
                            {
                                return IsCodeSelected;
                            }
                        );

                return _EditErvCodeCommand;
            }
        }

        RelayCommand _ChangeCertificateCommand;
        public RelayCommand ChangeCertificateCommand
        {
            get
            {
                if (_ChangeCertificateCommand == null)
                    _ChangeCertificateCommand = new RelayCommand(
                        () =>
                        {
                            StandardDialogVm dialog = StandardDialogVm.CreateDialog(typeof(ErvCodeChangeCertificate), typeof(ErvCodeChangeCertificateVm));
                            ErvCodeChangeCertificateVm pageVm = dialog.PageVm as ErvCodeChangeCertificateVm;
                            pageVm.ErvCode = CurrentErvCode;
                            pageVm.IsUITest = IsUITest;

                            dialog.ShowDialog();

                            pageVm.ErvCode.Update();
                            ErvCodeListView.Refresh();
                            OnPropertyChanged("CurrentMessagesView");
                        }, 
                        () =>
                        {
                            return IsCodeSelected;
                        }
                    );

                return _ChangeCertificateCommand;
            }
        }

        RelayCommand _TestLoginCommand;
        public RelayCommand TestLoginCommand
        {
            get
            {
                if (_TestLoginCommand == null)
                    _TestLoginCommand = new RelayCommand(
                        () =>
                        {
                            ErvCodeData codeData = new ErvCodeData(CurrentErvCode.Id);
                            IErvService service = codeData.ServiceInfo.GetServiceInstance();
                            // The code is made active before TestLogin so that the service logs in
                            // with this code.
                            service.SetActiveCode(codeData.Id);
                            ErvResult result = service.TestLogin();
                            if (result.HasErrors)
                                CommonMethods.ShowErvErrors(result);
                            else
                                LxApp.Instance.UserInteraction.ShowMessageBox(ErvRes.ErvLoginSuccessful);

                            // Refreshed after both outcomes, so that changes from the test can
                            // show in the list and in the messages view.
                            ErvCodeListView.Refresh();
                            OnPropertyChanged("CurrentMessagesView");
                        },
                        () =>
                        {
                            return IsCodeSelected;
                        }
                    );

                return _TestLoginCommand;
            }
        }

        RelayCommand _OpenTestsDialogCommand;
        public RelayCommand OpenTestsDialogCommand
        {
            get
            {
                if (_OpenTestsDialogCommand == null)
                    _OpenTestsDialogCommand = new RelayCommand(
                        () =>
                        {
                            StandardDialogVm dialog = StandardDialogVm.CreateDialog(typeof(ErvTests), typeof(ErvTestsVm));
                            (dialog.PageVm as ErvTestsVm).ErvCode = CurrentErvCode;
                            dialog.ShowDialog();
                        },
                        () =>
                        {
                            // Needs both a selected code and system mode. IsSystemMode is read
                            // from LxApp each time and raises no change notification of its own.
                            return IsCodeSelected && IsSystemMode;
                        }
                    );

                return _OpenTestsDialogCommand;
            }
        }

        RelayCommand _RemovePersonCommand;
        public RelayCommand RemovePersonCommand
        {
            get
            {
                if (_RemovePersonCommand == null)
                    _RemovePersonCommand = new RelayCommand(
                        () =>
                        {
                            DeleteSetting(Constants.ErvCodePersonIdSid, CurrentErvCode.SettingsToken);
                            ErvCodeListView.Refresh();
                        },
                        () =>
                        {
                            // Enabled only when a code is selected and it holds a non-empty person
                            // id.
                            return IsCodeSelected && CurrentErvCode.PersonId != Guid.Empty;
                        }
                    );

                return _RemovePersonCommand;
            }
        }


        public bool IsSystemMode { get { return LxApp.Instance.IsSystemMode; } }

        /// <summary>
        /// Passed on to the edit wizard and the certificate dialog when they are opened.
        /// </summary>
        bool _IsUITest;
        public bool IsUITest
        {
            get { return _IsUITest; }
            set
            {
                _IsUITest = value;
                OnPropertyChanged("IsUITest");
            }
        }

        /// <summary>
        /// The new code is added and made current first, because EditErvCodeCommand and
        /// RemoveErvCode both act on CurrentErvCode.
        /// </summary>
        private void AddErvCode()
        {
            ErvCodeVm newErvCode = new ErvCodeVm(Guid.NewGuid(), ErvCodeList, ErvServiceList);
            ErvCodeList.Add(newErvCode);
            ErvCodeListView.MoveCurrentTo(newErvCode);
            // An empty action queued at Background priority; its only effect is the wait for
            // dispatcher work queued at higher priority.
            InvokeOnDispatcher.Invoke(() => { }, DispatcherPriority.Background);

            SettingsScopes scope;
            // The id is stored before the wizard opens; a missing setting starts a new list.
            List<Guid> itemIds = GetSetting<List<Guid>>(Constants.ErvCodeIdListSid, string.Empty, out scope);
            if (itemIds == null)
                itemIds = new List<Guid>();

            itemIds.Add(newErvCode.Id);
            SetSetting<List<Guid>>(Constants.ErvCodeIdListSid, string.Empty, itemIds);

            EditErvCodeFeedback feedback = new EditErvCodeFeedback();
            EditErvCodeCommand.Execute(feedback);
            InvokeOnDispatcher.Invoke(() => { }, DispatcherPriority.Background);
            // On an aborted wizard, the new code, still current, is removed with dontAsk set,
            // which skips both the children check and the confirmation.
            if (feedback.Aborted)
            {
                bool? dontAsk = true;
                RemoveErvCodeCommand.Execute(dontAsk);
            }

        }

        /// <summary>
        /// With dontAsk not true, a code that has children is refused with a warning naming them,
        /// and otherwise the user must confirm. With dontAsk true, removal proceeds directly.
        /// </summary>
        private void RemoveErvCode(bool? dontAsk)
        {
            if (dontAsk != true)
            {
                if ((CurrentErvCode.Children.Any()))
                {
                    LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ErvRes.CantDeleteCodeHasChildrenMessageTextP1, string.Join(", ", CurrentErvCode.Children)), ErvRes.CantDeleteCodeHasChildrenMessageCaption, MessageBoxButton.OK, LxMessageBoxImage.Warning);
                    return;
                }
            }


            if ((dontAsk == true) || (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ErvRes.RemoveErvCodeQuestionTextP1, CurrentErvCode), ErvRes.RemoveErvCodeQuestionCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Question) == MessageBoxResult.Yes))
            {
                BeginUpdate();

                SettingsScopes scope; 
                // Captured before removal, because CurrentErvCode changes once the item leaves
                // ErvCodeList.
                ErvCodeVm item = CurrentErvCode;
                if (item != null)
                {
                    // The list is written back whenever it exists, even if the id was not in it.
                    List<Guid> list = GetSetting<List<Guid>>(Constants.ErvCodeIdListSid, string.Empty, out scope);
                    if (list != null)
                    {
                        if (list.Contains(item.Id))
                            list.Remove(item.Id);

                        SetSetting<List<Guid>>(Constants.ErvCodeIdListSid, string.Empty, list);
                    }

                    if (ErvCodeList.Contains(item))
                        ErvCodeList.Remove(item);

                    // Selection falls back to the previous item, then to the first, and clears
                    // only when neither move succeeds, for example when the list is now empty.
                    if (!ErvCodeListView.MoveCurrentToPrevious())
                    {
                        if (!ErvCodeListView.MoveCurrentToFirst())
                            ErvCodeListView.MoveCurrentTo(null);
                    }

                    // The per-code settings are deleted last, after the id and the list entry are
                    // gone.
                    DeleteErvCodeSettings(item);
                }

                EndUpdate();
            }

        }

        /// <summary>
        /// The dontAsk argument plays no part; removal is enabled whenever a code is selected.
        /// </summary>
        private bool CanRemoveErvCode(bool? dontAsk)
        {
            return IsCodeSelected;
        }

        /// <summary>
        /// Carries the wizard outcome back from EditErvCodeCommand to its caller, since executing a
        /// RelayCommand returns no value.
        /// </summary>
        public class EditErvCodeFeedback
        {
            public bool Aborted { get; set; }
        }
    }


}
