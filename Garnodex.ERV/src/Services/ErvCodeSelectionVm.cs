using Garnodex.Base;
using Garnodex.ERV.Resources;

namespace Garnodex.ERV.Services
{
    /// <summary>
    /// View-Model für die Darstellung der ERV-Codes im Start-Transfer-Dialog zum Überspielen der Schriftsätze.
    /// </summary>
    public class ErvCodeSelectionVm : ViewModelBase
    {
        #region Private Fields
        private StartTransferDialogVm _Parent;
        private ErvCodeData _ErvCode;
        private bool _IsChecked;
        private string _RightsWarning;
        private bool _TooFewRights;
        #endregion Private Fields

        #region Constructors
        public ErvCodeSelectionVm(ErvCodeData ervCode, StartTransferDialogVm parent)
        {
            // The rights are evaluated once here. A change to the user's rights while the dialog
            // is open is not reflected in the warning.
            _ErvCode = ervCode;
            _Parent = parent;
            var sb = new System.Text.StringBuilder();
            bool receiveAllowed = _ErvCode.UserMayReceive();
            bool sendAllowed = _ErvCode.UserMaySend();
            if (!receiveAllowed)
            {
                // Each missing right adds its own line, so a user without either right sees both
                // warnings.
                sb.AppendLine(ErvRes.RightsWarningReceive);
            }
            if (!sendAllowed)
            {
                sb.AppendLine(ErvRes.RightsWarningSend);
            }
            // Empty when the user has both rights, which is what IsRightsWarningSet tests.
            _RightsWarning = sb.ToString();
            // True only when the user lacks both rights. With just one right missing, the warning
            // is shown but this stays false.
            _TooFewRights = !receiveAllowed && !sendAllowed;
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Gibt den Start-Transfer-Dialog zurück.
        /// </summary>
        public StartTransferDialogVm Parent
        {
            get
            {
                return _Parent;
            }
        }

        /// <summary>
        /// Gibt die ERV-Code-Data-Instanz zurück.
        /// </summary>
        public ErvCodeData ErvCode
        {
            get
            {
                return _ErvCode;
            }
        }

        /// <summary>
        /// Ruft ab, ob der ERV-Code ausgewählt ist,
        /// oder legt fest.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                _IsChecked = value;
                OnPropertyChanged("IsChecked");
                // Parent is notified on every assignment, even when the value is unchanged. A null
                // parent makes the setter throw.
                Parent.ErvCodeSelectionChanged(this);
            }
        }

        /// <summary>
        /// Gibt den Anzeige-Text zurück.
        /// </summary>
        public string Caption
        {
            get
            {
                return ErvCode.ToString();
            }
        }

        /// <summary>
        /// Gibt die Warnung zurück, die anzuzeigen ist,
        /// wenn der Benutzer nicht auf alle ERV-Funktionen Zugriff hat.
        /// </summary>
        public string RightsWarning
        {
            get
            {
                return _RightsWarning;
            }
        }

        /// <summary>
        /// Gibt zurück, ob die Warnung RightsWarning gesetzt ist.
        /// </summary>
        public bool IsRightsWarningSet
        {
            get
            {
                return !string.IsNullOrEmpty(RightsWarning);
            }
        }

        /// <summary>
        /// Gibt zurück, ob der Benutzer zu wenige Rechte im Zusammenhang mit ERV hat.
        /// </summary>
        public bool TooFewRights
        {
            get
            {
                return _TooFewRights;
            }
        }
        #endregion Public Properties
    }
}
