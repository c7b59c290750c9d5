/*
 * Backs the communication settings page. Its view model exposes one editor per proxy, timeout,
 * logging, certificate and connection setting, plus a connection test. Each editor is built on its
 * first read, but only once the base class's Dialog is set; until then its property returns null.
 * UpdateData re-raises change notifications so that bindings read the properties again and receive
 * the editors. The test command resolves the proxy from the current scopes plus Global and sends a
 * GET to a fixed address, bounded by the receive timeout. It reports success or the caught
 * exception in a message box and raises a progress flag for the duration of the call.
 */
using System;
using System.Net;
using System.Net.Http;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.GUI.Resources;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.Azure;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.CommunicationSettings
{
#pragma warning disable 618
  /// <summary>
  /// Interaction logic for CommunicationSettingsPage.xaml
  /// </summary>
  public partial class CommunicationSettingsPage : UserControl
  {
    public CommunicationSettingsPage()
    {
      InitializeComponent();
    }
  }

#pragma warning disable 618
  public class CommunicationSettingsPageVm : SettingsPageViewModelBase
  {
    #region TestUri

    /// <summary>
    /// Fixed target of the connection test; any success status code from it counts as a working
    /// connection.
    /// </summary>
    private const string TestUri = "http://www.connection-test.example/";

    #endregion

    #region ProxySetttings

    /// <summary>
    /// Each editor field stays null until its property is read while Dialog is set. After that the
    /// same instance is returned, even if Dialog later changes.
    /// </summary>
    private EditSettingVm<bool> _UseProxy;
    private EditSettingVm<bool> _UseDefaultProxy;
    private EditSettingVm<bool> _BypassOnLocalAddresses;
    private EditSettingVm<string> _ProxyAddress;
    private EditSettingVm<int> _ProxyAuthenticationScheme;
    private EditSettingVm<string> _ProxyUsername;
    private EditSettingVm<string> _ProxyPassword;
    private EditSettingVm<string> _ProxyDomain;
    private EditSettingVm<bool> _UseDefaultCredentials;



    public EditSettingVm<bool> UseProxy
    {
      get
      {
        // Both checks are needed: without a Dialog no editor is built and null is returned. The
        // cast assumes the definition registered under this id is a bool setting, and any other
        // type throws InvalidCastException on this read.
        if (_UseProxy == null && Dialog != null)
        {
          _UseProxy = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.UseProxyId));
        }
        return _UseProxy;
      }
    }

    public EditSettingVm<bool> UseDefaultProxy
    {
      get
      {
        if (_UseDefaultProxy == null && Dialog != null)
        {
          _UseDefaultProxy = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.UseDefaultProxyId));
        }
        return _UseDefaultProxy;
      }
    }

    public EditSettingVm<bool> BypassOnLocalAddresses
    {
      get
      {
        if (_BypassOnLocalAddresses == null && Dialog != null)
        {
          _BypassOnLocalAddresses = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.BypassOnLocalAddressesId));
        }
        return _BypassOnLocalAddresses;
      }
    }

    public EditSettingVm<string> ProxyAddress
    {
      get
      {
        if (_ProxyAddress == null && Dialog != null)
        {
          _ProxyAddress = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ProxyAddressId));
        }
        return _ProxyAddress;
      }
    }

    public EditSettingVm<int> ProxyAuthenticationScheme
    {
      get
      {
        if (_ProxyAuthenticationScheme == null && Dialog != null)
        {
          _ProxyAuthenticationScheme = new EditSettingVm<int>(Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ProxyAuthenticationSchemeId));
        }
        return _ProxyAuthenticationScheme;
      }
    }

    public EditSettingVm<string> ProxyUsername
    {
      get
      {
        if (_ProxyUsername == null && Dialog != null)
        {
          _ProxyUsername = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ProxyUsernameId));
        }
        return _ProxyUsername;
      }
    }

    public EditSettingVm<string> ProxyPassword
    {
      get
      {
        if (_ProxyPassword == null && Dialog != null)
        {
          _ProxyPassword = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ProxyPasswordId));
        }
        return _ProxyPassword;
      }
    }

    public EditSettingVm<string> ProxyDomain
    {
      get
      {
        if (_ProxyDomain == null && Dialog != null)
        {
          _ProxyDomain = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ProxyDomainId));
        }
        return _ProxyDomain;
      }
    }

    public EditSettingVm<bool> UseDefaultCredentials
    {
      get
      {
        if (_UseDefaultCredentials == null && Dialog != null)
        {
          _UseDefaultCredentials = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.UseDefaultCredentialsId));
        }
        return _UseDefaultCredentials;
      }
    }
    #endregion ProxySetttings

    #region ConnectionTimeouts and send logging
    /// <summary>
    /// Same lazy pattern as the proxy editors. The four timeouts are TimeSpan settings,
    /// MaxConnection is an int setting and the rest are bool or string settings.
    /// </summary>
    private EditSettingVm<TimeSpan> _SendTimeout;
    private EditSettingVm<TimeSpan> _ReceiveTimeout;
    private EditSettingVm<TimeSpan> _OpenTimeout;
    private EditSettingVm<TimeSpan> _CloseTimeout;
    private EditSettingVm<bool> _CommunicationLogActive;
    private EditSettingVm<string> _CommunicationLogDir;
    private EditSettingVm<bool> _CheckRevocationList;
    private EditSettingVm<string> _CertificateHostIgnoreList;
    private EditSettingVm<bool> _ExpectContinue;
    private EditSettingVm<int> _MaxConnection;

    public EditSettingVm<TimeSpan> SendTimeout
    {
      get
      {
        if (_SendTimeout == null && Dialog != null)
        {
          _SendTimeout = new EditSettingVm<TimeSpan>(Dialog, (SettingDefinition<TimeSpan>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.SendTimeoutId));
        }
        return _SendTimeout;
      }
    }

    public EditSettingVm<TimeSpan> ReceiveTimeout
    {
      get
      {
        if (_ReceiveTimeout == null && Dialog != null)
        {
          _ReceiveTimeout = new EditSettingVm<TimeSpan>(Dialog, (SettingDefinition<TimeSpan>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ReceiveTimeoutId));
        }
        return _ReceiveTimeout;
      }
    }

    public EditSettingVm<TimeSpan> OpenTimeout
    {
      get
      {
        if (_OpenTimeout == null && Dialog != null)
        {
          _OpenTimeout = new EditSettingVm<TimeSpan>(Dialog, (SettingDefinition<TimeSpan>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.OpenTimeoutId));
        }
        return _OpenTimeout;
      }
    }

    public EditSettingVm<TimeSpan> CloseTimeout
    {
      get
      {
        if (_CloseTimeout == null && Dialog != null)
        {
          _CloseTimeout = new EditSettingVm<TimeSpan>(Dialog, (SettingDefinition<TimeSpan>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.CloseTimeoutId));
        }
        return _CloseTimeout;
      }
    }

    public EditSettingVm<bool> CommunicationLogActive
    {
      get
      {
        if (_CommunicationLogActive == null && Dialog != null)
        {
          _CommunicationLogActive = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.CommunicationLogActiveId));
        }
        return _CommunicationLogActive;
      }
    }

    public EditSettingVm<string> CommunicationLogDir
    {
      get
      {
        if (_CommunicationLogDir == null && Dialog != null)
        {
          _CommunicationLogDir = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.CommunicationLogDirId));
        }
        return _CommunicationLogDir;
      }
    }

    public EditSettingVm<bool> CheckRevocationList
    {
      get
      {
        if (_CheckRevocationList == null && Dialog != null)
        {
          _CheckRevocationList = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.CheckRevocationListSettingsID));
        }
        return _CheckRevocationList;
      }
    }

    public EditSettingVm<string> CertificateHostIgnoreList
    {
      get
      {
        if (_CertificateHostIgnoreList == null && Dialog != null)
        {
          _CertificateHostIgnoreList = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.CertificateHostIgnoreListSettingsID));
        }
        return _CertificateHostIgnoreList;
      }
    }

    public EditSettingVm<bool> ExpectContinue
    {
      get
      {
        if (_ExpectContinue == null && Dialog != null)
        {
          _ExpectContinue = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ExpectContinueSettingsID));
        }
        return _ExpectContinue;
      }
    }

    public EditSettingVm<int> MaxConnection
    {
      get
      {
        if (_MaxConnection == null && Dialog != null)
        {
          // The int cast must match the registered definition type; a mismatch throws here, inside
          // the binding's property read.
          _MaxConnection = new EditSettingVm<int>(Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.MaxConnectionSettingsID));
        }
        return _MaxConnection;
      }
    }

    #endregion ConnectionTimeouts and send logging

    #region Test Connection

    /// <summary>
    /// Drives the busy indicator. IsTestButtonVisible is always its negation, so exactly one of the
    /// test button and the progress display is shown.
    /// </summary>
    private bool _IsTestProgressVisible;

    public bool IsTestButtonVisible
    {
      get { return !IsTestProgressVisible; }
    }

    public bool IsTestProgressVisible
    {
      get { return _IsTestProgressVisible; }
      set
      {
        _IsTestProgressVisible = value;
        // Both names are raised because the button visibility is derived from this flag and has no
        // setter of its own that could notify.
        OnPropertyChanged(nameof(IsTestProgressVisible));
        OnPropertyChanged(nameof(IsTestButtonVisible));
      }
    }

    #region RelayCommand TestConnectionCommand

    private RelayCommand _TestConnectionCommand;

    /// <summary>
    /// Gets the TestConnectionCommand.
    /// </summary>
    public RelayCommand TestConnectionCommand
    {
      get
      {
        if (_TestConnectionCommand == null)
        {
          // TestConnection is async void, so the command returns as soon as the first await is
          // reached. The progress flag, not the command, shows that a test is still running.
          _TestConnectionCommand = new RelayCommand(TestConnection);
        }

        return _TestConnectionCommand;
      }
    }

    #endregion RelayCommand TestConnectionCommand

    /// <summary>
    /// Every exception is caught inside this method, including proxy resolution failures, timeouts
    /// and non-success statuses. An exception escaping an async void method would be raised on the
    /// synchronization context instead of reaching a caller.
    /// </summary>
    private async void TestConnection()
    {
      try
      {
        // Set before any network work so the button is hidden for the whole test.
        IsTestProgressVisible = true;
        IWebProxy proxy = null;
        // The page's current scopes are combined with Global for the proxy lookup. The returned
        // flag decides whether a proxy is used, and the out proxy is handed to the handler
        // unchanged.
        var isProxyNeeded = WebProxyFactory.IsProxyNeeded(CurrentSettingsScopes | SettingsScopes.Global, UserId, true, out proxy);

        // When isProxyNeeded is false, HttpClientHandler ignores the Proxy property and connects
        // directly.
        var httpClientHandler = new HttpClientHandler { Proxy = proxy, UseProxy = isProxyNeeded };
        // Disposing the client also disposes the handler, because the HttpClient(handler)
        // constructor takes ownership of it.
        using (var httpClient = new HttpClient(httpClientHandler))
        {
          var request = new HttpRequestMessage(HttpMethod.Get, TestUri);
          // Timeout has to be set before SendAsync, since HttpClient rejects changes after its
          // first request. It bounds the whole request; for example, a receive timeout of 00:00:30
          // makes SendAsync throw a TaskCanceledException after 30 seconds without a response, and
          // the catch below reports it.
          httpClient.Timeout = LxApp.Instance.Settings.GetValue<TimeSpan>(UserId, GarnodexBaseConsts.ReceiveTimeoutId, CurrentSettingsScopes | SettingsScopes.Global);
          var response = await httpClient.SendAsync(request);
          // Any status outside 200–299 becomes an HttpRequestException here. An example is 407
          // from a proxy that wants credentials, which is then reported as a failed test.
          response.EnsureSuccessStatusCode();
        }

        // Reached only after a successful response, and shown after the client and handler have
        // been disposed.
        LxApp.Instance.UserInteraction.ShowMessageBox(BaseGUIRes.TestConnectionOkText, BaseGUIRes.TestConnectionOkCaption, MessageBoxButton.OK, LxMessageBoxImage.Information, null);
      }
      catch (Exception e)
      {
        // One handler covers setting reads, proxy resolution, network errors, timeouts and status
        // failures alike, since all of them happen inside the try block.
        LxApp.Instance.UserInteraction.ShowErrorBox(e, BaseGUIRes.TestConnectionFailedCaption);
      }
      finally
      {
        // Runs after both success and failure, so the test button comes back once the message box
        // has been dismissed.
        IsTestProgressVisible = false;
      }
    }

    #endregion Test Connection

    /// <summary>
    /// Raises change notifications so bindings read the properties again, which creates the editors
    /// if Dialog is now set. Every editor on the page is raised here.
    /// </summary>
    protected override void UpdateData()
    {
      OnPropertyChanged(nameof(UseProxy));
      OnPropertyChanged(nameof(UseDefaultProxy));
      OnPropertyChanged(nameof(BypassOnLocalAddresses));
      OnPropertyChanged(nameof(ProxyAddress));
      OnPropertyChanged(nameof(ProxyAuthenticationScheme));
      OnPropertyChanged(nameof(ProxyUsername));
      OnPropertyChanged(nameof(ProxyPassword));
      OnPropertyChanged(nameof(ProxyDomain));
      OnPropertyChanged(nameof(UseDefaultCredentials));
      OnPropertyChanged(nameof(SendTimeout));
      OnPropertyChanged(nameof(ReceiveTimeout));
      OnPropertyChanged(nameof(OpenTimeout));
      OnPropertyChanged(nameof(CloseTimeout));
      OnPropertyChanged(nameof(CommunicationLogActive));
      OnPropertyChanged(nameof(CommunicationLogDir));
      OnPropertyChanged(nameof(CheckRevocationList));
      OnPropertyChanged(nameof(CertificateHostIgnoreList));
      OnPropertyChanged(nameof(ExpectContinue));
      OnPropertyChanged(nameof(MaxConnection));
      // Also clears the busy flag, so each data refresh shows the test button rather than a
      // leftover progress display.
      IsTestProgressVisible = false;

    }
  }
}
#pragma warning restore 618
