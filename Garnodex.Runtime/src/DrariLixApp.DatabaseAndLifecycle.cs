using Garnodex.Base;
using Garnodex.Base.Printing;
using Garnodex.Base.Settings;
using Garnodex.Base.Users;
using Garnodex.DatabaseManagement.Utilities;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Navigation;
using Garnodex.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Garnodex
{
	/// <summary>
	/// Implementiert die Garnodex-App für die Darstellung bzw. Präsentation. 
	/// </summary>
	[PartNotDiscoverable] // the program composes its one instance itself (LxComposition); the catalog must not make a second
	public partial class DrariLixApp : IGarnodexApp
	{
		/// <summary>
		/// Raised before a restart starts the new process: the single-instance mutex must be released first,
		/// otherwise the new process only hands its window request to this one and ends.
		/// </summary>
		public event EventHandler MutexCloseNeeded;

		#region Services

		private ITelemetry _Telemetry;

		[Import]
		public ITelemetry Telemetry { get { return _Telemetry; } set { _Telemetry = value; } }

		[Import]
		public ILxGridManager GridManager { get { return _GridManager; } set { _GridManager = value; } }

		public IGarnodexPrinting Printing
		{
			get
			{
				if (_PrintSettings == null)
					_PrintSettings = new PrintSettings();
				return _PrintSettings;
			}
		}

		public IRuntimeFlags RuntimeFlags
		{
			get
			{
				if (_RuntimeFlags == null)
					_RuntimeFlags = new RuntimeFlags();
				return _RuntimeFlags;
			}
		}

		public string SoftwareName
		{
			get
			{
				if (_SoftwareName == null)
				{
					var product = (Assembly.GetEntryAssembly() ?? GetType().Assembly).GetCustomAttribute<AssemblyProductAttribute>();
					_SoftwareName = String.IsNullOrWhiteSpace(product?.Product) ? "Garnodex" : product.Product;
				}
				return _SoftwareName;
			}
		}

		public string SoftwareVersion
		{
			get
			{
				if (_SoftwareVersion == null)
					_SoftwareVersion = (Assembly.GetEntryAssembly() ?? GetType().Assembly).GetName().Version.ToString();
				return _SoftwareVersion;
			}
		}

		public string UserAgent
		{
			get
			{
				if (_UserAgent == null)
					_UserAgent = String.Format("{0}/{1}", SoftwareName, SoftwareVersion);
				return _UserAgent;
			}
		}

		#endregion Services

		#region Type groups, type infos and nav-bar items

		public void RegisterTypeGroups(IEnumerable<TypeGroupInfo> groups)
		{
			foreach (var group in groups)
			{
				TypeGroups.AddTypeGroupIfNecessary(group);
				if (group.ObjectType != null && !TypeGroupsByType.ContainsKey(group.ObjectType))
					TypeGroupsByType.Add(group.ObjectType, group);
			}
		}

		public void RegisterTypeInfos(IEnumerable<Infrastructure.TypeInfo> infos)
		{
			foreach (var info in infos)
			{
				if (!TypeInfosById.ContainsKey(info.Id))
					TypeInfosById.Add(info.Id, info);
				if (info.ObjectType != null && !TypeInfosByType.ContainsKey(info.ObjectType))
					TypeInfosByType.Add(info.ObjectType, info);
			}
		}

		public TypeGroupInfo GetTypeGroupInfo(Guid id)
		{
			TypeGroupInfo group;
			return TypeGroups.TryGetValue(id, out group) ? group : null;
		}

		/// <summary>
		/// The group of the type, else of its nearest base type that has one (every LxObject type at least
		/// finds the root group).
		/// </summary>
		public TypeGroupInfo GetTypeGroupInfo(Type objType)
		{
			for (var type = objType; type != null; type = type.BaseType)
			{
				TypeGroupInfo group;
				if (TypeGroupsByType.TryGetValue(type, out group))
					return group;
				group = TypeGroups.Values.FirstOrDefault(g => g.ObjectType == type);
				if (group != null)
					return group;
			}
			return null;
		}

		public Infrastructure.TypeInfo GetTypeInfo(Guid id)
		{
			Infrastructure.TypeInfo info;
			return TypeInfosById.TryGetValue(id, out info) ? info : null;
		}

		/// <summary>
		/// The type info of the type, else of its nearest registered base type.
		/// </summary>
		public Infrastructure.TypeInfo GetTypeInfo(Type type)
		{
			for (; type != null; type = type.BaseType)
			{
				Infrastructure.TypeInfo info;
				if (TypeInfosByType.TryGetValue(type, out info))
					return info;
			}
			return null;
		}

		public IEnumerable<TypeGroupInfo> GetTypeGroupInfos()
		{
			return GetTypeGroupInfos(false);
		}

		/// <summary>
		/// With historyinfos only the groups whose objects show in the history (InHistory).
		/// </summary>
		public IEnumerable<TypeGroupInfo> GetTypeGroupInfos(bool historyinfos)
		{
			return TypeGroups.Values.Where(g => !historyinfos || g.InHistory).ToList();
		}

		public IEnumerable<Infrastructure.TypeInfo> GetTypeInfos()
		{
			return GetTypeInfos(false);
		}

		/// <summary>
		/// With historyinfos only the types whose objects show in the history (InHistory).
		/// </summary>
		public IEnumerable<Infrastructure.TypeInfo> GetTypeInfos(bool historyinfos)
		{
			return TypeInfosById.Values.Where(i => !historyinfos || i.InHistory).ToList();
		}

		public void RegisterNavBarItems(IEnumerable<Type> items)
		{
			if (_NavbarItems == null)
				_NavbarItems = new List<Type>();
			foreach (var item in items)
			{
				if (!_NavbarItems.Contains(item))
					_NavbarItems.Add(item);
			}
		}

		public void RegisterNavBarItems(params Type[] items)
		{
			RegisterNavBarItems((IEnumerable<Type>)items);
		}

		public IEnumerable<Type> GetNavBarItems()
		{
			return _NavbarItems ?? Enumerable.Empty<Type>();
		}

		/// <summary>
		/// Builds the edit page registered for the object's type (or nearest base type) without a category,
		/// with its view model editing the object; null when no page is registered.
		/// </summary>
		public UserControl GenerateView(LxObject lxObj, out ObjectEditPage objecteditPageInfo)
		{
			objecteditPageInfo = lxObj == null ? null : GetObjectEditPages(lxObj.GetType(), string.Empty).FirstOrDefault();
			if (objecteditPageInfo == null)
				return null;

			var page = Activator.CreateInstance(objecteditPageInfo.PageType) as UserControl;
			if (page == null)
				return null;
			var viewModel = objecteditPageInfo.ViewModelType != null ? Activator.CreateInstance(objecteditPageInfo.ViewModelType) : null;
			var editPageVm = viewModel as EditPageViewModelBase;
			if (editPageVm != null)
			{
				editPageVm.EditPage = page;
				editPageVm.LxObject = lxObj;
			}
			else if (viewModel != null)
			{
				var objectProperty = viewModel as ILxObjectProperty;
				if (objectProperty != null)
					objectProperty.LxObject = lxObj;
				page.DataContext = viewModel;
			}
			return page;
		}

		#endregion Type groups, type infos and nav-bar items

		#region Local settings and user

		public bool SaveLocalSettings()
		{
			try
			{
				LocalUserSettings.SaveToFile(LocalUserSettingsPath);
				return true;
			}
			catch (Exception ex)
			{
				TraceException(ex, "SaveLocalSettings");
				return false;
			}
		}

		/// <summary>
		/// Reloads the file into the instance the settings service holds, so both keep seeing one object.
		/// </summary>
		public bool LoadLocalSettings()
		{
			try
			{
				var loaded = LocalUserSettings.LoadFromFile(LocalUserSettingsPath);
				LocalUserSettings.Databases.Clear();
				LocalUserSettings.Databases.AddRange(loaded.Databases);
				LocalUserSettings.UpdateCachePath = loaded.UpdateCachePath;
				LocalUserSettings.Settings.Entries.Clear();
				foreach (var entry in loaded.Settings.Entries)
					LocalUserSettings.Settings.Entries.Add(entry);
				return true;
			}
			catch (Exception ex)
			{
				TraceException(ex, "LoadLocalSettings");
				return false;
			}
		}

		public void SetUser(IUserInformation user)
		{
			CurrentUser = user;
		}

		public int LoginTrys { get { return _LoginTrys; } set { _LoginTrys = value; } }

		public bool IsLoggedIn { get { return _IsLoggedIn; } set { _IsLoggedIn = value; } }

		/// <summary>
		/// The user who may log in with these credentials, or null. A Windows login takes the user linked to
		/// the current Windows account (user and pass are not used); otherwise the user of that name (any
		/// case) whose password matches, where no password matches a user without one. doubleSid tells that
		/// the current Windows account is linked to more than one user; a Windows login then finds nobody.
		/// </summary>
		public User GetUserFromCredentials(bool windowsLogin, string user, string pass, out bool doubleSid)
		{
			doubleSid = false;
			if (ObjectAccess == null)
				return null;

			var users = listLoginUsers();
			var sid = currentWindowsSid();
			var sidUsers = sid == null ? new List<User>() : users.Where(u => u.WindowsSid == sid).ToList();
			doubleSid = sidUsers.Count > 1;

			if (windowsLogin)
				return sidUsers.Count == 1 ? sidUsers[0] : null;

			if (String.IsNullOrWhiteSpace(user))
				return null;
			return users.FirstOrDefault(u => String.Equals(u.Name, user.Trim(), StringComparison.InvariantCultureIgnoreCase)
				&& u.HasMatchingPassword(pass ?? String.Empty));
		}

		/// <summary>
		/// The one user linked to the current Windows account, or null (none, or more than one).
		/// </summary>
		public User GetUserWithCurrentWindowsIdentity()
		{
			bool doubleSid;
			return GetUserFromCredentials(true, null, null, out doubleSid);
		}

		/// <summary>
		/// The SID of the Windows account the program runs under; null where the platform has none (Mono on Linux).
		/// </summary>
		private static string currentWindowsSid()
		{
			try
			{
				return WindowsIdentity.GetCurrent()?.User?.Value;
			}
			catch (NotImplementedException)
			{
				return null;
			}
		}

		private List<User> listLoginUsers()
		{
			return ObjectAccess.GetInfoList<User>("Name", a => a.ObjectState == ObjectStates.Normal)
				.Select(info => info.Object as User ?? ObjectAccess.GetObject<User>(info.Id))
				.Where(u => u != null && u.IsLoginPossible)
				.ToList();
		}

		/// <summary>
		/// The command line a second start of the program handed over (LxWindowManager.WndProc): a job file
		/// (--REM:path) is run, any other call brings the main window up.
		/// </summary>
		public void RunCommandLine(string commandLine)
		{
			var arguments = splitCommandLine(commandLine).Skip(1).ToList();
			var remote = arguments.FindIndex(a => a.StartsWith("--REM:", StringComparison.InvariantCultureIgnoreCase));
			if (remote >= 0)
			{
				var path = arguments[remote].Substring(6).Trim();
				if (String.IsNullOrEmpty(path) && remote + 1 < arguments.Count)
					path = arguments[remote + 1];
				new Remoting.CLRemoting.CLRemoting().Start(path);
				return;
			}
			WindowManager?.CreateAndShowDefaultWindow(false);
		}

		/// <summary>
		/// Splits a command line the way Windows does for simple cases: blanks separate, double quotes group.
		/// </summary>
		private static IEnumerable<string> splitCommandLine(string commandLine)
		{
			var current = new StringBuilder();
			bool quoted = false, any = false;
			foreach (var c in commandLine ?? String.Empty)
			{
				if (c == '"')
				{
					quoted = !quoted;
					any = true;
				}
				else if (Char.IsWhiteSpace(c) && !quoted)
				{
					if (any)
						yield return current.ToString();
					current.Clear();
					any = false;
				}
				else
				{
					current.Append(c);
					any = true;
				}
			}
			if (any)
				yield return current.ToString();
		}

		#endregion Local settings and user

		#region Tracing and errors

		public void TraceException(Exception ex)
		{
			TraceException(ex, null, false);
		}

		public void TraceException(Exception ex, bool preferInner)
		{
			TraceException(ex, null, preferInner);
		}

		public void TraceException(Exception ex, string additionalInfo)
		{
			TraceException(ex, additionalInfo, false);
		}

		/// <summary>
		/// Writes the exception to the trace (the log file when tracing is on, GarnodexTraceManager).
		/// </summary>
		public void TraceException(Exception ex, string additionalInfo, bool preferInner)
		{
			if (preferInner && ex != null && ex.InnerException != null)
				ex = ex.InnerException;
			var msg = ex != null ? ex.ToString() : "Unknown Exception";
			if (!String.IsNullOrEmpty(additionalInfo))
				msg = String.Format("{0}: {1}", additionalInfo, msg);
			Trace.TraceError(msg);
		}

		/// <summary>
		/// Traces every type that could not be loaded and stops the start, like any other module error.
		/// </summary>
		public static void HandleLoaderException(ReflectionTypeLoadException ex, string fileName = null)
		{
			var sb = new StringBuilder();
			sb.AppendLine(String.Format("Typen aus \"{0}\" konnten nicht geladen werden:", fileName ?? ex.Types?.FirstOrDefault(t => t != null)?.Assembly.Location));
			foreach (var loaderException in ex.LoaderExceptions.Where(e => e != null))
				sb.AppendLine(loaderException.Message);
			var message = sb.ToString();
			LxApp.TraceException(ex, message);
			throw new Exception(message, ex);
		}

		/// <summary>
		/// Tells the user which module stopped the start; in the runs without a user (setup, portable
		/// installation, archive check) it goes to the error output.
		/// </summary>
		private void ShowModuleLoadError(string moduleFileName, bool noUserInterface)
		{
			var message = String.Format("Das Modul \"{0}\" konnte nicht geladen werden. Der Start wird abgebrochen.", moduleFileName);
			if (noUserInterface)
				Console.Error.WriteLine(message);
			else
				MessageBox.Show(message, GarnodexRes.UnhandledExceptionCaption, MessageBoxButton.OK, MessageBoxImage.Error);
		}

		/// <summary>
		/// Loads every resource of the dictionary and of its merged dictionaries once, so a broken style
		/// shows at start and not on first use.
		/// </summary>
		public static void WalkDictionary(ResourceDictionary dictionary)
		{
			if (dictionary == null)
				return;
			foreach (DictionaryEntry entry in dictionary)
			{
				var value = entry.Value;
			}
			foreach (var merged in dictionary.MergedDictionaries)
				WalkDictionary(merged);
		}

		#endregion Tracing and errors

		#region Start helpers

		private void AddMessageFilter()
		{
			try
			{
				OleMessageFilter.Register();
			}
			catch (Exception ex)
			{
				TraceException(ex, "AddMessageFilter");
			}
		}

		/// <summary>
		/// The view of the program when a host embeds it (setup and portable installation).
		/// </summary>
		public FrameworkElement Plugin
		{
			get
			{
				if (_Plugin == null)
				{
					_Plugin = new PluginMainPage();
					if (_WindowManager != null)
						_WindowManager.PluginView = _Plugin;
				}
				return _Plugin;
			}
		}

		/// <summary>
		/// Ends helper programs a previous run of this program left behind (the embedded document viewer):
		/// with the single-instance mutex held, none of them belongs to a running program.
		/// </summary>
		private void TryKillExternalApplications()
		{
			var viewerName = Path.GetFileNameWithoutExtension(Garnodex.Controls.EmbeddedViewer.ViewerConnector.ViewerProgram);
			foreach (var process in Process.GetProcessesByName(viewerName))
			{
				try
				{
					var path = process.MainModule?.FileName;
					if (path != null && String.Equals(Path.GetDirectoryName(path), ProgramDir, StringComparison.InvariantCultureIgnoreCase))
						process.Kill();
				}
				catch (Exception ex)
				{
					TraceException(ex, "TryKillExternalApplications");
				}
				finally
				{
					process.Dispose();
				}
			}
		}

		/// <summary>
		/// Empties the program's temporary folder; files still in use stay.
		/// </summary>
		private void KillTempFiles()
		{
			if (!Directory.Exists(TempDir))
				return;
			foreach (var dir in Directory.EnumerateDirectories(TempDir))
				tryDelete(() => Directory.Delete(dir, true));
			foreach (var file in Directory.EnumerateFiles(TempDir))
				tryDelete(() => File.Delete(file));
		}

		/// <summary>
		/// Removes the rendered documents of the cache (its folders and .xps files); other cached files, like
		/// downloaded value tables, stay.
		/// </summary>
		private void KillCacheFiles()
		{
			if (!Directory.Exists(CacheDir))
				return;
			foreach (var dir in Directory.EnumerateDirectories(CacheDir))
				tryDelete(() => Directory.Delete(dir, true));
			foreach (var file in Directory.EnumerateFiles(CacheDir, "*.xps"))
				tryDelete(() => File.Delete(file));
		}

		private static void tryDelete(System.Action delete)
		{
			try
			{
				delete();
			}
			catch (Exception)
			{
				// in use: it goes at a later start
			}
		}

		/// <summary>
		/// Portable run (/P, /PT ...): without a database given, the program uses the default database of the
		/// Firebird provider, which lies in the portable data folder (AppDataDir).
		/// </summary>
		private void SetPortableDatabaseSettings()
		{
			if (!String.IsNullOrEmpty(ParamDatabase))
				return;
			if (String.IsNullOrEmpty(ParamDatabaseProvider))
				_ParamDatabaseProvider = "FirebirdSql.Data.FirebirdClient";
			var providerInfo = DbProviderManager.GetProviderInfo(ParamDatabaseProvider);
			if (providerInfo == null)
				throw new Exception(String.Format(GarnodexRes.NoDbProviderInfoExceptionP1, ParamDatabaseProvider));
			ParamDatabase = providerInfo.GetDefaultConnectionString();
		}

		#endregion Start helpers

		#region Database

		/// <summary>
		/// The database to start with when neither /DATABASE: nor /DATABASENAME: chose one: the standard
		/// entry of the local settings, else the only entry; null when the user has to choose.
		/// </summary>
		internal static DatabaseSettings GetStartDatabase(LocalUserSettings settings)
		{
			var standard = settings.Databases.Where(d => d.Standard).ToList();
			if (standard.Count == 1)
				return standard[0];
			if (standard.Count == 0 && settings.Databases.Count == 1)
				return settings.Databases[0];
			return null;
		}

		/// <summary>
		/// Chooses the database (asking the user where the settings don't decide it), connects to it, brings
		/// its structure up to date (after a backup if the user wants one) and sets up the default data and the
		/// document store. false when the program cannot go on with it; needsCachePurge then asks the caller
		/// to try again (the user changed the database settings or wants to retry). reuseDocStore: the
		/// configured document store was missing and the documents are kept in the database.
		/// </summary>
		private bool setupObjectPersistence(out bool needsCachePurge, out bool reuseDocStore)
		{
			needsCachePurge = false;
			reuseDocStore = false;

			if (RunMode.HasFlag(AppRunMode.ForceDatabaseChange) && _WindowManager != null)
			{
				// A restore, import or clean-up restarted the program with the steps left to do on the database.
				if (!String.IsNullOrEmpty(Maintenance.MaintenanceFilePath))
				{
					var maintenance = Maintenance.RunMaintenanceFile(Maintenance.MaintenanceFilePath, true);
					var frame = new DispatcherFrame();
					maintenance.ContinueWith(t => frame.Continue = false);
					Dispatcher.PushFrame(frame);
					Maintenance.MaintenanceFilePath = null;
				}
				_WindowManager.ShowDatabaseDialog();
				_SelectedDatabaseSettings = null;
				_RunMode &= ~AppRunMode.ForceDatabaseChange;
			}
			if (_SelectedDatabaseSettings == null)
				_SelectedDatabaseSettings = chooseDatabase();
			if (_SelectedDatabaseSettings == null)
				return false;

			var providerInfo = DbProviderManager.GetProviderInfo(_SelectedDatabaseSettings.ProviderName);
			if (providerInfo == null)
			{
				UserInteraction.ShowMessageBox(String.Format(GarnodexRes.NoDbProviderInfoExceptionP1, _SelectedDatabaseSettings.ProviderName),
					GarnodexRes.DbUpdateFailed, MessageBoxButton.OK, LxMessageBoxImage.Error);
				needsCachePurge = askForOtherDatabase();
				return false;
			}

			try
			{
				if (!String.IsNullOrEmpty(_SelectedDatabaseSettings.TablePrefix) && String.IsNullOrEmpty(Model.TablePrefix))
					Model.TablePrefix = _SelectedDatabaseSettings.TablePrefix;

				_ObjectAccessComposition = Composition.GetDisposableComposition();
				var op = _ObjectAccessComposition.GetExportedValue<IObjectAccess>();
				// Sessions, locks, critical tasks and migrations reach the database through LxApp.Instance.ObjectAccess.
				_ObjectAccess = op;
				op.Initialize(providerInfo.DecryptConnectionString(_SelectedDatabaseSettings.ConnectionString), _SelectedDatabaseSettings.ProviderName, _SelectedDatabaseSettings.Caption);

				if (RunMode.HasFlag(AppRunMode.KillAllCriticalTasks))
				{
					foreach (var task in op.ListPendingCriticalTasks(null, false).ToList())
						op.CloseCriticalTask(task.Id, false, "killed at start (--kill_all_critical_tasks)");
				}

				if (!updateDatabase(op, out needsCachePurge))
				{
					DisposeDatabase();
					return false;
				}

				Settings.SetObjectAccess(op);
				setupDefaultData();

				var docStoreMode = DocStoreMode.DBBased;
				bool updateOk = true, docStoreConnected = false, updateCanceled = false, connected = true;
				string lastMessage = null;
				Exception lastException = null;
				SetupDocstorePersistence(op, ref docStoreMode, providerInfo, ref updateOk, ref docStoreConnected, ref lastMessage, ref updateCanceled, ref connected, ref lastException);
				if (!updateOk || updateCanceled || !connected)
				{
					UserInteraction.ShowMessageBox(lastMessage ?? GarnodexRes.DbDocStoreConnectFailed, GarnodexRes.DbDocStoreConnectFailed, MessageBoxButton.OK, LxMessageBoxImage.Error);
					return false;
				}
				if (lastException != null)
				{
					// The folder of the file-based store cannot be written: the documents stay in the database.
					UserInteraction.ShowWarningBox(String.Format(GarnodexRes.FileBasedDocStoreMissingP1, _SelectedDatabaseSettings.FileBasedDocStorePath));
					(_DocStoreAccess as IDisposable)?.Dispose();
					var docStore = _ObjectAccessComposition.GetExportedValue<IDocStoreAccess>();
					docStore.Initialize(op.ConnectionString, op.ProviderName);
					_DocStoreAccess = docStore;
					_SelectedDatabaseSettings.ExternalDocStore = false;
					_SelectedDatabaseSettings.FileBasedDocStorePath = null;
					reuseDocStore = true;
				}
				return true;
			}
			catch (Exception ex)
			{
				TraceException(ex, "setupObjectPersistence");
				UserInteraction.ShowErrorBox(ex, GarnodexRes.DbUpdateFailed);
				DisposeDatabase();
				needsCachePurge = askForOtherDatabase();
				return false;
			}
		}

		/// <summary>
		/// Brings the database structure to this program's version: refuses a newer database and a running
		/// update elsewhere, asks for a backup before updating an existing database, then runs the update and
		/// the migrations. retry: the user wants to try again (other clients still connected).
		/// </summary>
		private bool updateDatabase(IObjectAccess op, out bool retry)
		{
			retry = false;
			var messages = new List<string>();
			var result = op.CheckUpdate(messages, RunMode.HasFlag(AppRunMode.KillAllCriticalTasks));
			if (RunMode.HasFlag(AppRunMode.ForceDatabaseUpdate) && result == CheckUpdateResult.UpdateNotNeeded)
				result = CheckUpdateResult.UpdateNeeded;

			switch (result)
			{
				case CheckUpdateResult.DatabaseNewer:
					UserInteraction.ShowMessageBox(String.Format(GarnodexRes.DbUpdateDatabaseNewerMsgP1, String.Join("\r\n", messages)), GarnodexRes.DbUpdateFailed, MessageBoxButton.OK, LxMessageBoxImage.Error);
					return false;

				case CheckUpdateResult.UpdateInProgressElsewhere:
				case CheckUpdateResult.UsersLoggedIn:
					var text = result == CheckUpdateResult.UsersLoggedIn
						? String.Format(GarnodexRes.DbUpdateDatabaseUsersLoggedInP1, String.Join("\r\n\t", messages))
						: GarnodexRes.DbUpdateDatabaseInProgress;
					retry = UserInteraction.ShowMessageBox(text + "\r\n\r\n" + GarnodexRes.DbUpdateDatabaseRetryMessage, GarnodexRes.DbUpdateDatabaseRetryCaption,
						MessageBoxButton.YesNo, LxMessageBoxImage.Warning) == MessageBoxResult.Yes;
					return false;

				case CheckUpdateResult.UpdateNeeded:
				case CheckUpdateResult.NewDataBase:
					// An empty database has nothing to back up.
					if (result == CheckUpdateResult.UpdateNeeded && !RunMode.HasAnyOfFlags(AppRunMode.NoDatabaseBackupBeforeUpdate, AppRunMode.SkipInitialUpdate, AppRunMode.AdministrationServices)
						&& !RuntimeFlags.GetFlag("DISABLEDATABASEBACKUP"))
					{
						var backup = UserInteraction.ShowMessageBox(GarnodexRes.DbUpdateBackupQuestion, GarnodexRes.DbUpdateBackupQuestionCaption, MessageBoxButton.YesNoCancel);
						if (backup == MessageBoxResult.Cancel)
						{
							UserInteraction.ShowMessageBox(GarnodexRes.DbUpdateCanceledMessage, GarnodexRes.DbUpdateCanceledCaption);
							return false;
						}
						if (backup == MessageBoxResult.Yes)
						{
							var backupTask = Backup.BackupDatabaseTaskAsync(null, op, null, null);
							if (backupTask == null)
								return false;
							// The backup's progress window runs on this thread: it keeps pumping while the backup runs
							// (as SetupDocstorePersistence does), a Wait() here would never return.
							var frame = new DispatcherFrame();
							backupTask.ContinueWith(t => frame.Continue = false);
							Dispatcher.PushFrame(frame);
							// no update without the backup the user asked for
							if (backupTask.IsFaulted)
								throw new Exception(backupTask.Exception.Message, backupTask.Exception);
						}
					}
					if (!op.UpdateDatabase(RunMode.HasFlag(AppRunMode.ForceDatabaseUpdate)))
					{
						UserInteraction.ShowMessageBox(GarnodexRes.DbUpdateFailed, GarnodexRes.DbUpdateFailed, MessageBoxButton.OK, LxMessageBoxImage.Error);
						return false;
					}
					break;
			}

			if (op.CheckForMigration() == CheckUpdateResult.UpdateNeeded)
			{
				var progressBar = ProgressInformation?.CreateProgressBar();
				string message;
				bool migrated;
				try
				{
					progressBar?.Show();
					migrated = op.Migrate(progressBar, out message);
				}
				finally
				{
					progressBar?.Close();
				}
				if (!migrated)
				{
					UserInteraction.ShowMessageBox(message, GarnodexRes.DbUpdateFailed, MessageBoxButton.OK, LxMessageBoxImage.Error);
					return false;
				}
				op.FinalizeMigration();
			}
			return true;
		}

		/// <summary>
		/// The database the settings decide on; else the user picks one of the configured databases; with none
		/// configured the database settings open (which offer the default database).
		/// </summary>
		private DatabaseSettings chooseDatabase()
		{
			if (LocalUserSettings.Databases.Count == 0 && _WindowManager != null)
				_WindowManager.ShowDatabaseDialog();
			if (LocalUserSettings.Databases.Count == 0)
				return null;

			var chosen = GetStartDatabase(LocalUserSettings);
			if (chosen == null && _WindowManager != null)
			{
				if (LocalUserSettings.Databases.Count(d => d.Standard) > 1)
					UserInteraction.ShowWarningBox(GarnodexRes.DbSettingsMoreThanOneStandard);
				_WindowManager.DbChooseCommand.Execute(null);
				chosen = _SelectedDatabaseSettings;
			}
			return chosen;
		}

		/// <summary>
		/// After a failed connection: the user may edit the database settings and try again.
		/// </summary>
		private bool askForOtherDatabase()
		{
			if (_WindowManager == null || UserInteraction.ShowMessageBox(GarnodexRes.DbConnectionEditQuestion, GarnodexRes.DbConnectionEditQuestionCaption, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
				return false;
			_WindowManager.ShowDatabaseDialog();
			_SelectedDatabaseSettings = null;
			// The cached documents belong to the database just left.
			KillCacheFiles();
			return true;
		}

		/// <summary>
		/// Closes the document store, the object access and the parts of their composition.
		/// </summary>
		private void DisposeDatabase()
		{
			var docStore = _DocStoreAccess;
			var objectAccess = _ObjectAccess;
			_DocStoreAccess = null;
			_ObjectAccess = null;
			(docStore as IDisposable)?.Dispose();
			(objectAccess as IDisposable)?.Dispose();
			_ObjectAccessComposition?.Dispose();
			_ObjectAccessComposition = null;
		}

		#endregion Database

		#region Restart and shutdown

		/// <summary>
		/// Starts the program anew. arguments: the new arguments (AddUserArguments puts this run's user
		/// arguments before them); KeepAutoLogin passes this run's /USR: and /PAS: on; KeepFlags this run's
		/// runtime flags; ElevateRights starts it as administrator unless StartAsCurrentUser; Shutdown ends this
		/// run afterwards.
		/// </summary>
		public void Restart(List<string> arguments, RestartFlags flags = RestartFlags.Default)
		{
			var newArguments = BuildRestartArguments(arguments, flags);

			MutexCloseNeeded?.Invoke(this, EventArgs.Empty);

			var startInfo = new ProcessStartInfo((Assembly.GetEntryAssembly() ?? GetType().Assembly).Location,
				String.Join(" ", newArguments.Select(a => a.Contains(" ") && !a.Contains("\"") ? "\"" + a + "\"" : a)))
			{
				UseShellExecute = true,
				WorkingDirectory = ProgramDir
			};
			if (flags.HasFlag(RestartFlags.ElevateRights) && !flags.HasFlag(RestartFlags.StartAsCurrentUser))
				startInfo.Verb = "runas";
			Process.Start(startInfo);

			if (flags.HasFlag(RestartFlags.Shutdown))
				ShutdownGracefully();
		}

		internal List<string> BuildRestartArguments(List<string> arguments, RestartFlags flags)
		{
			var result = new List<string>();
			if (flags.HasFlag(RestartFlags.AddUserArguments))
				result.AddRange(UserArguments);
			else if (flags.HasFlag(RestartFlags.KeepAutoLogin))
				result.AddRange(UserArguments.Where(a => a.StartsWith("/USR:", StringComparison.InvariantCultureIgnoreCase) || a.StartsWith("/PAS:", StringComparison.InvariantCultureIgnoreCase)));
			if (flags.HasFlag(RestartFlags.KeepFlags))
			{
				foreach (var flag in ((RuntimeFlags)RuntimeFlags).SetFlags)
				{
					string argument;
					if (!_FlagArguments.TryGetValue(flag, out argument))
						argument = "--flag:" + flag;
					if (argument != null && !result.Contains(argument))
						result.Add(argument);
				}
			}
			if (arguments != null)
				result.AddRange(arguments);
			return result;
		}

		/// <summary>
		/// The start argument of each runtime flag that ParseStartupArguments sets under its own name (null: the
		/// flag comes with a user argument).
		/// </summary>
		private static readonly Dictionary<string, string> _FlagArguments = new Dictionary<string, string>
		{
			{ SilentStart, "--silent" },
			{ HiddenStart, "--hidden" },
			{ NoUserInfos, "--disable_userinfos" },
			{ WaitForExtenalDatabase, "--wait_for_external_database" },
			{ "DISABLEDATABASEBACKUP", "--disable_database_backup" },
			{ SetPortableNeeded, null },
		};

		/// <summary>
		/// Ends the program: stops the servers and background work, writes the settings, closes the
		/// database and shuts the application down.
		/// </summary>
		public void ShutdownGracefully()
		{
			try
			{
				AppShutdownTaskCancellation.Cancel();
				_RemotingServer?.StopServer();
				_BackgroundTaskServer?.StopAllTasks();
				_TrayServer?.HideIcon();
				if (_Settings != null && ObjectAccess != null)
					_Settings.CommitAll();
				if (LocalUserSettings != null && LocalUserSettingsPath != null)
					SaveLocalSettings();
				DisposeDatabase();
			}
			catch (Exception ex)
			{
				TraceException(ex, "ShutdownGracefully");
			}
			if (Application.Current != null)
				Application.Current.Shutdown();
			else
				Environment.Exit(0);
		}

		#endregion Restart and shutdown
	}

	internal static class TypeGroupDictionaryExtensions
	{
		/// <summary>
		/// Adds the group unless a group with its id is there already (the first registration stays).
		/// </summary>
		public static void AddTypeGroupIfNecessary(this Dictionary<Guid, TypeGroupInfo> typeGroups, TypeGroupInfo group)
		{
			if (!typeGroups.ContainsKey(group.Id))
				typeGroups.Add(group.Id, group);
		}
	}
}
