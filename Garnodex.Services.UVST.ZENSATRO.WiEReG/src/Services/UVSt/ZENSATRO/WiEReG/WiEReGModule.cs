/*
 * Plugs the WiEReG excerpt provider into the host through MEF. Initialize registers the credential
 * and requester settings, plus a system-only debug group that holds the production and test
 * service addresses. The three IExcerptServiceInfos properties describe one service group, one
 * provider and one service; each list is built on first access and reused afterwards. The provider
 * points at LoginAction, which reads those settings and checks that they are complete. It then
 * picks the test or production address through the RENROTRO test-server setting and proves the
 * credentials with one GetQueuedAuszug call. WiEReGService reads the same settings by the ids
 * declared here.
 */
using Garnodex.Excerpts;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel;
using System.Timers;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.WiEReG;
using Garnodex.Excerpts.WiEReG.Resources;
using Garnodex.Services.External.WiEReG.WiEReGManagment;
using Garnodex.Excerpts.Services;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG.Requester;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG.Resources;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG.Settings;
using Garnodex.Services.UVSt.RENROTRO;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG
{
  /// <summary>
  /// Exported under two contracts, so the host sees this one class both as a module and as the
  /// source of the excerpt group, provider and service descriptions.
  /// </summary>
  [Export(typeof(IGarnodexModule))]
  [Export(typeof(IExcerptServiceInfos))]
  public class WiEReGModule : IGarnodexModule, IExcerptServiceInfos
  {
    #region Constants
    #region Ids
    // IDs always constant
    public const string WiEReGServiceRenrotroId = "e711e52a-9269-4b6b-93c7-e96ac4215f47";

    /// <summary>
    /// Parent ids for the groups registered in Initialize; the non-debug group is also named as the
    /// provider's credential settings group.
    /// </summary>
    public static Guid ZensatroWiEReGDebugSettingsGroupId = Guid.Parse("{8AA8D676-9C0C-4F34-8925-A752B583EE15}");
    public static Guid ZensatroWiEReGSettingsGroupId = Guid.Parse("{03BF660B-AA29-43AE-A5F8-761CB4E0E6A7}");



    /// <summary>
    /// Setting Port Adress
    /// string
    /// </summary>
    public static Guid WiEReGPortAddressId = Guid.Parse("{4D970746-3325-4F64-BF12-E82C0DCD50BE}");
    /// <summary>
    /// TestServer-Port Adress
    /// string
    /// </summary>
    public static Guid WiEReGTestPortAddressId = Guid.Parse("{D5115F27-5E7E-4C63-AFFF-CB5E396EBEAB}");

    /// <summary>
    /// Setting User
    /// string
    /// </summary>
    public static Guid WiEReGUserNameSettingId = Guid.Parse("{63471398-C366-4C08-B704-F963BDCDE1CD}");
    /// <summary>
    /// Setting Password
    /// string
    /// </summary>
    public static Guid WiEReGPasswordSettingId = Guid.Parse("{F753AD35-F2BB-45DA-AAA1-59E7C41AB352}");
    /// <summary>
    /// System Userid 
    /// string
    /// </summary>
    public static Guid WiEReGUserIdSettingId = Guid.Parse("{1B91E998-670C-449B-A1C9-C6A19345ADFB}");
    /// <summary>
    /// Given Name
    /// string
    /// </summary>
    public static Guid WiEReGGivenNameSettingId = Guid.Parse("{69166930-22E5-4C46-9F48-F9AFAEE1DE8C}");
    /// <summary>
    /// Family Name
    /// string
    /// </summary>
    public static Guid WiEReGFamilyNameSettingId = Guid.Parse("{DD565CF4-A5AB-4ABD-82D6-D8FAB9EDBB17}");
    /// <summary>
    /// Birth Date
    /// DateTime?
    /// </summary>
    public static Guid WiEReGBirthDateSettingId = Guid.Parse("{AE1214C7-5C3B-46F5-A00A-6A5867DAB5BC}");

    /// <summary>
    /// Links the single provider in Providers to the single service in Services.
    /// </summary>
    public static Guid WiEReGServiceProviderId = Guid.Parse("{67FC55B3-F6A7-4CAB-A9A7-9FD61048A443}");

    #endregion Ids
    #endregion Constants


    #region IGarnodexModule

    /// <summary>
    /// Only Initialize does any work: the default-data and after-login hooks are empty, and their
    /// Can flags are false.
    /// </summary>
    public int Priority => 100;

    public bool CanInitialize => true;

    public bool CanCreateDefaultData => false;

    public bool CanAfterLoginAction => false;

    public void AfterLoginAction()
    {
    }

    public void CreateDefaultData()
    {
    }

    /// <summary>
    /// Registers the visible credential group under the excerpts provider base group and six
    /// settings in it, then a system-only debug group holding the two service addresses. Each group
    /// is registered before the settings that refer to it through sgD.Id or dbgSGD.Id.
    /// </summary>
    public void Initialize()
    {

      // The help keys name entries in ZENSATROWiEReGRes and are looked up in that type.
      SettingsGroupDefinition sgD = new SettingsGroupDefinition(
                                                                                  ZensatroWiEReGSettingsGroupId,
                                                                                  ZENSATROWiEReGRes.SettingsGroupName,
                                                                                  typeof(WiERegSettingsPage),
                                                                                  typeof(WiERegSettingsPageVm),
                                                                                   Garnodex.Excerpts.Constants.ExcerptsProviderBaseSettingsGroupId,
                                                                                  false,
                                                                                  typeof(ZENSATROWiEReGRes),
                                                                                  "HelpWiEReGSettingsGroupText",
                                                                                  "HelpWiEReGSettingsGroupUri");
      LxApp.Instance.Settings.RegisterGroup(sgD);

      // The six credential and requester settings all default to null and can be stored per
      // machine or per user; LoginAction and WiEReGService.IsConfigured treat a null or blank
      // value as missing.
      LxApp.Instance.Settings.Register(new SettingDefinition<string>(WiEReGUserNameSettingId,
                                                                                 ZENSATROWiEReGRes.UserName,
                                                                                 false, null,
                                                                                 sgD.Id,
                                                                                 SettingsScopes.LocalMachine | SettingsScopes.User,
                                                                                 typeof(ZENSATROWiEReGRes),
                                                                                 "HelpUserNameText",
                                                                                 "HelpUserNameUri"));

      // The password differs from its neighbours only in passing true as the third argument.
      LxApp.Instance.Settings.Register(new SettingDefinition<string>(WiEReGPasswordSettingId,
                                                                                 ZENSATROWiEReGRes.Password,
                                                                                 true, null,
                                                                                 sgD.Id,
                                                                                 SettingsScopes.LocalMachine | SettingsScopes.User,
                                                                                 typeof(ZENSATROWiEReGRes),
                                                                                 "HelpPasswordText",
                                                                                 "HelpPasswordUri"));

      LxApp.Instance.Settings.Register(new SettingDefinition<string>(WiEReGUserIdSettingId,
                                                                                 ZENSATROWiEReGRes.UserId,
                                                                                 false, null,
                                                                                 sgD.Id,
                                                                                 SettingsScopes.LocalMachine | SettingsScopes.User,
                                                                                 typeof(ZENSATROWiEReGRes),
                                                                                 "HelpUserIdText",
                                                                                 "HelpUserIdUri"));

      LxApp.Instance.Settings.Register(new SettingDefinition<string>(WiEReGGivenNameSettingId,
                                                                                 ZENSATROWiEReGRes.GivenName,
                                                                                 false, null,
                                                                                 sgD.Id,
                                                                                 SettingsScopes.LocalMachine | SettingsScopes.User,
                                                                                 typeof(ZENSATROWiEReGRes),
                                                                                 "HelpGivenNameText",
                                                                                 "HelpGivenNameUri"));

      LxApp.Instance.Settings.Register(new SettingDefinition<string>(WiEReGFamilyNameSettingId,
                                                                                 ZENSATROWiEReGRes.FamilyName,
                                                                                 false, null,
                                                                                 sgD.Id,
                                                                                 SettingsScopes.LocalMachine | SettingsScopes.User,
                                                                                 typeof(ZENSATROWiEReGRes),
                                                                                 "HelpFamilyNameText",
                                                                                 "HelpFamilyNameUri"));

      // The birth date is nullable, so null means not entered; in the completeness checks it can
      // stand in for the user id setting.
      LxApp.Instance.Settings.Register(new SettingDefinition<DateTime?>(WiEReGBirthDateSettingId,
                                                                                 ZENSATROWiEReGRes.Birthdate,
                                                                                 false, null,
                                                                                 sgD.Id,
                                                                                 SettingsScopes.LocalMachine | SettingsScopes.User,
                                                                                 typeof(ZENSATROWiEReGRes),
                                                                                 "HelpBirthdateText",
                                                                                 "HelpBirthdateUri"));

      // systemOnly is set for this group, and it sits under the excerpts settings group rather
      // than under the provider base group used for the credentials.
      SettingsGroupDefinition dbgSGD = new SettingsGroupDefinition(ZensatroWiEReGDebugSettingsGroupId,
                                                                       ZENSATROWiEReGRes.DebugSettingsGroupName,
                                                                       parentGroupId: Garnodex.Excerpts.Constants.ExcerptsSettingsGroupId,
                                                                       systemOnly: true);
      LxApp.Instance.Settings.RegisterGroup(dbgSGD);

      // Both addresses are LocalMachine only. The login check picks one of them through the RENROTRO
      // test-server setting.
      LxApp.Instance.Settings.Register(new SettingDefinition<string>(WiEReGPortAddressId,
                                                                                 ZENSATROWiEReGRes.WiEReGPortAddress,
                                                                                 false, "https://txm.portal.at/at.gv.bmf.wieregmgmt-ws-p/ws",
                                                                                 dbgSGD.Id,
                                                                                 SettingsScopes.LocalMachine));

      // LoginAction uses this address only when the RENROTRO test-server setting is true.
      LxApp.Instance.Settings.Register(new SettingDefinition<string>(WiEReGTestPortAddressId,
                                                                                 ZENSATROWiEReGRes.WiEReGTestPortAddress,
                                                                                 false, "https://txm.portal.at/at.gv.bmf.wieregmgmt-ws-q/ws",
                                                                                 dbgSGD.Id,
                                                                                 SettingsScopes.LocalMachine));
    }
    #endregion IGarnodexModule

    #region IExcerptServiceInfos

    /// <summary>
    /// Cached after the first read of Groups; the group name is taken from the resource at that
    /// moment, so a later culture change does not rename it.
    /// </summary>
    List<ExcerptServiceGroupInfo> _Groups = null;
    public IEnumerable<ExcerptServiceGroupInfo> Groups
    {
      get
      {
        if (_Groups == null)
        {
          _Groups = new List<ExcerptServiceGroupInfo>();
          var group = new ExcerptServiceGroupInfo(id: Garnodex.Excerpts.WiEReG.Constants.WiEReGServicesGroupId,
                                                          name: WiEReGRes.ServiceGroupName,
                                                          excludeFromProfiles: true);
          _Groups.Add(group);
        }
        return _Groups;
      }
    }

    /// <summary>
    /// Built once, like Groups; the provider ties its credentials to the non-debug settings group
    /// and its login check to the static LoginAction delegate.
    /// </summary>
    List<ExcerptServiceProviderInfo> _Providers = null;
    public IEnumerable<ExcerptServiceProviderInfo> Providers
    {
      get
      {
        if (_Providers == null)
        {
          _Providers = new List<ExcerptServiceProviderInfo>
                         {
                           new ExcerptServiceProviderInfo(id: WiEReGServiceProviderId,
                                              name: ZENSATROWiEReGRes.ServiceProviderName,
                                              userCredentialsSettingsGroup: ZensatroWiEReGSettingsGroupId,
                                              loginAction: LoginAction),
                         };
        }
        return _Providers;
      }
    }

    /// <summary>
    /// Built once, like Groups; the service id parsed here is the same string that WiEReGService
    /// uses as its MEF export contract name.
    /// </summary>
    List<ExcerptServiceInfo> _Services = null;
    public IEnumerable<ExcerptServiceInfo> Services
    {
      get
      {
        if (_Services == null)
        {
          _Services = new List<ExcerptServiceInfo>();
          var service = new ExcerptServiceInfo(id: Guid.Parse(WiEReGServiceRenrotroId),
                                                       name: ZENSATROWiEReGRes.WiEReGServiceZENSATRO,
                                                       groupId: Garnodex.Excerpts.WiEReG.Constants.WiEReGServicesGroupId,
                                                       providerId: WiEReGServiceProviderId);
          _Services.Add(service);

        }
        return _Services;
      }
    }

    /// <summary>
    /// Static and created on first access, so every module instance shares one delegate; the
    /// delegate reads all settings on each call, so later edits take effect without rebuilding it.
    /// </summary>
    static Action<ExcerptServiceLoginParams> _LoginAction = null;
    public static Action<ExcerptServiceLoginParams> LoginAction
    {
      get
      {
        if (_LoginAction == null)
        {
          // r is filled in place with LoginOk and, on failure, Message; exceptions are turned into
          // LoginOk false together with the exception text.
          _LoginAction = r =>
          {
            try
            {
              string username = LxApp.Instance.Settings.GetValue<string>(WiEReGUserNameSettingId);
              string password = LxApp.Instance.Settings.GetValue<string>(WiEReGPasswordSettingId);

              // Step one needs a non-blank user name and password; if either is missing, the check
              // stops before any other setting is read or any call is made.
              r.LoginOk = !(string.IsNullOrWhiteSpace(username) ||
                          string.IsNullOrWhiteSpace(password));

              if (!r.LoginOk)
              {
                r.Message = ZENSATROWiEReGRes.NoWiEReGLoginDataMessage;
                return;
              }
              string firstName = LxApp.Instance.Settings.GetValue<string>(WiEReGGivenNameSettingId);
              string lastName = LxApp.Instance.Settings.GetValue<string>(WiEReGFamilyNameSettingId);
              DateTime? birthDate = LxApp.Instance.Settings.GetValue<DateTime?>(WiEReGBirthDateSettingId);
              string cardId = LxApp.Instance.Settings.GetValue<string>(WiEReGUserIdSettingId);

              // Step two needs a given name and a family name, plus at least one of birth date or
              // cardId. Example: both names set, birth date null and cardId blank give !(false ||
              // false || !(false || false)), which is false.
              r.LoginOk = !(string.IsNullOrWhiteSpace(firstName) ||
                          string.IsNullOrWhiteSpace(lastName) ||
                          !((birthDate != null) || !string.IsNullOrWhiteSpace(cardId)));
              if (!r.LoginOk)
              {
                r.Message = ZENSATROWiEReGRes.NoWiEReGRequesterDataMessage;
                return;
              }
              bool testSystem;
              Guid serviceAdressId;
              // The test-system choice comes from the RENROTRO module's setting, read without a user
              // id.
              testSystem = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);

              // true selects the test address setting and false the production one; Initialize
              // registers both with their own defaults.
              if (testSystem)
                serviceAdressId = WiEReGTestPortAddressId;
              else
                serviceAdressId = WiEReGPortAddressId;
              string address = LxApp.Instance.Settings.GetValue<string>(serviceAdressId);

              // A fresh binding and client are built for each login check; if the address does not
              // parse as a URI, the outer catch reports the error.
              AuszugPortClient connection = new AuszugPortClient(WiEReGBindingFactory.Create(), new EndpointAddress(address));
              // The behavior is added before the first call, so it takes part in the
              // GetQueuedAuszug request.
              connection.Endpoint.Behaviors.Add(new CookieMessageInspector("SMCHALLENGE=YES"));
              // These credentials feed the Basic authentication that WiEReGBindingFactory sets on
              // the HTTPS transport; they are read again from settings rather than taken from the
              // locals above.
              connection.ClientCredentials.UserName.UserName =
                      LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserNameSettingId);
              connection.ClientCredentials.UserName.Password =
                      LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGPasswordSettingId);
              try
              {


                GetQueuedAuszugRequest request = new GetQueuedAuszugRequest();
                // An empty queued-excerpt request serves as the probe; nothing in the reply beyond
                // ReturnCode is used.
                WMSResponseType response = connection.GetQueuedAuszug(request);

                // LoginOk is already true from step two, so a reply without an exception counts as
                // success whatever the return code; only the catches below set it to false.
                if (response.ReturnCode == 2)
                {
                  r.LoginOk = true;
                }
              }
              catch (System.ServiceModel.FaultException ex)
              {
                // A SOAP fault from the service is reported with its own message.
                r.Message = ex.Message;
                r.LoginOk = false;
              }
              catch (System.ServiceModel.ProtocolException ex)
              {
                // Protocol errors whose text mentions an authorization or authentication failure
                // get the localized login-failed message; all others pass their raw text through.
                r.LoginOk = false;
                if (ex.Message.Contains("Authorization Failure") ||
                    ex.Message.Contains("Authentication Failure"))
                  r.Message = ZENSATROWiEReGRes.LoginFailedMessage;
                else
                  r.Message = ex.Message;
              }
              catch (System.Exception ex)
              {
                // Any other error during the call, such as a timeout or a connection failure, is
                // reported with its message.
                r.Message = ex.Message;
                r.LoginOk = false;
              }
            }
            catch (System.Exception ex)
            {
              // Catches failures outside the call itself, for example while reading settings or
              // building the binding and client.
              r.LoginOk = false;
              r.Message = ex.Message;
            }
          };
        }
        return _LoginAction;
      }
    }
  }
  #endregion IExcerptServiceInfos
}
