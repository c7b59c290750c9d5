/*
 * Dialog view model for replacing the certificate of one ERV code. The user picks a certificate
 * and password through a nested certificate dialog. Confirming with OK first checks that a
 * certificate is present, then asks the code's service to make this code active and to change its
 * certificate. Only when CanClose succeeds does Close write certificate and password into the
 * application settings under the code's token. With the UI-test flag set, the service info is
 * switched to test mode and each service call is primed with a dummy result.
 */
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.Base.Dialogs;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.SettingsPages
{
    public class ErvCodeChangeCertificateVm : DialogViewModelBase
    {
        public ErvCodeChangeCertificateVm()
            : base()
        {
            Title = ErvRes.ErvCodeChangeCertificateTitle;
        }

        #region ErvCode

        /// <summary>
        /// Must be assigned before the dialog is confirmed, because CanClose and Close read its
        /// service, Id and settings token.
        /// </summary>
        private ErvCodeVm _ErvCode;
        public ErvCodeVm ErvCode
        {
            get
            {
                return _ErvCode;
            }
            set
            {
                _ErvCode = value;
            }
        }

        #endregion

        #region Update

        protected override void DoUpdate()
        {
            base.DoUpdate();
            // Requests focus on the certificate field on every update; the OK caption is set only
            // when a dialog view model is attached.
            IsCertificateFocused = true;
            if (DialogVm != null)
            {
                DialogVm.OkCaption = ErvRes.ErvCodeChangeCertificateOkCaption;
            }
        }

        #endregion
        #region Close / CanClose

        public override void Close(ClosingOption closingOption)
        {
            // For any option other than Ok, nothing is stored.
            if (closingOption == ClosingOption.Ok)
            {
                // nur die EInstellungen hier übernehmen und beim Schließen abspeichern
                LxApp.Instance.Settings.SetValue<byte[]>(Constants.ErvCertificateSid, ErvCode.SettingsToken, Certificate);
                LxApp.Instance.Settings.SetValue<string>(Constants.ErvCertificatePasswordSid, ErvCode.SettingsToken, CertPassword);

            }
        }

        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            // With no interaction possible, no message can be shown, so closing is always allowed.
            if (!interactionPossible)
                return true;
            if (closingOption == ClosingOption.Ok)
            {
                // A null or empty byte array counts as missing. The dialog then stays open and the
                // certificate field is refocused.
                if (Certificate == null || Certificate.Length == 0)
                {
                    CommonMethods.ShowMissingFieldMessage("Zertifikat");
                    IsCertificateFocused = true;
                    return false;
                }

                // The dialog closes only if both service calls succeed; on failure their errors
                // have already been shown.
                return ChangeCertificate();
            }
            return true;
        }

        #endregion

        #region IsUITest

        private bool _IsUITest;
        public bool IsUITest
        {
            get
            {
                return _IsUITest;
            }
            set
            {
                _IsUITest = value;
                OnPropertyChanged("IsUITest");
            }
        }

        #endregion

        #region ChangeCertificate()

        private bool ChangeCertificate()
        {
            IErvService service = null;
            IErvServiceTests servicetests = null;

            if (ErvCode.Service != null)
            {
                // The test flag is set on the service info before the instance is fetched, so the
                // instance is obtained with that flag already active.
                if (IsUITest)
                {
                    var infoTests = ErvCode.Service as IErvServiceInfoTests;
                    if (infoTests != null)
                    {
                        infoTests.IsTestServiceActive = true;
                    }
                }
                service = ErvCode.Service.GetServiceInstance();
                if (IsUITest)
                {
                    servicetests = service as IErvServiceTests;
                    // Without test support the UI test cannot go on, so the dialog stays open and
                    // no service call is made.
                    if (servicetests == null)
                    {
                        LxApp.Instance.UserInteraction.ShowWarningBox("UI-Test nicht möglich, Service unterstützt keine Tests!");
                        return false; // eigentlicher Vorgang soll nicht fortgesetzt werden.
                    }
                }
            }

            if (service != null)
            {
                if (servicetests != null)
                {
                    // Primes the test service with a dummy result before each of the two service
                    // calls.
                    servicetests.NextResult = ErvCodeEditWizardVm.GetDummyResult(false);
                }
                // The code is made active first, so the certificate change that follows is made
                // with this code active. An error here stops before the certificate is touched.
                var result = service.SetActiveCode(ErvCode.Id);
                if (result.HasErrors)
                {
                    CommonMethods.ShowErvErrors(result);
                    return false;
                }

                if (servicetests != null)
                {
                    servicetests.NextResult = ErvCodeEditWizardVm.GetDummyResult(false);
                }
                result = service.ChangeCertificate(Certificate, CertPassword);
                if (result.HasErrors)
                {
                    CommonMethods.ShowErvErrors(result);
                    return false;
                }
                return true;
            }
            // Reached when the code has no service info or no instance was returned.
            LxApp.Instance.UserInteraction.ShowMessageBox(ErvRes.ErvSettingsErrorNoServiceInfoOrInstanceText, ErvRes.ErvSettingsErrorNoServiceInfoOrInstanceCaption,
                System.Windows.MessageBoxButton.OK, Infrastructure.Interfaces.LxMessageBoxImage.Error);
            return false;
        }

        #endregion

        #region PreferredHeight / PreferredWidth

        /// <summary>
        /// Fixed preferred dialog size of 400 high by 500 wide.
        /// </summary>
        public override double PreferredHeight
        {
            get
            {
                return 400d;
            }
        }

        public override double PreferredWidth
        {
            get
            {
                return 500d;
            }
        }

        #endregion
        #region Certificate

        private byte[] _Certificate;
        public byte[] Certificate
        {
            get
            {
                return _Certificate;
            }
            set
            {
                _Certificate = value;
                OnPropertyChanged("Certificate");
            }
        }

        #endregion
        #region CertPassword

        private string _CertPassword;
        public string CertPassword
        {
            get
            {
                return _CertPassword;
            }
            set
            {
                _CertPassword = value;
                OnPropertyChanged("CertPassword");
            }
        }

        #endregion
        #region CertInfo [ro]

        private string _CertInfo;
        public string CertInfo
        {
            get
            {
                return _CertInfo;
            }
            protected set
            {
                _CertInfo = value;
                OnPropertyChanged("CertInfo");
            }
        }

        #endregion

        #region IsCertificateFocused

        private bool _IsCertificateFocused;
        public bool IsCertificateFocused
        {
            get
            {
                return _IsCertificateFocused;
            }
            set
            {
                // Setting true first sets false, so bindings see a false-then-true change each
                // time. Focus is applied again even when the value was already true.
                if (value)
                {
                    IsCertificateFocused = false;
                }
                _IsCertificateFocused = value;
                OnPropertyChanged("IsCertificateFocused");
            }
        }

        #endregion
        #region ImportCertificateCommand

        private RelayCommand _ImportCertificateCommand;
        public RelayCommand ImportCertificateCommand
        {
            get
            {
                if (_ImportCertificateCommand == null)
                {
                    // Opens the certificate selection dialog inside a standard dialog container,
                    // pre-filled with the current certificate and password.
                    _ImportCertificateCommand = new RelayCommand(() =>
                    {
                        var certificateSelectionDialog = new CertificateDialog();
                        var certificateSelectionVm = new CertificateDialogVm();

                        var container = new StandardDialog();

                        // Dialog-Viewmodel zu Dialog und Content-Viewmodel zusammenfügen
                        var selCrtDlg = new StandardDialogVm(certificateSelectionDialog, certificateSelectionVm, container);

                        // The current values are handed in between Updateing true and false, so
                        // the nested dialog starts with the certificate and password already
                        // chosen.
                        certificateSelectionVm.Updateing = true;
                        certificateSelectionVm.Certificate = Certificate;
                        certificateSelectionVm.CertificatePassword = CertPassword;
                        certificateSelectionVm.Updateing = false;

                        var res = selCrtDlg.ShowDialog();
                        // Only a true dialog result copies back certificate, password and caption;
                        // cancelling leaves the current values unchanged.
                        if (res.HasValue && res.Value)
                        {
                            Certificate = certificateSelectionVm.Certificate;
                            CertPassword = certificateSelectionVm.CertificatePassword;
                            CertInfo = certificateSelectionVm.CertificateCaption;
                        }
                    });
                }
                return _ImportCertificateCommand;
            }
        }

        #endregion

    }
}
