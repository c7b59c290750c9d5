/*
 * Hosts the updater's WPF application object and the static state the rest of the updater reads.
 * OnStartup installs exception handlers, resolves the per-user, machine-wide and temp folders, and
 * loads settings from the newer of the user and machine config files unless a --config path that
 * exists overrides them. It then applies the mode, target and setup-temp-dir arguments, decides
 * silent mode, creates the main window and view model, and calls Start.
 * UpdateRepositoryDictionaries flattens AllRepositories into Id lookups. Messages go to dialogs
 * or, in silent mode, into Settings.Message, and OnExit reports CurrentExitCode as the process
 * exit code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.UpdaterSettings;
using System.Net;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using Garnodex.SharedResourceDictionary;

namespace Garnodex.Updater
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The generated WPF entry point runs this constructor before InitializeComponent, so the
        /// shared resource dictionary prefix is in place before any resources from App.xaml are
        /// loaded.
        /// </summary>
        public App()
        {
            Garnodex.SharedResourceDictionary.SharedResourceDictionary.Prefix = new[] { "m" };
        }

        /// <summary>
        /// Returns null when no main window exists yet or when its DataContext is not a
        /// MainWindowVm; the exception handlers check for null before taking the automatic-update
        /// path.
        /// </summary>
        public MainWindowVm MainWindowVm
        {
            get
            {
                if (MainWindow == null) return null;
                return MainWindow.DataContext as MainWindowVm;
            }
        }

        /// <summary>
        /// Subfolder name that OnStartup appends to each special folder and to the temp path, so
        /// the updater's data sits in one subfolder per location.
        /// </summary>
        private const string GarnodexPath = "Garnodex";
        public const string UpdateConfigFileName = "updateconfig.xml";

        /// <summary>
        /// Each option has a long and a short spelling, both matched case-insensitively in
        /// OnStartup; each takes the next argument as its value and is ignored when it is the last
        /// argument.
        /// </summary>
        protected const string ArgModeLong = "--mode";
        protected const string ArgModeShort = "/m";
        protected const string ArgConfigLong = "--config";
        protected const string ArgConfigShort = "/c";
        protected const string ArgTargetLong = "--target";
        protected const string ArgTargetShort = "/t";
        protected const string ArgSetupTempDirShort = "/s";
        protected const string ArgSetupTempDirLong = "--setuptempdir";

        public const string VersionFile = "version.info";
        public const string DefaultRepositoryUri = "https://download.vendor.example/repositories/product4/repository.xml";
        public const string BetaRepositoryUri = "https://download.vendor.example/repositories/product4beta/repository.xml";
        public static readonly Guid VersionFileId = new Guid("{339DB0D2-8E06-435A-BF12-8E25831B0350}");

        public const string CopyDataFile = "copydata.info";

        public const string FastviewerFileName = "fvw_k.exe";

        /// <summary>
        /// These codes leave the process through OnExit via CurrentExitCode, which OnStartup sets
        /// to ExitCodeCancelled first, so a run that never sets a code exits with 200.
        /// </summary>
        public const int ExitCodeOk = 0;
        public const int ExitCodeOkRestart = 100;
        public const int ExitCodeCancelled = 200;
        public const int ExitCodeError = 500;

        #region Properties

        /// <summary>
        /// Backing fields for the static properties below; OnStartup fills them once, and the
        /// protected setters limit changes to this class and subclasses.
        /// </summary>
        private static string _ApplicationDirectory;
        private static string _UserLocalAppDataDirectory;
        private static string _UserAppDataDirectory;
        private static string _AppDataDirectory;
        private static string _TempDirectory;
        private static string _SetupTempDirectory;
        private static bool _SilentMode;
        private static Settings _Settings;

        /// <summary>
        /// Id-keyed lookups built across all loaded repositories; each property creates its
        /// dictionary on first access, so callers never receive null.
        /// </summary>
        private static Dictionary<Guid, Repository> _AllRepositories;
        private static Dictionary<Guid, Package> _AllPackages;
        /// <summary>
        /// Maps a package Id to the Id of the repository that listed it, filled together with
        /// AllPackages.
        /// </summary>
        private static Dictionary<Guid, Guid> _PackageToRepository;
        private static Dictionary<Guid, Recommendation> _AllRecommendations;
        private static Dictionary<Guid, Garnodex.Base.ModuleManagement.FileInfo> _AllFileInfos;
        private static Dictionary<Guid, PackageGroup> _AllPackageGroups;
        private static int _CurrentExitCode;

        public static string ApplicationDirectory
        {
            get { return _ApplicationDirectory; }
            protected set { _ApplicationDirectory = value; }
        }
        public static string UserLocalAppDataDirectory
        {
            get { return _UserLocalAppDataDirectory; }
            protected set { _UserLocalAppDataDirectory = value; }
        }
        public static string UserAppDataDirectory
        {
            get { return _UserAppDataDirectory; }
            protected set { _UserAppDataDirectory = value; }
        }
        /// <summary>
        /// Machine-wide folder under the common application data location; it is read for a config
        /// file and is the save location in the setup modes.
        /// </summary>
        public static string AppDataDirectory
        {
            get { return _AppDataDirectory; }
            protected set { _AppDataDirectory = value; }
        }
        public static string TempDirectory
        {
            get { return _TempDirectory; }
            protected set { _TempDirectory = value; }
        }
        /// <summary>
        /// Stays null unless a /s or --setuptempdir argument supplies a value.
        /// </summary>
        public static string SetupTempDirectory
        {
            get { return _SetupTempDirectory; }
            protected set { _SetupTempDirectory = value; }
        }
        /// <summary>
        /// Set in OnStartup for the UpdateAutomatic, SetupSilent and CheckOnly modes; this class
        /// only ever sets it to true.
        /// </summary>
        public static bool SilentMode
        {
            get { return _SilentMode; }
            protected set { _SilentMode = value; }
        }
        /// <summary>
        /// OnStartup loads or creates this object, so it is non-null after startup; ShowInfo and
        /// ShowWarning also lock on it.
        /// </summary>
        public static Settings Settings
        {
            get { return _Settings; }
            protected set { _Settings = value; }
        }
        /// <summary>
        /// This is true only for the default, non-beta repository in the two setup modes, which the copier
        /// starts with the setup dir (/s). It is false while Settings is still null.
        /// </summary>
        public static bool LookupSetupDir
        {
            get
            {
                return Settings != null && Settings.UseDefaultRepository && !Settings.UseBetaRepository &&
                    (Settings.Mode == UpdaterMode.SetupInteractive || Settings.Mode == UpdaterMode.SetupSilent);
            }
        }
        public static string UpdaterSettingsSavePath
        {
            get
            {
                // The setup modes save to the machine-wide folder, and every other mode saves
                // to the per-user local folder. InteractiveUser is assumed while Settings is null.
                var mode = Settings != null ? Settings.Mode : UpdaterMode.InteractiveUser;
                if (mode == UpdaterMode.SetupSilent || mode == UpdaterMode.SetupInteractive)
                    return Path.Combine(AppDataDirectory, UpdateConfigFileName);

                return Path.Combine(UserLocalAppDataDirectory, UpdateConfigFileName);
            }
        }

        /// <summary>
        /// Source data for UpdateRepositoryDictionaries, which reads it but never clears it.
        /// </summary>
        public static Dictionary<Guid, Repository> AllRepositories
        {
            get
            {
                if (_AllRepositories == null)
                    _AllRepositories = new Dictionary<Guid, Repository>();
                return _AllRepositories;
            }
        }
        public static Dictionary<Guid, Package> AllPackages
        {
            get
            {
                if (_AllPackages == null)
                    _AllPackages = new Dictionary<Guid, Package>();
                return _AllPackages;
            }
        }
        public static Dictionary<Guid, Guid> PackageToRepository
        {
            get
            {
                if (_PackageToRepository == null)
                    _PackageToRepository = new Dictionary<Guid, Guid>();
                return _PackageToRepository;
            }
        }
        public static Dictionary<Guid, Recommendation> AllRecommendations
        {
            get
            {
                if (_AllRecommendations == null)
                    _AllRecommendations = new Dictionary<Guid, Garnodex.Base.ModuleManagement.Recommendation>();
                return _AllRecommendations;
            }
        }
        public static Dictionary<Guid, Garnodex.Base.ModuleManagement.FileInfo> AllFileInfos
        {
            get
            {
                if (_AllFileInfos == null)
                    _AllFileInfos = new Dictionary<Guid, Garnodex.Base.ModuleManagement.FileInfo>();
                return _AllFileInfos;
            }
        }
        public static Dictionary<Guid, PackageGroup> AllPackageGroups
        {
            get
            {
                if (_AllPackageGroups == null)
                    _AllPackageGroups = new Dictionary<Guid, Garnodex.Base.ModuleManagement.PackageGroup>();
                return _AllPackageGroups;
            }
        }

        /// <summary>
        /// OnExit passes this value to the process as its exit code; the exception handlers set it
        /// to ExitCodeError before they shut down.
        /// </summary>
        public static int CurrentExitCode
        {
            get { return _CurrentExitCode; }
            set { _CurrentExitCode = value; }
        }

        /// <summary>
        /// Rebuilds the flat lookups from every repository in AllRepositories. It clears
        /// AllPackages, AllRecommendations, AllFileInfos and AllPackageGroups first, so items from
        /// repositories no longer present disappear. PackageToRepository entries are only
        /// overwritten per package Id. When two repositories list the same Id, the repository
        /// enumerated last wins, because the indexer assigns rather than adds and so never throws
        /// on a duplicate.
        /// </summary>
        public static void UpdateRepositoryDictionaries()
        {
            AllPackages.Clear();
            AllRecommendations.Clear();
            AllFileInfos.Clear();
            AllPackageGroups.Clear();
            foreach (var repo in AllRepositories.Values)
            {
                foreach (var item in repo.Packages)
                {
                    AllPackages[item.Id] = item;
                    PackageToRepository[item.Id] = repo.Id;
                }
                foreach (var item in repo.Recommendations)
                {
                    AllRecommendations[item.Id] = item;
                }
                foreach (var item in repo.FileInfos)
                {
                    AllFileInfos[item.Id] = item;
                }
                foreach (var item in repo.PackageGroups)
                {
                    AllPackageGroups[item.Id] = item;
                }
            }
        }

        #endregion

        /// <summary>
        /// Traces the message in every mode. Interactive runs show a modal information box. In
        /// silent mode the message is appended as a new line to Settings.Message under a lock on
        /// Settings, so concurrent callers keep each other's text; for example, a Message of "A"
        /// plus a newline, followed by "B", gives A and B on separate lines.
        /// </summary>
        public static void ShowInfo(string message, string caption)
        {
            Trace.TraceWarning("ShowInfo(\"{0}\", \"{1}\")", message, caption);
            if (!SilentMode)
            {
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                lock (Settings)
                {
                    var sb = new StringBuilder(Settings.Message);
                    sb.AppendLine(message);
                    Settings.Message = sb.ToString();
                }
            }
        }
        /// <summary>
        /// Works like ShowInfo except that the dialog shows the warning icon; silent runs collect
        /// both kinds in the same Settings.Message text.
        /// </summary>
        public static void ShowWarning(string message, string caption)
        {
            Trace.TraceWarning("ShowWarning(\"{0}\", \"{1}\")", message, caption);
            if (!SilentMode)
            {
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                lock (Settings)
                {
                    var sb = new StringBuilder(Settings.Message);
                    sb.AppendLine(message);
                    Settings.Message = sb.ToString();
                }
            }
        }
        /// <summary>
        /// In this static context the name resolves to the MainWindowVm type, so this calls its
        /// static ShowException and not the instance property.
        /// </summary>
        public static void ShowException(Exception ex)
        {
            MainWindowVm.ShowException(ex);
        }

        /// <summary>
        /// The same delegation for a plain message, used when the failure is not an Exception
        /// object.
        /// </summary>
        public static void ShowError(string message)
        {
            MainWindowVm.ShowError(message);
        }

        /// <summary>
        /// Launches the updated application. For example, a TargetPath of C:\App with no
        /// AppFileName gives C:\App plus the default file name. If the file is missing, the method
        /// warns (or records the warning in silent mode) and starts nothing.
        /// </summary>
        public static void StartUpdatedApplication()
        {
            string targetPath = null;
            string fileName = null;

            if (Settings != null)
            {
                if (!String.IsNullOrWhiteSpace(Settings.TargetPath))
                    targetPath = Settings.TargetPath;
                if (!String.IsNullOrWhiteSpace(Settings.AppFileName))
                    fileName = Settings.AppFileName;
            }
            // Blank settings fall back to the updater's own folder and Garnodex.exe.
            if (string.IsNullOrEmpty(targetPath))
                targetPath = ApplicationDirectory;
            if (string.IsNullOrEmpty(fileName))
                fileName = "Garnodex.exe";
            var appPath = Path.Combine(targetPath, fileName);
            if (!File.Exists(appPath))
            {
                ShowWarning(string.Format("Die Anwendungsdatei {0} konnte nicht gefunden werden!", appPath),
                    "Anwendung nicht gefunden");
                return;
            }

            // Each parameter is wrapped in quotes for the Windows command-line parser. A trailing
            // backslash is doubled so it does not escape the closing quote, and embedded quotes
            // become \". For example, C:\dir\ becomes "C:\dir\\" and an empty parameter becomes
            // "", so it is still passed as an argument.
            var args = new List<string>();
            if (Settings != null)
                args.AddRange(Settings.AppStartParameters);
            for (int i = 0; i < args.Count; i++)
            {
                string arg = args[i];
                if (arg.Length > 0 && arg[arg.Length - 1] == '\\')
                    arg += "\\";
                arg = arg.Replace("\"", "\\\"");
                arg = String.Format("\"{0}\"", arg);
                args[i] = arg;
            }

            // The updater starts the process without waiting for it, so the updater's own exit
            // code does not depend on it.
            Process.Start(new ProcessStartInfo
            {
                FileName = appPath,
                Arguments = String.Join(" ", args)
            });
        }

        /// <summary>
        /// Asks WMI to restart the machine by calling Win32Shutdown on every Win32_OperatingSystem
        /// instance, with the reserved parameter set to 0.
        /// </summary>
        public static void RestartComputer()
        {
            var mc = new System.Management.ManagementClass("Win32_OperatingSystem");
            mc.Get();
            //You can't shutdown without security privilege 
            mc.Scope.Options.EnablePrivileges = true;
            var methodParms = mc.GetMethodParameters("Win32Shutdown");

            //Flag 2 requests a reboot.
            methodParms["Flags"] = "2";
            methodParms["Reserved"] = "0";
            foreach (System.Management.ManagementObject instance in mc.GetInstances())
            {
                instance.InvokeMethod("Win32Shutdown", methodParms, null);
            }
        }

        /// <summary>
        /// Writes the text to a new file in the per-user local folder, named with a
        /// yyMMdd_hhmmss_fff timestamp so that separate failures get separate files. The folder is
        /// created if it is missing. Any error here is only traced, so the exception handlers that
        /// call this method cannot throw from it.
        /// </summary>
        public static void WriteExceptionToLocalAppDataDir(string text)
        {
            try
            {
                if (!Directory.Exists(UserLocalAppDataDirectory))
                    Directory.CreateDirectory(UserLocalAppDataDirectory);
                using (var fs = new FileStream(
                    Path.Combine(UserLocalAppDataDirectory,
                        String.Format("updater_exception_{0:yyMMdd_hhmmss_fff}.txt", DateTime.Now)), FileMode.Create, FileAccess.Write))
                {
                    // The writer is flushed explicitly before the stream closes; the writer itself
                    // is not disposed, so its buffered text would otherwise never reach the file.
                    var sw = new StreamWriter(fs);
                    sw.WriteLine(text);
                    sw.Flush();
                    fs.Flush();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
        }

        /// <summary>
        /// CurrentDomain_UnhandledException handles uncatched global Exceptions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The report goes to disk before any UI is touched, so it survives even if showing the
            // error fails.
            if (e != null && e.ExceptionObject != null)
            {
                WriteExceptionToLocalAppDataDir(e.ExceptionObject.ToString());
            }
            // An exception object that is not an Exception gets only a generic trace line and
            // error message.
            if (e != null && e.ExceptionObject != null && e.ExceptionObject is Exception)
            {
                ShowException(e.ExceptionObject as Exception);
            }
            else
            {
                Trace.TraceError("Unknown Exception");
                ShowError("Unbekannte Ausnahme");
            }
            // The app shuts down only when no window is visible or the runtime is terminating. In
            // UpdateAutomatic mode the view model finishes instead, so the failure is reported through its
            // normal silent path.
            if (MainWindow == null || !MainWindow.IsVisible || e.IsTerminating)
            {
                if (MainWindowVm != null && Settings != null && Settings.Mode == UpdaterMode.UpdateAutomatic)
                {
                    MainWindowVm.FinishSilentMode(false);
                    return;
                }
                // Set before Shutdown because OnExit replaces the shutdown code with
                // CurrentExitCode.
                CurrentExitCode = ExitCodeError;
                Trace.TraceInformation("App.Current.Shudown({0})", CurrentExitCode);
                App.Current.Shutdown(ExitCodeError);
            }
        }

        /// <summary>
        /// Marks the UI-thread exception as handled so WPF keeps running, then writes it to a file
        /// and shows it. Unlike the domain handler, it shuts down only when no main window is
        /// visible, so an open window keeps the user in the app after the error.
        /// </summary>
        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            //handled
            e.Handled = true;
            WriteExceptionToLocalAppDataDir(e.Exception.ToString());
            ShowException(e.Exception);

            if (MainWindow == null || !MainWindow.IsVisible)
            {
                if (MainWindowVm != null && Settings != null && Settings.Mode == UpdaterMode.UpdateAutomatic)
                {
                    MainWindowVm.FinishSilentMode(false);
                    return;
                }
                CurrentExitCode = ExitCodeError;
                Trace.TraceInformation("App.Current.Shudown({0})", CurrentExitCode);
                App.Current.Shutdown(ExitCodeError);
            }
        }

        /// <summary>
        /// Replaces whatever code Shutdown was called with by CurrentExitCode, so setting that
        /// property is how any part of the updater chooses the process exit code.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            Trace.TraceInformation("Garnodex.Updater.App.OnExit(CurrentExitCode = {0})", CurrentExitCode);
            e.ApplicationExitCode = CurrentExitCode;
            base.OnExit(e);
        }

        /// <summary>
        /// Builds a path-like name by walking the package's group chain upward and putting each
        /// group name in front. For example, package Core in group Tools, whose parent is Base,
        /// gives Base\Tools\Core. The walk stops at a group with no parent or at an Id missing from
        /// AllPackageGroups, so the result depends on UpdateRepositoryDictionaries having run.
        /// </summary>
        public static string GetPackageFullName(Package package)
        {
            var sb = new StringBuilder();
            sb.Append(package.Name);
            Guid groupId = package.GroupId;
            while (groupId != Guid.Empty)
            {
                PackageGroup group = AllPackageGroups.ContainsKey(groupId) ? AllPackageGroups[groupId] : null;
                if (group != null)
                {
                    sb.Insert(0, String.Format("{0}\\", group.Name));
                    groupId = group.ParentGroup ?? Guid.Empty;
                }
                else
                {
                    groupId = Guid.Empty;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// OnStartup will initialize application-global properties, parse commandline-arguments and create the main window
        /// </summary>
        /// <param name="e"></param>
        protected override void OnStartup(StartupEventArgs e)
        {
            Trace.TraceInformation("OnStartup");
            // The exit code stays "cancelled" until a later step records success or an error.
            CurrentExitCode = ExitCodeCancelled;

            base.OnStartup(e);
            // Exeption handling
            this.DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);
            // Both handlers are registered before any further startup work, so failures while
            // resolving folders or loading settings are written to disk and reported.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            // Sets the protocols offered by later HTTPS requests in this process, such as fetching
            // the repository files.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // These overrides must run before any text element is created, and OverrideMetadata
            // throws if called twice for the same type, so this runs once per process.
            TextElement.FontFamilyProperty.OverrideMetadata(typeof(TextElement),
                  new FrameworkPropertyMetadata(new FontFamily("Lucida Sans")));
            TextBlock.FontFamilyProperty.OverrideMetadata(typeof(TextBlock),
                  new FrameworkPropertyMetadata(new FontFamily("Lucida Sans")));

            // init Directories
            Trace.TraceInformation("Initialize Directories");
            // CodeBase is a file URI; LocalPath turns it into a file-system path before the
            // directory is taken.
            var uri = new Uri(System.Reflection.Assembly.GetEntryAssembly().CodeBase);
            ApplicationDirectory = Path.GetDirectoryName(uri.LocalPath);
            // SpecialFolderOption.Create makes sure the base special folder exists before Garnodex
            // is appended.
            UserLocalAppDataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), GarnodexPath);
            UserAppDataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), GarnodexPath);
            AppDataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create), GarnodexPath);
            TempDirectory = Path.Combine(Path.GetTempPath(), GarnodexPath, "Updater");
            Trace.TraceInformation("ApplicationDirectory: {0}", ApplicationDirectory);
            Trace.TraceInformation("AppDataDirectory: {0}", AppDataDirectory);
            Trace.TraceInformation("TempDirectory: {0}", TempDirectory);
            Trace.TraceInformation("UserAppDataDirectory: {0}", UserAppDataDirectory);
            Trace.TraceInformation("UserLocalAppDataDirectory: {0}", UserLocalAppDataDirectory);
            Trace.TraceInformation("Create Directories");
            // Only the per-user and temp folders are created here; the machine-wide folder is only
            // read for a config file.
            Directory.CreateDirectory(UserLocalAppDataDirectory);
            Directory.CreateDirectory(UserAppDataDirectory);
            Directory.CreateDirectory(TempDirectory);

            // searching for config file
            Trace.TraceInformation("Search for Config File");
            System.IO.FileInfo configInfo = null;
            var userConfigFi = new System.IO.FileInfo(Path.Combine(UserLocalAppDataDirectory, App.UpdateConfigFileName));
            var appConfigFi = new System.IO.FileInfo(Path.Combine(AppDataDirectory, App.UpdateConfigFileName));
            // search configfile with last lastchanged time
            if (userConfigFi.Exists && appConfigFi.Exists)
            {
                // When both files exist, the one written more recently wins; if their times are
                // equal, the machine-wide file is used.
                if (userConfigFi.LastWriteTime > appConfigFi.LastWriteTime)
                    configInfo = userConfigFi;
                else
                    configInfo = appConfigFi;
            }
            else if (userConfigFi.Exists)
            {
                configInfo = userConfigFi;
            }
            else if (appConfigFi.Exists)
            {
                configInfo = appConfigFi;
            }
            // search configfile as parameter
            Trace.TraceInformation("Searching CommandLine for Config-File Parameter");
            // A --config argument whose file exists overrides the automatic choice. A missing file
            // leaves the earlier choice in place, and with several --config arguments the last
            // existing file wins.
            for (int i = 0; i < e.Args.Length; i++)
            {
                if (String.Equals(e.Args[i], App.ArgConfigLong, StringComparison.InvariantCultureIgnoreCase) ||
                    String.Equals(e.Args[i], App.ArgConfigShort, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i + 1 < e.Args.Length)
                    {
                        i++;
                        var tmpName = e.Args[i];
                        if (File.Exists(tmpName))
                            configInfo = new System.IO.FileInfo(tmpName);
                        Trace.TraceInformation("Config-File {0} set by Command Line Argument", tmpName);
                    }
                }
            }

            // Load settings or create default settings
            Settings = null;
            // With no config file, default settings are used, so Settings is non-null for the rest
            // of startup.
            if (configInfo != null)
            {
                Trace.TraceInformation("Using Config File {0}", configInfo.FullName);
                Settings = Garnodex.Base.UpdaterSettings.Settings.Load(configInfo.FullName);
            }
            else
            {
                Trace.TraceInformation("No Config File found, creating default Settings");
                Settings = new Settings();
            }

            // Bitness is filled in only when the settings leave it Unknown. x64 needs both a
            // 64-bit OS and a 64-bit process, so a 32-bit updater on 64-bit Windows picks x86.
            if (Settings.Bitness == Bitness.Unknown)
            {
                if (Environment.Is64BitOperatingSystem && Environment.Is64BitProcess)
                    Settings.Bitness = Bitness.x64;
                else
                    Settings.Bitness = Bitness.x86;
            }

            // parse arguments
            UpdaterMode commandLineMode = Settings.Mode;
            bool commandLineModeSet = false;
            Trace.TraceInformation("Fetching Commandline Parameters");
            // A second pass over the same arguments. A --config option and its path match none of
            // these branches and are passed over. The mode value is upper-cased before conversion,
            // so its spelling is case-insensitive.
            for (int i = 0; i < e.Args.Length; i++)
            {
                if (String.Equals(e.Args[i], App.ArgModeLong, StringComparison.InvariantCultureIgnoreCase) ||
                    String.Equals(e.Args[i], App.ArgModeShort, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i + 1 < e.Args.Length)
                    {
                        i++;
                        commandLineMode = Settings.ConvertStringToMode(e.Args[i].ToUpperInvariant());
                        commandLineModeSet = true;
                        Trace.TraceInformation("Mode {0} set by Command Line Argument", commandLineMode);
                    }
                }
                else if (String.Equals(e.Args[i], App.ArgTargetLong, StringComparison.InvariantCultureIgnoreCase) ||
                    String.Equals(e.Args[i], App.ArgTargetShort, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i + 1 < e.Args.Length)
                    {
                        i++;
                        Settings.TargetPath = e.Args[i];
                        Trace.TraceInformation("Target-Path {0} set by Command Line Argument", Settings.TargetPath);
                    }
                }
                else if (String.Equals(e.Args[i], App.ArgSetupTempDirLong, StringComparison.InvariantCultureIgnoreCase) ||
                    String.Equals(e.Args[i], App.ArgSetupTempDirShort, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i + 1 < e.Args.Length)
                    {
                        i++;
                        SetupTempDirectory = e.Args[i];
                        Trace.TraceInformation("SetupTempDirectory {0} set by Command Line Argument", SetupTempDirectory);
                    }
                }
            }
            // A mode argument that converts to Unset counts as no mode. With no usable mode, a
            // status of CopierStarted means the copier relaunched the updater, so the mode and
            // status loaded from the settings file are kept. Otherwise the run falls back to
            // InteractiveUser. Both paths that set a new mode reset Status to Start.
            if (commandLineModeSet && commandLineMode != UpdaterMode.Unset)
            {
                Settings.Mode = commandLineMode;
                Settings.Status = UpdaterStatus.Start;
            }
            else if (Settings.Status == UpdaterStatus.CopierStarted)
            {
                Trace.TraceInformation("Reentrance from Copier");
            }
            else
            {
                Trace.TraceWarning("No Mode Argument set, resetting to Interactive User Mode");
                Settings.Mode = UpdaterMode.InteractiveUser;
                Settings.Status = UpdaterStatus.Start;
            }
            // check if silent mode
            switch (Settings.Mode)
            {
                // These three modes run without showing the window and collect their messages in
                // Settings.Message.
                case UpdaterMode.UpdateAutomatic:
                case UpdaterMode.SetupSilent:
                case UpdaterMode.CheckOnly:
                    App.SilentMode = true;
                    break;
                default:
                    break;
            }
            if (SilentMode)
            {
                Trace.TraceInformation("SilentMode activated");
            }

            Trace.TraceInformation("Initializing MainWindow");
            // The window and view model are created in silent mode too, because the view model
            // drives the update; the window is shown only in the other modes.
            var mainWindow = new MainWindow();
            this.MainWindow = mainWindow;
            var mainWindowVm = new MainWindowVm(mainWindow);
            if (!SilentMode)
            {
                mainWindow.Show();
            }
            // Start executing Updater
            mainWindowVm.Start();
            Trace.TraceInformation("OnStartup completed");
        }

        /// <summary>
        /// Calls to this method are compiled in only when the AttachDebugger symbol is defined. If
        /// no debugger is attached, it offers to attach one and breaks once one is attached.
        /// </summary>
        [Conditional("AttachDebugger")]
        private void DebugBreak()
        {
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                Debugger.Launch();
                if (Debugger.IsAttached)
                    Debugger.Break();
            }
        }
    }
}
