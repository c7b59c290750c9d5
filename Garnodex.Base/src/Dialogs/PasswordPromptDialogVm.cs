/*
 * Holds the password for a prompt dialog in a SecureString and exposes it both as a plain string
 * for binding and as the SecureString itself. The preferred size is fixed at 300 by 100, and
 * closing does nothing extra.
 */
using System.Runtime.InteropServices;
using System.Security;
using Garnodex.Base.Resources;

namespace Garnodex.Base.Dialogs
{
    public class PasswordPromptDialogVm : DialogViewModelBase
    {
        #region fields

        private SecureString _SecurePassword;

        #endregion

        #region constructors

        public PasswordPromptDialogVm()
        {
            Title = BaseRes.PasswordDialogTitle;
            _SecurePassword = new SecureString();
        }

        #endregion

        #region overrides

        public override void Close(ClosingOption closingOption)
        {
        }

        public override double PreferredWidth
        {
            get { return 300; }
        }

        public override double PreferredHeight
        {
            get { return 100; }
        }

        #endregion


        #region bound properties

        public string Password
        {
            get
            {
                // The getter copies the secure content into an unmanaged BSTR, builds a managed
                // string from it, and then zeroes and frees the BSTR in finally, even if the copy
                // throws.
                var bstr = Marshal.SecureStringToBSTR(_SecurePassword);
                try
                {
                    return Marshal.PtrToStringUni(bstr);
                }
                finally
                {
                    Marshal.ZeroFreeBSTR(bstr);
                }
            }
            set
            {
                // Removes characters from the end before appending, so the same SecureString
                // instance is reused and SecurePassword keeps showing the current content. Null or
                // empty input leaves it empty.
                for (var i = _SecurePassword.Length - 1; i >= 0; i--)
                    _SecurePassword.RemoveAt(i);

                if (!string.IsNullOrEmpty(value))
                    for (int i = 0; i < value.Length; i++)
                        _SecurePassword.AppendChar(value[i]);
                OnPropertyChanged("Password");
            }
        }

        public SecureString SecurePassword
        {
            get { return _SecurePassword; }
        }

        #endregion
    }
}
