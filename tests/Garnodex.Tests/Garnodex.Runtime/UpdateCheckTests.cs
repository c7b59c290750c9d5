/*
 * Checks that when the user-local updater config cannot be parsed, CheckForUpdatesAsync fails and
 * IsUpdateRunning is false afterwards, so a later check is not refused. Both static data
 * directories of UpdateManager point at a fresh temp directory, and LxApp.Instance is a stub app
 * with empty settings; all of these are reset in the finally block.
 */
extern alias runtime;
using System;
using System.IO;
using System.Reflection;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.DbPersistence;
using runtime::Garnodex.Updating;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>The automatic update check the program starts after login (UpdateManager.CheckForUpdatesAsync).</summary>
    public class UpdateCheckTests
    {
        [Fact]
        public void AnUpdaterConfigThatCannotBeReadDoesNotBlockLaterChecks()
        {
            // Supplies the empty WPF types that the runtime assembly's signatures name.
            RuntimeHost.AllowWpfTypes();
            var dir = Path.Combine(Path.GetTempPath(), "gxupdate_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var local = typeof(UpdateManager).GetField("_UserLocalAppDataDirectory", BindingFlags.Static | BindingFlags.NonPublic);
            var machine = typeof(UpdateManager).GetField("_AppDataDirectory", BindingFlags.Static | BindingFlags.NonPublic);
            var host = new TestHost(typeof(IGarnodexApp));
            host.Values["Settings"] = new TestHost(typeof(ISettings)).Get<ISettings>();
            var previous = LxApp.Instance;
            LxApp.Instance = host.Get<IGarnodexApp>();
            local.SetValue(null, dir);
            machine.SetValue(null, dir);
            try
            {
                // ConfigPathLocalUser lies in the redirected directory; the text written there is
                // not XML.
                File.WriteAllText(UpdateManager.ConfigPathLocalUser, "kein xml");
                var check = UpdateManager.CheckForUpdatesAsync(false, false);
                // GetResult rethrows the task's failure; any exception type passes.
                Assert.ThrowsAny<Exception>(() => check.GetAwaiter().GetResult());
                Assert.False(UpdateManager.IsUpdateRunning);
            }
            finally
            {
                // Both fields are set back to null.
                local.SetValue(null, null);
                machine.SetValue(null, null);
                LxApp.Instance = previous;
                Directory.Delete(dir, true);
            }
        }
    }
}
