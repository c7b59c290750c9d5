/*
 * View model for picking one certificate name from a list that ChooseCertPrompt fills. The
 * selection is a plain string, and the dialog can be confirmed only when that string is non-empty.
 */
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System.Collections.ObjectModel;
using System.Security;

namespace Garnodex.Base.Dialogs
{
    public class ChooseCertDialogVm : DialogViewModelBase
    {
        public ChooseCertDialogVm()
        {
            Title = BaseRes.CertificateDialogTitle;
        }

        public override void Close(ClosingOption closingOption)
        {
        }

        /// <summary>
        /// Non-interactive closes and DiscardChanges always pass. SaveChanges needs a non-empty
        /// SelectedCertificate, and any other option returns false.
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
                    result = !string.IsNullOrEmpty(_SelectedCertificate);
                    break;
            }

            return result;
        }

        string _SelectedCertificate;
        ObservableCollection<string> _Certificates;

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

        public string SelectedCertificate
        {
            get
            {
                return _SelectedCertificate;
            }
            set
            {
                _SelectedCertificate = value;
                OnPropertyChanged("SelectedCertificate");
            }
        }

        // Hier die UI-Einträge
        public ObservableCollection<string> Certificates
        {
            // Created empty on first read and reused after that, so every read returns the same
            // collection that the prompt adds names to.
            get
            {
                if (_Certificates == null)
                {
                    _Certificates = new ObservableCollection<string>();
                }
                return _Certificates;
            }
        }

    }
}
