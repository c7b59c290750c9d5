extern alias UpdaterCopierExe;

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Garnodex.Base.UpdaterSettings;
using Garnodex.Updater;
using Xunit;
using CopierCopyData = UpdaterCopierExe::Garnodex.UpdaterCopier.CopyData;
using CopierFileStatus = UpdaterCopierExe::Garnodex.UpdaterCopier.FileStatus;
using CopierUpdateAction = UpdaterCopierExe::Garnodex.UpdaterCopier.UpdateAction;
using UpdaterCopyData = Garnodex.UpdaterCopier.CopyData;
using UpdaterCopyDataEntry = Garnodex.UpdaterCopier.CopyDataEntry;
using UpdaterFileStatus = Garnodex.UpdaterCopier.FileStatus;
using UpdaterUpdateAction = Garnodex.UpdaterCopier.UpdateAction;

namespace Garnodex.Tests.Updater
{
    // Under Mono only the WPF-free classes load: App (an Application) and everything reading its statics (the
    // update list in MainWindowVm, FileFetcher.StartFetch through the proxy settings, the copier's copy loop) do not.
    public class UpdaterTests : IDisposable
    {
        readonly string _Dir = Path.Combine(Path.GetTempPath(), "gxupdater_" + Guid.NewGuid().ToString("N"));

        public UpdaterTests() { Directory.CreateDirectory(_Dir); }

        public void Dispose() { Directory.Delete(_Dir, true); }

        [Theory]
        [InlineData("IU", UpdaterMode.InteractiveUser)]     // the program (UpdateManager.StartUpdater)
        [InlineData("IA", UpdaterMode.InteractiveAdmin)]
        [InlineData("CO", UpdaterMode.CheckOnly)]
        [InlineData("AC", UpdaterMode.AdminCheckForUpdate)]
        [InlineData("UD", UpdaterMode.UserCheckForDatasetUpdate)]
        [InlineData("SS", UpdaterMode.SetupSilent)]         // the copier's setup modes
        [InlineData("SI", UpdaterMode.SetupInteractive)]
        [InlineData("XX", UpdaterMode.Unset)]               // unknown: the updater falls back to InteractiveUser
        public void EachCodeTheCallersSendGivesTheUpdatersMode(string code, UpdaterMode mode)
        {
            // App.OnStartup hands the upper-cased argument over; the program writes the code of the mode it means
            Assert.Equal(mode, Settings.ConvertStringToMode(code));
            if (mode != UpdaterMode.Unset)
                Assert.Equal(code, Settings.ConvertModeToString(Settings.ConvertStringToMode(code)));
        }

        [Fact]
        public void AFileCountsAsUpToDateOnlyWhenItsSha256Matches()
        {
            // the update list copies a file and the download step fetches a package unless CheckChecksum holds
            var path = Path.Combine(_Dir, "a.bin");
            File.WriteAllText(path, "content");
            string hex;
            using (var sha = SHA256.Create())
                hex = string.Concat(sha.ComputeHash(File.ReadAllBytes(path)).Select(b => b.ToString("x2")));

            Assert.True(FileFetcher.CheckChecksum(path, " " + hex.ToUpperInvariant() + " "));
            Assert.False(FileFetcher.CheckChecksum(path, hex.Substring(1) + "0"));
            Assert.False(FileFetcher.CheckChecksum(path, ""));                                    // no checksum: copy
            Assert.False(FileFetcher.CheckChecksum(Path.Combine(_Dir, "missing.bin"), hex));    // no file: copy
        }
    }
}
