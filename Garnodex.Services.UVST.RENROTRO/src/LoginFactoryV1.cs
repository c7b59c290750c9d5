/*
 * Reads the RENROTRO user name and password settings for a user and settings scope, turns the
 * password into an MD5 hex hash, and packs both into a V1 Login object. Every public member ends
 * up in the four-argument GetCredentials, which fills in the default scope and the current user
 * when they are null. IsConfigured uses those same defaults and only checks that both values are
 * present.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers.Extensions;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Garnodex.Services.UVSt.RENROTRO
{
  /// <summary>
  /// Hilfsmethods um Credentials zum RENROTRO zu holen und Login Objekte zu erstellen
  /// </summary>
  public static class LoginFactoryV1
  {
    /// <summary>
    /// The Login's Password receives the hex MD5 hash from GetCredentials, not the stored plain
    /// text; a null scope or user id gets the same defaults as there.
    /// </summary>
    public static Services.External.RENROTRO.V1.Login CreateLogin(SettingsScopes? scope, Guid? userId)
    {
      Services.External.RENROTRO.V1.Login result = new Services.External.RENROTRO.V1.Login();
      GetCredentials(scope, userId, out string username, out string passwordHash);
      result.Username = username;
      result.Password = passwordHash;
      return result;
    }

    public static void GetCredentials(out string userName, out string passWordHash)
    {
      GetCredentials(null, null, out userName, out passWordHash);
    }

    /// <summary>
    /// No service call is made here. An empty stored password yields an empty hash, so checking the
    /// hash is the same as checking the stored password.
    /// </summary>
    public static bool IsConfigured
    {
      get
      {
        GetCredentials(out string userName, out string password);
        return !String.IsNullOrEmpty(userName) && !String.IsNullOrEmpty(password);
      }
    }

    public static void GetCredentials(SettingsScopes? scope, Guid? userId, out string userName, out string passWordHash)
    {
      if (scope == null) scope = SettingsScopes.DatabaseAndLocalMachine;
      if (userId == null) userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
      userName = LxApp.Instance.Settings.GetValue<string>(userId.Value, RENROTROModule.RenrotroUserNameSettingId, (SettingsScopes)scope);
      string passWord = LxApp.Instance.Settings.GetValue<string>(userId.Value, RENROTROModule.RenrotroPasswordSettingId, (SettingsScopes)scope);
      passWordHash = string.Empty;
      // A null or empty stored password leaves passWordHash as string.Empty, never null. userName
      // is passed on exactly as the settings store returns it, null included.
      if (!String.IsNullOrEmpty(passWord))
      {
        // The password is encoded as UTF-8 before hashing, so a character such as "ä" contributes
        // two bytes. The 16-byte MD5 digest is handed back as text through ToHexString.
        passWordHash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(passWord)).ToHexString();
        passWord = null;
      }
    }

  }
}
