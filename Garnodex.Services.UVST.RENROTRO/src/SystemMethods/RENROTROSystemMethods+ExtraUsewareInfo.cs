/*
 * A version facade for the RENROTRO service: nearly every method asks
 * CurrentVersion.Get(DateTime.Now) and forwards to the V1 or V2 implementation. The version is
 * decided anew on every call, so clients and info objects passed in as object must belong to the
 * version that is active at that moment. A mismatched object is passed on as null or skipped,
 * depending on the method. Two methods decide nothing about versions: storing credentials in the
 * settings, and running the registered provider's login action. ExtraUsewareInfo describes one
 * extra billable item passed to AccountExtraUseware.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Threading;

namespace Garnodex.Services.UVSt.RENROTRO.SystemMethods
{
  public static class RENROTROSystemMethods
  {
    /// <summary>
    /// Stores user name and password in the scope where the user name already lives: Database if
    /// present there, else LocalMachine if present there, else Database. Both values always go to
    /// the same scope, which usedscope reports back. For example, a user name stored only in
    /// LocalMachine sends both values there. The password is stored as given and is only hashed
    /// when the login factories read it.
    /// </summary>
    public static void SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope)
    {
      // This is the default when neither scope holds a user name yet; the first branch sets the
      // same value again.
      usedscope = SettingsScopes.Database;

      if (LxApp.Instance.Settings.HasValue(userId, RENROTROModule.RenrotroUserNameSettingId, SettingsScopes.Database))
      {
        usedscope = SettingsScopes.Database;
      }
      else if (LxApp.Instance.Settings.HasValue(userId, RENROTROModule.RenrotroUserNameSettingId, SettingsScopes.LocalMachine))
      {
        usedscope = SettingsScopes.LocalMachine;
      }
      LxApp.Instance.Settings.SetValue(userId, RENROTROModule.RenrotroUserNameSettingId, usedscope, username);
      LxApp.Instance.Settings.SetValue(userId, RENROTROModule.RenrotroPasswordSettingId, usedscope, password);
    }

    /// <summary>
    /// Invokes the registered provider's LoginAction synchronously; the action reports back through
    /// par.Message and par.LoginOk. Without a registered provider or login action, the method
    /// returns false with fixed texts and never tries to log in.
    /// </summary>
    public static bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName)
    {
      ExcerptServiceProviderInfo renrotro = ExcerptServiceRegistry.Instance.GetProviderInfo(RENROTROModule.RenrotroServiceProviderId);
      if (renrotro != null && renrotro.LoginAction != null)
      {
        ExcerptServiceLoginParams par = new ExcerptServiceLoginParams();
        par.Scope = scope;
        par.UserId = userId;
        renrotro.LoginAction(par);
        message = par.Message;
        providerName = renrotro.Name;
        return par.LoginOk;
      }
      else
      {
        message = "No Provider found";
        providerName = "None";
        return false;
      }
    }

    /// <summary>
    /// Liefert den letzten UserName. Sollte jede Instanz der Version unterstützen.
    /// </summary>
    public static string LastUserName
    {
      get
      {
        // Unlike the other dispatchers, an unknown version falls through to V2 here rather than
        // giving null.
        RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
        switch (version)
        {
          case RENROTROVersion.V1:
            return RENROTROSystemMethodsV1.LastUserName;
          case RENROTROVersion.V2:
          default:
            return RENROTROSystemMethodsV2.LastUserName;
        }
      }
    }

    /// <summary>
    /// Gives null for an unknown version, so callers must check before invoking it.
    /// </summary>
    public static Action<ExcerptServiceLoginParams> LoginAction
    {
      get
      {
        RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
        switch (version)
        {
          case RENROTROVersion.V1:
            return RENROTROSystemMethodsV1.LoginAction;
          case RENROTROVersion.V2:
            return RENROTROSystemMethodsV2.LoginAction;
          default:
            return null;
        }
      }
    }

    /// <summary>
    /// The client is typed as object because the V1 and V2 port clients are separate types. A
    /// client of the wrong version yields null, just as an unknown version does, so null alone
    /// doesn't show which case happened.
    /// </summary>
    public static string GetOrRequestUserSysId(
      object client,
      bool testServer, ExcerptRequestResult result,
      bool forceLogin,
      SettingsScopes? scope,
      Guid? overrideUserId)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          {
            var c = client as External.RENROTRO.V1.uvstPortClient;
            if (c != null)
            {
              return RENROTROSystemMethodsV1.GetOrRequestUserSysId(c, testServer, result, forceLogin, scope, overrideUserId);
            }
          }
          break;
        case RENROTROVersion.V2:
          {
            var c = client as External.RENROTRO.V2.uvstPortClient;
            if (c != null)
            {
              return RENROTROSystemMethodsV2.GetOrRequestUserSysId(c, testServer, result, forceLogin, scope, overrideUserId);
            }
          }
          break;
        default:
          break;
      }
      return null;
    }

    public static string GetOrCreateTransactionId(Excerpt excerpt, string userSysId, string appToken, bool recreate = false)
    {
      // Returns null for an unknown version, without creating an id.
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          return RENROTROSystemMethodsV1.GetOrCreateTransactionId(excerpt, userSysId, appToken, recreate);
        case RENROTROVersion.V2:
          return RENROTROSystemMethodsV2.GetOrCreateTransactionId(excerpt, userSysId, appToken, recreate);
        default:
          return null;
      }
    }

    /// <summary>
    /// kosten is cast with "as", so a Kosten object of the other version is forwarded as null
    /// instead of being skipped.
    /// </summary>
    public static void SetCosts(Excerpt excerpt, object kosten)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          RENROTROSystemMethodsV1.SetCosts(excerpt, kosten as External.RENROTRO.V1.Kosten);
          break;
        case RENROTROVersion.V2:
          RENROTROSystemMethodsV2.SetCosts(excerpt, kosten as External.RENROTRO.V2.Kosten);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// The info is type-checked first: an object of the wrong version, or an unknown version, makes
    /// the call do nothing.
    /// </summary>
    public static void SetSoftwareInfo(object info)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          if (info is External.RENROTRO.V1.UvstInfo)
          {
            RENROTROSystemMethodsV1.SetSoftwareInfo(info as External.RENROTRO.V1.UvstInfo);
          }
          break;
        case RENROTROVersion.V2:
          if (info is External.RENROTRO.V2.UvstInfo)
          {
            RENROTROSystemMethodsV2.SetSoftwareInfo(info as External.RENROTRO.V2.UvstInfo);
          }
          break;
        default:
          break;
      }
    }

    public static void SetUsewareInfo(object info, Guid usewareId, Guid userId, string licenseParameters, Guid? objectId, decimal? cost)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          if (info is External.RENROTRO.V1.UvstInfo)
          {
            // The V1 call receives neither licenseParameters nor objectId; only the V2 branch
            // passes them on.
            RENROTROSystemMethodsV1.SetUsewareInfo(info as External.RENROTRO.V1.UvstInfo, usewareId, userId, cost);
          }
          break;
        case RENROTROVersion.V2:
          if (info is External.RENROTRO.V2.UvstInfo)
          {
            RENROTROSystemMethodsV2.SetUsewareInfo(info as External.RENROTRO.V2.UvstInfo, usewareId, userId, licenseParameters, objectId, cost);
          }
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Only V2 has a key-value conversion, so under V1 this returns null.
    /// </summary>
    public static object DictionaryToKeyValue(Dictionary<string, string> dict)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V2:
          return RENROTROSystemMethodsV2.DictionaryToKeyValue(dict);
        default:
          return null;
      }
    }

    public static string GetKostenstelle(Excerpt excerpt, Guid userId)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          return RENROTROSystemMethodsV1.GetKostenstelle(excerpt, userId);
        case RENROTROVersion.V2:
          return RENROTROSystemMethodsV2.GetKostenstelle(excerpt, userId);
        default:
          // An unknown version yields string.Empty rather than null.
          return string.Empty;
      }
    }

    public static bool LoadDataRequest(Excerpt auszug, NameValueCollection parameters, string produkt, ExcerptRequestResult result, CancellationToken cancellationToken)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          return RENROTROSystemMethodsV1.LoadDataRequest(auszug, parameters, produkt, result, cancellationToken);
        case RENROTROVersion.V2:
          return RENROTROSystemMethodsV2.LoadDataRequest(auszug, parameters, produkt, result, cancellationToken);
        default:
          return false;
      }
    }

    /// <summary>
    /// For an unknown version nothing is written to result, so the exception is not recorded
    /// anywhere.
    /// </summary>
    public static void HandleException(Exception ex, ExcerptRequestResult result)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          RENROTROSystemMethodsV1.HandleException(ex, result);
          break;
        case RENROTROVersion.V2:
          RENROTROSystemMethodsV2.HandleException(ex, result);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// The client is cast with "as", so a client of the other version reaches the implementation as
    /// null. The version is chosen by the current time, like everywhere else in this class.
    /// </summary>
    public static bool AccountExtraUseware(
      object client,
      Guid userId,
      List<ExtraUsewareInfo> usewareList,
      ExcerptRequestResult result,
      DateTime? requestDate = null)
    {
      RENROTROVersion version = CurrentVersion.Get(DateTime.Now);
      switch (version)
      {
        case RENROTROVersion.V1:
          return RENROTROSystemMethodsV1.AccountExtraUseware(client as External.RENROTRO.V1.uvstPortClient, userId, usewareList, result);
        case RENROTROVersion.V2:
          return RENROTROSystemMethodsV2.AccountExtraUseware(client as External.RENROTRO.V2.uvstPortClient, userId, usewareList, result);
        default:
          return false;
      }
    }
  }

  /// <summary>
  /// One extra billable item. Application and Request are required and throw ArgumentNullException
  /// when null, Parameters may be null, and Cost is fixed at construction. Id and Billed start out
  /// as null and false and are the only properties that can change afterwards.
  /// </summary>
  public class ExtraUsewareInfo
  {
    private string _Id;
    private bool _Billed;

    public ExtraUsewareInfo(string application, string request, string parameters, decimal cost)
    {
      Application = application ?? throw new ArgumentNullException(nameof(application));
      Request = request ?? throw new ArgumentNullException(nameof(request));
      Parameters = parameters;
      Cost = cost;
    }

    public string Id { get => _Id; set => _Id = value; }
    public string Application { get; }
    public string Parameters { get; }
    public decimal Cost { get; }
    public string Request { get; }
    public bool Billed { get => _Billed; set => _Billed = value; }
  }
}
