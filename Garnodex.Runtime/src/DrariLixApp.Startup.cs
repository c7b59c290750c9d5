/*
 * Runs the whole application start-up in one method and returns whether the process should carry
 * on into normal operation. It gathers arguments from the command line and from a start-arguments
 * file, configures tracing, TLS, culture and fonts, and prepares directories and local settings.
 * It then composes and initializes modules in priority order while an optional splash window
 * advances a progress counter. After registering every setting group and definition, it resolves
 * the database, sets up object persistence with retries, starts a background session heartbeat and
 * checks for pending critical tasks. Finally it branches into normal, setup/portable or
 * plugin-archive-check behaviour, and settings must be registered before any of them is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Authentication;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using Garnodex.AutoDelete;
using Garnodex.BackgroundActivities;
using Garnodex.Base;
using Garnodex.Base.Settings;
using Garnodex.Base.SupportInfos;
using Garnodex.Composition;
using Garnodex.DatabaseManagement;
using Garnodex.DocumentHelper;
using Garnodex.Embeddable.Shared;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Helpers.Tracing;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.DocStoreSettings;
using Garnodex.NavBarItems;
using Garnodex.Navigation;
using Garnodex.Remoting;
using Garnodex.Remoting.CLRemoting;
using Garnodex.Remoting.Interfaces;
using Garnodex.Resources;
using Garnodex.Services;
using Garnodex.Services.Azure;
using Garnodex.Settings;
using Garnodex.SharedResourceDictionary;
using Garnodex.Telemetry;
using Garnodex.Tray;
using Garnodex.Updating;

namespace Garnodex
{
	public partial class DrariLixApp : IGarnodexApp
	{
		/// <summary>
		/// Returns false when start-up should stop. That happens when argument parsing fails, when
		/// persistence or database settings can't be set up, when pending critical tasks block a
		/// non-embedded store, and at the end of the setup-only and combined setup/portable paths.
		/// Returns true for normal runs, portable runs, in-place runs and the plugin archive parse
		/// check. A non-loader exception from a module, or an unknown database name, escapes as an
		/// exception.
		/// </summary>
		public bool Startup(string[] args)
		{
			RetrieveProgramDir();

			// Command-line arguments come first in the queue, and file entries are appended behind
			// them flagged with true. For example, args {"a"} plus a file holding {"b"} gives [a,
			// b(true)].
			var queuedArguments = args.Select(a => new StartupArgument(a)).ToList();
			queuedArguments.AddRange(getStartArgumentsFromFile().Select(a => new StartupArgument(a, true)));

			// Debugger waiting and tracing receive the raw queue before ParseStartupArguments
			// processes it, so their own options take effect before anything else runs.
			WaitForDebugger(queuedArguments);

			ConfigureTracing(queuedArguments);

			if (IsTracingEnabled)
			{
				var path = GarnodexTraceManager.GetCurrentLogFilePath();
				Console.WriteLine("Tracepath: {0}", path);
			}

			if (RunMode.HasAnyOfFlags(AppRunMode.SetupInstallation, AppRunMode.PortableInstallation))
			{
				LxPlugin.Instance.Host.State = JTalravoPluginState.SetupAssistant;
			}


			// WPF accepts only one metadata override per property and type, so these calls, and
			// the LanguageProperty override further down, tie this method to a single run per
			// process; they must also run before the affected elements are created.
			TextElement.FontFamilyProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(new FontFamily("Lucida Sans")));
			TextBlock.FontFamilyProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(new FontFamily("Lucida Sans")));

			var installedVersions = InstalledDotnet.GetInstalledDotNetVersions();

			// Plain assignment replaces the process-wide protocol set with TLS 1.0 alone, and the
			// checks below OR newer versions back in. A machine reporting both flags ends with Tls
			// | Tls11 | Tls12 | Tls13.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;

			if (installedVersions.HasAnyOfFlags(InstalledDotNetVersions.V462OrLater))
			{
				ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			}
			if (installedVersions.HasAnyOfFlags(InstalledDotNetVersions.V471))
			{
				ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls13;
			}

			// The Debugging flag depends on a debugger being attached at this moment; attaching
			// one later doesn't set it.
			if (Debugger.IsAttached)
			{
				_RunMode |= AppRunMode.Debugging;
			}

			// The culture is fixed to Austrian German regardless of the operating system settings.
			// Only the current thread is changed, so other threads keep their own culture.
			var culture = new System.Globalization.CultureInfo("de-AT");

			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			// Without this override, WPF bindings would format and parse values as en-US even
			// though the thread culture is de-AT.
			FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag)));

			AddMessageFilter();


			SetupDirectories();

			// A false result ends start-up before any tray server, window manager, module or
			// splash window exists.
			if (!ParseStartupArguments(queuedArguments))
			{
				return false;
			}

			// CacheDir is derived from LocalAppDataDir after parsing, so it reflects any change
			// parsing made to LocalAppDataDir.
			CacheDir = Path.Combine(LocalAppDataDir, "Cache");

			SplashWindow spashWindow = null;
			SplashWindowVm splashVm = null;

			// In-place runs leave _TrayServer and _WindowManager null.
			if (!RunMode.HasAnyOfFlags(AppRunMode.InPlace))
			{
				_TrayServer = new TrayServer();
				_WindowManager = new LxWindowManager();
			}

			_BackgroundTaskServer = new BackgroundTaskServer();
			_ProcessServer = new ProcessServer();
			// The splash only appears on an interactive normal start. Any of the setup, portable,
			// plugin-archive or in-place modes, or the silent or hidden start flag, leaves
			// spashWindow and splashVm null, which is why every progress call below uses ?. and
			// checks for null.
			if (!RunMode.HasAnyOfFlags(AppRunMode.PortableInstallation, AppRunMode.SetupInstallation, AppRunMode.JTalravoPluginArchiveParseCheck, AppRunMode.JTalravoPluginArchiveSimulation, AppRunMode.InPlace) && !RuntimeFlags.GetFlag(SilentStart) && !RuntimeFlags.GetFlag(HiddenStart))
			{
				spashWindow = new SplashWindow();

				splashVm = new SplashWindowVm();
				// 100 is provisional; the real maximum is set once the module count is known.
				splashVm.MaxStep = 100;
				spashWindow.DataContext = splashVm;
				splashVm.Window = spashWindow;

				// Application.Current is null when no WPF Application object exists, in which case
				// the splash is shown without becoming MainWindow.
				if (Application.Current != null)
				{
					Application.Current.MainWindow = spashWindow;
				}

				spashWindow.Show();
				spashWindow.Activate();
			}

			if (RunMode.HasAnyOfFlags(AppRunMode.PortableInstallation, AppRunMode.SetupInstallation))
			{
				// Setup and portable runs bind the plugin UI to the window manager. If InPlace is
				// also set, the window manager is null here.
				Plugin.DataContext = _WindowManager;
			}

			TryKillExternalApplications();

			KillTempFiles();
			splashVm?.Step();

			KillCacheFiles();
			splashVm?.Step();

			// The directories are created after the cleanup steps, so each exists afterwards even
			// if a cleanup step removed it. CreateDirectory also creates any missing parent
			// folders.
			if (!Directory.Exists(LocalAppDataDir)) Directory.CreateDirectory(LocalAppDataDir);
			if (!Directory.Exists(AppDataDir)) Directory.CreateDirectory(AppDataDir);
			if (!Directory.Exists(TempDir)) Directory.CreateDirectory(TempDir);
			if (!Directory.Exists(CacheDir)) Directory.CreateDirectory(CacheDir);

			// The settings file lives in AppDataDir, which the preceding lines guarantee exists.
			LocalUserSettingsPath = Path.Combine(AppDataDir, "garnodex.settings.xml");
			LocalUserSettings = LocalUserSettings.LoadFromFile(LocalUserSettingsPath);

			_Composition = new LxComposition();
			splashVm?.Step();

			// A ReflectionTypeLoadException while registering the root type group goes to
			// HandleLoaderException. Any other exception type leaves Startup.
			try
			{
				TypeGroups.AddTypeGroupIfNecessary(new TypeGroupInfo(GarnodexBaseConsts.RootTypeGroupId, GarnodexRes.RootTypeGroupInfo, GarnodexRes.RootTypeGroupInfo, typeof(LxObject),
					null, null, null, null, null, null, true, null, null, GarnodexBaseConsts.TileFontSizeOneLine)); // yes, this is not a bug!
			}
			catch (ReflectionTypeLoadException ex)
			{
				HandleLoaderException(ex);
			}

			// Each support-info group is registered before the infos that belong to it.
			AboutConfig.RegisterSupportInfoGroup(GarnodexBaseConsts.GeneralSupportInfoGroupId, GarnodexRes.GeneralSupportHeader, 50);
			AboutConfig.RegisterSupportInfoGroup(GarnodexBaseConsts.ModuleSupportInfoGroupId, GarnodexRes.ModuleSupportInfoGroupHeader);

			AboutConfig.RegisterSupportInfo(new ProductVersionSupportInfo());
			AboutConfig.RegisterSupportInfo(new OSSupportInfo());
			AboutConfig.RegisterSupportInfo(new DotNetVersionSupportInfo());
			// A fresh Guid is used on every start, and the loop below adds one further entry per
			// module assembly.
			AboutConfig.RegisterSupportInfo(new ModuleSupportInfo(Guid.NewGuid(), Assembly.GetExecutingAssembly())); // The module that represents the application itself.

			AboutConfig.RegisterSupportInfoGroup(GarnodexBaseConsts.DatabaseSupportInfoGroupId, GarnodexRes.DbSupportInfoHeader);
			AboutConfig.RegisterSupportInfo(new DatabaseSupportInfo());
			AboutConfig.RegisterSupportInfo(new DocStoreSupportInfo());
			AboutConfig.RegisterSupportInfo(new ActiveSessionSupportInfo());
			AboutConfig.RegisterSupportInfo(new ClientCountSupportInfo());

			lxModules = Composition.GetExportedValues<IGarnodexModule>();

			if (spashWindow != null)
			{
				// With 5 modules, for example, MaxStep becomes 5 * 2 + 10 = 20.
				splashVm.MaxStep = lxModules.Count() * 2 + 10; // download + initialize
			}

			// Modules with the highest Priority go first. OrderByDescending is stable, so equal
			// priorities keep their composition order.
			foreach (var module in lxModules.OrderByDescending(a => a.Priority))
			{
				// The name stays null if the failure happens before the assembly location is read,
				// so error messages then carry no file name.
				var moduleFileName = (string)null;
				try
				{
					var asm = module.GetType().Assembly;
					moduleFileName = asm.Location;
					// The assembly name is recorded before Initialize runs, so a module that fails
					// with a loader exception is still listed as initialized.
					InitializedModules.Add(asm.FullName);

					// Modules that can't initialize still get a support-info entry and a splash
					// step.
					if (module.CanInitialize)
					{
						module.Initialize();
					}

					AboutConfig.RegisterSupportInfo(new ModuleSupportInfo(Guid.NewGuid(), asm));
					splashVm?.Step();
				}
				catch (ReflectionTypeLoadException rtlex)
				{
					// The flag passed along is true in setup, portable and parse-check runs. After
					// HandleLoaderException returns, the loop continues with the next module.
					ShowModuleLoadError(moduleFileName, RunMode.HasAnyOfFlags(AppRunMode.PortableInstallation, AppRunMode.SetupInstallation, AppRunMode.JTalravoPluginArchiveParseCheck));
					HandleLoaderException(rtlex, moduleFileName);

				}
				catch (Exception ex)
				{
					ShowModuleLoadError(moduleFileName, RunMode.HasAnyOfFlags(AppRunMode.PortableInstallation, AppRunMode.SetupInstallation, AppRunMode.JTalravoPluginArchiveParseCheck));
					LxApp.TraceException(ex);
					// The wrapping message names the module file, and modules later in the order
					// are never initialized.
					throw new Exception($"Ausnahmefehler beim Laden des Moduls \"{moduleFileName}\".", ex); // throw to make sure that the process is terminated w/ non-zero exiteCode
				}
			}

			// Setup and portable runs get the plugin search item in the navigation bar; all other
			// runs get the regular search item.
			if (RunMode.HasAnyOfFlags(AppRunMode.PortableInstallation, AppRunMode.SetupInstallation))
			{
				RegisterNavBarItems(typeof(PluginSearchNavBarItem));
			}
			else
			{
				RegisterNavBarItems(typeof(SearchNavBarItem));
			}

			// Enum-backed settings are stored as int, with the enum type passed alongside and the
			// default given as the cast enum value. Reads such as GetValue<TrayBehavior> further
			// down rely on that type information to convert back.
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.CloseBehaviorSettingsId, GarnodexRes.CloseBehaviorSettingsName, (int)TrayBehavior.AlwaysInTray, false, false, typeof(TrayBehavior)
				, GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.User, typeof(GarnodexRes), "CloseBehaviorHelpText", "CloseBehaviorHelpUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.AutostartSettingsId, GarnodexRes.AutoStartSettingsName, (int)AutoStartBehavior.None, false, false, typeof(AutoStartBehavior)
				, GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.User, typeof(GarnodexRes), "AutoStartHelpText", "AutoStartHelpUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.SoftwareRendererSettingsId, GarnodexRes.SoftwareRendereSettingsName, (int)RenderModes.Automatic, false, false, typeof(RenderModes)
				, GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.User, typeof(GarnodexRes), "SoftwareRenderHelpText", "SoftwareRenderHelpUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.TelemetryDataAllowedSettingsId, GarnodexRes.TelemetryDataAllowedSettingsName, (int)TelemetryPermissions.NotSet, false, false, typeof(TelemetryPermissions)
				, GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.Application, typeof(GarnodexRes), "TelemetryDataAllowedHelpText", "TelemetryDataAllowedHelpUri"));
			// The default window geometry is 800 x 600 at position (10, 10), with a 238-wide
			// navigation bar.
			Settings.Register(new SettingDefinition<double>(GarnodexConsts.WindowTopSettingId, "Window Top", 10));
			Settings.Register(new SettingDefinition<double>(GarnodexConsts.WindowHeightSettingId, "Window Height", 600));
			Settings.Register(new SettingDefinition<double>(GarnodexConsts.WindowLeftSettingId, "Window Left", 10));
			Settings.Register(new SettingDefinition<double>(GarnodexConsts.WindowWidthSettingId, "Window Width", 800));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.WindowIsMaximizedSettingId, "Window IsMaximized"));
			Settings.Register(new SettingDefinition<double>(GarnodexConsts.WindowNavBarWidthSettingId, "Window NavBarWidth", 238));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.SidebarSnappingSi, "SideBarSnapping"));
			Settings.Register(new SettingDefinition<string>(GarnodexConsts.LastUserSettingId, "Last User", "Admin"));

			// Settings here use three scopes (User, Application, Computer), which decide the level
			// at which each value is kept.
			Settings.Register(new SettingDefinition<byte[]>(GarnodexConsts.PrintLayoutSettingsId, "PrintLayout", false, null, null, SettingsScopes.Application));
			Settings.Register(new SettingDefinition<DateTime>(GarnodexConsts.LastUpdaterSettingsTimeStampSid, "Last Updater Settings TimeStamp", false, DateTime.MinValue, null, SettingsScopes.Computer));
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.LastUserLayoutSettingsId, "LastUsedLayout", (int)LayoutLevel.Global, false, false, typeof(LayoutLevel)
				, null, SettingsScopes.User));

			var settingsGroup = new SettingsGroupDefinition(GarnodexBaseConsts.GeneralSettingsGroupId, GarnodexRes.GeneralSettingsGroup, typeof(GeneralSettingsPage), typeof(GeneralSettingsPageVm)
				, null, false, typeof(GarnodexRes), "SoftwareRenderHelpText", "SoftwareRenderHelpUri");

			Settings.RegisterGroup(settingsGroup);

			// This combined flag set is the default for UserDefaultRights registered below, stored
			// as its int value.
			var rights = Rights.LegalAdvice | Rights.EditOtherUsers | Rights.EditUserRolesPermissions | Rights.ConfigureDatabaseSettings;

			var printSettingsGroup = new SettingsGroupDefinition(GarnodexBaseConsts.PrintSettingsGroupId, GarnodexRes.PrintSettingsGroup, null, null
				, null, false, typeof(GarnodexRes), "HelpPrintSettingsGroupText", "HelpPrintSettingsGroupUri");
			Settings.RegisterGroup(printSettingsGroup);
			Settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.PrintMethodSettingsId, GarnodexRes.PrintMethod, (int)PrintMethod.Direct, false, false, typeof(PrintMethod)
				, GarnodexBaseConsts.PrintSettingsGroupId, SettingsScopes.Application, typeof(GarnodexRes), "HelpPrintMethodText", "HelpPrintMethodUri"));
			Settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.PrintCostumPathId, GarnodexRes.PrintPath, false, null, GarnodexBaseConsts.PrintSettingsGroupId, SettingsScopes.Application
			, typeof(GarnodexRes), "HelpPrintCostumPathText", "HelpPrintCostumPathUri", "EditSettingFilePathTemplate"));
			Settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.PrintCostumArgumentId, GarnodexRes.PrintArgument, false, null, GarnodexBaseConsts.PrintSettingsGroupId, SettingsScopes.Application
				, typeof(GarnodexRes), "HelpPrintCostumArgumentText", "HelpPrintCostumArgumentUri"));

			Settings.Register(new SettingDefinition<int>(GarnodexConsts.UserDefaultRights, GarnodexRes.UserDefaultRights, (int)rights, false, false, typeof(Rights)
				, GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "HelpUserDefaultRightsText", "HelpUserDefaultRightsUri"));

			var debugSettingGroup = new SettingsGroupDefinition(GarnodexConsts.DebuggingSettingsGroupId, GarnodexRes.DebuggingSettingsGroup, typeof(DebuggingSettingsPage), typeof(DebuggingSettingsPageVm)
				, null, false, typeof(GarnodexRes), "HelpDebuggingSettingsGroupText", "HelpDebuggingSettingsGroupUri");
			Settings.RegisterGroup(debugSettingGroup);
			Settings.Register(new SettingDefinition<string>(GarnodexConsts.TracePathSettingsId, GarnodexRes.TracePath, false, Path.Combine(LocalAppDataDir, "GarnodexTrace.txt")
				, GarnodexConsts.DebuggingSettingsGroupId, SettingsScopes.Application, typeof(GarnodexRes), "HelpTracePathText", "HelpTracePathUri"));

			var helpSettingsGroup = new SettingsGroupDefinition(GarnodexConsts.HelpSettingsGroupId, GarnodexRes.HelpSettingsGroup, null, null, null, false
				, typeof(GarnodexRes), "HelpHelpSettingsGroupText", "HelpHelpSettingsGroupUri");
			Settings.RegisterGroup(helpSettingsGroup);
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.HelpOpenOnMouseEnterId, GarnodexRes.HelpOpenOnMouseEnter, true, false, helpSettingsGroup.Id, SettingsScopes.Application
			, typeof(GarnodexRes), "HelpHelpOpenOnMouseEnterText", "HelpHelpOpenOnMouseEnterUri"));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.HelpCloseOnMouseLeaveId, GarnodexRes.HelpCloseOnMouseLeave, true, false, helpSettingsGroup.Id, SettingsScopes.Application
				, typeof(GarnodexRes), "HelpHelpCloseOnMouseLeaveText", "HelpHelpCloseOnMouseLeaveUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.HelpCloseTimeoutId, GarnodexRes.HelpCloseTimeout, 1000, false, helpSettingsGroup.Id
				, SettingsScopes.Application, typeof(GarnodexRes), "HelpHelpCloseTimeoutText", "HelpHelpCloseTimeoutUri"));

			// Passing helpSettingsGroup.Id nests the help-management group under the help group.
			var helpManagementSettingsGroup = new SettingsGroupDefinition(GarnodexConsts.HelpManagementSettingsGroupId, GarnodexRes.HelpManagementSettingsGroup, null, null
			, helpSettingsGroup.Id);
			Settings.RegisterGroup(helpManagementSettingsGroup);
			Settings.Register(new SettingDefinition<string>(GarnodexConsts.GarnodexSourceFolderId, GarnodexRes.GarnodexSourceFolder, false, @"C:\dotnetprojects\garnodex\", helpManagementSettingsGroup.Id, SettingsScopes.Application
				, null, null, null, "EditSettingFolderPathTemplate"));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.HelpEditModeId, GarnodexRes.HelpEditMode, false, false, helpManagementSettingsGroup.Id, SettingsScopes.Computer));

			var docStoreSettingsGroup = new SettingsGroupDefinition(GarnodexConsts.DocStoreSettingsGroupId, GarnodexRes.DocStoreSettings, typeof(DocStoreSettingsPage), typeof(DocStoreSettingsPageVm)
			, null, false, typeof(GarnodexRes), "HelpDocStoreSettingsText", "HelpDocStoreSettingsUri");
			Settings.RegisterGroup(docStoreSettingsGroup);
			Settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.DocStoreModeSi, GarnodexRes.DocStoreMode, (int)DocStoreMode.Combined, false, false, typeof(DocStoreMode)
			, GarnodexConsts.DocStoreSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "HelpDocStoreActiveText", "HelpDocStoreActiveUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.SaveMessageBoxResultSettingsID, "SaveMessageBoxResultSetting", (int)MessageBoxResult.None, false, false, typeof(MessageBoxResult)
				, GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.User));

			// The default file-based document store sits under AppDataDir, which already exists by
			// this point.
			var docStorePath = Path.Combine(AppDataDir, "DocStore");

			Settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.FileBasedDocStorePathSi, GarnodexRes.FileBasedDocStorePathSetting, false, docStorePath
			, GarnodexConsts.DocStoreSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "HelpDocStorePathText", "HelpDocStorePathUri"));
			Settings.Register(new SettingDefinition<string>(GarnodexConsts.DocStoreConnectionStringSi, GarnodexRes.DocStoreConnectionStringSetting, true, null
			, GarnodexConsts.DocStoreSettingsGroupId, SettingsScopes.Computer));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.UserInfosReadSi, "UserInfosRead", false, false, null, SettingsScopes.User));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.DisableRemoteToolSettingsId, GarnodexRes.DisableRemoteTool, false, false, GarnodexConsts.DebuggingSettingsGroupId, SettingsScopes.Computer
			, typeof(GarnodexRes), "DisableRemoteToolText", "DisableRemoteToolUri"));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.DisableUpToolSettingsId, GarnodexRes.DisableUploadTool, false, false, GarnodexConsts.DebuggingSettingsGroupId, SettingsScopes.Computer
				, typeof(GarnodexRes), "DisableUploadToolText", "DisableUploadToolUri"));

			Settings.Register(new SettingDefinition<Guid>(GarnodexConsts.LastSelectedSearchNodeSettingsId, "LastSelectedNode", false, Guid.Empty));
			Settings.Register(new SettingDefinition<string>(GarnodexConsts.LastSearchFilterSettingsId, "LastSearchFilter"));

			var jxPluginGroup = new SettingsGroupDefinition(GarnodexConsts.JxPluginSgi, GarnodexRes.JxPluginSettingsGroup, null, null
				, null, false, typeof(GarnodexRes), "JxPluginSettingGroupHelpText", "JxPluginSettingGroupHelpUri");
			Settings.RegisterGroup(jxPluginGroup);
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.IsStandaloneSi, GarnodexRes.IsStandaloneSetting, true, false, GarnodexConsts.JxPluginSgi
				, SettingsScopes.Computer, typeof(GarnodexRes), "IsStandaloneSettingHelpText", "IsStandaloneSettingHelpUri"));

			Settings.RegisterGroup(new SettingsGroupDefinition(GarnodexConsts.AutoDeleteSettingsGroupId, GarnodexRes.AutoDeleteSettingsGroupName, typeof(AutoDeleteSettingsPage),
				typeof(AutoDeleteSettingsPageVm), null, false, typeof(GarnodexRes), "AutoDeleteSettingsGroupText", "AutoDeleteSettingsGroupUri"));

			Settings.Register(new SettingDefinition<DateTime>(GarnodexConsts.AutoDeleteLastRunSettingsId, GarnodexRes.AutoDeleteLastRunSettingsName, false, GarnodexConsts.MinDateTime,
				GarnodexConsts.AutoDeleteSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "AutoDeleteLastRunSettingText", "AutoDeleteLastRunSettingUri"));
			Settings.Register(new SettingDefinition<bool>(GarnodexConsts.AutoDeleteEnabledSettingsId, GarnodexRes.AutoDeleteEnabledSettingsName, false, false, false, null,
				GarnodexConsts.AutoDeleteSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "AutoDeleteEnabledSettingText", "AutoDeleteEnabledSettingUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.AutoDeleteMarkAfterSettingsId, GarnodexRes.AutoDeleteMarkAfterSettingName, 730, false, false,
				null, GarnodexConsts.AutoDeleteSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "AutoDeleteMarkAfterSettingText", "AutoDeleteMarkAfterSettingUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.AutoDeleteDeleteAfterSettingsId, GarnodexRes.AutoDeleteDeleteAfterSettingName, 2555, false, false,
				null, GarnodexConsts.AutoDeleteSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "AutoDeleteDeleteAfterSettingText", "AutoDeleteDeleteAfterSettingUri"));
			// The two override settings default to 0, unlike the base values of 730 and 2555
			// registered above.
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, GarnodexRes.AutoDeleteMarkAfterSettingName, 0, false, false,
				null, GarnodexConsts.AutoDeleteSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "AutoDeleteMarkAfterSettingText", "AutoDeleteMarkAfterSettingUri"));
			Settings.Register(new SettingDefinition<int>(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, GarnodexRes.AutoDeleteDeleteAfterSettingName, 0, false, false,
				null, GarnodexConsts.AutoDeleteSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "AutoDeleteDeleteAfterSettingText", "AutoDeleteDeleteAfterSettingUri"));
			Settings.Register(new SettingDefinition<Guid>(GarnodexConsts.AutoDeleteTypesSettingsId, GarnodexRes.AutoDeleteTypesSettingsName, Guid.Empty, false, true,
				null, GarnodexConsts.AutoDeleteSettingsGroupId, SettingsScopes.Computer, typeof(GarnodexRes), "AutoDeleteTypesSettingText", "c"));
			splashVm?.Step();

			// Database providers are initialized before any DatabaseSettings is built from the
			// parameters.
			DbProviderManager.InitializeDbProviders();

			// There is no timeout. This thread polls every 100 ms and stays here until
			// ParamDatabase holds a non-blank value assigned elsewhere.
			if (RuntimeFlags.GetFlag(WaitForExtenalDatabase))
			{
				while (string.IsNullOrWhiteSpace(ParamDatabase))
				{
					Thread.Sleep(100);
				}
			}

			// Portable database settings are applied before the ParamDatabase checks below read
			// their values.
			if (RuntimeFlags.GetFlag(SetPortableNeeded))
			{
				SetPortableDatabaseSettings();
			}

			// An explicit connection string takes precedence over a database name. Without a
			// provider, the Firebird client is assumed, and the caption marks the entry as
			// portable or command-line.
			if (!string.IsNullOrEmpty(ParamDatabase))
			{
				if (string.IsNullOrEmpty(ParamDatabaseProvider))
				{
					_ParamDatabaseProvider = "FirebirdSql.Data.FirebirdClient";
				}

				var dbSettings = new DatabaseSettings();
				dbSettings.ConnectionString = ParamDatabase;
				dbSettings.ProviderName = ParamDatabaseProvider;
				dbSettings.Standard = true;
				dbSettings.Caption = RuntimeFlags.GetFlag(SetPortableNeeded) ? "Portable" : "Kommandozeile";

				_SelectedDatabaseSettings = dbSettings;
			}
			else if (!string.IsNullOrWhiteSpace(ParamDatabaseName))
			{
				// Names are matched exactly and case-sensitively against Caption, and the first
				// match wins; no match throws with the unknown name in the message.
				_SelectedDatabaseSettings = LocalUserSettings.Databases.FirstOrDefault(a => a.Caption == ParamDatabaseName);
				if (_SelectedDatabaseSettings == null)
				{
					throw new NullReferenceException($"Unbekannte Datenbank: {ParamDatabaseName}");
				}
			}

			bool needsCachePurge;
			bool reuseDocStore;
			// The call is repeated only while it fails and reports that a cache purge is needed.
			// For example, a first call returning false/true triggers a retry; a retry returning
			// false/false ends the loop, and start-up then returns false below.
			var success = setupObjectPersistence(out needsCachePurge, out reuseDocStore);
			while (!success & needsCachePurge)
			{
				success = setupObjectPersistence(out needsCachePurge, out reuseDocStore);
			}

			// A missing ObjectAccess or database selection also ends start-up, even when setup
			// reported success.
			if (!success || _SelectedDatabaseSettings == null || ObjectAccess == null)
			{
				return false;
			}

			Telemetry.Setup(_ParamTelemetryApplicationName, _ParamTelemetryVersion, _ParamTelemetryDatabaseId);

			// Saving the key to Settings, cause it will be cleared when the object store was purged
			try
			{
				// A key is generated only when the stored value is Guid.Empty. Any failure is
				// swallowed, and start-up continues without a key.
				if (Settings.GetValue<Guid>(GarnodexBaseConsts.DatabaseKeySid) == Guid.Empty)
				{
					Settings.SetValue(GarnodexBaseConsts.DatabaseKeySid, Guid.NewGuid());
					Settings.CommitAll();
				}
			}
			catch (Exception)
			{
			}

			try
			{
				// When persistence reports that the document store can be reused, the mode is
				// forced to DBBased and committed. Failures are ignored.
				if (reuseDocStore && Settings.GetValue<DocStoreMode>(GarnodexBaseConsts.DocStoreModeSi) != DocStoreMode.DBBased)
				{
					Settings.SetValue(GarnodexBaseConsts.DocStoreModeSi, DocStoreMode.DBBased);
					Settings.CommitAll();
				}
			}
			catch (Exception)
			{
			}

			splashVm?.Step();

			var win = (ILxWindow)null;
			// Software rendering is decided only for normal runs, and ProcessRenderMode affects
			// the whole process. If reading the setting throws, the value is reset to Automatic
			// without being committed.
			if (!RunMode.HasAnyOfFlags(AppRunMode.SetupInstallation, AppRunMode.PortableInstallation, AppRunMode.InPlace))
			{
				try
				{
					if (Settings.GetValue<RenderModes>(GarnodexBaseConsts.SoftwareRendererSettingsId) == RenderModes.EntireApplication)
					{
						RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
					}
				}
				catch (Exception)
				{
					Settings.SetValue(GarnodexBaseConsts.SoftwareRendererSettingsId, (int)RenderModes.Automatic);
				}
				// On a silent start, win stays null, so the main-window and Reload steps further
				// down do nothing.
				if (!RuntimeFlags.GetFlag(SilentStart))
				{
					win = _WindowManager.CreateDefaultWindow();
				}
			}

			// Default data is created after the window exists, with one splash step per module
			// that creates it.
			foreach (var module in lxModules.Where(a => a.CanCreateDefaultData))
			{
				module.CreateDefaultData();
				splashVm?.Step();
			}
			// Session heartbeat: the inner loop sleeps 100 ms up to 600 times, about 60 seconds,
			// between calls to UpdateSessionVitalSigns. It checks for cancellation every 100 ms,
			// so shutdown waits at most one sleep plus any call in progress. Errors from the call
			// are swallowed so the loop keeps running.
			Task.Factory.StartNew(() =>
			{
				try
				{
					while (!AppShutdownTaskCancellation.Token.IsCancellationRequested)
					{
						var waiter =  600;
						while(!AppShutdownTaskCancellation.Token.IsCancellationRequested && waiter > 0)
						{
							Thread.Sleep(100);
							waiter--;
						}

						if(!AppShutdownTaskCancellation.Token.IsCancellationRequested)
						{
							try
							{
								_ObjectAccess?.UpdateSessionVitalSigns();
							}
							catch (Exception)
							{
							}
						}
					}
				}
				catch (OperationCanceledException)
				{
				}

			}, AppShutdownTaskCancellation.Token, TaskCreationOptions.LongRunning, TaskScheduler.Current);

			// Every pending critical task is closed before the check below, so the check doesn't
			// see those tasks.
			if (RunMode.HasFlag(AppRunMode.ForceCloseAllCriticalTasks))
			{
				foreach(var ct in ObjectAccess.ListPendingCriticalTasks())
				{
					ObjectAccess.CloseCriticalTask(ct.Id, false, "close forced");
				}
			}

			var criticalTasks = ObjectAccess.ListPendingCriticalTasks().ToList();
			// An embedded object store skips this check. Otherwise each task is listed as "* Type:
			// Comment", one per line, inside the error text, and start-up stops.
			if (criticalTasks.Any() && !ObjectAccess.Embedded)
			{
				UserInteraction.ShowMessageBox(string.Format(GarnodexRes.DatabaseLockedErrorTextP1, string.Join("\n", criticalTasks.Select(t => $"* {t.Type}: {t.Comment}")))
					, GarnodexRes.DatabaseLockedErrorCaption, MessageBoxButton.OK, LxMessageBoxImage.Error);

				return false;
			}

			if (!LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.SetupInstallation, AppRunMode.PortableInstallation, AppRunMode.InPlace))
			{
				// Local data sets are updated only in normal runs.
				UpdateManager.UpdateOnlyLocalDataSets();
			}

			// The window is only shown or hidden when the created window is a MainWindowVm.
			var mainWindowVm = win as MainWindowVm;

			if (mainWindowVm != null)
			{
				if (RuntimeFlags.GetFlag(HiddenStart))
				{
					mainWindowVm.InitHiddenWindow();
				}
				else
				{
					mainWindowVm.ShowWindow();
				}
			}

			var closeBehavior = Settings.GetValue<TrayBehavior>(GarnodexConsts.CloseBehaviorSettingsId);
			// The tray icon appears for silent or hidden starts and whenever the close behaviour
			// is AlwaysInTray. The popup is shown only for silent or hidden starts.
			if (RuntimeFlags.GetFlag(SilentStart) || RuntimeFlags.GetFlag(HiddenStart) || closeBehavior == TrayBehavior.AlwaysInTray)
			{
				TrayServer.ShowIcon();
				if (RuntimeFlags.GetFlag(SilentStart) || RuntimeFlags.GetFlag(HiddenStart))
				{
					TrayServer.ShowPopup(GarnodexRes.SilentStartPopupMessage, ResourceImageList.Garnodex1.ToString(), 4000);
				}
			}

			// Normal mode means none of portable, setup or in-place is set. The else-if covers
			// those modes without the parse check, and the final else covers the parse check.
			if (!RunMode.HasFlag(AppRunMode.PortableInstallation) && !RunMode.HasFlag(AppRunMode.SetupInstallation) && !RunMode.HasFlag(AppRunMode.InPlace))
			{
				// NORMAL MODE

				if (spashWindow != null)
				{
					// The progress bar is filled to its maximum before the splash closes.
					splashVm.Position = splashVm.MaxStep;
				}

				if (!LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.SetupInstallation, AppRunMode.PortableInstallation, AppRunMode.InPlace) && !RuntimeFlags.GetFlag(WaitForExtenalDatabase))
				{
					// Login runs here unless start-up waited for an external database. The splash
					// closes only after the command returns.
					WindowManager.LoginCommand.Execute(false);
				}
				splashVm = null;
				spashWindow?.Close();
				spashWindow = null;

				// The update check for critical tasks starts once the splash is gone.
				UpdateManager.StartCheckForCriticalTaskUpdate();
			}
			else if (!RunMode.HasFlag(AppRunMode.JTalravoPluginArchiveParseCheck))
			{
				// SETUP/PORTABLE MODE
				var currentUser = LxApp.Instance.UsersAndRights.GetUser(GarnodexBaseConsts.AdminUserId);
				// Setup and in-place runs continue as the admin user. Portable-only runs switch to
				// SystemUser and start the remoting server on _PipeName.
				CurrentUser = currentUser;

				if (RunMode.HasFlag(AppRunMode.PortableInstallation) && !RunMode.HasFlag(AppRunMode.SetupInstallation))
				{
					CurrentUser = SystemUser;
					_RemotingServer = new RemotingServerThreadControl(_PipeName);
					_RemotingServer.StartServer();
				}
				else if (RunMode.HasFlag(AppRunMode.SetupInstallation) && !RunMode.HasFlag(AppRunMode.PortableInstallation))
				{
					var clRemote = new CLRemoting();
					// Setup-only runs hand control to CLRemoting and end start-up with false, as
					// does the combined setup/portable case below.
					clRemote.Start(_CLRemotePath);
					return false;
				}
				else if (RunMode.HasFlag(AppRunMode.PortableInstallation) && RunMode.HasFlag(AppRunMode.SetupInstallation))
				{
					return false;
				}
			}
			else
			{
				// JTalravoPluginArchiveParseCheck
				if(RunMode.HasFlag(AppRunMode.JTalravoPluginArchiveParseCheck))
				{
					return true;
				}
				return false;
			}

			if (!RunMode.HasAnyOfFlags(AppRunMode.PortableInstallation, AppRunMode.SetupInstallation, AppRunMode.InPlace))
			{
				// Normal runs reload the window. Other runs have no window here, which is why the
				// call uses ?. and skips a null window.
				win?.Reload();
			}
			else
			{
				// On a first run, IsStandalone is persisted as false, overriding its registered
				// default of true. The plugin host then reads the stored value and moves to
				// Running.
				if (IsFirstRun)
				{
					Settings.SetValue(GarnodexConsts.IsStandaloneSi, false);
					Settings.CommitAll();
				}
				LxPlugin.Instance.Host.IsStandalone = Settings.GetValue<bool>(GarnodexConsts.IsStandaloneSi);
				LxPlugin.Instance.Host.State = JTalravoPluginState.Running;
			}

			// This notification is reached only by paths that complete every step above.
			NotificationManager.BroadcastNotification(this, "RuntimeInitialized");
			return true;
		}
	}
}
