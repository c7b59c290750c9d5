/*
 * Collects, for data-protection reporting, the Ntx customer number of every user who has a
 * RENROTRO user name stored, by asking the V2 service per user. The result is a single name/value
 * item named "ntx" whose value joins "username:number" pairs with commas. The collector is
 * exported through MEF as IGetDSGVOInfo, and NtxDSGVOInfo is the plain holder it returns.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO.V2;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Garnodex.Services.UVSt.RENROTRO
{
  /// <summary>
  /// Plain settable name/value pair used as the single item GetInfo yields.
  /// </summary>
  public class NtxDSGVOInfo : Excerpts.Interfaces.IDSGVOInfo
  {
    public string Name
    {
      get;
      set;
    }

    public string Value
    {
      get;
      set;
    }
  }

  /// <summary>
  /// Exported so that MEF composition can discover it among the other IGetDSGVOInfo providers.
  /// </summary>
  [Export(typeof(Excerpts.Interfaces.IGetDSGVOInfo))]
  public class GetNxtDSGVOInfo : Excerpts.Interfaces.IGetDSGVOInfo
  {

    public IEnumerable<Excerpts.Interfaces.IDSGVOInfo> GetInfo()
    {
      Dictionary<string, string> dict = new Dictionary<string, string>();
      foreach (IUserInformation user in LxApp.Instance.UsersAndRights.GetUsers())
      {
        // Any failure for one user, whether reading settings, creating the client or calling the
        // service, is swallowed. That user is just left out and the loop goes on with the next
        // one.
        try
        {
          Guid userId = user.Id;
          string name = LxApp.Instance.Settings.GetValue<string>(userId, RENROTROModule.RenrotroUserNameSettingId, SettingsScopes.DatabaseAndLocalMachine);
          // Users that share a user name are queried once, and the first one wins. This check is
          // also what keeps dict.Add from throwing on a duplicate key.
          if (string.IsNullOrWhiteSpace(name) || dict.ContainsKey(name)) continue;
          // The test-server flag is read without a user id here, so every user is queried against
          // the same server.
          bool testserver = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);
          uvstPortClient client = Services.UVSt.RENROTRO.SystemMethods.RENROTROSystemMethodsV2.GetPortClient(userId, testserver);
          string ntx = Services.UVSt.RENROTRO.SystemMethods.RENROTROSystemMethodsV2.GetNtxKundennummer(client, userId, SettingsScopes.DatabaseAndLocalMachine);
          dict.Add(name, ntx);
        }
        catch (Exception)
        {
        }
      }

      // Exactly one item is always yielded, even when no user qualifies; its Value is then the
      // empty string. For example, users "a" with number 12 and "b" with 34 give a value such as
      // "a:12,b:34".
      yield return new NtxDSGVOInfo { Name = "ntx", Value = string.Join(",", dict.Select(a => a.Key + ":" + a.Value)) };
    }
  }
}
