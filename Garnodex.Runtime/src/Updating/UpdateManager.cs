/*
 * Coordinates the application with a separate updater program by exchanging an XML settings file.
 * StartUpdater builds that file from the application settings, saves it as the per-user copy and
 * launches the updater with a mode argument. CheckAndHandleReentrance later reads whichever of the
 * per-user and machine-wide copies is newer, acts on its Mode and Status, and records its write
 * time so the same result is not handled twice. CheckForUpdatesAsync and ShowUpdateInfos run this
 * cycle and then show update information, refresh use-ware or download datasets through
 * DownloadAndUpdateDataSets. The static _IsUpdateRunning flag keeps checks from overlapping, and
 * UpdateToken links an updater run to the critical task that StartCheckForCriticalTaskUpdate polls
 * for.
 */
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Settings;
using Garnodex.Base.UpdaterSettings;
using Garnodex.Base.VersionInfos;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.DatasetUpdates;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using Garnodex.UserInfos;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Garnodex.Updating
{
    using Settings = Garnodex.Base.UpdaterSettings.Settings;

    /// <summary>
    /// All members are static, so every field below holds process-wide state that is shared by
    /// dispatcher code and by the background tasks started in this class.
    /// </summary>
    public static class UpdateManager
    {
        
        /// <summary>
        /// One file name is used for both config locations; only the folder tells the per-user copy
        /// from the machine-wide copy.
        /// </summary>
        public const string UpdateConfigFileName = "updateconfig.xml";
        /// <summary>
        /// The same name is used for the installed version file in the program folder and for the
        /// version file that is read after an update check.
        /// </summary>
        public const string VersionFile = "version.info";

        /// <summary>
        /// Backing field for UpdateAvailable; only code in this class assigns it.
        /// </summary>
        private static bool _UpdateAvailable;
        /// <summary>
        /// Set true when the updater reports Finished_UpdateAvailable. It is cleared when a user
        /// check result comes back, and again in CheckForUpdatesAsync for use-ware-only runs or
        /// cache-generation and dev-server run modes.
        /// </summary>
        public static bool UpdateAvailable
        {
            get { return _UpdateAvailable; }
            private set { _UpdateAvailable = value; }
        }

        private static string _UpdateToken;
        /// <summary>
        /// StartUpdater copies this into the updater settings. InternalShowUpdateInfos sets it to
        /// the critical task Guid in "N" format (32 hex digits, no hyphens), so
        /// StartCheckForCriticalTaskUpdate can tell this client's own update task from one started
        /// elsewhere.
        /// </summary>
        public static string UpdateToken
        {
            get { return _UpdateToken; }
            set { _UpdateToken = value; }
        }

        private static bool _IsDatabaseNewer;
        /// <summary>
        /// When true, InternalShowUpdateInfos skips the warning that the current user may not
        /// update and goes on to show the dialog.
        /// </summary>
        public static bool IsDatabaseNewer
        {
            get { return _IsDatabaseNewer; }
            set { _IsDatabaseNewer = value; }
        }
        
        private static string _UserLocalAppDataDirectory;
        /// <summary>
        /// Computed once per process from the local application data folder plus
        /// LxApp.Instance.GarnodexPath, and the subfolder is created at that point. The per-user
        /// config and the downloaded version file written here therefore always have an existing
        /// folder.
        /// </summary>
        public static string UserLocalAppDataDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(_UserLocalAppDataDirectory))
                {
                    // SpecialFolderOption.Create only makes sure the base folder exists; the
                    // application subfolder is created just below.
                    _UserLocalAppDataDirectory = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                        LxApp.Instance.GarnodexPath
                    );

                    if (!Directory.Exists(_UserLocalAppDataDirectory))
                    {
                        Directory.CreateDirectory(_UserLocalAppDataDirectory);
                    }
                }
                
                return _UserLocalAppDataDirectory;
            }
        }

        private static string _UserAppDataDirectory;
        /// <summary>
        /// Follows the same lazy pattern as UserLocalAppDataDirectory, but is based on the roaming
        /// ApplicationData folder.
        /// </summary>
        public static string UserAppDataDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(_UserAppDataDirectory))
                {
                    _UserAppDataDirectory = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
                        LxApp.Instance.GarnodexPath
                    );

                    if (!Directory.Exists(_UserAppDataDirectory))
                    {
                        Directory.CreateDirectory(_UserAppDataDirectory);
                    }
                }
                
                return _UserAppDataDirectory;
            }
        }

        private static string _AppDataDirectory;
        /// <summary>
        /// Machine-wide folder under CommonApplicationData. Unlike the two per-user folders, the
        /// subfolder is not created here, so ConfigPathAppData may name a file in a missing folder;
        /// GetNewestSettingsFile copes with that because FileInfo.Exists is then false.
        /// </summary>
        public static string AppDataDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(_AppDataDirectory))
                {
                    _AppDataDirectory = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create),
                        LxApp.Instance.GarnodexPath
                    );
                }

                return _AppDataDirectory;
            }
        }
        
        /// <summary>
        /// The per-user config. StartUpdater and CheckAndHandleReentrance save to this path.
        /// </summary>
        public static string ConfigPathLocalUser
        {
            get { return Path.Combine(UserLocalAppDataDirectory, UpdateConfigFileName); }
        }

        /// <summary>
        /// The machine-wide config. This class only reads it, and it wins over the per-user copy
        /// when it is not older.
        /// </summary>
        public static string ConfigPathAppData
        {
            get { return Path.Combine(AppDataDirectory, UpdateConfigFileName); }
        }

        /// <summary>
        /// The updater executable is expected next to the program, in LxApp.Instance.ProgramDir.
        /// </summary>
        public static string UpdaterAppPath
        {
            get { return Path.Combine(LxApp.Instance.ProgramDir, "Garnodex.Updater.exe"); }
        }

        /// <summary>
        /// Read by CheckForUpdatesAsync and ShowUpdateInfos after the updater process exits;
        /// missing means no version information was delivered.
        /// </summary>
        public static string NewVersionFilePath
        {
            get { return Path.Combine(UserLocalAppDataDirectory, VersionFile); }
        }

        /// <summary>
        /// The version file shipped in the program folder, as opposed to NewVersionFilePath in the
        /// per-user data folder.
        /// </summary>
        public static string VersionFilePath
        {
            get { return Path.Combine(LxApp.Instance.ProgramDir, VersionFile); }
        }

        /// <summary>
        /// Picks which updater config to use. If both files exist, the per-user copy wins only when
        /// its write time is strictly later; otherwise the machine copy is chosen and isAppdata is
        /// set. Returns null when neither file exists.
        /// </summary>
        private static FileInfo GetNewestSettingsFile(out bool isAppdata)
        {
            isAppdata = false;
            FileInfo cfgInfo = null;
            FileInfo fileLocal = null;
            FileInfo fileAppData = null;
            
            fileLocal = new FileInfo(ConfigPathLocalUser);
            fileAppData = new FileInfo(ConfigPathAppData);

            if (fileLocal.Exists && fileAppData.Exists)
            {
                // On equal write times the machine-wide copy is taken, for example when both files
                // were written in the same timestamp tick.
                if (fileLocal.LastWriteTime > fileAppData.LastWriteTime)
                {
                    cfgInfo = fileLocal;
                }
                else
                {
                    cfgInfo = fileAppData;
                    isAppdata = true;
                }
            }
            else if (fileLocal.Exists)
            {
                cfgInfo = fileLocal;
            }
            else if (fileAppData.Exists)
            {
                cfgInfo = fileAppData;
                isAppdata = true;
            }
            return cfgInfo;
        }

        /// <summary>
        /// Builds updater settings from the application settings. Repository, package, cache and
        /// elevation options are always read from Machine scope. Proxy values are read from the
        /// given scope, which defaults to Machine and Local combined, and only when a user is
        /// logged in.
        /// </summary>
        private static Settings GetFromAppSettings(SettingsScopes? scope = null)
        {
            if (!scope.HasValue)
            {
                // With no scope given, both flags are passed so proxy settings come from Machine
                // and Local scope; StartUpdater passes Machine alone for the admin modes.
                scope = SettingsScopes.Machine | SettingsScopes.Local;
            }
            Settings set = new Settings();
            set.TargetPath = LxApp.Instance.ProgramDir;
            set.AppFileName = "garnodex.exe";

            DrariLixApp r = DrariLixApp.Instance;
            if (r != null)
            {
                // The current user arguments are forwarded as AppStartParameters, together with
                // the program folder and executable name set above.
                set.AppStartParameters.AddRange(r.UserArguments);
            }

            set.UseDefaultRepository = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.UpdateUseDefaultRepository, SettingsScopes.Machine);
            set.UseBetaRepository = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.GetBetaVersionsId, SettingsScopes.Machine);
            IList<string> reps = LxApp.Instance.Settings.GetValue<IList<string>>(GarnodexBaseConsts.UpdateAdditionalRepositories, SettingsScopes.Machine);
            if (reps != null)
            {
                set.AdditionalRepositories.AddRange(reps);
            }
            IList<Guid> packs;
            set.Recommendation = LxApp.Instance.Settings.GetValue<Guid>(GarnodexBaseConsts.UpdateRecommendation, SettingsScopes.Machine);
            // An empty Guid is treated as no recommendation and becomes null. SaveToAppSettings
            // mirrors this by removing the stored value when Recommendation is null.
            if (set.Recommendation == Guid.Empty)
            {
                set.Recommendation = null;                
            }
            packs = LxApp.Instance.Settings.GetValue<IList<Guid>>(GarnodexBaseConsts.UpdateAdditionalPackages, SettingsScopes.Machine);
            if (packs != null)
            {
                set.AdditionalPackages.AddRange(packs);
            }
            packs = LxApp.Instance.Settings.GetValue<IList<Guid>>(GarnodexBaseConsts.UpdateExcludedPackages, SettingsScopes.Machine);
            if (packs != null)
            {
                set.ExcludedPackages.AddRange(packs);
            }
            set.CopyElevated = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.UpdateCopyElevated, SettingsScopes.Machine);
            set.UseUpdateCache = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.UpdateUseCache, SettingsScopes.Machine);
            set.UpdateCachePath = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.UpdateCachePath, SettingsScopes.Machine);
            set.Proxy = new Base.UpdaterSettings.ProxySettings();
            // Without a current user the stored proxy options are not read, and the branch below
            // switches to the system default proxy with default credentials.
            if (LxApp.Instance.UsersAndRights.CurrentUser != null)
            {
                set.Proxy.UseProxy = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.UseProxyId, scope.Value);
                set.Proxy.UseDefaultProxy = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.UseDefaultProxyId, scope.Value);
                set.Proxy.UseDefaultCredentials = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.UseDefaultCredentialsId, scope.Value);
                set.Proxy.BypassOnLocal = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.BypassOnLocalAddressesId, scope.Value);
                set.Proxy.Username = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.ProxyUsernameId, scope.Value);
                // The password goes into the updater settings as an encrypted hex string.
                // SaveToAppSettings applies DecryptFromHexString on the way back, so the two calls
                // must stay paired.
                set.Proxy.Password = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.ProxyPasswordId, scope.Value).EncryptToHexString(); ;
                set.Proxy.Domain = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.ProxyDomainId, scope.Value);
                set.Proxy.ProxyUri = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.ProxyAddressId, scope.Value);
                set.Proxy.AuthenticationScheme = LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.ProxyAuthenticationSchemeId, scope.Value);
            }
            else
            {
                // Fallback used when no user is logged in; Username, Password, Domain and ProxyUri
                // stay at whatever ProxySettings sets by default.
                set.Proxy.UseProxy = true;
                set.Proxy.UseDefaultProxy = true;
                set.Proxy.UseDefaultCredentials = true;
            }
            return set;
        }

        /// <summary>
        /// Writes updater settings back into the application settings, all in Machine scope. This
        /// includes proxy values, even though GetFromAppSettings may have read them from Local
        /// scope. CheckAndHandleReentrance calls it only for Setup and admin modes.
        /// </summary>
        private static void SaveToAppSettings(Settings settings)
        {
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateUseDefaultRepository, SettingsScopes.Machine, settings.UseDefaultRepository);
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.GetBetaVersionsId, SettingsScopes.Machine, settings.UseBetaRepository);
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateAdditionalRepositories, SettingsScopes.Machine, (IList<string>)settings.AdditionalRepositories);
            // A null Recommendation removes the stored value, so a later GetFromAppSettings reads
            // an empty Guid and maps it back to null.
            if (settings.Recommendation.HasValue)
            {
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateRecommendation, SettingsScopes.Machine, settings.Recommendation.Value);
            }
            else
            {
                LxApp.Instance.Settings.RemoveValue(GarnodexBaseConsts.UpdateRecommendation, SettingsScopes.Machine);
            }
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateAdditionalPackages, SettingsScopes.Machine, (IList<Guid>)settings.AdditionalPackages);
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateExcludedPackages, SettingsScopes.Machine, (IList<Guid>)settings.ExcludedPackages);
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateCopyElevated, SettingsScopes.Machine, settings.CopyElevated);
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateUseCache, SettingsScopes.Machine, settings.UseUpdateCache);
            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UpdateCachePath, SettingsScopes.Machine, settings.UpdateCachePath);
            // A settings file without proxy data leaves the stored proxy options unchanged.
            if (settings.Proxy != null)
            {
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UseProxyId, SettingsScopes.Machine, settings.Proxy.UseProxy);
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UseDefaultProxyId, SettingsScopes.Machine, settings.Proxy.UseDefaultProxy);
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.UseDefaultCredentialsId, SettingsScopes.Machine, settings.Proxy.UseDefaultCredentials);
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.BypassOnLocalAddressesId, SettingsScopes.Machine, settings.Proxy.BypassOnLocal);
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.ProxyUsernameId, SettingsScopes.Machine, settings.Proxy.Username);
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.ProxyPasswordId, SettingsScopes.Machine, settings.Proxy.Password.DecryptFromHexString());
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.ProxyDomainId, SettingsScopes.Machine, settings.Proxy.Domain);
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.ProxyAddressId, SettingsScopes.Machine, settings.Proxy.ProxyUri);
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.ProxyAuthenticationSchemeId, SettingsScopes.Machine, settings.Proxy.AuthenticationScheme);
            }
            // A single commit after all values are set persists them together.
            LxApp.Instance.Settings.CommitAll();
        }

        /// <summary>
        /// Returns the settings from the given file or, if none is given, from the newest config
        /// file. When neither config file exists it falls back to settings built from the
        /// application settings with default scopes.
        /// </summary>
        private static Settings LoadSettings(FileInfo configFileInfo = null)
        {
            if (configFileInfo == null)
            {
                bool isAppdata;
                configFileInfo = GetNewestSettingsFile(out isAppdata);
            }
            if (configFileInfo == null)
            {
                return GetFromAppSettings();
            }
            return Settings.Load(configFileInfo.FullName);
        }

        /// <summary>
        /// Prepares and launches the updater. The mode chooses the proxy scope, the settings are
        /// saved to the per-user config before the process starts, and the mode is passed on the
        /// command line. shutdownNeeded is false only for the two check-for-update modes; the
        /// install, settings and dataset modes ask the caller to shut down.
        /// </summary>
        public static Process StartUpdater(UpdaterMode mode, out bool shutdownNeeded)
        {
            Settings set = null;
            switch (mode)
            {
                case UpdaterMode.UserInstall:
                case UpdaterMode.UserCheckForUpdate:
                case UpdaterMode.UserCheckForDatasetUpdate:
                    set = GetFromAppSettings();
                    break;
                case UpdaterMode.AdminInstall:
                case UpdaterMode.AdminCheckForUpdate:
                case UpdaterMode.Settings:
                    set = GetFromAppSettings(SettingsScopes.Machine);
                    break;
                default:
                    // Unsupported modes throw before any file is written or any process is
                    // started.
                    throw new NotSupportedException($"UpdaterMode {Settings.ConvertModeToString(mode)} not supported for Application");
            }
            set.Mode = mode;
            set.UpdateToken = UpdateToken;
            
            // For an empty database list this is true, since the loop in DatabasesAreEmbeddedOnly
            // never runs. In that case, and when every database is embedded, the updater gets an
            // empty list; CheckForLocalUserSettings only adopts a list that has at least one
            // non-embedded entry.
            bool embeddedOnly = DatabasesAreEmbeddedOnly(DrariLixApp.Instance.LocalUserSettings.Databases);
            Garnodex.Base.Settings.LocalUserSettings updaterLocalSettings = new Base.Settings.LocalUserSettings();
            if (!embeddedOnly)
            {
                updaterLocalSettings.Databases.AddRange(DrariLixApp.Instance.LocalUserSettings.Databases);
            }
            updaterLocalSettings.UpdateCachePath = DrariLixApp.Instance.LocalUserSettings.UpdateCachePath;
            // The local settings travel as a serialized string inside the updater settings;
            // CheckForLocalUserSettings parses them back with LoadFromString.
            set.LocalUserSettings = updaterLocalSettings.GetAsString();
            // Saving first ensures the updater finds the current settings and token when it
            // starts.
            set.Save(ConfigPathLocalUser);

            // For example, mode UserInstall gives the argument "/m " followed by the text from
            // Settings.ConvertModeToString.
            string args = string.Format("/m {0}", Settings.ConvertModeToString(mode));

            ProcessStartInfo info = new ProcessStartInfo(UpdaterAppPath, args);
            
            // Process.Start returns null when no new process is started, which is why callers test
            // the result before waiting on it.
            Process proc = Process.Start(info);
            if (mode == UpdaterMode.UserCheckForUpdate || mode == UpdaterMode.AdminCheckForUpdate)
            {
                shutdownNeeded = false;
            }
            else
            {
                shutdownNeeded = true;
            }
            return proc;
        }

        /// <summary>
        /// Reports whether the newest config file carries the given token. The comparison is
        /// case-sensitive, and two null tokens count as equal. Any failure while locating or
        /// loading the file yields false instead of an exception.
        /// </summary>
        public static bool CheckIfUpdateTokenIsValid(string token)
        {
            bool res = false;
            
            try
            {
                bool isAppdata;
                FileInfo configFileInfo = GetNewestSettingsFile(out isAppdata);

                if (configFileInfo != null)
                {
                    res = string.Equals(LoadSettings(configFileInfo).UpdateToken, token, StringComparison.InvariantCulture);    
                }
            }
            catch (Exception)
            {                
            }
            return res;
        }

        /// <summary>
        /// Handles the result the updater left in the newest config file. It skips files already
        /// handled, decides what to do from the file's Mode, records the file time, resets the
        /// mode, reacts to Status and may copy settings back and clear the cache. Returns true when
        /// the result was successful, an update is available, or the file was the machine copy with
        /// another status.
        /// </summary>
        public static bool CheckAndHandleReentrance()
        {
            bool updateResult = false;
            bool adoptSettings = false;
            bool showInfoDialog = false; 
            bool saveSettings = false;

            bool isAppdata;
            FileInfo configFileInfo = GetNewestSettingsFile(out isAppdata);
 
            if (configFileInfo == null)
            {
                return false;
            }

            // This timestamp is the write time of the last config file handled, stored at the end
            // of the updateResult branch.
            DateTime lastTime = LxApp.Instance.Settings.GetValue<DateTime>(GarnodexConsts.LastUpdaterSettingsTimeStampSid);
            // Files written less than 10 seconds after the stored stamp are treated as already
            // handled. For example, with a stamp of 12:00:00 UTC, a file time of 12:00:09 is
            // skipped and 12:00:10 is processed.
            if (configFileInfo.LastWriteTimeUtc < lastTime.AddSeconds(10))
            {
                return false;
            }

            Settings set = LoadSettings(configFileInfo);
            // A null settings object gives a null mode, so updateResult stays false and the method
            // returns false without writing anything.
            UpdaterMode? conFileMode = set?.Mode;
            if (conFileMode.HasValue)
            {
                // Setup shows dialogs and adopts settings, the admin modes adopt settings
                // silently, UserInstall only records the result, and the user check modes reset
                // UpdateAvailable and show dialogs. Modes not listed, such as NotSet or Settings,
                // leave updateResult false and nothing is handled.
                switch (conFileMode.Value)
                {
                    case UpdaterMode.Setup:
                        updateResult = true;
                        adoptSettings = true;
                        showInfoDialog = true;
                        break;
                    case UpdaterMode.AdminInstall:
                    case UpdaterMode.AdminCheckForUpdate:
                    case UpdaterMode.AdminCheckForDatasetUpdate:
                        updateResult = true;
                        adoptSettings = true;
                        break;
                    case UpdaterMode.UserInstall:
                        updateResult = true;
                        break;
                    case UpdaterMode.UserCheckForUpdate:
                    case UpdaterMode.UserCheckForDatasetUpdate:
                        UpdateAvailable = false;
                        updateResult = true;
                        showInfoDialog = true;
                        break;

                }
            }
            // The stamp is committed and the mode is reset to NotSet before Status is evaluated,
            // so the file is marked as handled even if a return false follows. The rewritten
            // per-user file gets a later write time and may be picked again, but NotSet matches no
            // case.
            if (updateResult)
            {
                LxApp.Instance.Settings.SetValue(GarnodexConsts.LastUpdaterSettingsTimeStampSid, configFileInfo.LastWriteTimeUtc);
                LxApp.Instance.Settings.CommitAll();
                set.Mode = UpdaterMode.NotSet;
                set.Save(ConfigPathLocalUser);

                // Error details are shown only for modes that set showInfoDialog. A missing
                // message falls back to a generic text, and an error result never sets
                // saveSettings.
                if (set.Status == UpdaterStatus.Finished_Error)
                {
                    if (showInfoDialog)
                    {
                        string message = set.Message;
                        string messageDetail = set.MessageDetail;
                        if (string.IsNullOrEmpty(message))
                        {
                            message = Garnodex.Resources.GarnodexRes.UpdaterErrorUnknownMessage;
                        }

                        LxApp.Instance.UserInteraction.ShowErrorBox(message, messageDetail, Garnodex.Resources.GarnodexRes.UpdaterErrorCaption, LxMessageBoxImage.Error);
                    }
                }
                else if (set.Status == UpdaterStatus.Finished_Ok)
                {
                    saveSettings = true;
                }                
                else if (set.Status == UpdaterStatus.Finished_UpdateAvailable)
                {
                    saveSettings = true;
                    UpdateAvailable = true;
                }
                else if (isAppdata)
                {
                    saveSettings = true;
                }
                else
                {
                    return false;
                }

                // Settings are copied back only for Setup and the admin modes, and only for a
                // successful or machine-file result.
                if (adoptSettings && saveSettings)
                {
                    UpdateManager.SaveToAppSettings(set);
                }
                // Dataset-related modes and Setup clear the cache. This also happens after
                // Finished_Error, because only the early return above skips it.
                if (conFileMode.HasValue)
                {
                    switch (conFileMode.Value)
                    {
                        case UpdaterMode.AdminCheckForDatasetUpdate:
                        case UpdaterMode.Setup:
                        case UpdaterMode.UserCheckForDatasetUpdate:
                            TryClearCache();
                            break;
                    }
                }
            }
            // Callers use this value to decide whether the version file delivered by the updater
            // should be read.
            return saveSettings;
        }

        /// <summary>
        /// Deletes every subfolder of the cache folder and the .xps files at its top level; other
        /// top-level files remain. A failure on one entry is ignored so the rest are still removed.
        /// </summary>
        private static void TryClearCache()
        {
            if (Directory.Exists(LxApp.Instance.CacheDir))
            {
                foreach (string dir in Directory.EnumerateDirectories(LxApp.Instance.CacheDir))
                {
                    try
                    {
                        Directory.Delete(dir, true);
                    }
                    catch (Exception)
                    {
                        // ignore
                    }
                }
                foreach (string file in Directory.EnumerateFiles(LxApp.Instance.CacheDir, "*.xps"))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception)
                    {
                        // ignore
                    }
                }
            }            
        }

        /// <summary>
        /// Runs at most one automatic update check at a time. It first handles any pending updater
        /// result and reads the auto-update options, then decides whether a check is due. If one
        /// is, it runs the updater in UserCheckForUpdate mode in the background and acts on the
        /// returned version information. The returned task completes after that background work,
        /// because Task.Run unwraps the async lambda.
        /// </summary>
        public static async Task CheckForUpdatesAsync(bool resetDatasets, bool updateUsewareOnly)
        {
            if (IsUpdateRunning)
            {
                return;
            }
            // This stamp is only written when an updater result is handled, so once a result has
            // been handled today, further automatic checks on the same day return here.
            DateTime lastUpdateRez = LxApp.Instance.Settings.GetValue<DateTime>(GarnodexConsts.LastUpdaterSettingsTimeStampSid);
            if (lastUpdateRez.Date >= DateTime.Now.Date)
            {
                return;
            }
            // The flag is set before the first await, so a second call started meanwhile returns
            // at the IsUpdateRunning test.
            _IsUpdateRunning = true;

            bool adminOnly;
            bool informAboutBugfixes;
            bool downloadDatasets;
            bool getInfos = false;
            try
            {
                // Handles any updater result that has not yet been handled before a new check
                // starts; its return value is not needed here.
                CheckAndHandleReentrance();

                adminOnly = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.AutoupdateAdminOnlySettingId);
                informAboutBugfixes = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.AutoupdateInformAboutBugfixesSettingId);
                // Beta versions from the default repository force bugfix information, which turns
                // off the patch-version suppression further down.
                if (LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.GetBetaVersionsId, SettingsScopes.Machine)
                    && LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.UpdateUseDefaultRepository, SettingsScopes.Machine))
                {
                    informAboutBugfixes = true;
                }

                // When adminOnly is set this reads CurrentUser.IsAdmin; any exception in this
                // block is rethrown after the running flag is cleared.
                downloadDatasets = !adminOnly || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin;

                // The settings are read on the dispatcher thread, and getInfos is written from
                // inside the lambda and read after the await.
                await InvokeOnDispatcher.InvokeAsync(() =>
                {
                    int interval = LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.TalravoInfosCheckIntervalSettingId);
                    DateTime lastCheck = LxApp.Instance.Settings.GetValue<DateTime>(GarnodexBaseConsts.TalravoInfosLastCheckSettingId);
                    // With an interval of 7 days and a last check 7 days ago, lastCheck plus 7
                    // equals today, so information is due. An interval of 0 or less never makes it
                    // due.
                    if (interval > 0 && lastCheck.AddDays(interval) <= DateTime.Today)
                    {
                        getInfos = true;
                    }
                });
            }
            catch (Exception)
            {
                // Clearing the flag before rethrowing keeps a failed attempt from blocking every
                // later check.
                _IsUpdateRunning = false;
                throw;
            }
            // Without due information and without a dataset reset there is nothing to do, so the
            // updater is not started.
            if (!getInfos && !resetDatasets)
            {
                _IsUpdateRunning = false;
                return;
            }

            await Task.Run(
                async () =>
                {
                    try
                    {
                        bool shutdownNeeded;
                        // In this mode StartUpdater returns shutdownNeeded as false; it only
                        // becomes true below when the update dialog starts an install.
                        Process updater = StartUpdater(UpdaterMode.UserCheckForUpdate, out shutdownNeeded);
                        if (updater != null)
                        {
                            // The wait is capped at 6 minutes (360000 ms). On timeout nothing
                            // further happens here; the result is picked up by a later
                            // CheckAndHandleReentrance once the stamp window allows.
                            if (updater.WaitForExit((int)TimeSpan.FromMinutes(6).TotalMilliseconds))
                            {
                                // Version information is used only when the updater result was
                                // handled as usable and the version file exists.
                                if (CheckAndHandleReentrance() && File.Exists(NewVersionFilePath))
                                {
                                    VersionInfo versionInfo = VersionInfo.Load(NewVersionFilePath);

                                    // Use-ware rates are refreshed for every usable result, before
                                    // any update or dataset decision.
                                    await UpdateUseWareAsync(versionInfo);

                                    // In use-ware-only runs app updates and dataset downloads are
                                    // turned off, so the flow below only stamps the information
                                    // check. Otherwise each available user info is registered as a
                                    // file with UserInfosManager.
                                    if (updateUsewareOnly)
                                    {
                                        UpdateAvailable = false;
                                        downloadDatasets = false;
                                    }
                                    else
                                    {
                                        foreach (var item in versionInfo.AvailableUserInfos)
                                        {
                                            UserInfosManager.Instance.Files.Add(new UserInfoFile { FileName = item.DownloadUri, Id = item.Id, Title = item.Title });
                                        }
                                    }

                                    bool setInfosTimeStamp = false;
                                    // Cache generation and dev server runs never offer an
                                    // application update.
                                    if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.CacheGeneration, AppRunMode.DevServer))
                                    {
                                        UpdateAvailable = false;
                                    }

                                    if (UpdateAvailable)
                                    {
                                        shutdownNeeded = false;
                                        bool showAppUpdates = false;
                                        int checkInterval = LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.AutoupdateIntervalSettingId);
                                        DateTime lastCheck = LxApp.Instance.Settings.GetValue<DateTime>(GarnodexBaseConsts.AutoupdateLastUpdateCheckSettingId);

                                        bool isPatchversion = false;
                                        // A new release counts as a patch when every repository in
                                        // it also exists in the installed version with the same
                                        // major and minor number. For example, 3.2.1 to 3.2.4 is a
                                        // patch, while 3.2 to 3.3, or a repository missing from
                                        // the installed list, is not. The test runs only when
                                        // bugfix information is not wanted.
                                        if (!informAboutBugfixes
                                            && DrariLixApp.Instance.VersionInfo != null && DrariLixApp.Instance.VersionInfo.InstalledRepositories.Count > 0)
                                        {
                                            isPatchversion = true;
                                            foreach (var newInstalledRepository in versionInfo.InstalledRepositories)
                                            {
                                                InstalledRepository existingInstalledRepository = DrariLixApp.Instance.VersionInfo.InstalledRepositories
                                                    .FirstOrDefault(ins => ins.Id == newInstalledRepository.Id);
                                                if (existingInstalledRepository == null)
                                                {
                                                    isPatchversion = false;
                                                    break;
                                                }
                                                // new Version throws for strings with fewer than two
                                                // components or with invalid numbers; the outer
                                                // catch then ends the run silently.
                                                Version compareExisting = new Version(existingInstalledRepository.Version);
                                                Version compareNew = new Version(newInstalledRepository.Version);

                                                if (compareExisting.Major != compareNew.Major
                                                    || compareExisting.Minor != compareNew.Minor)
                                                {
                                                    isPatchversion = false;
                                                    break;
                                                }
                                            }
                                        }

                                        // Permission follows the same rule as
                                        // IsNetworkAndUserMayUpdate; the due check uses the
                                        // auto-update interval, in the same way as the information
                                        // interval above.
                                        bool adminPermission = !adminOnly || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin;
                                        bool checkDay = checkInterval > 0 && lastCheck.AddDays(checkInterval) <= DateTime.Today;
                                        // The application update dialog is offered only for a
                                        // non-patch release, a permitted user and a due interval.
                                        // The last-check date is set in Local scope and persisted
                                        // by the CommitAll further down.
                                        if (!isPatchversion && adminPermission && checkDay)
                                        {
                                            showAppUpdates = true;
                                            await InvokeOnDispatcher.InvokeAsync(() =>
                                            {
                                                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.AutoupdateLastUpdateCheckSettingId, SettingsScopes.Local, DateTime.Today);
                                            });
                                        }

                                        if (showAppUpdates)
                                        {
                                            // With a non-null versionInfo, ShowUpdateInfos runs
                                            // the dialog on the dispatcher and returns true when
                                            // an install was started. In that case the information
                                            // stamp is skipped and the application shuts down
                                            // below.
                                            shutdownNeeded = ShowUpdateInfos(versionInfo, true, true);
                                            setInfosTimeStamp = !shutdownNeeded;
                                        }
                                        else
                                        {
                                            // An available update that is not shown still counts
                                            // as a completed information check.
                                            setInfosTimeStamp = true;
                                        }
                                    }
                                    else
                                    {
                                        // Datasets are considered only when no application update
                                        // is pending; the call may prompt an admin, because
                                        // noUserCheck is false.
                                        setInfosTimeStamp = true;

                                        if (downloadDatasets)
                                        {
                                            DownloadAndUpdateDataSets(versionInfo, false, true, resetDatasets);
                                        }
                                    }

                                    // Stamping, committing and a possible graceful shutdown run on
                                    // the dispatcher thread.
                                    await InvokeOnDispatcher.InvokeAsync(() =>
                                    {
                                        if (setInfosTimeStamp)
                                        {
                                            LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.TalravoInfosLastCheckSettingId, SettingsScopes.Local, DateTime.Today);
                                        }
                                        LxApp.Instance.Settings.CommitAll();
                                        if (shutdownNeeded)
                                        {
                                            LxApp.Instance.ShutdownGracefully();
                                        }
                                    });                                    
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Reached after every outcome of the background work, because its exceptions
                    // are swallowed above, so later checks are never left blocked.
                    _IsUpdateRunning = false;
                });
        }


        private static bool _IsUpdateRunning;
        /// <summary>
        /// Read-only outside this class; CheckForUpdatesAsync and the null-versionInfo path of
        /// ShowUpdateInfos set and clear it.
        /// </summary>
        public static bool IsUpdateRunning { get { return _IsUpdateRunning; } }

        /// <summary>
        /// True only for a networked (non-embedded) database with a logged-in user who is allowed
        /// to update, meaning either auto-update is not admin-only or the user is an admin. Always
        /// false in UnittestDbOnClient run mode.
        /// </summary>
        public static bool IsNetworkAndUserMayUpdate
        {
            get
            {
                if (LxApp.Instance.RunMode.HasFlag(AppRunMode.UnittestDbOnClient))
                {
                    return false;
                }
                bool res = false;
                if (!LxApp.Instance.ObjectAccess.Embedded && LxApp.Instance.UsersAndRights.CurrentUser != null)
                {
                    res = !LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.AutoupdateAdminOnlySettingId)
                        || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin;
                }
                return res;
            }
        }
        /// <summary>
        /// Not the exact negation of IsNetworkAndUserMayUpdate. For an embedded database or no
        /// logged-in user, both properties are false. In UnittestDbOnClient run mode this one is
        /// true.
        /// </summary>
        public static bool IsNetworkAndUserMayNotUpdate
        {
            get
            {
                if (LxApp.Instance.RunMode.HasFlag(AppRunMode.UnittestDbOnClient))
                {
                    return true;
                }
                bool res = false;
                if (!LxApp.Instance.ObjectAccess.Embedded && LxApp.Instance.UsersAndRights.CurrentUser != null)
                {
                    res = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.AutoupdateAdminOnlySettingId)
                        && !LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin;
                }
                return res;
            }
        }

        /// <summary>
        /// Shows the update and information dialog and, on OK, starts the updater in admin or user
        /// install mode. For networked databases it first creates an "UpdateByAdmin" critical task
        /// and waits for other sessions to end. Returns the shutdownNeeded flag from StartUpdater,
        /// which is true for both install modes. Callers run it on the dispatcher thread.
        /// </summary>
        private static bool InternalShowUpdateInfos(VersionInfo versionInfo, bool onlyIfUpdateAvailable)
        {
            bool updaterStarted = false;
            ICriticalTaskInfo existingUpdateTask = null;
            LxId id = null;
            try
            {
                InfosDialog dlg = new InfosDialog();
                InfosDialogVm vm = new InfosDialogVm(dlg);
                StandardDialogVm diavm = new StandardDialogVm(dlg, vm);
                diavm.OkCaption = Garnodex.Resources.GarnodexRes.UpdateDialogOkCaption;

                // First throws when versionInfo lists no installed repository; the catch below
                // then shows the error and the method returns false.
                if (versionInfo != null)
                {
                    vm.IsUpdateAvailable = UpdateAvailable;
                    string version = versionInfo.InstalledRepositories.First().Version;
                    vm.VersionActualityInfo = UpdateAvailable ?
                        string.Format(GarnodexRes.NewVersionAvailableP1, version) :
                        GarnodexRes.NoNewVersionAvailable;

                    List<MessageInfo> msgs = new List<MessageInfo>();
                    foreach (var item in versionInfo.AvailableUserInfos)
                    {
                        MessageInfo msg = MessageInfo.CreateFromTalravoInfo(item);
                        msgs.Add(msg);
                    }
                    // Messages are listed newest first, ordered by Date.
                    foreach (var msg in msgs.OrderByDescending(msg => msg.Date))
                    {
                        vm.Messages.Add(msg);
                    }
                }
                else if (LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin)
                {
                    vm.IsUpdateAvailable = true;
                    vm.VersionActualityInfo = GarnodexRes.UpdateDialogNoVersionInfo;
                }
                else
                {
                    return false;
                }
                vm.ShowMessages = vm.Messages.Count > 0;

                // Nothing is shown when there is no update, no unread message, and the caller
                // asked to show the dialog only when something is available.
                if (!vm.IsUpdateAvailable && !vm.HasUnreadMessages && onlyIfUpdateAvailable)
                {
                    return false;
                }

                // Unless the database is newer, users who may not update get a warning instead of
                // the dialog.
                if (!IsDatabaseNewer && IsNetworkAndUserMayNotUpdate)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UpdateManagerUserMayNotUpdate);
                    return false;
                }

                var res = diavm.ShowDialog();
                // Only an explicit OK goes on; cancelling or closing the dialog returns false.
                if (res.HasValue && res.Value)
                {
                    // Critical-task coordination applies only to networked databases where the
                    // user may update. Otherwise the updater starts directly below.
                    if (LxApp.Instance.ObjectAccess.AreCriticalTasksUseable && IsNetworkAndUserMayUpdate)
                    {
                        // An update task that is already pending, whether from this client or
                        // another, blocks a second one.
                        existingUpdateTask = FindPendingUpdateTask();
                        if (existingUpdateTask != null)
                        {
                            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UpdateManagerUpdateIsPending);
                            return false;
                        }

                        // Any other pending critical task also blocks the update, so the updater
                        // never starts while such work is open.
                        var pending = LxApp.Instance.ObjectAccess.ListPendingCriticalTasks();

                        if (pending.Any())
                        {
                            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UpdateManagerOtherTasksArePending);
                            return false;
                        }
                        // Fallback name used only in the task comment when no current user is
                        // available.
                        string currentUser = "Unbekannt";
                        if (LxApp.Instance != null && LxApp.Instance.UsersAndRights != null &&
                            LxApp.Instance.UsersAndRights.CurrentUser != null)
                        {
                            currentUser = LxApp.Instance.UsersAndRights.CurrentUser.Name;
                        }

                        string comment = string.Format(GarnodexRes.UpdateCriticalTaskCommentP2, 
                            currentUser, Environment.MachineName);

                        // The returned id's Guid becomes UpdateToken and travels to the updater
                        // through StartUpdater. The polling loop on this client then recognizes
                        // the task as its own.
                        id = LxApp.Instance.ObjectAccess.StartSessionIndependentCriticalTask("UpdateByAdmin", comment);

                        if (id == null)
                        {
                            LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UpdateManagerUpdateTaskNotCreated);
                            return false;
                        }
                        UpdateToken = id.Guid.ToString("N");

                        // If other sessions are active, the network update dialog is shown and the
                        // sessions are checked again. If any remain, the task is closed as not
                        // successful and the token is cleared.
                        var activeSessions = LxApp.Instance.ObjectAccess.ListActiveSessions();

                        if (activeSessions.Count() > 0)
                        {
                            var dlgUpdate = new NetworkUpdateDialog();
                            NetworkUpdateDialogVm vmUpdate = new NetworkUpdateDialogVm();
                            diavm = new StandardDialogVm(dlgUpdate, vmUpdate);

                            diavm.ShowDialog();
                            activeSessions = LxApp.Instance.ObjectAccess.ListActiveSessions();

                            if (activeSessions.Count() > 0)
                            {
                                // nach dem Show müssten alle schon abgemeldet sein
                                LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.UpdateManagerStillOtherSessions);
                                LxApp.Instance.ObjectAccess.CloseCriticalTask(id, false, "Still Other Sessions");

                                UpdateToken = null;
                                return false;
                            }
                        }
                    }

                    // Admins get AdminInstall and others UserInstall; both set updaterStarted to
                    // true once StartUpdater returns.
                    StartUpdater(LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin? 
                        UpdaterMode.AdminInstall:
                        UpdaterMode.UserInstall, out updaterStarted);
                }                
            }
            catch (Exception ex)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                // The task created above, or else one found before the exception, is closed here
                // and the token cleared, so the other clients are not left waiting.
                if (id != null || existingUpdateTask != null)
                {
                    try
                    {
                        LxApp.Instance.ObjectAccess.CloseCriticalTask(id ?? existingUpdateTask.Id, false, "Exception at InternalShowUpdateInfos");
                        UpdateToken = null;
                    }
                    catch (Exception)
                    {
                        // ignore
                    }
                }
            }
            return updaterStarted;
        }

        /// <summary>
        /// Entry point for showing update information. Users barred from updating get a warning,
        /// unless silent is requested. With no versionInfo, an update check first runs in the
        /// background behind an indeterminate progress bar; its continuation shows the dialog on
        /// the dispatcher and shuts down if an install starts. With versionInfo given, the dialog
        /// is shown directly on the dispatcher.
        /// </summary>
        public static bool ShowUpdateInfos(VersionInfo versionInfo, bool onlyIfUpdateAvailable, bool silentIfUpdateDisabled)
        {
            bool updaterStarted = false;
            if (IsNetworkAndUserMayNotUpdate)
            {
                if (!silentIfUpdateDisabled)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(GarnodexRes.AutomaticUpdatesDisabled);
                }
                return false;
            }
            if (versionInfo == null)
            {
                // The running flag keeps this manual check from overlapping an automatic one; it
                // is cleared in the dispatcher continuation below.
                if (IsUpdateRunning)
                {
                    return false;
                }
                _IsUpdateRunning = true;

                IProgressBar bar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                bar.IsIndeterminate = true;
                bar.CancelButton = false;
                bar.Text = GarnodexRes.UpdateManagerProgressText;

                Task.Factory.StartNew(() =>
                {
                    bool shutdownNeeded;
                    // Runs the updater in check mode, the same way CheckForUpdatesAsync does, and
                    // waits up to 6 minutes for it.
                    Process updater = UpdateManager.StartUpdater(UpdaterMode.UserCheckForUpdate, out shutdownNeeded);
                    if (updater != null)
                    {
                        if (updater.WaitForExit((int)TimeSpan.FromMinutes(6).TotalMilliseconds))
                        {
                            // The bar is closed here once the updater exits. On timeout or when no
                            // process started, it stays open and the continuation closes it.
                            bar.Close();
                            bar = null;

                            if (UpdateManager.CheckAndHandleReentrance())
                            {
                                if (File.Exists(UpdateManager.NewVersionFilePath))
                                {
                                    // The captured versionInfo parameter is replaced here, and the
                                    // continuation reads the new value.
                                    versionInfo = VersionInfo.Load(UpdateManager.NewVersionFilePath);
                                }                                
                            }
                        }
                    }
                }).ContinueWith(t =>
                {
                    if (bar != null)
                    {
                        bar.Close();
                        bar = null;
                    }
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        // Errors from the background work are shown, but InternalShowUpdateInfos
                        // still runs. With a null versionInfo it shows the dialog only to admins.
                        if (t.Exception != null)
                        {
                            LxApp.Instance.UserInteraction.ShowErrorBox(t.Exception);
                        }
                        else if (versionInfo == null)
                        {
                            // A missing version file gets an explanatory message before the dialog
                            // logic runs.
                            LxApp.Instance.UserInteraction.ShowMessageBox(
                                GarnodexRes.UpdateManagerVersionInfoNullText,
                                GarnodexRes.UpdateManagerVersionInfoNullCaption);
                        }
                        // In this path the install decision is made here, and the shutdown happens
                        // inside the continuation rather than through the caller.
                        updaterStarted = InternalShowUpdateInfos(versionInfo, onlyIfUpdateAvailable);
                        if (updaterStarted)
                        {
                            LxApp.Instance.ShutdownGracefully();
                        }
                        _IsUpdateRunning = false;
                    });
                });
                bar.ShowModal();
            }
            else
            {
                // Invoke is synchronous, so updaterStarted is already set when it is returned
                // below.
                InvokeOnDispatcher.Invoke(() =>
                {
                    updaterStarted = InternalShowUpdateInfos(versionInfo, onlyIfUpdateAvailable);
                });
            }
            return updaterStarted;
        }

        /// <summary>
        /// Applies the use-ware rate from the version information to each product that has a
        /// license product definition; products without one are left unchanged. Runs on the
        /// dispatcher thread.
        /// </summary>
        private static async Task UpdateUseWareAsync(VersionInfo versionInfo)
        {
            await InvokeOnDispatcher.InvokeAsync(() =>
            {
                foreach (CurrentUsewareInfo info in versionInfo.CurrentUsewareInfos)
                {
                    // Use Ware nur für installierte Produkte auf aktuellen Stand bringen
                    if (LxApp.Instance.Licensing.GetLicenseProductDefinition(info.Id) != null)
                    {
                        LxApp.Instance.Licensing.SetUsewareForProduct(info.Id, info.Rate);
                    }
                }
            });
        }


        /// <summary>
        /// Downloads one DatasetRequirements XML file per URI and points each item's DownloadUri at
        /// the folder of that file. For a URI ending in "/ds/req.xml", path keeps everything up to
        /// and including "/ds/", so item "a.uxd" gets "…/ds/a.uxd". Returns each requirements
        /// object paired with its source URI.
        /// </summary>
        private static IEnumerable<Tuple<DatasetRequirements, string>> DownloadDatasetRequirements(VersionInfo versionInfo)
        {
            DatasetRequirements req = null;
            List<Tuple<DatasetRequirements, string>> usedUri = new List<Tuple<DatasetRequirements, string>>();
            HttpClient client = Web.GetSharedHttpClient();

            foreach (string uri in versionInfo.DatasetDownloadUris)
            {
                Uri downloadUri = new Uri(uri);
                int pos = uri.LastIndexOf('/');
                string path = uri.Substring(0, pos + 1);

                // req is read right after this call, so the code relies on Synchronize having
                // finished the download lambda before it returns.
                MultithreadingHelper.Synchronize(async () =>
                {
                    using (Stream s = await client.GetStreamAsync(downloadUri))
                    {
                        req = XmlHelper.ReadAndDeserialize<DatasetRequirements>(s);
                    }
                });

                // A null deserialization result skips the rewrite but is still added to the list
                // with its URI.
                if (req != null)
                {
                    foreach (var date in req.Items)
                    {
                        date.DownloadUri = path + date.FileName;
                    }
                }
                usedUri.Add(Tuple.Create<DatasetRequirements, string>(req, uri));
            }
            return usedUri;
        }

        /// <summary>
        /// Downloads a dataset file into a new temp file with the .uxd extension, unless the item
        /// is already marked as downloaded. Path and Downloaded are set only after the copy
        /// finishes, so a failed download leaves the item ready for another attempt.
        /// </summary>
        public static void DownloadDataset(DatasetRequiredItem req)
        {
            if (req.Downloaded)
            {
                return;
            }
            string tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".uxd");
            Uri downloadUri = new Uri(req.DownloadUri);
            HttpClient client = Web.GetSharedHttpClient();

            MultithreadingHelper.Synchronize(async () =>
            {
                using (Stream s = await client.GetStreamAsync(downloadUri))
                {
                    using (FileStream fs = new FileStream(tempFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        await s.CopyToAsync(fs);
                        await fs.FlushAsync();
                    }
                }
            });

            req.Path = tempFile;
            req.Downloaded = true;

        }

        /// <summary>
        /// Runs a local-only dataset update, with no version information and no user prompt, on a
        /// background task. Meanwhile it pumps the dispatcher in a nested frame, so the UI keeps
        /// working and this method returns only when the work is done. Errors are shown in the
        /// continuation.
        /// </summary>
        public static void UpdateOnlyLocalDataSets()
        {
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.DevServer, AppRunMode.CacheGeneration, AppRunMode.ReRunningSetup))
            {
                return;
            }
            DispatcherFrame frame = new DispatcherFrame();
            Task.Factory.StartNew(() => DownloadAndUpdateDataSets(null, true)).ContinueWith(t =>
            {
                Exception ex = t.Exception;
                if (ex != null && LxApp.Instance != null && LxApp.Instance.UserInteraction != null)
                {
                    if (ex.InnerException != null)
                    {
                        // meist aggregate exception..
                        ex = ex.InnerException;
                    }
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                }
                // Ending the frame lets PushFrame return; this runs whether or not the task
                // failed.
                frame.Continue = false;
            });
            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Downloads the given datasets one by one under a progress bar. The first failure stops
        /// the rest, shows the error and returns false; items downloaded before it keep their
        /// Downloaded flag. An empty list returns true without any UI.
        /// </summary>
        private static bool DownloadDatasets(List<DatasetRequiredItem> datasetstoload)
        {
            bool res = true;
            if (datasetstoload.Count > 0)
            {
                IProgressBar pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                pbar.IsIndeterminate = false;
                pbar.Max = datasetstoload.Count;
                pbar.ShowModal();

                try
                {
                    for (int i = 0; i < datasetstoload.Count; i++)
                    {
                        DatasetRequiredItem req = datasetstoload[i];
                        // For the second of five items the text gets the dataset name, 2 and 5.
                        pbar.Text = string.Format(GarnodexRes.DataSetDownloadProgressP3, req.DatasetName, i + 1, datasetstoload.Count);
                        DownloadDataset(req);
                        pbar.Pos = i + 1;
                    }
                }
                catch (Exception ex)
                {
                    if (LxApp.Instance != null && LxApp.Instance.UserInteraction != null)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                    pbar.Close();
                    // Ladevorgang abgebrochen.
                    res = false;
                }
                pbar.Close();
            }
            return res;
        }

        /// <summary>
        /// Refreshes dataset requirements from the version information, optionally resets all
        /// datasets, and then updates the outdated ones. Admins, system users and noUserCheck
        /// callers may update, with admins and system users asked to confirm first; other users are
        /// only told. Cache generation, setup re-run and dev server modes return NoUpdateNeeded at
        /// once.
        /// </summary>
        public static DatasetDownloadResult DownloadAndUpdateDataSets(VersionInfo versionInfo, bool noUserCheck, bool silent = true, bool resetDatasets = false)
        {
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.CacheGeneration, AppRunMode.ReRunningSetup, AppRunMode.DevServer))
            {
                return DatasetDownloadResult.NoUpdateNeeded;
            }
            // A reset needs the remote requirements, so it is refused without version information.
            if (versionInfo == null && resetDatasets)
            {
                throw new ArgumentException("versionInfo must be set when resetDatasets is true");
            }
            // Requirements are reset, then rebuilt from each downloaded requirements file; with a
            // null versionInfo no remote requirements are added.
            LxApp.Instance.ObjectAccess.ResetDatasetRequirements(true);
            if (versionInfo != null)
            {
                var req = DownloadDatasetRequirements(versionInfo);
                foreach (Tuple<DatasetRequirements, string> tuple in req)
                {
                    LxApp.Instance.ObjectAccess.AddDatasetRequirements(tuple.Item1);
                }
            }

            // A reset first downloads every dataset that has a URI and only then clears the
            // datasets, so a failed download returns before anything is cleared. Afterwards the
            // normal update path below reloads the outdated datasets.
            if (versionInfo != null && resetDatasets)
            {
                var datasets = LxApp.Instance.ObjectAccess.GetDatasetRequirements().Items;

                if (!DownloadDatasets(datasets.Where(a => !string.IsNullOrWhiteSpace(a.DownloadUri)).ToList()))
                {
                    return DatasetDownloadResult.ErrorWhileUpdating;
                }
                IProgressBar pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                pbar.IsIndeterminate = false;
                pbar.Max = datasets.Count;
                pbar.ShowModal();

                LxApp.Instance.ObjectAccess.ClearDatasets(pbar);
                pbar.Close();
            }

            // Only items with a download URI are downloaded, but every outdated item counts toward
            // needsupdate and shows up in the messages.
            List<DatasetRequiredItem> datasetstoload = new List<DatasetRequiredItem>();
            var needsupdate = LxApp.Instance.ObjectAccess.DatasetsToBeUpdated();
            foreach (var item in needsupdate)
            {
                if (!string.IsNullOrEmpty(item.Item1.DownloadUri))
                {
                    datasetstoload.Add(item.Item1);
                }
            }
            if (needsupdate.Any())
            {
                // Admins, system users and noUserCheck callers may update. Any other user only
                // sees a notice that lists the dates in Item2, and the result is UpdateNeeded.
                if (noUserCheck || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem)
                {
                    MessageBoxResult dlgResult = MessageBoxResult.No;
                    if (!noUserCheck)
                    {
                        // Each outdated dataset becomes a bullet line with its name and its new
                        // date in dd.MM.yyyy format.
                        dlgResult = LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(GarnodexRes.DatasetUpdateMessageP1, "   • " + String.Join("\r\n   • ", needsupdate.Select(a => string.Format("{0} (neu: {1:dd.MM.yyyy}), ", a.Item1.DatasetName, a.Item1.TimeStamp)))), Resources.GarnodexRes.DatasetUpdateCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Information);
                    }
                    // noUserCheck goes ahead without asking; otherwise only Yes proceeds.
                    if (noUserCheck || dlgResult == MessageBoxResult.Yes){                                   
                        if (!DownloadDatasets(datasetstoload))
                        {
                            return DatasetDownloadResult.ErrorWhileUpdating;
                        }
                        IProgressBar pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                        pbar.IsIndeterminate = false;
                        pbar.Max = 0;
                        pbar.ShowModal();

                        try
                        {
                            LxApp.Instance.ObjectAccess.UpdateDatasets(pbar);
                        }
                        catch (Exception ex)
                        {
                            if (LxApp.Instance != null && LxApp.Instance.UserInteraction != null)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                            }
                            pbar.Close();                            
                            return DatasetDownloadResult.ErrorWhileUpdating;
                        }
                        pbar.Close();
                        return DatasetDownloadResult.DownloadedUpdate;
                    }
                    // Declining the prompt leaves the datasets outdated and reports UpdateNeeded.
                    return DatasetDownloadResult.UpdateNeeded;
                }
                LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(GarnodexRes.DatasetUpdateNoAdminMessageP1, "   • " + String.Join<DateTime?>("\r\n   • ", needsupdate.Select(a => a.Item2))), Resources.GarnodexRes.DatasetUpdateCaption, MessageBoxButton.OK);
                return DatasetDownloadResult.UpdateNeeded;
            }
            // The "nothing to update" message appears only for non-silent callers.
            if (!silent)
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.NoDatasetUpdateNeededMessage, GarnodexRes.DatasetUpdateCaption);
            }
            return DatasetDownloadResult.NoUpdateNeeded;
        }

        /// <summary>
        /// Returns the first pending "UpdateByAdmin" critical task, or null when critical tasks
        /// cannot be used or none is pending.
        /// </summary>
        public static ICriticalTaskInfo FindPendingUpdateTask()
        {
            if (LxApp.Instance.ObjectAccess.AreCriticalTasksUseable)
            {
                return LxApp.Instance.ObjectAccess.ListPendingCriticalTasks("UpdateByAdmin").FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Starts a long-running loop that stops when application shutdown is requested. About
        /// every 30 seconds it looks for a pending update task started by another client, one whose
        /// Guid differs from UpdateToken. If it finds one, it shows the waiting dialog with a
        /// shutdown time 10 minutes ahead, then pauses for 5 minutes. The trailing continuation
        /// reads the task exception so it is observed.
        /// </summary>
        public static void StartCheckForCriticalTaskUpdate()
        {
            CancellationToken token = DrariLixApp.Instance.AppShutdownTaskCancellation.Token;
            Task.Factory.StartNew(() =>
            {
                DateTime pauseUntil = DateTime.Now.AddSeconds(30);
                while (!token.IsCancellationRequested)
                {
                    // Waiting in 100 ms steps lets cancellation end the loop quickly instead of
                    // after a full pause.
                    while (!token.IsCancellationRequested && pauseUntil > DateTime.Now)
                    {
                        Thread.Sleep(100);
                    }
                    pauseUntil = DateTime.Now.AddSeconds(30);
                    if (token.IsCancellationRequested)
                    {
                        // With cancellation requested, continue falls to the loop condition and
                        // ends the loop.
                        continue;
                    }
                    try
                    {
                        if (LxApp.Instance != null
                            && LxApp.Instance.ObjectAccess != null
                            && !LxApp.Instance.ObjectAccess.Embedded
                            && LxApp.Instance.ObjectAccess.AreCriticalTasksUseable)
                        {
                            ICriticalTaskInfo task = UpdateManager.FindPendingUpdateTask();
                            if (task != null)
                            {
                                // The comparison ignores case. A match means this client started
                                // the task itself, so no dialog is shown.
                                if (!string.Equals(task.Id.Guid.ToString("N"), UpdateManager.UpdateToken, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Aufgabe von einem anderen Update-Prozess gestartet...
                                    InvokeOnDispatcher.Invoke(() =>
                                    {
                                        AdminWaitingToUpdateDialog dlg = new AdminWaitingToUpdateDialog();
                                        AdminWaitingToUpdateDialogVm vm = new AdminWaitingToUpdateDialogVm();
                                        vm.ShutdownTime = DateTime.Now.AddMinutes(10);
                                        Base.Dialogs.StandardDialogVm diavm = new Base.Dialogs.StandardDialogVm(dlg, vm);
                                        diavm.OkCaption = Garnodex.Resources.GarnodexRes.AdminWaitingToUpdateOkCaption;
                                        diavm.ShowDialog();
                                        // Invoke is synchronous, so this pause is already in
                                        // effect when the loop resumes; the inner wait then lasts
                                        // 5 minutes before the usual 30-second pause is restored.
                                        pauseUntil = DateTime.Now.AddMinutes(5);
                                    });
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // ignore
                    }
                }
            }, token, TaskCreationOptions.LongRunning, TaskScheduler.Current).ContinueWith(t => { var temp = t.Exception; });
        }

        /// <summary>
        /// Returns true, if all databases are embedded.
        /// </summary>
        private static bool DatabasesAreEmbeddedOnly(IEnumerable<DatabaseSettings> databases)
        {
            // An empty list returns true. A database whose provider is unknown counts as not
            // embedded.
            bool res = true;
            foreach (DatabaseSettings db in databases)
            {
                IDbProviderInfo prov = DbProviderManager.GetProviderInfo(db.ProviderName);

                if (prov == null || !prov.IsEmbedded(db.ConnectionString))
                {
                    res = false;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Takes over local user settings that the updater left in the machine-wide config, but
        /// only after Setup or an admin dataset check. A database list is adopted only when it is
        /// non-empty and not entirely embedded, and the cache path only when it is not blank. Any
        /// failure is ignored and leaves the current settings unchanged.
        /// </summary>
        public static void CheckForLocalUserSettings()
        {
            try
            {
                bool isAppdata;
                FileInfo configFileInfo = GetNewestSettingsFile(out isAppdata);

                if (configFileInfo != null && isAppdata)
                {
                    Settings set = Settings.Load(configFileInfo.FullName);
                    if (set.Mode == UpdaterMode.AdminCheckForDatasetUpdate
                        || set.Mode == UpdaterMode.Setup)
                    {
                        if (!string.IsNullOrWhiteSpace(set.LocalUserSettings))
                        {
                            Base.Settings.LocalUserSettings updaterLocalSettings = Base.Settings.LocalUserSettings.LoadFromString(set.LocalUserSettings);

                            // This mirrors StartUpdater, which passes on only lists that contain a
                            // non-embedded database, so an embedded-only list never replaces the
                            // current one.
                            if (updaterLocalSettings.Databases.Count > 0 && !DatabasesAreEmbeddedOnly(updaterLocalSettings.Databases))
                            {
                                DrariLixApp.Instance.LocalUserSettings.Databases.Clear();
                                DrariLixApp.Instance.LocalUserSettings.Databases.AddRange(updaterLocalSettings.Databases);
                            }
                            if (!string.IsNullOrWhiteSpace(updaterLocalSettings.UpdateCachePath))
                            {
                                DrariLixApp.Instance.LocalUserSettings.UpdateCachePath = updaterLocalSettings.UpdateCachePath;
                            }
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
        }
    }
}
