/*
 * Tests a module through which another program starts this one in a chosen mode, reading the mode,
 * an input file or record key and the database password from the start arguments.
 * BraleMexInstallation plays the other program's side: a new Firebird database with its own user
 * and tables, and a settings file in a temporary configuration folder. Each test starts an app
 * through RuntimeHost, runs its private argument parser and initializes the module. It then runs
 * the after-login step and captures the first object shown, and afterwards checks what the module
 * wrote back to the other database.
 */
extern alias runtime;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.ERV.BraleMex;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Tests.Excerpts;
using Garnodex.Tests.Runtime;
using runtime::Garnodex;
using Xunit;

namespace Garnodex.Tests.BraleMex
{
    /// <summary>
    /// braleMex, the program that starts Garnodex in its mode (a host, not rebuilt here): its settings file
    /// talravo.ini in the roaming AppData folder (a temporary one here) and its Firebird database on the test
    /// server (GARNODEX_FB_* of firebird-setup.sh) with the tables and columns the module reads (an application
    /// ANTRAG over FBHINVERKEHR, SCHRIFTSATZ and OBJEKT; its file AKT through ZUORDNUNG). braleMex logs in as a
    /// user of its own with a password in mixed case, which the module keeps as given in -dbpassword=.
    /// </summary>
    public sealed class BraleMexInstallation : IDisposable
    {
        /// <summary>
        /// The constructor creates this user and grants it rights, and Dispose drops it.
        /// </summary>
        private const string User = "GX_BRALEMEX";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "gxbralemex_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// "Gx" plus 18 hex digits gives 20 characters in mixed case, used both as the database
        /// user's password and in -dbpassword=.
        /// </summary>
        public readonly string Database, Password = "Gx" + Guid.NewGuid().ToString("N").Substring(0, 18);
        /// <summary>
        /// Taken when the fixture is built, so Dispose can put the variable back, setting it to
        /// null when it was not set.
        /// </summary>
        private readonly string _Admin, _ConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public BraleMexInstallation()
        {
            // Fails with a hint to the setup script when the environment does not describe the
            // test server.
            string env(string name) => Environment.GetEnvironmentVariable(name)
                ?? throw new InvalidOperationException(name + " is not set: run tests/Garnodex.Tests/Garnodex.DbPersistence/firebird-setup.sh (README)");
            var host = env("GARNODEX_FB_HOST");
            // A new file in the directory of the configured test database, so each fixture starts
            // from an empty database.
            Database = Path.Combine(Path.GetDirectoryName(env("GARNODEX_FB_DATABASE")), "garnodex_test_bralemex_" + Guid.NewGuid().ToString("N") + ".fdb");
            // Pooling is off so every Execute really closes its connection, leaving no attachment
            // of its own when the database is dropped.
            _Admin = new FbConnectionStringBuilder { DataSource = host, Port = int.Parse(env("GARNODEX_FB_PORT")), UserID = env("GARNODEX_FB_USER"),
                Password = env("GARNODEX_FB_PASSWORD"), Database = Database, Pooling = false }.ConnectionString;
            FbConnection.CreateDatabase(_Admin);
            Execute("CREATE OR ALTER USER " + User + " PASSWORD '" + Password + "'");
            // Lets the user add columns to tables it does not own, as the module does with LXOBJID
            // on OBJEKT.
            Execute("GRANT ALTER ANY TABLE TO USER " + User);
            const string text = " VARCHAR(120)";
            // Each entry lacks its closing parenthesis, which the loop adds. The joins put the
            // type after each name: "BEZUG BLZ" joined with " VARCHAR(120), " and followed by the
            // type gives "BEZUG VARCHAR(120), BLZ VARCHAR(120)".
            foreach (var table in new[] {
                "OBJEKT (K BIGINT NOT NULL PRIMARY KEY, CLASS_TYPE BIGINT, PART BIGINT, DELETED CHAR(1), REVISION BIGINT",
                "SCHRIFTSATZ (K BIGINT, ERSTELLUNG TIMESTAMP, UEBERMITTLUNG TIMESTAMP, " + string.Join(text + ", ", "EMPFAENGER ABSENDER MSGID STATUS FREMD SCHNITTSTELLE".Split()) + text,
                "FBHINVERKEHR (K BIGINT, " + string.Join(text + ", ", "BEZUG BLZ KONTONUMMER KUNDENDATEN".Split()) + text,
                "ANTRAG (K BIGINT, " + string.Join(text + ", ", "ANTRAGSCODE SITZ FN FR FIRMENWORTLAUT ART NEUFBART".Split()) + text,
                "ZUORDNUNG (K BIGINT, VEX BIGINT, IX BIGINT, OBJEKT BIGINT, ART" + text + ", KATEGORIE" + text + ", KOMMENTAR" + text,
                "AKT (K BIGINT, ABLAGENUMMER INTEGER, KATEGORIE INTEGER, THLAUFNUMMER INTEGER, THREGNUMMER INTEGER, WIEDERVORLAGE TIMESTAMP, THBETRAG FLOAT, "
                    + string.Join(text + ", ", "BEZEICHNUNG SUBAKTNUMMER KURZBEZEICHNUNG BESCHREIBUNG VERFAHRENSHILFE ANMERKUNGEN GEBUERENKONTOIBAN GEBUERENKONTOBIC THKWORTLAUT THKONTOBIC THKONTOIBAN GEBUERENKTWORTLAUT HASHTEXT".Split()) + text })
            {
                Execute("CREATE TABLE " + table + ")");
                // The table name is the text before the first space.
                Execute("GRANT ALL ON " + table.Split()[0] + " TO USER " + User);
            }

            // Under Mono on Linux, ApplicationData follows XDG_CONFIG_HOME, so the settings path
            // below lies under Dir.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Dir);
            var settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Talravo Informatik GmbH", "braleMex");
            Directory.CreateDirectory(settings);
            // The settings name the fixture's user and a host:path database. The password written
            // here is not the real one; the module gets that through -dbpassword=.
            File.WriteAllLines(Path.Combine(settings, "talravo.ini"), new[] { "[Datenbank]", "DB_Treiber=Interbase", "DB_Passwort=unbenutzt",
                "DB_Param1=User_Name=" + User, "DB_Param2=Database=" + host + ":" + Database, "DB_Param3=ServerCharSet=", "DB_Param4=RoleName=RoleName" });
        }

        public object Execute(string sql)
        {
            // Opens a new admin connection for each statement; ExecuteScalar gives the first
            // column of the first row, or null when there is no row.
            using (var connection = new FbConnection(_Admin))
            {
                connection.Open();
                using (var command = new FbCommand(sql, connection))
                    return command.ExecuteScalar();
            }
        }

        /// <summary>An input file as braleMex writes it (Windows-1252), in a lower-case path (the module lower-cases -i=).</summary>
        public string InputFile(params string[] lines)
        {
            var path = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines, Encoding.GetEncoding(1252));
            return path;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _ConfigHome);
            // the module keeps its connection to braleMex's database open (until the program ends)
            Execute("DELETE FROM MON$ATTACHMENTS WHERE MON$ATTACHMENT_ID <> CURRENT_CONNECTION");
            // Dropped once the module's attachment is cut; the database and the temporary folder
            // follow.
            Execute("DROP USER " + User);
            FbConnection.DropDatabase(_Admin);
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// One installation serves all tests of this class; each test uses its own rows or input file.
    /// </summary>
    public class BraleMexTests : IClassFixture<BraleMexInstallation>
    {
        private readonly BraleMexInstallation _BraleMex;

        public BraleMexTests(BraleMexInstallation braleMex)
        {
            // Runs for every test instance; the check for an existing Window type lets it run
            // again without defining the type twice.
            AllowNavigationSignatures();
            _BraleMex = braleMex;
        }

        /// <summary>
        /// ILxNavigation (a test host's navigation) names System.Windows.Window besides the WPF types the runtime
        /// hosts give Mono (RuntimeHost.AllowWpfTypes): the runtime gets an empty type of that name too.
        /// </summary>
        public static void AllowNavigationSignatures()
        {
            RuntimeHost.AllowWpfTypes();
            // First throws unless a dynamic assembly of that name is already loaded, which this
            // code expects AllowWpfTypes to have defined.
            var framework = AppDomain.CurrentDomain.GetAssemblies().OfType<AssemblyBuilder>().First(a => a.GetName().Name == "PresentationFramework");
            if (framework.GetType("System.Windows.Window") == null)
                framework.GetDynamicModule("PresentationFramework").DefineType("System.Windows.Window", TypeAttributes.Public).CreateType();
        }

        /// <summary>The program's start: DrariLixApp parses the arguments and hands those it does not know to the modules' Initialize.</summary>
        private (DrariLixApp, ERVBraleMexModule) start(params string[] args)
        {
            var app = RuntimeHost.NewApp(_BraleMex.Dir);
            // The parser is private, so it is called by reflection with each argument wrapped as a
            // StartupArgument.
            typeof(DrariLixApp).GetMethod("ParseStartupArguments", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(app, new object[] { args.Select(a => new StartupArgument(a)).ToList() });
            // Set before Initialize, so the module sees this app as LxApp.Instance.
            LxApp.Instance = app;
            var module = new ERVBraleMexModule();
            module.Initialize();
            return (app, module);
        }

        /// <summary>
        /// After login the program creates objects (object access) and shows them (navigation): the excerpts' test host
        /// plays that part. The module's step is async void: its failure ends the wait with its exception.
        /// </summary>
        private static async Task<object> afterLogin(ERVBraleMexModule module, ExcerptsTestHost host = null)
        {
            var shown = new TaskCompletionSource<object>();
            // The shutdown test passes its own host so it can add ShutdownGracefully before the
            // step runs.
            host = host ?? ExcerptsTestHost.Install(Guid.NewGuid());
            var navigation = new ExcerptsTestHost(typeof(ILxNavigation));
            // TrySetResult keeps the first shown object; later Show calls change nothing.
            navigation.Values["Show"] = (Func<object[], object>)(a => { shown.TrySetResult(a[0]); return null; });
            host.Values["Navigation"] = navigation.Get<ILxNavigation>();
            // Any type asked for gets a type info with a new id, named after the type.
            host.Values["GetTypeInfo"] = (Func<object[], object>)(a => ExcerptsTestHost.NewTypeInfo(Guid.NewGuid(), ((Type)a[0]).Name, (Type)a[0]));
            var context = SynchronizationContext.Current;
            // An async void method captures the current context when called and posts its
            // continuations and any unhandled exception to it. FailureContext turns that exception
            // into the task's failure. The old context is restored right after the call, while the
            // started method keeps the one it captured.
            SynchronizationContext.SetSynchronizationContext(new FailureContext(ex => shown.TrySetException(ex)));
            try
            {
                module.AfterLoginAction();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
            // Waits at most 30 seconds; a step that neither shows nor fails leaves the task open,
            // and the next assertion fails.
            await Task.WhenAny(shown.Task, Task.Delay(30000));
            Assert.True(shown.Task.IsCompleted, "nothing shown");
            // Rethrows the step's exception when it failed.
            return await shown.Task;
        }

        private sealed class FailureContext : SynchronizationContext
        {
            private readonly Action<Exception> _Failed;
            public FailureContext(Action<Exception> failed) { _Failed = failed; }
            /// <summary>
            /// Each callback runs on the thread pool, and any exception it throws, including the
            /// rethrown failure of an async void method, goes to _Failed.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) =>
                ThreadPool.QueueUserWorkItem(_ => { try { d(state); } catch (Exception ex) { _Failed(ex); } });
        }

        [Fact]
        public async Task AmlStartFillsANewAmlQueryFromTheInputFile()
        {
            // Besides a comment line, the file has a value that contains "=" and stays whole, and
            // City twice, of which the later wins. The unknown nationality ends up as Österreich
            // in the assertions below.
            var input = _BraleMex.InputFile("# von braleMex", "LastName=Müller", "FirstName=Jürgen", "BirthDate=05.03.1980", "Country=DEUTSCHLAND",
                "Nationality=Atlantis", "Gender=female", "Comment=Akt 7/26=Mandant", "Streetname=Hauptstraße", "City=Wien", "City=Graz");
            // The mode is given in upper case here and in lower case in the next test.
            var (app, module) = start("-MDXP=AML", "-i=" + input, "-dbpassword=" + _BraleMex.Password, "/USR:Admin");

            Assert.True(module.CanAfterLoginAction);
            Assert.True(app.RuntimeFlags.AllFlagsSet("SURPRESSERVWIZARD", "SURPRESSTELEMETRY", "SURPRESSDSGVOWIZARD", "DONTLOADSTARTUPPAGE"));
            // Garnodex's own database lies beside braleMex's, on the same server, with the given password
            var own = new FbConnectionStringBuilder(app.ParamDatabase);
            // The app's own database sits next to the other program's: its path without extension
            // plus "_MDX5.fdb", so x.fdb becomes x_MDX5.fdb, and it uses the password from
            // -dbpassword=.
            Assert.Equal((Path.ChangeExtension(_BraleMex.Database, null) + "_MDX5.fdb", _BraleMex.Password), (own.Database, own.Password));

            var aml = Assert.IsType<CrifAML>(await afterLogin(module));
            Assert.Equal(("Müller", "Jürgen", "Hauptstraße", "Graz"), (aml.LastName, aml.FirstName, aml.Streetname, aml.City));
            Assert.Equal((new DateTime(1980, 3, 5), "Akt 7/26=Mandant"), (aml.BirthDate, aml.Comment));
            Assert.Equal((CrifType.Person, CrifStaaten.Deutschland, CrifStaaten.Österreich, CrifGender.Female), (aml.SearchType, aml.Country, aml.Nationality, aml.Gender));
            // braleMex's objects get a column for the ids of Garnodex's objects
            Assert.NotNull(_BraleMex.Execute("SELECT 1 FROM RDB$RELATION_FIELDS WHERE RDB$RELATION_NAME = 'OBJEKT' AND RDB$FIELD_NAME = 'LXOBJID'"));
        }

        [Fact]
        public async Task WiERegStartFillsANewExcerptFromTheInputFile()
        {
            // The module is expected to skip "; Kommentar" and "Comment" without a value, which
            // leaves Comment null. The date is not in dd.MM.yyyy form and "1" is not true or
            // false, so the date stays null and Historisch false.
            var input = _BraleMex.InputFile("AbfrageNachname=Gruber", "AbfrageVorname=Zoë", "AbfrageGerburtsdatum=1980-03-05", "Stammzahl=ABC123",
                "Erweitert=TRUE", "Historisch=1", "; Kommentar", "Comment");
            var (_, module) = start("-mdxp=wiereg", "-i=" + input, "-dbpassword=" + _BraleMex.Password);

            var excerpt = Assert.IsType<WiEReGAuszug>(await afterLogin(module));
            Assert.Equal(("Gruber", "Zoë", "ABC123", null), (excerpt.AbfrageNachname, excerpt.AbfrageVorname, excerpt.Stammzahl, excerpt.Comment));
            Assert.Equal((null, true, false), (excerpt.AbfrageGerburtsdatum, excerpt.Erweitert, excerpt.Historisch));   // only dd.MM.yyyy, true/false
        }

        [Fact]
        public async Task FbErvStartOpensANewApplicationForTheRecordInItsFileAndEndsAfterTheCompletedCommit()
        {
            // File 40 has its name. Application 41 is spread over OBJEKT, SCHRIFTSATZ,
            // FBHINVERKEHR and ANTRAG, and a ZUORDNUNG row whose OBJEKT is 40 ties it to the file.
            foreach (var row in new[] { "OBJEKT (K) VALUES (40)", "AKT (K, BEZEICHNUNG) VALUES (40, 'Huber GmbH')", "OBJEKT (K) VALUES (41)",
                "SCHRIFTSATZ (K) VALUES (41)", "FBHINVERKEHR (K) VALUES (41)", "ANTRAG (K, FN, NEUFBART) VALUES (41, '123456a', 'A')",
                "ZUORDNUNG (K, VEX, IX, OBJEKT, ART) VALUES (41, 1, 1, 40, 'Akt')" })
                _BraleMex.Execute("INSERT INTO " + row);
            // The export folder does not exist yet; the last assertion checks that it was made.
            var target = Path.Combine(_BraleMex.Dir, "export", "antrag.xml");
            // -k= selects the application by its K value.
            var (_, module) = start("-mdxp=fberv", "-k=41", "-dbpassword=" + _BraleMex.Password, "-mdxppath=" + target);

            var host = ExcerptsTestHost.Install(Guid.NewGuid());
            var shutdown = new TaskCompletionSource<bool>();
            // The stub completes a task instead of ending the process, so the test can wait for
            // the shutdown request.
            host.Values["ShutdownGracefully"] = (Func<object[], object>)(a => shutdown.TrySetResult(true));
            var antrag = Assert.IsType<VivaFbAntrag>(await afterLogin(module, host));
            Assert.Equal((VivaAntragArt.Aenderung, "123456a", "Aus BraleMex", true), (antrag.AntragArt, antrag.Fn, antrag.Comment, antrag.BraleMexCompat));
            // braleMex's application and file now name Garnodex's application and the folder made for the file
            Assert.Equal((Guid)antrag.Id, _BraleMex.Execute("SELECT LXOBJID FROM OBJEKT WHERE K = 41"));
            Assert.Equal((Guid)antrag.Owner, _BraleMex.Execute("SELECT LXOBJID FROM OBJEKT WHERE K = 40"));

            // the user completes the application; its commit ends the program
            antrag.State = State.Completed;
            // Sent as a completed commit would send it; the test expects the module to answer with
            // the shutdown request.
            NotificationManager.BroadcastNotification(this, "AfterCommit", antrag);
            await Task.WhenAny(shutdown.Task, Task.Delay(10000));
            Assert.True(shutdown.Task.IsCompleted && Directory.Exists(Path.GetDirectoryName(target)));
        }

        [Fact]
        public void WithoutModeTheStartIsLeftAloneAndTheSettingsFileDecidesTheConnection()
        {
            // There is no mode argument, so the module is expected to offer no after-login step
            // and to leave the database parameter and flags untouched.
            var (app, module) = start("-k=12", "--flag:x");
            Assert.False(module.CanAfterLoginAction);
            Assert.Null(app.ParamDatabase);
            Assert.False(app.RuntimeFlags.GetFlag("SURPRESSTELEMETRY"));

            var ini = Path.Combine(_BraleMex.Dir, "other.ini");
            // There is no section header, plus an entry without a key and one without "=", and the
            // parser must get past all of them. The expected password is "masterkey", not the
            // DB_Passwort value.
            File.WriteAllLines(ini, new[] { "DB_Treiber=Interbase", "DB_Passwort=geheim", "DB_Param1=RoleName=MANDANT", "DB_Param2=ServerCharSet=UTF8",
                "DB_Param3=Database=srv:C:\\daten\\akt.fdb", "=x", "DB_Param4" });
            var settings = module.ParseConnectionString(ini);
            // "srv:C:\daten\akt.fdb" splits at the first colon into data source "srv" and the
            // database path.
            Assert.Equal(("masterkey", "MANDANT", "UTF8", "srv", "C:\\daten\\akt.fdb"), (settings.Password, settings.Role, settings.Charset, settings.DataSource, settings.Database));

            // a local path keeps its drive letter
            File.WriteAllLines(ini, new[] { "DB_Param1=Database=C:\\daten\\akt.fdb" });
            // Here the only colon follows the drive letter, so the whole text is the path and the
            // data source is localhost.
            settings = module.ParseConnectionString(ini);
            Assert.Equal(("localhost", "C:\\daten\\akt.fdb"), (settings.DataSource, settings.Database));

            File.WriteAllLines(ini, new[] { "DB_Treiber=MSSQL" });
            // A driver given as MSSQL is refused with NotSupportedException.
            Assert.Throws<NotSupportedException>(() => module.ParseConnectionString(ini));
            // A missing input file under the INPUT key throws FileNotFoundException rather than
            // giving an empty input.
            Assert.Throws<FileNotFoundException>(() => SharedMethods.GetInputFile(new System.Collections.Generic.Dictionary<string, string> { { "INPUT", ini + ".fehlt" } }));
        }
    }
}
