/*
 * Holds the state of the change-password page: an optional current password checked against a
 * stored hash, and a new password that must be typed twice. The three passwords live in
 * SecureString fields, and their string properties copy text in and out. The page's
 * PasswordChanged handlers feed these properties as the user types. CanClose applies both checks
 * on a confirming close and shows an error message box for the first one that fails.
 * getPropertyError reports the repeat mismatch for the RepeatPassword field.
 */
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace Garnodex.Base.Dialogs
{
    internal class ChangePasswordPageVm : DialogViewModelBase
    {
        public ChangePasswordPageVm(ChangePasswordPage page)
        {
            _Page = page;

            _SecurePassword = new SecureString();
            _SecureNewPassword = new SecureString();
            _SecureRepeatPassword = new SecureString();

            Title = BaseRes.PasswordDialogTitle;
        }

        protected ChangePasswordPage UserControl
        {
            get { return _Page; }
        }

        /// <summary>
        /// Checks run only when interaction is possible and the option is not DiscardChanges. For
        /// the current password, the typed text is hashed, or treated as null when empty, and must
        /// match PasswordHash; both null counts as a match, so with no stored hash an empty entry
        /// passes. For the new password, two empty boxes pass, one empty box fails, and two
        /// non-empty values must be equal. The current-password check runs first, so only its
        /// message appears when both fail.
        /// </summary>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            if (!interactionPossible)
            {
                return true;
            }

            if (closingOption == ClosingOption.DiscardChanges)
            {
                return true;
            }

            if (IsCurrentPasswordNeeded)
            {
                var oldPasswordHash = string.IsNullOrEmpty(Password) ? null : HashGenerator.GenerateSHA256(Password);
                if ((oldPasswordHash == null && PasswordHash != null) ||
                    (oldPasswordHash != null && PasswordHash == null) ||
                    (oldPasswordHash != null && PasswordHash != null && !oldPasswordHash.SequenceEqual(PasswordHash)))
                {
                    if (interactionPossible)
                    {
                        LxApp.Instance.UserInteraction.ShowMessageBox(
                            BaseRes.ChangePasswordNotEqual, BaseRes.ChangePasswordNotEqualCaption,
                            System.Windows.MessageBoxButton.OK, Infrastructure.Interfaces.LxMessageBoxImage.Error);
                    }
                    return false;
                }
            }
            // string.Equals compares ordinally, so "Abc" and "abc" count as different.
            if ((string.IsNullOrEmpty(NewPassword) && !string.IsNullOrEmpty(RepeatPassword)) ||
                (!string.IsNullOrEmpty(NewPassword) && string.IsNullOrEmpty(RepeatPassword)) ||
                (!string.IsNullOrEmpty(NewPassword) && !string.IsNullOrEmpty(RepeatPassword) && !NewPassword.Equals(RepeatPassword)
                ))
            {
                if (interactionPossible)
                {
                    LxApp.Instance.UserInteraction.ShowMessageBox(
                        BaseRes.ChangePasswordRepeatNotEqual, BaseRes.ChangePasswordRepeatNotEqualCaption,
                        System.Windows.MessageBoxButton.OK, Infrastructure.Interfaces.LxMessageBoxImage.Error);
                }
                return false;
            }

            return true;
        }

        public override void Close(ClosingOption closingOption)
        { }

        private ChangePasswordPage _Page;

        public override double PreferredHeight
        {
            get
            {
                // The current-password row adds 30 units of height: 190 instead of 160.
                return !IsCurrentPasswordNeeded ? 160 : 190;
            }
        }

        public override bool Resizeable
        {
            get
            {
                return false;
            }
        }

        public override double PreferredWidth
        {
            get { return 320; }
        }

        private bool _IsCurrentPasswordNeeded;

        /// <summary>
        /// Changing the flag also focuses the box the user fills first: the current-password box
        /// when it is needed, otherwise the new-password box.
        /// </summary>
        public bool IsCurrentPasswordNeeded
        {
            get { return _IsCurrentPasswordNeeded; }
            set
            {
                _IsCurrentPasswordNeeded = value;
                OnPropertyChanged("IsCurrentPasswordNeeded");
                if (value)
                {
                    UserControl.CurrentPasswordBox.Focus();
                }
                else
                {
                    UserControl.NewPasswordBox.Focus();
                }
            }
        }

        private string _PasswordLabel;

        public string PasswordLabel
        {
            get { return _PasswordLabel; }
            set
            {
                _PasswordLabel = value;
                OnPropertyChanged("PasswordLabel");
            }
        }

        private byte[] _PasswordHash;

        /// <summary>
        /// Stored hash to check against; null is matched only by an empty current-password entry.
        /// </summary>
        public byte[] PasswordHash
        {
            get { return _PasswordHash; }
            set
            {
                _PasswordHash = value;
                OnPropertyChanged("PasswordHash");
            }
        }

        /// <summary>
        /// Derived from Message, so the Message setter raises this change as well.
        /// </summary>
        public bool MessageSet
        {
            get
            {
                return !string.IsNullOrWhiteSpace(Message);
            }
        }

        string _Message;

        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
                OnPropertyChanged("Message");
                OnPropertyChanged("MessageSet");
            }
        }

        private SecureString _SecurePassword;
        /// <summary>
        /// Each read copies the SecureString into an unmanaged BSTR and builds a managed string
        /// from it. The finally block zeroes and frees the BSTR even if building the string throws.
        /// The returned string is an ordinary managed copy.
        /// </summary>
        public string Password
        {
            get
            {
                var ptr = Marshal.SecureStringToBSTR(_SecurePassword);
                try
                {
                    return Marshal.PtrToStringUni(ptr);
                }
                finally
                {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            }
            // Empties the SecureString, counting down so every index stays in range as it shrinks,
            // then appends value one character at a time; null or empty leaves it empty.
            set
            {
                for (int i = _SecurePassword.Length - 1; i >= 0; i--)
                {
                    _SecurePassword.RemoveAt(i);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        _SecurePassword.AppendChar(value[i]);
                    }
                }
                OnPropertyChanged("Password");
            }
        }

        public SecureString SecurePassword
        {
            get { return _SecurePassword; }
        }

        private SecureString _SecureNewPassword;
        /// <summary>
        /// Read and written the same way as Password, on its own SecureString.
        /// </summary>
        public string NewPassword
        {
            get
            {
                var ptr = Marshal.SecureStringToBSTR(_SecureNewPassword);
                try
                {
                    return Marshal.PtrToStringUni(ptr);
                }
                finally
                {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            }
            set
            {
                for (int i = _SecureNewPassword.Length - 1; i >= 0; i--)
                {
                    _SecureNewPassword.RemoveAt(i);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        _SecureNewPassword.AppendChar(value[i]);
                    }
                }
                OnPropertyChanged("NewPassword");
            }
        }

        public SecureString SecureNewPassword
        {
            get { return _SecureNewPassword; }
        }

        /// <summary>
        /// Uses the same HashGenerator.GenerateSHA256 call that CanClose applies to the current
        /// password, so a value returned here can later be passed back as PasswordHash. An empty
        /// new password gives null, not a hash of the empty string.
        /// </summary>
        public byte[] NewPasswordHash
        {
            get
            {
                if (!string.IsNullOrEmpty(NewPassword))
                {
                    return HashGenerator.GenerateSHA256(NewPassword);
                }
                return null;
            }
        }

        private SecureString _SecureRepeatPassword;
        /// <summary>
        /// Same copying scheme as Password, on its own SecureString.
        /// </summary>
        public string RepeatPassword
        {
            get
            {
                var ptr = Marshal.SecureStringToBSTR(_SecureRepeatPassword);
                try
                {
                    return Marshal.PtrToStringUni(ptr);
                }
                finally
                {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            }
            set
            {
                for (int i = _SecureRepeatPassword.Length - 1; i >= 0; i--)
                {
                    _SecureRepeatPassword.RemoveAt(i);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        _SecureRepeatPassword.AppendChar(value[i]);
                    }
                }
                OnPropertyChanged("RepeatPassword");
            }
        }

        protected SecureString SecureRepeatPassword
        {
            get { return _SecureRepeatPassword; }
        }

        /// <summary>
        /// Only RepeatPassword is validated, with the same rule as the second check in CanClose. A
        /// mismatch returns BaseRes.ChangePasswordRepeatNotEqual; a matching pair, and every other
        /// property, give null.
        /// </summary>
        protected override string getPropertyError(string columnName)
        {
            if (columnName == "RepeatPassword")
            {
                if ((string.IsNullOrEmpty(NewPassword) && !string.IsNullOrEmpty(RepeatPassword)) ||
                    (!string.IsNullOrEmpty(NewPassword) && string.IsNullOrEmpty(RepeatPassword)) ||
                    (!string.IsNullOrEmpty(NewPassword) && !string.IsNullOrEmpty(RepeatPassword) && !NewPassword.Equals(RepeatPassword))
                    )
                {
                    return BaseRes.ChangePasswordRepeatNotEqual;
                }
            }

            return null;
        }
    }
}
