/*
 * Runs a three-step dialog wizard that edits the stored settings of one ERV code. Step one
 * collects the code, the main or sub choice, the parent code, the service, the certificate and the
 * test-server flag. Step two collects the username, password and person, and step three is the
 * finished page. DoUpdate loads every value from application settings keyed by the code's
 * SettingsToken and shows the first step. Next validates each step; leaving step two writes the
 * settings and runs live service calls. Close with OK writes the settings again, and Cancel
 * restores the values captured before the first write.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Setters raise change notifications by literal property name, so renaming a property also
    /// means changing its string. Several members read ErvCode without a null check, so ErvCode
    /// must be assigned before the dialog is used.
    /// </summary>
    public class ErvCodeEditWizardVm : DialogViewModelBase
    {
        #region Steps
        /// <summary>
        /// Uninitialized shows the same page as CodeAndCertificate and is replaced by
        /// CodeAndCertificate in DoUpdate, so the wizard effectively starts at step one.
        /// </summary>
        public enum Step
        {
            Uninitialized,
            CodeAndCertificate,
            UsernamePassword,
            Finished
        }
        #endregion Steps

        #region Ctor

        public ErvCodeEditWizardVm()
        {
            Title = ErvRes.ErvCodeEditDialog1Title;
        }
        #endregion Ctor

        #region CurrentStep, Page1, Page2, InitStep

        #region ErvCode
        /// <summary>
        /// The code being edited; SettingsToken, Id, AvailableCodes, Children and ErvServiceInfos
        /// are all read from it. Its setter raises no change notification.
        /// </summary>
        private ErvCodeVm _ErvCode;

        /// <summary>
        ///     <see cref="ErvCodeVm" />
        /// </summary>
        public ErvCodeVm ErvCode
        {
            get => _ErvCode;
            set { _ErvCode = value; }
        }
        #endregion ErvCode

        /// <summary>
        ///     set current step by user controls
        /// </summary>
        private Step _CurrentStep;

        public Step CurrentStep
        {
            get => _CurrentStep;
            // InitStep runs before the field changes so the new page is in place when the change
            // is announced. UpdateCanExecute runs after the field changes so CanNext and
            // CanPrevious evaluate the new step.
            protected set
            {
                InitStep(value);
                _CurrentStep = value;
                UpdateCanExecute();

                OnPropertyChanged("CurrentStep");
            }
        }

        private UserControl _Page1;

        /// <summary>
        /// Each page is created on first read and then reused, so moving back and forth between
        /// steps shows the same control instance rather than a new one.
        /// </summary>
        public UserControl Page1
        {
            get
            {
                if (_Page1 == null)
                    _Page1 = new ErvCodeEditWizardPage1();
                return _Page1;
            }
        }

        private UserControl _Page2;

        public UserControl Page2
        {
            get
            {
                if (_Page2 == null)
                    _Page2 = new ErvCodeEditWizardPage2();
                return _Page2;
            }
        }

        private UserControl _Page3;

        public UserControl Page3
        {
            get
            {
                if (_Page3 == null)
                    _Page3 = new ErvCodeEditWizardPage3();
                return _Page3;
            }
        }

        private ObservableCollection<ErvCodeVm> _AvailableParentCodeList;
        /// <summary>
        /// Filled only by UpdateAvailableParentCodes; the UI reads it through the sorted view
        /// below.
        /// </summary>
        public ObservableCollection<ErvCodeVm> AvailableParentCodeList
        {
            get
            {
                if (_AvailableParentCodeList == null)
                    _AvailableParentCodeList = new ObservableCollection<ErvCodeVm>();
                return _AvailableParentCodeList;
            }
        }

        private CollectionViewSource _AvailableParentCodeListViewSource;
        public CollectionViewSource AvailableParentCodeListViewSource
        {
            get
            {
                if (_AvailableParentCodeListViewSource == null)
                {
                    _AvailableParentCodeListViewSource = new CollectionViewSource();
                    _AvailableParentCodeListViewSource.Source = AvailableParentCodeList;
                }

                return _AvailableParentCodeListViewSource;
            }
        }

        private ICollectionView _AvailableParentCodeListView;

        /// <summary>
        /// The view comes from the view source and gets an ascending sort on "Caption" the first
        /// time it is read; later reads return the same view, so the sort is added only once.
        /// </summary>
        public ICollectionView AvailableParentCodeListView
        {
            get
            {
                if (_AvailableParentCodeListView == null)
                {
                    _AvailableParentCodeListView = AvailableParentCodeListViewSource.View;
                    _AvailableParentCodeListView.SortDescriptions.Add(
                      new SortDescription("Caption", ListSortDirection.Ascending));
                }

                return _AvailableParentCodeListView;
            }
        }

        /// <summary>
        ///     setup dialog data according to the current step
        /// </summary>
        /// <param name="newValue"></param>
        private void InitStep(Step newValue)
        {
            // Chooses the page for the step. Entering step two with an empty username pre-fills it
            // with the code, so a code "X" with no stored username starts with username "X".
            switch (newValue)
            {
                case Step.Uninitialized:
                case Step.CodeAndCertificate:
                    UserControl = Page1;
                    break;
                case Step.UsernamePassword:
                    UserControl = Page2;
                    if (string.IsNullOrEmpty(Username))
                        Username = Code;
                    break;
                case Step.Finished:
                    UserControl = Page3;
                    break;
            }

            // The page's DataContext is set again on every step change, so bindings on whichever
            // page is shown point at this view model.
            if (UserControl != null)
                UserControl.DataContext = this;
        }

        /// <summary>
        /// ErvCode.Update runs first so the values copied afterwards are current. Certificate,
        /// password, person, username, password and test flag are read from settings with the
        /// code's SettingsToken rather than from ErvCode.
        /// </summary>
        protected override void DoUpdate()
        {
            base.DoUpdate();

            ErvCode.Update();

            Code = ErvCode.Code;
            IsCodeFocused = true;
            IsSubCode = ErvCode.IsSubCode;
            Service = ErvCode.Service;
            Certificate = LxApp.Instance.Settings.GetValue<byte[]>(Constants.ErvCertificateSid,ErvCode.SettingsToken);
            CertPassword = LxApp.Instance.Settings.GetValue<string>(Constants.ErvCertificatePasswordSid, ErvCode.SettingsToken);
            // The caption is taken from a temporary CertificateDialogVm loaded with Updateing set
            // to true while the certificate and password are assigned. CertInfo keeps its previous
            // value when no certificate is stored.
            if (Certificate != null && Certificate.Length > 0)
            {
                var dialog = new CertificateDialogVm {Updateing = true};
                dialog.Certificate = Certificate;
                dialog.CertificatePassword = CertPassword;
                dialog.Updateing = false;
                CertInfo = dialog.CertificateCaption;
            }

            // The stored Guid is cast to LxId; SetValues and RollbackValues cast it back to Guid
            // when writing.
            PersonId = (LxId)LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvCodePersonIdSid, ErvCode.SettingsToken);
            Username = LxApp.Instance.Settings.GetValue<string>(Constants.ErvUsernameSid, ErvCode.SettingsToken);
            Password = LxApp.Instance.Settings.GetValue<string>(Constants.ErvPasswordSid, ErvCode.SettingsToken);
            // Setting IsTestServer rebuilds the parent list, so the list matches the stored flag
            // before ParentCode is assigned on the next line.
            IsTestServer = LxApp.Instance.Settings.GetValue<bool>(Constants.ErvTestServerSid, ErvCode.SettingsToken);

            ParentCode = ErvCode.ParentCode;

            // Keeps a step that is already set and otherwise starts at step one. Assigning the
            // step always reruns InitStep, even when the value is unchanged, so the page and its
            // DataContext are set.
            CurrentStep = _CurrentStep == Step.Uninitialized ? Step.CodeAndCertificate : _CurrentStep;
        }
        #endregion CurrentStep, Page1, Page2, InitStep

        #region Properties

        #region Page1

        /// <summary>
        /// Rebuilds the parent choices from ErvCode.AvailableCodes. A candidate qualifies only if
        /// it has no parent of its own, is not the code being edited, and uses the same test-server
        /// flag. Example: with A (live main), B (live sub of A) and C (test main), editing a live
        /// code lists only A. Refresh reapplies the Caption sort.
        /// </summary>
        private void UpdateAvailableParentCodes()
        {
            AvailableParentCodeList.Clear();

            if (ErvCode.AvailableCodes != null)
            {
                foreach (var erv in ErvCode.AvailableCodes.Where(ec => ec.ParentCode == null && ec.Id != ErvCode.Id && ec.IsTestServer == IsTestServer))
                    AvailableParentCodeList.Add(erv);
            }

            AvailableParentCodeListView.Refresh();
        }

        private string _Code;

        public string Code
        {
            get => _Code;
            set
            {
                _Code = value;
                OnPropertyChanged("Code");
            }
        }

        private bool _IsSubCode;

        /// <summary>
        /// IsMainCode is derived from this flag, so both change notifications are raised together.
        /// </summary>
        public bool IsSubCode
        {
            get => _IsSubCode;
            set
            {
                _IsSubCode = value;

                OnPropertyChanged("IsSubCode");
                OnPropertyChanged("IsMainCode");
            }
        }

        /// <summary>
        ///     UI helper to bind
        /// </summary>
        public bool IsMainCode => !IsSubCode;

        /// <summary>
        ///     the parent code if <see cref="IsSubCode" /> is set to true
        /// </summary>
        private ErvCodeVm _ParentCode;

        public ErvCodeVm ParentCode
        {
            get => _ParentCode;

            set
            {
                _ParentCode = value;
                OnPropertyChanged("ParentCode");
            }
        }

        /// <summary>
        ///     <see cref="Service" />
        /// </summary>
        private IErvServiceInfo _Service;

        /// <summary>
        /// UpdateCanExecute runs here because the commands' availability may depend on the chosen
        /// service. Next and Previous also read Service?.CanUploadCertificate to decide whether
        /// step two is skipped.
        /// </summary>
        public IErvServiceInfo Service
        {
            get => _Service;
            set
            {
                _Service = value;

                OnPropertyChanged("Service");

                UpdateCanExecute();
            }
        }

        private ICollectionView _ErvServiceListView;

        /// <summary>
        /// The default view of ErvCode.ErvServiceInfos is taken once and cached, so ErvCode must be
        /// set before the first read.
        /// </summary>
        public ICollectionView ErvServiceListView
        {
            get
            {
                if (_ErvServiceListView == null)
                    _ErvServiceListView = CollectionViewSource.GetDefaultView(ErvCode.ErvServiceInfos);
                return _ErvServiceListView;
            }
        }

        /// <summary>
        ///     <see cref="Certificate" />
        /// </summary>
        private byte[] _Certificate;

        public byte[] Certificate
        {
            get => _Certificate;

            set
            {
                _Certificate = value;

                OnPropertyChanged("Certificate");
            }
        }

        /// <summary>
        ///     <see cref="CertPassword" />
        /// </summary>
        private string _CertPassword;

        public string CertPassword
        {
            get => _CertPassword;
            set
            {
                _CertPassword = value;
                OnPropertyChanged("CertPassword");
            }
        }

        private string _CertInfo;

        /// <summary>
        /// Caption shown for the current certificate. It is set in DoUpdate and after a successful
        /// import, and it is never written to settings.
        /// </summary>
        public string CertInfo
        {
            get => _CertInfo;
            protected set
            {
                _CertInfo = value;
                OnPropertyChanged("CertInfo");
            }
        }

        #endregion Page1

        #region Page2

        /// <summary>
        ///     <see cref="Username" />
        /// </summary>
        private string _Username;
        public string Username
        {
            get => _Username;

            set
            {
                _Username = value;
                OnPropertyChanged("Username");
            }
        }

        /// <summary>
        ///     <see cref="Password" />
        /// </summary>
        private string _Password;
        public string Password
        {
            get => _Password;

            set
            {
                _Password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        ///     <see cref="PersonId" />
        /// </summary>
        private LxId _PersonId;
        public LxId PersonId
        {
            get => _PersonId;
            set
            {
                _PersonId = value;
                OnPropertyChanged("PersonId");
            }
        }

        #endregion Page2
        #endregion Properties

        #region UI Helpers

        /// <summary>
        ///     used to change specific control
        /// </summary>
        private bool _IsTestServer;

        /// <summary>
        /// Changing the flag rebuilds the parent list because candidates are filtered by it. The
        /// selected ParentCode is not cleared here.
        /// </summary>
        public bool IsTestServer
        {
            get => _IsTestServer;
            set
            {
                _IsTestServer = value;
                OnPropertyChanged("IsTestServer");
                UpdateAvailableParentCodes();
            }
        }

        private bool _IsCodeFocused;
        /// <summary>
        /// Setting true first sets false through this same property, raising a change for false,
        /// and then stores true and raises again. A bound control therefore sees a transition even
        /// when the flag was already true, so focus can be requested repeatedly. Setting false only
        /// stores it. The other focus flags below follow the same pattern.
        /// </summary>
        public bool IsCodeFocused
        {
            get => _IsCodeFocused;
            set
            {
                if (value)
                    IsCodeFocused = false;
                _IsCodeFocused = value;
                OnPropertyChanged("IsCodeFocused");
            }
        }

        /// <summary>
        /// The null-conditional yields null when AvailableCodes is null, and null &gt; 0 is false,
        /// so the result is true only for a non-null list with at least one entry.
        /// </summary>
        public bool CanBeSubCode => ErvCode.AvailableCodes?.Count > 0;

        private bool _IsIsSubCodeFocused;
        public bool IsIsSubCodeFocused
        {
            get => _IsIsSubCodeFocused;
            set
            {
                if (value)
                    IsIsSubCodeFocused = false;
                _IsIsSubCodeFocused = value;
                OnPropertyChanged("IsIsSubCodeFocused");
            }
        }

        private bool _IsParentCodeFocused;

        public bool IsParentCodeFocused
        {
            get => _IsParentCodeFocused;
            set
            {
                if (value)
                    IsParentCodeFocused = false;
                _IsParentCodeFocused = value;
                OnPropertyChanged("IsParentCodeFocused");
            }
        }

        private bool _IsServiceFocused;

        public bool IsServiceFocused
        {
            get => _IsServiceFocused;
            set
            {
                if (value)
                    IsServiceFocused = false;
                _IsServiceFocused = value;
                OnPropertyChanged("IsServiceFocused");
            }
        }

        private bool _IsCertificateFocused;

        public bool IsCertificateFocused
        {
            get => _IsCertificateFocused;
            set
            {
                if (value)
                    IsCertificateFocused = false;
                _IsCertificateFocused = value;
                OnPropertyChanged("IsCertificateFocused");
            }
        }

        private bool _IsUsernameFocused;

        public bool IsUsernameFocused
        {
            get => _IsUsernameFocused;
            set
            {
                if (value)
                    IsUsernameFocused = false;
                    _IsUsernameFocused = value;
                    OnPropertyChanged("IsUsernameFocused");
            }
        }

        private bool _IsPasswordFocused;

        public bool IsPasswordFocused
        {
            get => _IsPasswordFocused;
            set
            {
                if (value)
                    IsPasswordFocused = false;
                _IsPasswordFocused = value;
                OnPropertyChanged("IsPasswordFocused");
            }
        }

        private bool _IsPersonFocused;

        public bool IsPersonFocused
        {
            get => _IsPersonFocused;
            set
            {
                if (value)
                    IsPersonFocused = false;
                _IsPersonFocused = value;
                OnPropertyChanged("IsPersonFocused");
            }
        }


        public bool IsSystemMode => LxApp.Instance.IsSystemMode;

        private ObjectPickerController<Person> _PersonPickerController;
        /// <summary>
        /// Created once on first read. Persons are identified by Name, with an empty string for
        /// null, and list requests go to getFilteredPersons.
        /// </summary>
        public ObjectPickerController<Person> PersonPickerController
        {
            get
            {
                if (_PersonPickerController == null)
                    _PersonPickerController = new ObjectPickerController<Person>
                    {
                        GetObjectIdFunc = p => p != null ? p.Name : "",
                        ListObjectsFunc = s =>
                            getFilteredPersons(s)
                    };
                return _PersonPickerController;
            }
        }

        /// <summary>
        /// This is an iterator, so the query runs only when the result is enumerated. An empty or
        /// whitespace filter yields nothing. Otherwise it returns persons that are not Deleted and
        /// whose Name contains the filter text, each wrapped with a label built from the filter.
        /// </summary>
        private IEnumerable<ExtendedObjectInfo<string>> getFilteredPersons(string filterText)
        {
            int cnt = 0;
            if (!string.IsNullOrWhiteSpace(filterText))
                foreach (ExtendedObjectInfo<string> oi in LxApp.Instance.ObjectAccess.GetInfoList<Person>("Name",
                  p => p.ObjectState != LxObjectState.Deleted && p.Name.Contains(filterText))
                  .Select((LxObjectInfo objInfo) => new ExtendedObjectInfo<string>(objInfo,
                    $"Person\"{filterText}...\"", "{0}")))
                {
                    yield return oi;
                    cnt++;
                }
        }

        #region Commands

        private RelayCommand _ImportCertificateCommand;

        /// <summary>
        /// Opens the certificate dialog prefilled with the current certificate and password, with
        /// Updateing set to true while they are assigned. Only a true dialog result copies the
        /// certificate, password and caption back; a cancelled or closed dialog leaves them
        /// untouched. Nothing is written to settings here; that happens in SetValues.
        /// </summary>
        public RelayCommand ImportCertificateCommand
        {
            get
            {
                if (_ImportCertificateCommand == null)
                    _ImportCertificateCommand = new RelayCommand(() =>
                    {
                        var certificateDialog = new CertificateDialog();
                        var certificateDialogVm = new CertificateDialogVm();

                        var dialog = new StandardDialog();
                        var stdialogVm = new StandardDialogVm(certificateDialog, certificateDialogVm, dialog);

                        certificateDialogVm.Updateing = true;
                        certificateDialogVm.Certificate = Certificate;
                        certificateDialogVm.CertificatePassword = CertPassword;
                        certificateDialogVm.Updateing = false;

                        bool? retVal = stdialogVm.ShowDialog();
                        if (retVal.HasValue && retVal.Value)
                        {
                            Certificate = certificateDialogVm.Certificate;
                            CertPassword = certificateDialogVm.CertificatePassword;
                            CertInfo = certificateDialogVm.CertificateCaption;
                        }
                    });
                return _ImportCertificateCommand;
            }
        }

        private RelayCommand _EnterPasswordCommand;

        /// <summary>
        /// The prompt starts with the current password, which is replaced only when Show returns
        /// true.
        /// </summary>
        public RelayCommand EnterPasswordCommand
        {
            get
            {
                if (_EnterPasswordCommand == null)
                    _EnterPasswordCommand = new RelayCommand(() =>
                    {
                        if (PasswordPrompt.Show(Password, out string pass))
                        {
                            Password = pass;
                        }
                    });
                return _EnterPasswordCommand;
            }
        }
        #endregion Commands

        /// <summary>
        ///     <see cref="IsGroupAdmin" />
        /// </summary>

        public bool? IsGroupAdmin
        {
            // Returns null when there is no service or the service does not offer user info.
            // Otherwise it reads the flag directly from settings, so the value lives in settings
            // and not in a field.
            get
            {
                return Service==null || !Service.IsGetUserInfoAvailable
                    ? null
                    : LxApp.Instance.Settings.GetValue<bool>(Constants.ErvGroupAdminSid, ErvCode.SettingsToken);
            }

            // A null value is ignored. A non-null value is written to settings at once and is not
            // part of the snapshot that RollbackValues restores, so Cancel leaves it as written.
            set
            {
                if(value!=null)
                {
                    LxApp.Instance.Settings.SetValue<bool>(Constants.ErvGroupAdminSid, ErvCode.SettingsToken,(bool)value);
                    OnPropertyChanged("IsGroupAdmin");
                }
            }

        }


        #endregion UI Helpers

        #region UI Events

        /// <summary>
        /// OK writes the wizard values and Cancel restores the snapshot; any other closing option
        /// changes nothing.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
            if (closingOption == ClosingOption.OK)
            {
                SetValues();
            }
            else if (closingOption == ClosingOption.Cancel)
            {
                RollbackValues();
            }
        }

        /// <summary>
        /// OK is allowed only on the finished page and Cancel only before it, so on the finished
        /// page the dialog can be confirmed but not cancelled. Any other option is always allowed.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            if (closingOption == ClosingOption.OK)
                return (CurrentStep == Step.Finished);
            if (closingOption == ClosingOption.Cancel)
                return (CurrentStep != Step.Finished);
            return true;
        }

        public override double PreferredHeight
        {
            get
            {
                return (400);
            }
        }
        public override double PreferredWidth
        {
            get
            {
                return (500);
            }
        }

        /// <summary>
        /// True on every step except Finished, including Uninitialized.
        /// </summary>
        public override bool CanNext()
        {
            return CurrentStep != Step.Finished;
        }

        /// <summary>
        /// Only steps two and three have a step before them.
        /// </summary>
        public override bool CanPrevious()
        {
            switch (CurrentStep)
            {
                case Step.UsernamePassword:
                case Step.Finished:
                    return true;
            }
            return false;
        }

        #region Next and Previous

        /// <summary>
        ///     check syntax of code and certificate if not empty and the service settings (like <see cref="Service" />)
        /// </summary>
        /// <returns>true if all is ok</returns>
        private bool CheckCodeAndCertificateSyntax()
        {
            // The checks run in a fixed order and stop at the first failure; each failure shows
            // one message, sets the matching focus flag and returns false.
            if (string.IsNullOrWhiteSpace(Code))
            {
                CommonMethods.ShowMissingFieldMessage("ERV-Code");
                IsCodeFocused = true;

                return false;
            }

            if (!SchriftsatzLogic.IsErvCode(Code))
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(
                    ErvRes.ErvCodeFormatErrorMessage,
                    ErvRes.ErvCodeFormatErrorCaption,
                    MessageBoxButton.OK,
                    LxMessageBoxImage.Warning);
                IsCodeFocused = true;

                return false;
            }

            // Rejects a code already used by another entry with the same test-server flag.
            // string.Equals is ordinal and case-sensitive here. Example: a live code "X" blocks
            // another live "X", but a test-server "X" is allowed.
            if (ErvCode.AvailableCodes!=null && ErvCode.AvailableCodes.Where(ec => string.Equals(ec.Code, Code) && ec.Id != ErvCode.Id && ec.IsTestServer == IsTestServer).Any())
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(
                    ErvRes.ErvCodeDoubleErrorText,
                    ErvRes.ErvCodeDoubleErrorCaption,
                    MessageBoxButton.OK,
                    LxMessageBoxImage.Warning);
                IsCodeFocused = true;

                return false;
            }

            // A main code needs both a certificate and a service; a sub code needs neither,
            // because SetValues removes those settings for sub codes.
            if (IsMainCode)
            {
                if (Certificate == null || Certificate.Length == 0)
                {
                    CommonMethods.ShowMissingFieldMessage("Zertifikat");
                    IsCertificateFocused = true;

                    return false;
                }

                if (Service == null)
                {
                    CommonMethods.ShowMissingFieldMessage("Übermittlungsstelle");
                    IsServiceFocused = true;

                    return false;
                }
            }
            if (IsSubCode)
            {
                if (ParentCode == null)
                {
                    CommonMethods.ShowMissingFieldMessage("Hauptcode");
                    IsParentCodeFocused = true;

                    return false;
                }

                var children=ErvCode.Children;
                // A code that already has children cannot become a sub code. The message lists the
                // children joined with ", ".
                if (IsSubCode && children.Any())
                {
                    LxApp.Instance.UserInteraction.ShowMessageBox(
                        string.Format(ErvRes.CantMakeSubErvCodeHasChildrenMessageTextP2,
                      Code, String.Join(", ",children)),
                    ErvRes.CantMakeSubErvCodeHasChildrenMessageCaption,
                    MessageBoxButton.OK,
                    LxMessageBoxImage.Question);
                    IsIsSubCodeFocused = true;

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The first call on this instance snapshots the stored values into the Old fields. Later
        /// calls, from the service checks, the group-admin prompt and Close with OK, overwrite the
        /// stored values but keep the first snapshot, so Cancel returns to the state before the
        /// wizard wrote anything.
        /// </summary>
        private void SetValues()
        {
            if (!OldValuesSaved)
            {
                OldValuesSaved = true;

                OldTestsystem = LxApp.Instance.Settings.GetValue<bool>(Constants.ErvTestServerSid, ErvCode.SettingsToken);
                OldCode = LxApp.Instance.Settings.GetValue<string>(Constants.ErvCodeSid, ErvCode.SettingsToken);
                OldParentId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvParentCodeIdSid, ErvCode.SettingsToken);
                OldServiceId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvServiceIdSid, ErvCode.SettingsToken);
                OldCertificate = LxApp.Instance.Settings.GetValue<byte[]>(Constants.ErvCertificateSid, ErvCode.SettingsToken);
                OldCertificatePassword = LxApp.Instance.Settings.GetValue<string>(Constants.ErvCertificatePasswordSid, ErvCode.SettingsToken);

                OldUsername = LxApp.Instance.Settings.GetValue<string>(Constants.ErvUsernameSid, ErvCode.SettingsToken);
                OldPassword = LxApp.Instance.Settings.GetValue<string>(Constants.ErvPasswordSid, ErvCode.SettingsToken);
                OldPersonId = (LxId)LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvCodePersonIdSid, ErvCode.SettingsToken);
            }

            LxApp.Instance.Settings.SetValue<bool>(Constants.ErvTestServerSid,ErvCode.SettingsToken, IsTestServer);
            LxApp.Instance.Settings.SetValue<string>(Constants.ErvCodeSid, ErvCode.SettingsToken, Code);

            LxApp.Instance.Settings.SetValue<string>(Constants.ErvUsernameSid, ErvCode.SettingsToken, Username);
            LxApp.Instance.Settings.SetValue<string>(Constants.ErvPasswordSid, ErvCode.SettingsToken, Password);
            LxApp.Instance.Settings.SetValue<Guid>(Constants.ErvCodePersonIdSid, ErvCode.SettingsToken, (Guid)PersonId);

            // A sub code stores its parent id and drops the service, certificate and certificate
            // password. A main code drops the parent id, stores the service only when one is
            // chosen, and always stores the certificate and password. ParentCode is non-null here
            // because CheckCodeAndCertificateSyntax rejects a sub code without one.
            if (IsSubCode)
            {
                LxApp.Instance.Settings.SetValue<Guid>(Constants.ErvParentCodeIdSid, ErvCode.SettingsToken, ParentCode.Id);
                LxApp.Instance.Settings.RemoveValue(Constants.ErvServiceIdSid, ErvCode.SettingsToken);
                LxApp.Instance.Settings.RemoveValue(Constants.ErvCertificateSid, ErvCode.SettingsToken);
                LxApp.Instance.Settings.RemoveValue(Constants.ErvCertificatePasswordSid, ErvCode.SettingsToken);
            }
            else
            {
                LxApp.Instance.Settings.RemoveValue(Constants.ErvParentCodeIdSid, ErvCode.SettingsToken);
                if (Service != null)
                    LxApp.Instance.Settings.SetValue<Guid>(Constants.ErvServiceIdSid, ErvCode.SettingsToken, Service.Id);
                LxApp.Instance.Settings.SetValue<byte[]>(Constants.ErvCertificateSid, ErvCode.SettingsToken, Certificate);
                LxApp.Instance.Settings.SetValue<string>(Constants.ErvCertificatePasswordSid, ErvCode.SettingsToken, CertPassword);
            }
        }

        /// <summary>
        /// Does nothing when SetValues never ran, since the stored values were then never changed.
        /// Otherwise every snapshot value is written back with SetValue, including the parent and
        /// service ids that SetValues may have removed.
        /// </summary>
        private void RollbackValues()
        {
            if (OldValuesSaved)
            {
                LxApp.Instance.Settings.SetValue<bool>(Constants.ErvTestServerSid, ErvCode.SettingsToken, OldTestsystem);
                LxApp.Instance.Settings.SetValue<string>(Constants.ErvCodeSid, ErvCode.SettingsToken, OldCode);
                LxApp.Instance.Settings.SetValue<Guid>(Constants.ErvParentCodeIdSid, ErvCode.SettingsToken, OldParentId);
                LxApp.Instance.Settings.SetValue<Guid>(Constants.ErvServiceIdSid, ErvCode.SettingsToken, OldServiceId);
                LxApp.Instance.Settings.SetValue<byte[]>(Constants.ErvCertificateSid, ErvCode.SettingsToken, OldCertificate);
                LxApp.Instance.Settings.SetValue<string>(Constants.ErvCertificatePasswordSid, ErvCode.SettingsToken, OldCertificatePassword);

                LxApp.Instance.Settings.SetValue<string>(Constants.ErvUsernameSid, ErvCode.SettingsToken, OldUsername);
                LxApp.Instance.Settings.SetValue<string>(Constants.ErvPasswordSid, ErvCode.SettingsToken, OldPassword);
                LxApp.Instance.Settings.SetValue<Guid>(Constants.ErvCodePersonIdSid, ErvCode.SettingsToken, (Guid)OldPersonId);
            }
        }
        /// <summary>
        /// Snapshot taken by the first SetValues call; OldValuesSaved guards it so it is taken only
        /// once.
        /// </summary>
        bool OldValuesSaved;
        string OldCode;
        Guid OldParentId;
        Guid OldServiceId;
        byte[] OldCertificate;
        string OldCertificatePassword;
        string OldUsername;
        string OldPassword;
        bool OldTestsystem;
        LxId OldPersonId;
        #endregion Next and Previous

        #region Service Call

        /// <summary>
        ///     <see cref="ReturnErrorSetActiveCode" />
        /// </summary>
        bool _ReturnErrorSetActiveCode;

        /// <summary>
        /// Used only in UI-test mode: true makes the canned result for SetActiveCode an error.
        /// </summary>
        public bool ReturnErrorSetActiveCode
        {
            get => _ReturnErrorSetActiveCode;
            set
            {
                _ReturnErrorSetActiveCode = value;
                OnPropertyChanged("ReturnErrorSetActiveCode");
            }
        }


        /// <summary>
        ///     <see cref="ReturnErrorGetUserInfo" />
        /// </summary>
        bool _ReturnErrorGetUserInfo;

        /// <summary>
        /// Used only in UI-test mode: true makes the canned result set before the user-info calls
        /// an error.
        /// </summary>
        public bool ReturnErrorGetUserInfo
        {
            get => _ReturnErrorGetUserInfo;
            set
            {
                _ReturnErrorGetUserInfo = value;
                OnPropertyChanged("ReturnErrorGetUserInfo");
            }
        }

        /// <summary>
        ///     <see cref="ReturnIsGroupAdmin" />
        /// </summary>
        bool _ReturnIsGroupAdmin;

        /// <summary>
        /// Used only in UI-test mode: this value is handed to the test service as its
        /// "IsGroupAdmin" data value.
        /// </summary>
        public bool ReturnIsGroupAdmin
        {
            get => _ReturnIsGroupAdmin;
            set
            {
                _ReturnIsGroupAdmin = value;
                OnPropertyChanged("ReturnIsGroupAdmin");
            }
        }
        /// <summary>
        /// With error false, returns an ErvResult built from null alone. With error true, returns a
        /// result holding one Error DetailedMessage, filling in a default code and message when
        /// none are given. Example: GetDummyResult(true) carries the default code and message with
        /// null details.
        /// </summary>
        internal static ErvResult GetDummyResult(bool error, string code = null, string message = null, string details = null)
        {
            if (!error)
            {
                return new ErvResult(null);
            }
            if(string.IsNullOrEmpty(code))
            {
                code = "WEBERV-1550";
            }
            if (string.IsNullOrEmpty(message))
            {
                message = "Keine Berechtigung";
            }
            List<DetailedMessage> retVal = new List<DetailedMessage>();
            retVal.Add(new DetailedMessage(MessageType.Error, code, message, details));

            return new ErvResult(null,null,retVal);
        }

        /// <summary>
        /// In test mode, the canned result and group-admin value are set before any call. When the
        /// service offers user info, the group-admin flag is fetched and stored through
        /// IsGroupAdmin. GetIncomingMessageCount is then called, and only its error state matters.
        /// Any error result is shown and returns false.
        /// </summary>
        bool ServiceCheckSubCode(IErvService serviceInstance, IErvServiceTests serviceInstanceTest)
        {
            if(serviceInstanceTest != null)
            {
                serviceInstanceTest.NextResult = GetDummyResult(ReturnErrorGetUserInfo);
                serviceInstanceTest.SetDataValue("IsGroupAdmin", ReturnIsGroupAdmin);
            }
            ErvResult result;

            if (serviceInstance.Info.IsGetUserInfoAvailable)
            {

                result = serviceInstance.GetUserInfo(false, out IErvUserInfo userInfo);
                if (result.HasErrors)
                {
                    CommonMethods.ShowErvErrors(result);
                    return false;
                }
                IsGroupAdmin = userInfo.IsGroupAdmin;
            }
            result = serviceInstance.GetIncomingMessageCount(out uint goodMessages);
            if (result.HasErrors)
            {
                CommonMethods.ShowErvErrors(result);
                return false;
            }

            return true;

        }
        /// <summary>
        /// The canned test result is set once before all calls. The steps are: user info, which
        /// stores the group-admin flag; certificate upload; then either a second user-info call
        /// with true or, when user info is unavailable, TestLogin. Each error result is shown and
        /// stops the check with false.
        /// </summary>
        bool ServiceCheckMainCode(IErvService serviceInstance, IErvServiceTests serviceInstanceTest)
        {

            if (serviceInstanceTest != null)
            {
                serviceInstanceTest.NextResult = GetDummyResult(ReturnErrorGetUserInfo);
                serviceInstanceTest.SetDataValue("IsGroupAdmin", ReturnIsGroupAdmin);
            }
            ErvResult result;
            if (serviceInstance.Info.IsGetUserInfoAvailable)
            {

                result = serviceInstance.GetUserInfo(false, out IErvUserInfo userInfo);
                if (result.HasErrors)
                {
                    CommonMethods.ShowErvErrors(result);
                    return false;
                }
                IsGroupAdmin = userInfo.IsGroupAdmin;
            }


            result = serviceInstance.UploadCertificate();
            if (result.HasErrors)
            {
                CommonMethods.ShowErvErrors(result);
                return false;
            }

            if (serviceInstance.Info.IsGetUserInfoAvailable)
            {

                result = serviceInstance.GetUserInfo(true, out IErvUserInfo userInfo);
                if (result.HasErrors)
                {
                    CommonMethods.ShowErvErrors(result);
                    return false;
                }
            }
            else
            {
                result = serviceInstance.TestLogin();
                if (result.HasErrors)
                {
                    CommonMethods.ShowErvErrors(result);
                    return false;
                }
            }
            return true;

        }

        #region Test

        /// <summary>
        ///     <see cref="IsUITest" />
        /// </summary>
        bool _IsUITest;

        /// <summary>
        /// When true, ServiceCheckMainOrSubCode marks the service info as test-active and requires
        /// a service instance that supports tests.
        /// </summary>
        public bool IsUITest
        {
            get => _IsUITest;
            set
            {
                _IsUITest = value;
                OnPropertyChanged("IsUITest");
            }
        }
        #endregion Test

        #endregion Service Call

        #region Service

        /// <summary>
        /// SetValues runs first so the stored settings match the wizard before ErvCodeData is built
        /// from the code's Id alone.
        /// </summary>
        bool ServiceCheckMainOrSubCode()
        {
            // Save values
            SetValues();

            // Check service settings
            ErvCodeData ervCodeData = new ErvCodeData(ErvCode.Id); // refetching
            IErvService serviceInstance = null;
            IErvServiceTests serviceInstanceTest = null;
            // Without a ServiceInfo, serviceInstance stays null and the method ends in the
            // no-service warning below.
            if (ervCodeData.ServiceInfo != null)
            {
                if (IsUITest)
                {
                    var info = ervCodeData.ServiceInfo as IErvServiceInfoTests;
                    if(info != null)
                        info.IsTestServiceActive = true;
                }
                serviceInstance = ervCodeData.ServiceInfo.GetServiceInstance();
                if (IsUITest)
                {
                    serviceInstanceTest = serviceInstance as IErvServiceTests;
                    // In UI-test mode, a service without test support aborts with a warning
                    // instead of contacting the real service.
                    if(serviceInstanceTest==null)
                    {
                        LxApp.Instance.UserInteraction.ShowWarningBox("UI-Test nicht möglich, Service unterstützt keine Tests!");
                        return false;
                    }
                }
            }

            if (serviceInstance != null)
            {
                if(serviceInstanceTest!=null)
                {
                    serviceInstanceTest.NextResult = GetDummyResult(ReturnErrorSetActiveCode);
                }
                // Failing to set the active code sends the user back to step one with the code
                // field focused.
                ErvResult result = serviceInstance.SetActiveCode(ErvCode.Id);

                if (result.HasErrors)
                {
                    CommonMethods.ShowErvErrors(result);
                    CurrentStep = Step.CodeAndCertificate;
                    IsCodeFocused = true;
                    return false;
                }

                if (IsSubCode)
                {
                    return ServiceCheckSubCode(serviceInstance, serviceInstanceTest);

                }
                return ServiceCheckMainCode(serviceInstance, serviceInstanceTest);

            }
            else
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(
                    ErvRes.ErvSettingsErrorNoServiceInfoOrInstanceText,
                    ErvRes.ErvSettingsErrorNoServiceInfoOrInstanceCaption,
                    MessageBoxButton.OK,
                    LxMessageBoxImage.Warning);

                return false;
            }
        }

        #endregion Service

        /// <summary>
        /// The username must contain a non-whitespace character, but the password only needs to be
        /// non-empty, so a password of spaces passes. No focus flag is set on failure.
        /// </summary>
        bool CheckUsernamePasswordSyntax()
        {
            if (string.IsNullOrWhiteSpace(Username))
            {
                CommonMethods.ShowMissingFieldMessage("Benutzername");

                return false;
            }
            if (string.IsNullOrEmpty(Password))
            {
                CommonMethods.ShowMissingFieldMessage("Password");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the service checks and then compares the group-admin flag they stored with the main
        /// or sub choice. When IsGroupAdmin is null, both comparisons are skipped.
        /// </summary>
        bool ServiceChecks()
        {
            bool retVal = ServiceCheckMainOrSubCode();
            if(retVal)
            {
                if (IsGroupAdmin.HasValue)
                {
                    // Group admin with a sub code: Cancel returns to step one and fails. Yes turns
                    // the entry into a main code, clears the parent, writes the settings again and
                    // passes. No keeps the sub code and passes.
                    if (IsGroupAdmin.Value &&
                        IsSubCode)
                    {
                        MessageBoxResult result = LxApp.Instance.UserInteraction.ShowMessageBox(
                          ErvRes.ErvSubCodeSetForGroupAdminWarningText,
                          ErvRes.ErvSubCodeSetForGroupAdminWarningCaption,
                          MessageBoxButton.YesNoCancel,
                          LxMessageBoxImage.Question);

                        if (result == MessageBoxResult.Cancel)
                        {
                            CurrentStep = Step.CodeAndCertificate;
                            IsIsSubCodeFocused = true;

                            return false;
                        }
                        else if (result == MessageBoxResult.Yes)
                        {
                            IsSubCode = false;
                            ParentCode = null;
                            SetValues();
                        }
                        return retVal;
                    }
                }
            }
            if (retVal)
            {
                if (IsGroupAdmin.HasValue)
                {
                    // Not a group admin with a main code: Yes returns to step one so the user can
                    // switch to a sub code; No keeps the main code and passes.
                    if (!IsGroupAdmin.Value &&
                      IsMainCode)
                    {
                        MessageBoxResult result = LxApp.Instance.UserInteraction.ShowMessageBox(
                          ErvRes.ErvNoSubCodeSetForUserWarningText,
                          ErvRes.ErvNoSubCodeSetForUserWarningCaption,
                          MessageBoxButton.YesNo,
                          LxMessageBoxImage.Question);

                        if (result == MessageBoxResult.Yes)
                        {
                            CurrentStep = Step.CodeAndCertificate;
                            IsIsSubCodeFocused = true;

                            return false;
                        }
                    }
                }
            }
            return retVal;
        }
        public override void Next()
        {
            switch (CurrentStep)
            {
                case Step.CodeAndCertificate:
                    if (CheckCodeAndCertificateSyntax())
                    {
                        // The null-conditional makes a missing service count as able to upload:
                        // null != false is true, so only a service whose CanUploadCertificate is
                        // false skips step two and goes straight to Finished without running the
                        // service checks.
                        if(Service?.CanUploadCertificate != false)
                            CurrentStep = Step.UsernamePassword;
                        else
                            CurrentStep = Step.Finished;
                    }
                    break;
                case Step.UsernamePassword:
                    // The service checks run only after the syntax check passes, because &&
                    // short-circuits. They write settings and call the service, so a failed check
                    // can still leave the settings changed until Cancel rolls them back.
                    if (CheckUsernamePasswordSyntax() && ServiceChecks())
                    {
                        CurrentStep = Step.Finished;
                    }
                    break;
            }
        }

        public override void Previous()
        {
            switch (CurrentStep)
            {
                case Step.UsernamePassword:
                    CurrentStep = Step.CodeAndCertificate;
                    break;
                case Step.Finished:
                    // Mirrors the skip in Next: from Finished, the wizard goes back to step two
                    // unless the service cannot upload certificates, in which case it returns to
                    // step one.
                    CurrentStep = (Service?.CanUploadCertificate != false)? Step.UsernamePassword : Step.CodeAndCertificate;
                    break;
            }
        }
        #endregion UI Events
    }
}
