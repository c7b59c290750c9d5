/*
 * Holds application-wide state behind the exported IGarnodexApp: start parameters, directory
 * paths, services, type lookups, background servers and the selected database. The constructor
 * publishes the object through the static Instance and starts in normal run mode.
 * RetrieveProgramDir has to fill ProgramDir before SetupDirectories and getStartArgumentsFromFile
 * combine paths with it. Assigning CurrentUser runs the login sequence: it commits settings,
 * switches the object database user, adjusts the System run-mode flag, loads licenses in the
 * background, runs module after-login actions, the daily auto-delete, update checks and startup
 * warnings. Changing or clearing SelectedDatabaseSettings disposes the open database, and several
 * members are created on first read.
 */
using Garnodex.BackgroundActivities;
using Garnodex.Base;
using Garnodex.Base.Printing;
using Garnodex.Base.Settings;
using Garnodex.Base.Users;
using Garnodex.Base.VersionInfos;
using Garnodex.Composition;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Helpers.Tracing;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Navigation;
using Garnodex.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;

namespace Garnodex
{
    [Export(typeof(IGarnodexApp))]
    public partial class DrariLixApp : IGarnodexApp
    {
        private List<String> _UnknownArguments = new List<string>();
        private static DrariLixApp _Instance;
        private readonly List<ActionMenuItem> _ActionMenu = new List<ActionMenuItem>();
        private readonly List<DependentModule> _Modules = new List<DependentModule>();
        private readonly List<DatasetInfo> _Datasets = new List<DatasetInfo>();
        private readonly List<PeriodicAction> _PeriodicActions = new List<PeriodicAction>();
        private readonly List<OverviewItem> _OverviewItems = new List<OverviewItem>();
        private readonly List<ObjectEditPage> _ObjectEditPages = new List<ObjectEditPage>();
        private IObjectAccess _ObjectAccess;
        private IDocStoreAccess _DocStoreAccess;
        private ILxDisposableComposition _ObjectAccessComposition;

        private List<string> _InitializedModules;
        private DatabaseSettings _SelectedDatabaseSettings;

        private ImageSourceConverter _ImageSourceConverter;
        #region Constructor

        /// <summary>
        /// Names the calling thread only if it has no name yet, because a thread name can be set
        /// just once and a second assignment throws. The static instance is overwritten by each
        /// construction, so the most recently built object is what Instance returns.
        /// </summary>
        public DrariLixApp()
        {
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "DispatcherThread";
            _Instance = this;
            _RunMode = AppRunMode.Normal;
            _IsFirstRun = false;
        }

        #endregion Constructor

        /// <summary>
        /// The static Instance of LxApp.
        /// </summary>
        public static DrariLixApp Instance { get { return _Instance; } }

        /// <summary>
        /// The IObjectAccess interface for the connected object database.
        /// </summary>
        public IObjectAccess ObjectAccess { get { return _ObjectAccess; } }

        /// <summary>
        /// The IDocStoreAccess interface for the connected document store.
        /// </summary>
        public IDocStoreAccess DocStoreAccess { get { return _DocStoreAccess; } }

        /// <summary>
        /// Created on first read, so callers always get a list and never null.
        /// </summary>
        public List<String> InitializedModules
        {
            get
            {
                if (_InitializedModules == null)
                    _InitializedModules = new List<string>();
                return _InitializedModules;
            }
        }

        /// <summary>
        /// The name of the regular base dir name inside the AppData directory.
        /// </summary>
        public string GarnodexPath { get { return "Garnodex"; } }

        /// <summary>
        /// The name of the plugin base dir name inside the AppData directory.
        /// </summary>
        public string GarnodexPluginPath { get { return "GarnodexPlugin"; } }

        /// <summary>
        /// ProgramDir comes from RetrieveProgramDir; the directory properties below it are filled
        /// by SetupDirectories and depend on ProgramDir and the run mode.
        /// </summary>
        public string ProgramDir { get; private set; }
        public string ModulesDir { get; private set; }
        public string LocalAppDataDir { get; private set; }
        public string AppDataDir { get; private set; }
        public string TempDir { get; private set; }
        public string CacheDir { get; private set; }
        public string LocalUserSettingsPath { get; set; }

        [Export]
        public LocalUserSettings LocalUserSettings { get; set; }

        /// <summary>
        /// The open database is disposed when the selection moves to settings with a different Id,
        /// or when the selection is cleared. Example: current Id A, new Id B disposes; current A,
        /// new A keeps it even if the object differs; current null, new A only stores the value.
        /// </summary>
        public DatabaseSettings SelectedDatabaseSettings
        {
            get { return _SelectedDatabaseSettings; }
            set
            {
                if ((_SelectedDatabaseSettings != null) && (value != null) && (_SelectedDatabaseSettings.Id != value.Id))
                {
                    DisposeDatabase();
                }
                if (value == null)
                {
                    DisposeDatabase();
                }
                _SelectedDatabaseSettings = value;
            }
        }

        /// <summary>
        /// Built on first use and then reused for every later conversion.
        /// </summary>
        protected ImageSourceConverter ImageSourceConverter
        {
            get
            {
                if (_ImageSourceConverter == null)
                {
                    _ImageSourceConverter = new ImageSourceConverter();
                }
                return _ImageSourceConverter;
            }
        }

        #region Windows Manager

        private LxWindowManager _WindowManager;

        #endregion Windows Manager

        #region Composition

        private LxComposition _Composition;

        #endregion Composition

        #region Database and Login

        private User _DatabaseUser;

        public User DatabaseUser { get { return _DatabaseUser; } }

        private FrameworkElement _Plugin;
        private int _LoginTrys;
        private bool _IsLoggedIn;

        #endregion Database and Login

        #region GetService

        #region Services

        private IProgressInformation _ProgressInformation;
        private ISettings _Settings;
        private IUserInteraction _UserInteraction;
        private IUsersAndRights _UsersAndRights;
        private ILicensing _Licensing;
        private IDxProcessor _DxProcessor;
        private IAboutConfig _AboutConfig;
        private String _SoftwareName;
        private String _SoftwareVersion;
        private String _UserAgent;

        #endregion Services

        #region Dictionaries

        /// <summary>
        /// The lookups by Guid and by Type are separate dictionaries, and the getters hand out the
        /// live instances, so nothing here keeps a by-id entry and its by-type counterpart in step.
        /// </summary>
        private Dictionary<Guid, TypeGroupInfo> _TypeGroups = new Dictionary<Guid, TypeGroupInfo>();
        public Dictionary<Guid, TypeGroupInfo> TypeGroups { get { return _TypeGroups; } }

        private Dictionary<Type, TypeGroupInfo> _TypeGroupsByType = new Dictionary<Type, TypeGroupInfo>();
        public Dictionary<Type, TypeGroupInfo> TypeGroupsByType { get { return _TypeGroupsByType; } }

        private Dictionary<Guid, Infrastructure.TypeInfo> _TypeInfosById = new Dictionary<Guid, Infrastructure.TypeInfo>();
        public Dictionary<Guid, Infrastructure.TypeInfo> TypeInfosById { get { return _TypeInfosById; } }

        private Dictionary<Type, Infrastructure.TypeInfo> _TypeInfosByType = new Dictionary<Type, Infrastructure.TypeInfo>();
        public Dictionary<Type, Infrastructure.TypeInfo> TypeInfosByType { get { return _TypeInfosByType; } }

        #endregion Dictionaries

        #endregion GetService

        #region Grid Manager

        private ILxGridManager _GridManager;

        #endregion Grid Manager

        #region NavBar Items

        private List<Type> _NavbarItems;

        #endregion NavBar Items

        #region Print Settings

        private PrintSettings _PrintSettings;

        #endregion Print Settings

        #region Modules

        private IEnumerable<IGarnodexModule> lxModules;

        #endregion Modules

        #region Runtime Flags

        private IRuntimeFlags _RuntimeFlags;

        #endregion Runtime Flags

        #region Currently displayed user

        /// <summary>
        /// The getter and setter both go through UsersAndRights, so that service must exist before
        /// this property is touched.
        /// </summary>
        public IUserInformation CurrentUser
        {
            get { return this.UsersAndRights.CurrentUser; }
            set
            {
                // Pending settings are written before the user changes, so values changed under
                // the previous user are not lost or attributed to the new one.
                Settings.CommitAll();

                this.UsersAndRights.CurrentUser = value;
                if (this.UsersAndRights.CurrentUser != null)
                {
                    if (this.UsersAndRights.CurrentUser.IsSystem)
                    {
                        // OR sets the System flag without touching the other run-mode bits.
                        _RunMode |= AppRunMode.System;
                    }
                    RenderManager.SetupRenderSettings();
                    HostCertificateVerification.Setup();
                    WebRequestDefaults.Setup();

                    // The object database is switched to the new user before the last-user name is
                    // stored and before module actions run, so those steps already work against
                    // the new user.
                    ObjectAccess.ChangeCurrentUser(this.UsersAndRights.CurrentUser.Id);
                    Settings.SetValue<String>(GarnodexConsts.LastUserSettingId, value.Name);

                    // A telemetry user id passed as a start parameter takes precedence over the
                    // logged-in user's id.
                    this.Telemetry.CheckTelemetrySetting(_ParamTelemetryUserId ?? value.Id);

                    // Licenses load on a pool thread without being awaited, so login does not wait
                    // for them; a failure only shows a tray popup and never reaches the caller.
                    Task.Run(async () =>
                    {
                        try
                        {
                            await this.Licensing.LoadLicenseCodesAsync();
                        }
                        catch (Exception ex)
                        {
                            this.TrayServer.ShowPopup(string.Format(GarnodexRes.LicenseUpdateErrorP1, ex.Message), GarnodexRes.LicenseUpdateErrorTitle);
                        }
                    });

                    // Only modules reporting CanAfterLoginAction are called, synchronously on the
                    // setting thread and in the order the module sequence yields them.
                    foreach (var module in this.lxModules.Where(a => a.CanAfterLoginAction))
                    {
                        module.AfterLoginAction();
                    }
                }
                else
                {
                    if (RunMode.HasFlag(AppRunMode.System))
                    {
                        // XOR toggles the bit, so the HasFlag check above is what makes this a
                        // clear rather than a set.
                        _RunMode ^= AppRunMode.System;
                    }
                }

                // Runs whether a user was set or cleared. The last-run date is saved and committed
                // before the run, so auto-delete happens at most once per calendar day, even when
                // the run fails. Example: last run yesterday runs and stores today; last run today
                // skips.
                if (Settings.GetValue<bool>(GarnodexConsts.AutoDeleteEnabledSettingsId))
                {
                    if (Settings.GetValue<DateTime>(GarnodexConsts.AutoDeleteLastRunSettingsId).Date < DateTime.Now.Date)
                    {
                        Settings.SetValue<DateTime>(GarnodexConsts.AutoDeleteLastRunSettingsId, DateTime.Now.Date);
                        Settings.CommitAll();
                        var autoDelete = new Garnodex.AutoDelete.AutoDeleteManager();
                        autoDelete.Run();
                    }
                }

                if (value != null)
                {
                    // set help URL parameters
                    setupHelpProperties();

                    // Single-user, command-line and both RealLightDesk modes take the else branch,
                    // which calls the update check with true instead of false and skips the
                    // session and trace prompts.
                    if (!RunMode.HasAnyOfFlags(AppRunMode.SingleUser, AppRunMode.CmdLine, AppRunMode.RealLightDesk, AppRunMode.RealLightDeskSingleUser))
                    {
                        Updating.UpdateManager.CheckForUpdatesAsync(ResetDatasets, false);
                        // ResetDatasets is consumed by one update check and cleared, so a later
                        // login does not reset the datasets again.
                        ResetDatasets = false;
                        if (!this.RuntimeFlags.GetFlag(NoUserInfos))
                        {
                            // Polls every 100 ms until no update is running, then shows the user
                            // information on the dispatcher thread, because it opens UI and this
                            // task runs on the thread pool.
                            Task.Run(async () =>
                            {
                                while (Updating.UpdateManager.IsUpdateRunning)
                                {
                                    await Task.Delay(100);
                                }

                                await InvokeOnDispatcher.InvokeAsync(() => WindowManager.ShowUserInformations(true));
                            });
                        }

                        if (LxApp.Instance.RuntimeFlags.AllFlagsUnset(HiddenStart, SilentStart))
                        {
                            // The warning counts active sessions for this user id; with two or
                            // more sessions in a non-embedded database the user is warned, for
                            // example three sessions reports the count 3.
                            var activeSessions = LxApp.Instance.ObjectAccess.ListActiveSessions(false, value.Id);
                            if (activeSessions.Count() > 1 && !LxApp.Instance.ObjectAccess.Embedded)
                            {
                                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(GarnodexRes.LoginMoreThanOneUserP2, value.Name, activeSessions.Count()));
                            }
                        }

                        if (IsTracingEnabled)
                        {
                            // Yes is also the default button, so confirming the prompt turns
                            // tracing off and restarts.
                            if (LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.TraceIsEnabledWarningMessage, GarnodexRes.TraceIsEnabledWarningCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Warning, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                            {
                                try
                                {
                                    var traceSettings = GarnodexTraceManager.GetDefaultTraceSettings();
                                    traceSettings.IsEnabled = false;
                                    GarnodexTraceManager.SaveTraceSettings(traceSettings, GarnodexTraceManager.DefaultTraceSettingsPath);


                                    // ToArray copies the matches first, because removing from
                                    // UserArguments while enumerating it directly would throw. The
                                    // match is a case-insensitive substring test, so any argument
                                    // containing "--trace" is dropped, not only exact matches.
                                    foreach(var argument in UserArguments.Where(a => a.IndexOf("--trace", StringComparison.InvariantCultureIgnoreCase) >= 0).ToArray())
                                    {
                                        UserArguments.Remove(argument);
                                    }
                                    LxApp.Instance.Restart(null, RestartFlags.Parameters | RestartFlags.KeepFlags);
                                }
                                catch(Exception ex)
                                {
                                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                                }
                            }
                        }
                    }
                    else
                    {
                        Updating.UpdateManager.CheckForUpdatesAsync(ResetDatasets, true);
                        ResetDatasets = false;
                    }
                }

                // Runs on every assignment, including when the user is cleared.
                Garnodex.NavBarItems.SearchNavBarItem.LastBackToHistory = null;
                Garnodex.Controls.EmbeddedViewer.ViewerConnector.Instance.Preload();
            }
        }

        #endregion Currently displayed user

        #region System user id

        private User _SystemUser;
        public User SystemUser { get { return _SystemUser; } }

        /// <summary>
        /// Derived from the run mode, so it follows the System flag that the CurrentUser setter
        /// adds and removes.
        /// </summary>
        public bool IsSystemMode { get { return RunMode.HasFlag(AppRunMode.System); } }

        private String _PipeName = null;

        public String PipeName { get { return _PipeName; } }
        #endregion System user id

        #region Remoting

        /// <summary>
        /// The namespace of the remoting client service.
        /// </summary>
        private string _CLRemotePath;

        /// <summary>
        /// The namespace of the remoting client service.
        /// </summary>
        public string CLRemotePath { get { return _CLRemotePath; } }

        private Garnodex.Remoting.RemotingServerThreadControl _RemotingServer;

        /// <summary>
        /// The locally hosted remoting server.
        /// </summary>
        public Garnodex.Remoting.RemotingServerThreadControl RemotingServer { get { return _RemotingServer; } }

        private string _ParamTelemetryDatabaseId;
        /// <summary>
        /// When set, this id is passed to the telemetry check instead of the logged-in user's id.
        /// </summary>
        private Guid? _ParamTelemetryUserId;
        private string _ParamTelemetryApplicationName;
        private string _ParamTelemetryVersion;

        #endregion Remoting

        #region Updating

        private Garnodex.Base.VersionInfos.VersionInfo _VersionInfo;

        #endregion Updating

        #region Start parameters

        private string _ParamUser;

        internal string ParamUser { get { return _ParamUser; } }

        private bool _ResetDatasets;

        public bool ResetDatasets
        {
            get { return _ResetDatasets; }
            set { _ResetDatasets = value; }
        }

        private string _ParamPass;

        internal string ParamPass { get { return _ParamPass; } }

        private string _ParamDatabase;

        internal string ParamDatabase
        {
            get { return _ParamDatabase; }
            private set { _ParamDatabase = value; }
        }

        private string _ParamDatabaseName;

        internal string ParamDatabaseName
        {
            get { return _ParamDatabaseName; }
            private set { _ParamDatabaseName = value; }
        }

        private string _ParamDatabaseProvider;

        internal string ParamDatabaseProvider { get { return _ParamDatabaseProvider; } }

        private DocStoreMode? _ParamDocStoreMode;

        internal DocStoreMode? ParamDocStoreMode { get { return _ParamDocStoreMode; } }

        private string _ParamDocStoreDatabase;

        internal string ParamDocStoreDatabase { get { return _ParamDocStoreDatabase; } }

        private string _ParamDocStoreDatabaseProvider;

        internal string ParamDocStoreDatabaseProvider { get { return _ParamDocStoreDatabaseProvider; } }

        private AppRunMode _RunMode;

        public AppRunMode RunMode
        {
            get { return _RunMode; }
        }

        private string _UpdateCachePath;

        /// <summary>
        /// A non-empty path set on this object overrides the one from LocalUserSettings; with no
        /// override, LocalUserSettings has to be assigned or the read throws.
        /// </summary>
        internal string UpdateCachePath
        {
            get
            {
                if (!String.IsNullOrEmpty(_UpdateCachePath))
                    return _UpdateCachePath;
                return LocalUserSettings.UpdateCachePath;
            }
        }

        private List<string> _UserArguments;

        /// <summary>
        /// Created on first read; the CurrentUser setter removes trace arguments from this list
        /// before restarting with the parameters.
        /// </summary>
        internal List<string> UserArguments
        {
            get
            {
                if (_UserArguments == null)
                    _UserArguments = new List<string>();
                return _UserArguments;
            }
        }

        #endregion Start parameters

        #region BackgroundServers

        private CancellationTokenSource _AppShutdownTaskCancellation;

        /// <summary>
        /// Created lazily on first read and then shared, so every task that reads it observes the
        /// same cancellation.
        /// </summary>
        public CancellationTokenSource AppShutdownTaskCancellation
        {
            get
            {
                if (_AppShutdownTaskCancellation == null)
                    _AppShutdownTaskCancellation = new CancellationTokenSource();
                return _AppShutdownTaskCancellation;
            }
        }

        private Garnodex.Tray.TrayServer _TrayServer;
        public ITray TrayServer { get { return _TrayServer; } }
        private BackgroundTaskServer _BackgroundTaskServer;
        public IBackgroundTaskServer BackgroundTaskServer { get { return _BackgroundTaskServer; } }
        private ProcessServer _ProcessServer;
        public IProcessServer ProcessServer { get { return _ProcessServer; } }

        #endregion BackgroundServers

        #region Action Manager

        private ILxActionManager _ActionManager;

        [Import()]
        public ILxActionManager ActionManager
        {
            get { return _ActionManager; }
            set { _ActionManager = value; }
        }

        #endregion Action Manager

        #region Start Manager

        private ILxStartManager _StartManager;

        [Import()]
        public ILxStartManager StartManager
        {
            get { return _StartManager; }
            set { _StartManager = value; }
        }

        #endregion Start Manager

        /// <summary>
        /// Loaded on first read from the update manager's version file. Read errors are swallowed
        /// and leave null, and because only a successful load is cached, a missing or unreadable
        /// file is checked again on each read.
        /// </summary>
        public VersionInfo VersionInfo
        {
            get
            {
                if (_VersionInfo == null)
                {
                    try
                    {
                        if (File.Exists(Updating.UpdateManager.VersionFilePath))
                        {
                            _VersionInfo = VersionInfo.Load(Updating.UpdateManager.VersionFilePath);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return _VersionInfo;
            }
        }

        internal static bool IsPortable
        {
            get { return _IsPortable; }
            private set { _IsPortable = value; }
        }

        private static bool _IsPortable;
        private static bool _IsTracingEnabled;
        private bool _IsFirstRun;

        /// <summary>
        /// Possible start parameters.
        /// </summary>
        private const string SetPortableNeeded = "setPortableNeeded";

        /// <summary>
        /// Runtime flag names read by the CurrentUser setter: HiddenStart and SilentStart suppress
        /// the session warning, NoUserInfos suppresses the user information window.
        /// </summary>
        private const string SilentStart = "silentStart";
        private const string HiddenStart = "hiddenStart";
        private const string NoUserInfos = "noUserInfos";
        private const string WaitForExtenalDatabase = "waitforexternaldatabase";

        public static bool IsTracingEnabled
        {
            get { return _IsTracingEnabled; }
            private set { _IsTracingEnabled = value; }
        }

        public bool IsFirstRun
        {
            get { return _IsFirstRun; }
            private set { _IsFirstRun = value; }
        }

        /// <summary>
        /// Splits startup.cfg in ProgramDir into arguments, returning an empty list when the file
        /// is missing. Whitespace separates arguments; a double or single quote opens a quoted
        /// argument only when it is the first character, and the same quote character closes it, so
        /// spaces and the other quote stay inside. Example: --user admin "my db" gives three
        /// arguments: --user, admin and my db.
        /// </summary>
        private IEnumerable<string> getStartArgumentsFromFile()
        {
            List<string> result = new List<string>();
            string path = "startup.cfg";
            path = Path.Combine(ProgramDir, path);

            if (!File.Exists(path))
            {
                return result;
            }

            using (var sourceStream = File.OpenRead(path))
            using (var sourceStreamReader = new StreamReader(sourceStream, true))
            {
                String argument = null;
                char? quote = null;

                while (sourceStreamReader.Peek() >= 0)
                {
                    // Reset for every character; it marks that the current argument ends at this
                    // character.
                    bool escaped = false;
                    var currentChar = (char)sourceStreamReader.Read();

                    // Between arguments, leading whitespace is skipped and the first other
                    // character either opens a quote or starts the argument.
                    if (String.IsNullOrWhiteSpace(argument) && (!quote.HasValue))
                    {
                        if ((currentChar == '\"') || (currentChar == '\''))
                        {
                            quote = currentChar;
                        }
                        else
                        {
                            if (currentChar != ' ' && currentChar != '\t' && currentChar != '\n' && currentChar != '\r')
                                argument += currentChar.ToString();
                        }
                        continue;
                    }

                    // Inside a quote only the matching quote ends the argument; a quote met in the
                    // middle of an unquoted word is kept as a literal character.
                    if ((quote.HasValue) && (currentChar == (char)quote))
                        escaped = true;
                    else if ((!quote.HasValue))
                    {
                        if ((currentChar == ' ') || (currentChar == '\t') || (currentChar == '\n') || (currentChar == '\r'))
                            escaped = true;
                        else
                            argument += currentChar.ToString();
                    }
                    else
                    {
                        argument += currentChar.ToString();
                    }
                    if (escaped)
                    {
                        result.Add(argument);
                        argument = null;
                        quote = null;
                    }
                }
                // Adds a final argument that is not followed by whitespace, including one whose
                // closing quote is missing.
                if (!String.IsNullOrWhiteSpace(argument))
                {
                    result.Add(argument);
                }
            }
            return result;
        }

        #region Setup

        /// <summary>
        /// GetEntryAssembly can return null when the process was not started from a managed
        /// executable, so the assembly of this type is used instead. CodeBase is a file URI, and
        /// LocalPath turns it into a regular path before taking its directory.
        /// </summary>
        private void RetrieveProgramDir()
        {
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly == null)
                entryAssembly = this.GetType().Assembly;
            if (entryAssembly != null)
                ProgramDir = Path.GetDirectoryName(new Uri(entryAssembly.CodeBase).LocalPath);
            else
                ProgramDir = Environment.CurrentDirectory;
        }

        /// <summary>
        /// Must run after RetrieveProgramDir, because Path.Combine throws on a null ProgramDir.
        /// SpecialFolderOption.Create creates the AppData folders if they do not exist yet.
        /// </summary>
        private void SetupDirectories()
        {
            // Both RealLightDesk modes add ProgramDir to the native DLL search path and use
            // "GarnodexPlugin" folders, so their data stays apart from a regular install. In those
            // modes roaming AppData is the same as the local folder.
            if (Garnodex.Infrastructure.LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.RealLightDeskSingleUser, AppRunMode.RealLightDesk))
            {
                DllPathSetter.SetDllDirectory(ProgramDir);
            }
            ModulesDir = Path.Combine(ProgramDir, "Modules");

            if (Infrastructure.LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.RealLightDeskSingleUser, AppRunMode.RealLightDesk))
            {
                LocalAppDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), GarnodexPluginPath);
                AppDataDir = LocalAppDataDir;
                TempDir = Path.Combine(Path.GetTempPath(), GarnodexPluginPath);
            }
            else
            {
                LocalAppDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), GarnodexPath);
                AppDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), GarnodexPath);
                TempDir = Path.Combine(Path.GetTempPath(), GarnodexPath);
            }
        }

        /// <summary>
        /// With --wait_for_debugger startup blocks, polling every 100 ms, until a debugger is
        /// attached, with no time limit. With --attach_debugger a debugger launch is requested
        /// unless one is already attached. Both names are compared exactly, ignoring case, and any
        /// exception is swallowed so startup goes on.
        /// </summary>
        private void WaitForDebugger(List<StartupArgument> arguments)
        {
            try
            {
                if (arguments.Any(a => a.Argument.Equals("--wait_for_debugger", StringComparison.InvariantCultureIgnoreCase)))
                {
                    // Normally you only need this for debugging things like installers.
                    while (!Debugger.IsAttached)
                    {
                        Thread.Sleep(100);
                    }
                }
                if (arguments.Any(a => a.Argument.Equals("--attach_debugger", StringComparison.InvariantCultureIgnoreCase)) && !Debugger.IsAttached)
                {
                    // Normally you only need this for debugging things like installers.
                    Debugger.Launch();
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion Setup
    }
}
