/*
 * Diagnostic login test, exported through MEF as an IGarnodexTest, that takes each stored ERV
 * code, activates it on its service, and queries the incoming message count. All outcomes go into
 * the shared TestResult: warnings set Warning and continue, and the first error sets Error and
 * ends the run.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure;

namespace Garnodex.Services.ERV.RENROTRO
{
    [System.ComponentModel.Composition.Export(typeof(IGarnodexTest))]
    public class ZensatroErvLoginTest : IGarnodexTest
    {
        public string Name => typeof(ZensatroErvLoginTest).FullName;

        public string Nicename => "ZENSATRO-ERV Login Test";

        public string Description => "Testet den Login zur Übermittlungsstelle ZENSATRO";

        public string Category => "Login";

        public Guid Id => Guid.Parse("b4f4dc02-2827-4550-b8d1-353bea026585");

        public Task ExecuteAsync(TestResult testResult)
        {
            // An exception thrown inside faults the returned task rather than escaping
            // ExecuteAsync directly.
            return Task.Run(() =>
            {
                var ervCodes = ErvCodeData.GetAllErvCodeIds().ToList();
                // With no stored codes there is nothing to log in with, so the test passes with an
                // explanatory message.
                if (ervCodes == null || !ervCodes.Any()) { testResult.State = TestResultState.OK; testResult.Message = "Keine ERV-Codes hinterlegt"; return; }
                foreach (var ervCode in ervCodes)
                {
                    var ervService = new ErvCodeData(ervCode).ServiceInfo?.GetServiceInstance();
                    // An unresolvable service aborts the whole test by exception instead of
                    // recording an Error state.
                    if (ervService == null) { throw new Exception("IErvService konnte nicht ermittelt werden!"); }

                    var setActiveCodeResult = ervService.SetActiveCode(ervCode);
                    // Details accumulate across codes, while Message and State are overwritten by
                    // the latest outcome.
                    if (setActiveCodeResult.HasWarnings) { testResult.Message = "Login erfolgreich mit Warnungen"; testResult.State = TestResultState.Warning; testResult.Details.AddRange(setActiveCodeResult.Warnings.Select(a => $"{a.MessageType}: {a.Code} - {a.Message}")); }
                    if (setActiveCodeResult.HasErrors) { testResult.Message = "Login fehlgeschlagen"; testResult.State = TestResultState.Error; testResult.Details.AddRange(setActiveCodeResult.Errors.Select(a => $"{a.MessageType}: {a.Code} - {a.Message}")); return; }

                    // The count is never used; only whether the call succeeds matters.
                    var getIncomingMessageCountResult = ervService.GetIncomingMessageCount(out uint messageCount);
                    if (getIncomingMessageCountResult.HasWarnings) { testResult.Message = "Login erfolgreich mit Warnungen"; testResult.State = TestResultState.Warning; testResult.Details.AddRange(getIncomingMessageCountResult.Warnings.Select(a => $"{a.MessageType}: {a.Code} - {a.Message}")); }
                    if (getIncomingMessageCountResult.HasErrors) { testResult.Message = "Login fehlgeschlagen"; testResult.State = TestResultState.Error; testResult.Details.AddRange(getIncomingMessageCountResult.Errors.Select(a => $"{a.MessageType}: {a.Code} - {a.Message}")); return; }

                    // Only an Unknown state becomes OK, so an earlier warning survives: code A
                    // warns, code B succeeds, and the state stays Warning.
                    if (testResult.State == TestResultState.Unknown) { testResult.Message = "Login erfolgreich"; testResult.State = TestResultState.OK; }
                }
            });
        }
    }
}
