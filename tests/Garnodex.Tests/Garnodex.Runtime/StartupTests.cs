/*
 * Drives DrariLixApp's start-argument handling through reflection, using a fresh app per test.
 * Each test works in its own temporary program folder, which the constructor creates and Dispose
 * deletes. The parse helper rebuilds the queue Startup would build: the typed arguments first,
 * then the lines of startup.cfg from that folder, marked as file entries. It then hands the queue
 * to the private parser. Results are read back from the app's public members, and one test feeds
 * the output of BuildRestartArguments into a second app. GetStartDatabase is tested on its own,
 * against settings saved to and reloaded from a file in the same folder.
 */
extern alias runtime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Garnodex.Base.Settings;
using Garnodex.Infrastructure.Interfaces;
using runtime::Garnodex;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>
    /// The start of the program up to the database choice, as DrariLixApp.Startup runs it: the start arguments
    /// from the command line and startup.cfg, and the database the local settings decide on.
    /// </summary>
    public class StartupTests : IDisposable
    {
        /// <summary>
        /// A new GUID for every test instance keeps runs from sharing a startup.cfg or a settings
        /// file.
        /// </summary>
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gxruntime_" + Guid.NewGuid().ToString("N"));

        public StartupTests()
        {
            RuntimeHost.AllowWpfTypes();   // before any test method naming DrariLixApp is compiled
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            // Deletes recursively, since tests leave startup.cfg or the settings file behind in
            // the folder.
            Directory.Delete(_Dir, true);
        }

        private static T call<T>(DrariLixApp app, string method, params object[] args)
        {
            // Looks the private instance method up by name alone, so the name must not be
            // overloaded. The cast fails if the method returns another type.
            return (T)typeof(DrariLixApp).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app, args);
        }

        /// <summary>Startup's own steps: the typed arguments, then those of startup.cfg, then the parser.</summary>
        private static bool parse(DrariLixApp app, params string[] args)
        {
            var queued = args.Select(a => new StartupArgument(a)).ToList();
            // The second constructor argument, true, marks each entry read from startup.cfg apart
            // from the typed ones. The file entries are queued after the typed entries.
            queued.AddRange(call<IEnumerable<string>>(app, "getStartArgumentsFromFile").Select(a => new StartupArgument(a, true)));
            return call<bool>(app, "ParseStartupArguments", queued);
        }

        [Fact]
        public void ArgumentsOfCommandLineAndStartupFileAreParsed()
        {
            // The quotes keep the blank inside the database path within one argument. The rest of
            // the file mixes CRLF, LF and a tab between arguments, and all of them must split.
            File.WriteAllText(Path.Combine(_Dir, "startup.cfg"),
                "\"/DATABASE:localhost:/srv/daten/mein buero.fdb\"\r\n/DATABASEPROVIDER:FirebirdSql.Data.FirebirdClient\t--flag:nachtlauf\n");
            var app = RuntimeHost.NewApp(_Dir);

            // Parsing still returns true with an unknown switch and an unknown slash argument in
            // the list. These are collected for GetUnknownArguments in the order they were typed.
            Assert.True(parse(app, "/USR:Admin", "/PAS:geheim", "--disable_userinfos", "--remoting_pipe_name", "pipe7", "--bogus", "/DB:x"));

            Assert.Equal("Admin", app.ParamUser);
            Assert.Equal("geheim", app.ParamPass);
            Assert.Equal("localhost:/srv/daten/mein buero.fdb", app.ParamDatabase);   // a quoted argument keeps its blank
            Assert.Equal("FirebirdSql.Data.FirebirdClient", app.ParamDatabaseProvider);
            // --flag:nachtlauf comes back upper-cased as NACHTLAUF, and --disable_userinfos sets
            // noUserInfos.
            Assert.True(app.RuntimeFlags.AllFlagsSet("NACHTLAUF", "noUserInfos"));
            // --remoting_pipe_name takes the following argument, pipe7, as its value, so pipe7 is
            // not counted as unknown.
            Assert.True(app.RunMode.HasFlag(AppRunMode.Remoting));
            Assert.Equal("pipe7", app.PipeName);
            Assert.Equal(new[] { "--bogus", "/DB:x" }, app.GetUnknownArguments());
            // only what the user typed goes on to a restart, not what startup.cfg adds
            Assert.Equal(new[] { "/USR:Admin", "/PAS:geheim" }, app.UserArguments);
        }

        [Fact]
        public void RestartKeepsLoginAndFlagsSoThatTheNewRunParsesThemAgain()
        {
            var app = RuntimeHost.NewApp(_Dir);
            parse(app, "/USR:Admin", "/PAS:geheim", "--disable_updates", "--hidden", "--flag:x");

            // KeepAutoLogin and KeepFlags are set without AddUserArguments. The extra argument
            // given here is meant to force the database dialog in the new run.
            var arguments = app.BuildRestartArguments(new List<string> { "--force_db_dialog:m.xml" }, RestartFlags.KeepAutoLogin | RestartFlags.KeepFlags);
            Assert.DoesNotContain("--disable_updates", arguments);            // user arguments only with AddUserArguments

            var restarted = RuntimeHost.NewApp(_Dir);
            parse(restarted, arguments.ToArray());
            Assert.Equal(("Admin", "geheim"), (restarted.ParamUser, restarted.ParamPass));
            // --hidden shows up as two flags, hiddenStart and DONTLOADSTARTUPPAGE, and --flag:x as
            // X, so the restart arguments carry all three.
            Assert.True(restarted.RuntimeFlags.AllFlagsSet("hiddenStart", "DONTLOADSTARTUPPAGE", "X"));
            Assert.True(restarted.RunMode.HasFlag(AppRunMode.ForceDatabaseChange));
            // No restart argument is unknown to the parser, so whatever BuildRestartArguments
            // writes, ParseStartupArguments reads back.
            Assert.Empty(restarted.GetUnknownArguments());
        }

        [Fact]
        public void StartDatabaseIsTheStandardOrTheOnlyEntryOfTheLocalSettings()
        {
            var path = Path.Combine(_Dir, "garnodex.settings.xml");
            var settings = LocalUserSettings.LoadFromFile(path);               // no file yet: empty settings
            // Empty settings give null, not an exception.
            Assert.Null(DrariLixApp.GetStartDatabase(settings));

            settings.Databases.Add(new DatabaseSettings { Id = Guid.NewGuid(), Caption = "Archiv", ProviderName = "FirebirdSql.Data.FirebirdClient" });
            settings.SaveToFile(path);
            // A single entry is chosen even without Standard set.
            Assert.Equal("Archiv", DrariLixApp.GetStartDatabase(LocalUserSettings.LoadFromFile(path)).Caption);

            settings.Databases.Add(new DatabaseSettings { Id = Guid.NewGuid(), Caption = "Kanzlei", Standard = true, ConnectionString = "cs" });
            settings.SaveToFile(path);
            var chosen = DrariLixApp.GetStartDatabase(LocalUserSettings.LoadFromFile(path));
            // With two entries, the one marked Standard wins over the other.
            Assert.Equal(("Kanzlei", "cs"), (chosen.Caption, chosen.ConnectionString));

            settings.Databases[0].Standard = true;                             // two standards: the user chooses
            Assert.Null(DrariLixApp.GetStartDatabase(settings));
        }
    }
}
