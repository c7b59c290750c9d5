/*
 * Exports the WiEReG excerpt requester under the service id that WiEReGModule lists, and runs each
 * request over the RENROTRO channel. The request path builds a RENROTRO binding and client,
 * obtains the user's system id, and hands the client to a requester chosen for the object. Request
 * blocks on RequestTaskAsync, which sets up the client on the caller's thread and does the network
 * work in a task. Failures in either stage are written into the returned result rather than
 * thrown. Credential storage and the login check are delegated to RENROTROSystemMethods.
 */
using Garnodex.Excerpts;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.UVSt.RENROTRO.SystemMethods;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG.Requester;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG.Resources;
using System;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG
{
  /// <summary>
  /// The contract name equals WiEReGServiceRenrotroId, the id the module gives this service in Services.
  /// </summary>
  [Export(WiEReGModule.WiEReGServiceRenrotroId, typeof(IExcerptRequester))]
  public class WiEReGService : IExcerptRequester
  {

    public int? AutoConfigPriority
    {
      get { return null; }
    }

    /// <summary>
    /// The userid argument is not used; all six values are read without a user id. User name,
    /// password, given name and family name must each be non-blank, and cardId or the birth date
    /// must be present: a birth date with a blank cardId gives true, while neither gives false.
    /// </summary>
    public bool IsConfigured(Guid userid)
    {
      string username = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserNameSettingId);
      string password = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGPasswordSettingId);

      string firstName = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGGivenNameSettingId);
      string lastName = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGFamilyNameSettingId);
      DateTime? birthDate = LxApp.Instance.Settings.GetValue<DateTime?>(WiEReGModule.WiEReGBirthDateSettingId);
      string cardId = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserIdSettingId);

      if (string.IsNullOrWhiteSpace(username) ||
          string.IsNullOrWhiteSpace(password) ||
          string.IsNullOrWhiteSpace(firstName) ||
          string.IsNullOrWhiteSpace(lastName))
        return false;

      if (string.IsNullOrWhiteSpace(cardId) && birthDate == null)
        return false;

      return true;
    }

    /// <summary>
    /// Blocks until the task finishes; with the default token no cancellation happens, and the task
    /// body records its own exceptions, so a result comes back rather than an exception.
    /// </summary>
    public ExcerptRequestResult Request(LxObject lxObject, Guid userId, Infrastructure.Interfaces.IProcess process)
    {
      var cancelToken = RequestTaskAsync(lxObject, userId, process);
      cancelToken.Wait();
      return cancelToken.Result;
    }

    public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, Infrastructure.Interfaces.IProcess process)
    {
      return RequestTaskAsync(lxObject, userId, process, default(CancellationToken));

    }

    /// <summary>
    /// Requests go through the RENROTRO binding and port URL, not the WiEReG address settings.
    /// </summary>
    public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, Infrastructure.Interfaces.IProcess process, CancellationToken cancellationToken)
    {

      try
      {
        // Unlike LoginAction, this reads the test-server flag for the given user.
        bool testSystem = LxApp.Instance.Settings.GetValue<bool>(userId, RENROTRO.RENROTROModule.RenrotroTestserverSettingId);
        string address;

        var wiEReGBinding = RENROTRO.RENROTROBindingFactory.Create(false);
        address = RENROTRO.SystemMethods.RENROTROSystemMethodsV2.GetCommonPortUrl(testSystem, userId);

        uvstPortClient XlUtil2PortClient = new uvstPortClient(wiEReGBinding, new System.ServiceModel.EndpointAddress(address));
        if (Services.Debugging.MessageViewerInspector.TraceActive())
        {
          Services.Debugging.MessageViewerInspector xmlInsp = new Services.Debugging.MessageViewerInspector();
          XlUtil2PortClient.Endpoint.EndpointBehaviors.Add(xmlInsp);
        }
        // The server certificate must chain to a trusted root, and revocation lists are not
        // consulted.
        XlUtil2PortClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
        XlUtil2PortClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
        
        // From here on the work runs on a pool thread; because the token is passed to StartNew, a
        // token cancelled before the task starts leaves the task Canceled.
        return Task<ExcerptRequestResult>.Factory.StartNew(() =>
          {
            ExcerptRequestResult retVal = new ExcerptRequestResult(lxObject, userId);
            try
            {
              // A null or empty system id skips the requester and leaves retVal as it stands after
              // this call.
              string systemId = RENROTROSystemMethodsV2.GetOrRequestUserSysId(XlUtil2PortClient, testSystem,
                                                                       retVal, false, null, userId);
              // lxObject is expected to be an Excerpt here; the requester id and the RENROTRO user
              // name are stored on it before any requester runs.
              var excerpt = lxObject as Excerpt;
              excerpt.UsedRequesterId = Guid.Parse(WiEReGModule.WiEReGServiceRenrotroId);
              excerpt.RequestCredentials = LxApp.Instance.Settings.GetValue<string>(RENROTRO.RENROTROModule.RenrotroUserNameSettingId);
              if (!string.IsNullOrEmpty(systemId))
              {
                // A cancellation exception thrown here is caught below and passed to
                // HandleException, so the task finishes with a result instead of being cancelled.
                cancellationToken.ThrowIfCancellationRequested();
                var requester = Requester.Requester.Create(lxObject);
                if (requester == null) throw new Exception(ZENSATROWiEReGRes.NoRequester);
                // The requester reuses this client and test flag, so both must be set before
                // Request.
                requester.UVStPortClient = XlUtil2PortClient;
                requester.TestServer = testSystem;
                requester.Request(lxObject, retVal, cancellationToken);

              }
            }
            catch (Exception ex)
            {
              RENROTROSystemMethodsV2.HandleException(ex, retVal);
            }
            return retVal;
          }, cancellationToken);
      }
      catch (Exception ex)
      {
        // Setup failures also arrive as a finished task with a filled result, handled by
        // RENROTROSystemMethods rather than by the V2 handler used inside the task.
        return Task<ExcerptRequestResult>.Factory.StartNew(() =>
        {
          ExcerptRequestResult retVal = new ExcerptRequestResult(lxObject, userId);
          RENROTROSystemMethods.HandleException(ex, retVal);
          return retVal;
        });
      }
    }

    /// <summary>
    /// Save username and password for connection with Renrotro service
    /// </summary>
    /// <param name="userId"> The user</param>
    /// <param name="username">Username</param>
    /// <param name="password">Password</param>
    /// <param name="usedscope">Scope used while setting value</param>
    public bool SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope)
    {
      // The outcome of the RENROTRO call is not checked; this method returns true for every input.
      RENROTROSystemMethods.SetCredentials(userId, username, password, out usedscope);
      return true;
    }

    public bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName)
    {
      // The login check here is RENROTRO's, not WiEReGModule.LoginAction.
      return RENROTROSystemMethods.TryLogin(userId, scope, out message, out providerName);
    }

  }

}
