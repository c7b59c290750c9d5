/*
 * Holds the state of a login dialog, with Windows login as the default and a typed password kept
 * in a SecureString. IsWindowsUserLogin and IsUserLogin are inverse views of one field, and each
 * setter raises both notifications so bindings on either stay in step.
 */
using Garnodex.Base.Dialogs;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Garnodex.Login
{
  public class LoginWindowVm : DialogViewModelBase
  {
    private LoginWindow _Window;
    private bool _IsWindowsUserLogin;
    private string _UserName;
    private SecureString _SecurePassword;
    public LoginWindowVm()
    {
      Title = "Login";
      _SecurePassword = new SecureString();
      IsWindowsUserLogin = true;

    }

    public override void Close(ClosingOption closingOption)
    {

    }

    public override double PreferredHeight
    {
      get { return 180; }
    }

    public override double PreferredWidth
    {
      get { return 360; }
    }

    public LoginWindow Window
    {
      get { return _Window; }
      set
      {
        _Window = value;
        // Assigning the window also makes this instance its DataContext, which the window's
        // password handler needs to find the view model.
        _Window.DataContext = this;
      }
    }

    public bool IsWindowsUserLogin
    {
      get { return _IsWindowsUserLogin; }
      set
      {
        _IsWindowsUserLogin = value;
        OnPropertyChanged("IsWindowsUserLogin");
        OnPropertyChanged("IsUserLogin");

      }
    }

    public bool IsUserLogin //This is stupid xaml will only bind to ! for some reason...
    {
      get { return !IsWindowsUserLogin; }
      set
      {
        _IsWindowsUserLogin = !value;
        OnPropertyChanged("IsWindowsUserLogin");
        OnPropertyChanged("IsUserLogin");
      }
    }

    public string UserName
    {
      get { return _UserName; }
      set
      {
        _UserName = value;
        OnPropertyChanged("UserName");
      }
    }

    public string Password
    {
      get
      {
        // Copies the secret into an unmanaged BSTR and reads a managed string from it; the finally
        // block zeroes and frees the BSTR even if reading fails.
        IntPtr bstr = Marshal.SecureStringToBSTR(_SecurePassword);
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
        // Clears characters from the end and then appends the new ones, so the same SecureString
        // instance is reused and SecurePassword keeps pointing at the current value.
        for (int i = _SecurePassword.Length - 1; i >= 0; i--)
        {
          _SecurePassword.RemoveAt(i);
        }
        for (int i = 0; i < value.Length; i++)
        {
          _SecurePassword.AppendChar(value[i]);
        }
        OnPropertyChanged("Password");
      }
    }

    public SecureString SecurePassword
    {
      get { return _SecurePassword; }
    }

  }
}
