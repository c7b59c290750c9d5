/*
 * Lets the user pick a PKCS#12 certificate file (.pfx or .p12) with its password, loads the pair
 * through CertificateHelpers.LoadCertificate and shows subject, issuer and validity. Setting
 * Certificate or CertificatePassword reruns UpdateCertificate. That method may prompt for a
 * password through PasswordPrompt and shows a warning on each failed load, until it succeeds or
 * the user cancels. Updateing suspends this work so a caller can set both values first, and
 * clearing it runs one load with no prompt. IsCertificateOk records the outcome and decides
 * whether a SaveChanges close is allowed.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    public class CertificateDialogVm : DialogViewModelBase
    {
        public CertificateDialogVm()
        {
            Title = BaseRes.CertificateDialogTitle;
        }

        public override void Close(ClosingOption closingOption)
        {
        }

        /// <summary>
        /// When no interaction is possible, closing is always allowed. Otherwise DiscardChanges
        /// passes, SaveChanges passes only when IsCertificateOk is true, and any other option
        /// returns false.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            if (!interactionPossible)
            {
                return true;
            }

            var result = false;
            switch (closingOption)
            {
                case ClosingOption.DiscardChanges:
                    result = true;
                    break;

                case ClosingOption.SaveChanges:
                    result = IsCertificateOk;
                    break;
            }

            return result;
        }

        byte[] _Certificate;
        string _CertificateCaption;
        DateTime? _ValidFrom;
        DateTime? _ValidUntil;
        private string _CertificatePassword;
        bool _Updateing;
        bool _IsCertificateOk;

        public override double PreferredWidth
        {
            get
            {
                return 600.0f;
            }
        }

        public override double PreferredHeight
        {
            get
            {
                return 300.0f;
            }
        }

        public byte[] Certificate
        {
            get
            {
                return _Certificate;
            }
            // Storing bytes starts an interactive load at once unless Updateing is set, so prompts
            // and warnings can appear before the change notification below.
            set
            {
                _Certificate = value;
                UpdateCertificate(true);
                OnPropertyChanged("Certificate");
            }
        }

        public string CertificateCaption
        {
            get
            {
                return _CertificateCaption;
            }
        }

        public DateTime? ValidFrom
        {
            get
            {
                return _ValidFrom;
            }
        }
        public DateTime? ValidUntil
        {
            get
            {
                return _ValidUntil;
            }
        }

        /// <summary>
        /// Resets to the empty state, then retries loading until a certificate results or the
        /// attempt is given up. In interactive mode an empty password is asked for once before the
        /// first try, and each failure shows the loader's message, if any, and asks again until the
        /// user cancels. In non-interactive mode one failure ends it. Example: with a wrong stored
        /// password followed by the right one typed in, there are two attempts and one warning.
        /// </summary>
        private void UpdateCertificate(bool interactive = false)
        {
            if (Updateing)
                return;
            // Resetting first means a cancel or failure leaves IsCertificateOk false and the
            // caption empty.
            _IsCertificateOk = false;
            _CertificateCaption = BaseRes.CertificateEmptyCaption;
            _ValidFrom = null;
            _ValidUntil = null;
            if (Certificate != null)
            {
                X509Certificate2 cert = null;
                string message = null;
                bool cancel = false;
                string newPassword;
                bool firstTry = true;
                while (cert == null && !cancel)
                {
                    // If the user cancels this first prompt, the load is still attempted with the
                    // empty password.
                    if (firstTry && interactive)
                    {
                        if (string.IsNullOrEmpty(_CertificatePassword))
                        {
                            if (PasswordPrompt.Show(_CertificatePassword, out newPassword))
                            {
                                // Setting the field, not CertificatePassword, keeps that setter
                                // from re-entering this method.
                                _CertificatePassword = newPassword;
                            }
                        }
                    }
                    firstTry = false;
                    if (!CertificateHelpers.LoadCertificate(Certificate, _CertificatePassword, out cert, out message))
                    {
                        if (interactive)
                        {
                            if (!string.IsNullOrEmpty(message))
                            {
                                LxApp.Instance.UserInteraction.ShowWarningBox(message);
                            }
                            cancel = !PasswordPrompt.Show(_CertificatePassword, out newPassword);
                            if (!cancel)
                            {
                                _CertificatePassword = newPassword;
                            }
                        }
                        else
                        {
                            cancel = true;
                        }
                    }
                }
                if (cert != null)
                {
                    _IsCertificateOk = true;
                    // BaseRes.CertificateCaption receives subject, issuer, NotBefore and NotAfter
                    // as arguments 0 to 3.
                    _CertificateCaption = string.Format(BaseRes.CertificateCaption, cert.Subject, cert.Issuer, cert.NotBefore,
                        cert.NotAfter);
                    _ValidFrom = cert.NotBefore;
                    _ValidUntil = cert.NotAfter;
                }
            }
            OnPropertyChanged("CertificateCaption");
            UpdateCanExecute();
        }

        public string CertificatePassword
        {
            get
            {
                return _CertificatePassword;
            }
            set
            {
                _CertificatePassword = value;
                UpdateCertificate(true);
                OnPropertyChanged("CertificatePassword");
            }
        }

        public bool Updateing
        {
            get
            {
                return _Updateing;
            }
            // Switching Updateing off runs one non-interactive load of whatever was stored in the
            // meantime; switching it on does nothing more.
            set
            {
                _Updateing = value;
                if (!_Updateing)
                {
                    UpdateCertificate();
                }
            }
        }

        public bool IsCertificateOk
        {
            get
            {
                return _IsCertificateOk;
            }
        }

        RelayCommand _OpenCertificateCommmand;
        public RelayCommand OpenCertificateCommmand
        {
            get
            {
                if (_OpenCertificateCommmand == null)
                {
                    _OpenCertificateCommmand = new RelayCommand(doOpenCertificate);
                }
                return _OpenCertificateCommmand;
            }
        }

        /// <summary>
        /// Reads the whole chosen file into a buffer sized to its length. The password is cleared
        /// before Certificate is set, so the setter's load asks for the new file's password instead
        /// of reusing the old one. If opening or reading throws, neither value changes and the
        /// error box shows the exception.
        /// </summary>
        private void doOpenCertificate()
        {
            var filterSpec = string.Format("{0}|*.pfx;*.p12", BaseRes.OpenDialogCertificateFiles);
            string fileName = null;
            var pfad = IOHelper.ShowOpenFileDialog(ref fileName, filterSpec,
                null, BaseRes.OpenDialogCertificateTitle, null, true, true);
            if (pfad != null && pfad.Value == true)
            {
                byte[] buffer = null;
                try
                {
                    using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        buffer = new byte[fileStream.Length];
                        fileStream.Read(buffer, 0, buffer.Length);
                        _CertificatePassword = null;
                        Certificate = buffer;
                    }
                }
                catch (Exception optionenEx)
                {
                    LxApp.Instance.UserInteraction.ShowErrorBox(optionenEx);
                }
            }
        }
    }
}
