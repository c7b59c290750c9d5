/*
 * Tests for the tracing helpers: saving and loading trace settings to a file, applying them to the
 * static trace manager and the per-name source switch levels, and the file-writing trace listener.
 * Each test instance gets its own temporary folder. Dispose restores the default trace settings,
 * because ApplyTraceSettings changes process-wide state that later tests would otherwise inherit.
 */
using System;
using System.Diagnostics;
using System.IO;
using Garnodex.Helpers.Tracing;
using Xunit;

namespace Garnodex.Tests.Helpers
{
    public class TracingTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own unique
        /// folder.
        /// </summary>
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "garnodex-trace-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            GarnodexTraceManager.ApplyTraceSettings(GarnodexTraceManager.GetDefaultTraceSettings());
            // Deletes recursively because the tests create files and a subfolder inside it.
            if (Directory.Exists(_Dir)) Directory.Delete(_Dir, true);
        }

        [Fact]
        public void Settings_round_trip_and_missing_file_gives_defaults()
        {
            // The "sub" folder does not exist yet, so saving has to create it.
            var path = Path.Combine(_Dir, "sub", "TraceSettings.config");
            var settings = new GarnodexTraceSettings { IsEnabled = true, DefaultSourceLevel = GarnodexTraceSourceLevel.Warning, LogFilePath = "trace.txt" };
            settings.SwitchLevels.Add(new GarnodexSwitchLevelSetting { Name = "System.Net", Level = GarnodexTraceSourceLevel.Verbose });
            GarnodexTraceManager.SaveTraceSettings(settings, path);

            var loaded = GarnodexTraceManager.LoadTraceSettings(path);
            Assert.True(loaded.IsEnabled);
            Assert.Equal(GarnodexTraceSourceLevel.Warning, loaded.DefaultSourceLevel);
            Assert.Equal("trace.txt", loaded.LogFilePath);
            Assert.Equal(GarnodexTraceSourceLevel.Verbose, Assert.Single(loaded.SwitchLevels).Level);

            // Loading a missing file returns the defaults, disabled and Off, instead of throwing.
            var missing = GarnodexTraceManager.LoadTraceSettings(Path.Combine(_Dir, "none.config"));
            Assert.False(missing.IsEnabled);
            Assert.Equal(GarnodexTraceSourceLevel.Off, missing.DefaultSourceLevel);
        }

        [Fact]
        public void Apply_sets_switch_levels_and_the_listener_writes_the_log()
        {
            var listener = new GarnodexTraceListener("test");
            // Trace.Listeners is global, so the finally block removes and disposes the listener to
            // keep later traces out of it.
            Trace.Listeners.Add(listener);
            try
            {
                var settings = new GarnodexTraceSettings { IsEnabled = true, DefaultSourceLevel = GarnodexTraceSourceLevel.Error, LogFilePath = Path.Combine(_Dir, "log.txt") };
                settings.SwitchLevels.Add(new GarnodexSwitchLevelSetting { Name = "System.Net", Level = GarnodexTraceSourceLevel.Information });
                // This name is not in the switch table that the assertions below check against.
                settings.SwitchLevels.Add(new GarnodexSwitchLevelSetting { Name = "Not.In.Table", Level = GarnodexTraceSourceLevel.Verbose });
                GarnodexTraceManager.ApplyTraceSettings(settings);

                Assert.True(GarnodexTraceManager.IsTraceEnabled);
                Assert.Equal(settings.LogFilePath, GarnodexTraceManager.GetCurrentLogFilePath());
                Assert.Equal(SourceLevels.Information, GarnodexSourceSwitch.GetSourceLevel("System.Net"));
                Assert.Equal(SourceLevels.Off, GarnodexSourceSwitch.GetSourceLevel("System.ServiceModel"));
                Assert.Equal(SourceLevels.Error, GarnodexSourceSwitch.GetSourceLevel("Not.In.Table"));
                // A switch created after the settings are applied picks up the level of its name.
                Assert.Equal(SourceLevels.Information, new GarnodexSourceSwitch("System.Net").Level);

                listener.WriteLine("hello trace");
                // Flush writes the line to the log file before tracing is turned off.
                listener.Flush();
                GarnodexTraceManager.ApplyTraceSettings(new GarnodexTraceSettings { IsEnabled = false });
                // Turning tracing off clears the log path and sets the listed sources back to Off,
                // while the written file stays readable.
                Assert.Null(GarnodexTraceManager.GetCurrentLogFilePath());
                Assert.Equal(SourceLevels.Off, GarnodexSourceSwitch.GetSourceLevel("System.Net"));
                Assert.Contains("hello trace", File.ReadAllText(settings.LogFilePath));
            }
            finally
            {
                Trace.Listeners.Remove(listener);
                listener.Dispose();
            }
        }

        [Fact]
        public void A_bare_file_name_logs_to_the_current_folder()
        {
            // A bare file name is resolved against the process's current folder, so the file is
            // created there and deleted in finally.
            var name = "garnodex-trace-" + Guid.NewGuid().ToString("N") + ".log";
            try
            {
                // Disposing the listener at the end of the using block closes the file before it
                // is read.
                using (var listener = new GarnodexTraceListener("bare", name))
                    listener.WriteLine("hello bare");
                Assert.Contains("hello bare", File.ReadAllText(name));
            }
            finally
            {
                File.Delete(name);
            }
        }
    }
}
