/*
 * Support-info entry that reveals the current user's Ntx customer number only while a report is
 * being exported, querying the V2 service live each time. In every other context, or when there is
 * no current user, it returns a fixed masked string.
 */
using System;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;

namespace Garnodex.Services.UVSt.RENROTRO
{
  public class NtxSupportInfo : ISupportInfo
  {
    public Guid Id => RENROTROModule.NtxSupportInfoId;

    public Guid Parent => RENROTROModule.RENROTROSupportInfoGroupId;

    public int Score => 50;

    public bool ShowInStatusBar => false;

    public string Name => Resources.RENROTRORes.NtxSupportInfoName;

    public string GetInfoValue(SupportInfoContext context)
    {
      // Only the ReportExport context causes a service call; status-bar or other contexts never
      // reach the network.
      if (context == SupportInfoContext.ReportExport)
      {
        // The null-conditional chain covers a missing UsersAndRights and a missing current user
        // alike, and both give the masked value.
        Guid? id = LxApp.Instance.UsersAndRights?.CurrentUser?.Id;
        if (id == null) return "************";
        bool testserver = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);
        Garnodex.Services.External.RENROTRO.V2.uvstPortClient client = SystemMethods.RENROTROSystemMethodsV2.GetPortClient((Guid)id, testserver);
        // Exceptions from creating the client or from the service call are not caught here; they
        // reach the caller of GetInfoValue.
        return SystemMethods.RENROTROSystemMethodsV2.GetNtxKundennummer(client, (Guid)id, SettingsScopes.DatabaseAndLocalMachine);
      }
      return "************";
    }
  }
}
