/*
 * Self-test exported through MEF that forces a V2 login for the current user, against the test or
 * production server according to that user's setting. The work runs on the thread pool, and the
 * login's error list decides whether testResult is marked as failed or successful.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;

namespace Garnodex.Services.UVSt.RENROTRO.Test
{
  /// <summary>
  /// Test implementation for login
  /// </summary>
  [Export(typeof(IGarnodexTest))]
  public class ZensatroLoginTest : IGarnodexTest
  {
    public string Name => typeof(ZensatroLoginTest).FullName;

    public string Nicename => "ZENSATRO-VST Login Test";

    public string Description => "Testet den Login zur Verrechnunstellen ZENSATRO";

    public Guid Id => new Guid("479bd1c3-f9c6-4f2c-b50d-bb9670ba48f2");

    public string Category => "Login";

    public Task ExecuteAsync(TestResult testResult)
    {
      var act = new System.Action(() =>
      {
        var userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
        // The test-server flag is read per user here, so the test targets the server this user has
        // configured.
        bool testserver = LxApp.Instance.Settings.GetValue<bool>(userId, RENROTROModule.RenrotroTestserverSettingId);
        External.RENROTRO.V2.uvstPortClient client = SystemMethods.RENROTROSystemMethodsV2.GetPortClient(userId,testserver);

        Excerpts.Services.ExcerptRequestResult result = new Excerpts.Services.ExcerptRequestResult();
        // Passes true for forceLogin and ignores the returned id; only the errors collected in
        // result decide the outcome.
        SystemMethods.RENROTROSystemMethodsV2.GetOrRequestUserSysId(client, testserver, result, true, SettingsScopes.DatabaseAndLocalMachine, userId);
        if (result.HasErrors)
        {
          testResult.Message = "Login fehlgeschlagen";
          testResult.State = TestResultState.Fail;
          // Replaces the generic failure text with the first error's message. Details then
          // receives every error as "code: message".
          testResult.Message = result.GetErrors().FirstOrDefault().Message;
          testResult.Details.AddRange(result.GetErrors().Select(e => e.Code + ": " + e.Message));
        }
        else
        {
          testResult.Message = "Login erfolgreich";
          testResult.State = TestResultState.Succeed;
        }
      });
      // An exception inside act faults the returned Task and leaves testResult unset.
      return Task.Run(act);
    }
  }
}
