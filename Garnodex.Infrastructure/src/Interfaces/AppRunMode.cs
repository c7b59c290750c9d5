/*
 * Holds run mode bits that combine into one value: each named mode has its own bit from 0x01 to
 * 0x80000, and OtherProgram has 0x40000000. Many further names are aliases; some map onto existing
 * bits, and a long list shares the OtherProgram bit. An alias has no bit of its own, so HasFlag
 * gives the same answer for an alias and its target, and ToString may print either name for a
 * shared value.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    [Flags]
    public enum AppRunMode
    {
        /// <summary>
        /// Zero, so HasFlag(Normal) is true for every value; test for no flags with == Normal.
        /// </summary>
        Normal = 0x00,
        Remoting = 0x01,
		/// <summary>
		/// Also reachable as RemoteAutomation, just as Remoting is reachable as RemotingClient.
		/// </summary>
		CLRemoting = 0x02,
        DatabaseMaintenance = 0x04,
        /// <summary>
        /// System jumps to 0x20, leaving 0x08 and 0x10 unused.
        /// </summary>
        System = 0x20,
        ForceDbUpdate = 0x40,
        KillAllCriticalTasks = 0x80,
        RestrictedPlugin = 0x100,
        FreePlugin = 0x200,
        DisableDataSets = 0x400,
        NoUpdates = 0x800,
        Service = 0x1000,
        NoRevisions = 0x2000,
        Finalized = 0x4000,
		/// <summary>
		/// From here the values pass 16 bits; the underlying type is int, so everything fits, up to
		/// 0x40000000.
		/// </summary>
		ForceToTray = 0x8000,
		Finalizing = 0x10000,
		// Set from the command line: no changes are stored.
		ReadOnly = 0x20000,
		// Set from the command line: debugging aids are on.
		Debugging = 0x40000,
		// Set from the command line: the database is changed even if its state advises against it.
		ForceDatabaseChange = 0x80000,
		// The modes of other programs built on this code base; this program never runs in them, so
		// the flag is never set and asking for any of these names gives false.
		OtherProgram = 0x40000000,

		// The names callers use for the modes above.
		ForceDatabaseUpdate = ForceDbUpdate, DisableRevisioning = NoRevisions, DisableUpdates = NoUpdates, RemoteAutomation = CLRemoting, RemotingClient = Remoting,
            /// <summary>
            /// Every name from here on is 0x40000000: Remoting | OtherProgram, 0x40000001, makes
            /// HasFlag true for all of them at once, and none of them can be tested apart from the
            /// others.
            /// </summary>
            Administration = OtherProgram, AdministrationServices = OtherProgram, AdoptionService = OtherProgram,
            Agent = OtherProgram, AppServer = OtherProgram, AppSetting = OtherProgram, Append = OtherProgram,
            AsServer = OtherProgram, Autostart = OtherProgram, Background = OtherProgram, Batch = OtherProgram,
            CacheGeneration = OtherProgram, Client = OtherProgram, ClientBackgroundService = OtherProgram,
            ClientPlugin = OtherProgram, Cloud = OtherProgram, CmdLine = OtherProgram, ConfigMode = OtherProgram,
            Configuration = OtherProgram, Consistency = OtherProgram, Console = OtherProgram,
            ConsoleMode = OtherProgram, ConsoleWithWindow = OtherProgram, Controller = OtherProgram,
            DevServer = OtherProgram, DoNotPersist = OtherProgram, Embedded = OtherProgram,
            EmbeddedClient = OtherProgram, ExcelPlugin = OtherProgram, ExcerptPluin = OtherProgram,
            ForceCloseAllCriticalTasks = OtherProgram, FreeMode = OtherProgram, Guest = OtherProgram,
            Hidden = OtherProgram, Hosted = OtherProgram, Imported = OtherProgram, InPlace = OtherProgram,
            IsUnkownUser = OtherProgram, JTalravoPluginArchiveParseCheck = OtherProgram,
            JTalravoPluginArchiveSimulation = OtherProgram, JobService = OtherProgram, JuristXpert = OtherProgram,
            JxPortalAssistent = OtherProgram, JxWorker = OtherProgram, LxJxDocx = OtherProgram,
            MEService = OtherProgram, Masterthings = OtherProgram, Mode2DRender = OtherProgram,
            Mode3D = OtherProgram, NavigationPlugin = OtherProgram, NoDatabaseBackupBeforeUpdate = OtherProgram,
            NoGui = OtherProgram, Offline = OtherProgram, OutlookPlugin = OtherProgram, PODPlugin = OtherProgram,
            Play = OtherProgram, PlugIn1 = OtherProgram, PlugIn2 = OtherProgram, PluginMode = OtherProgram,
            PortableInstallation = OtherProgram, PreviewEditMode = OtherProgram, PreviewMode = OtherProgram,
            ReRunningSetup = OtherProgram, ReadOnlyDatabase = OtherProgram, RealLightDesk = OtherProgram,
            RealLightDeskSingleUser = OtherProgram, RemoteTerminal = OtherProgram, Replay = OtherProgram,
            Restaurant = OtherProgram, Server = OtherProgram, ServiceLogin = OtherProgram,
            ServiceOperator = OtherProgram, ServiceViewOnly = OtherProgram, SetupInstallation = OtherProgram,
            Simulation = OtherProgram, SingleUser = OtherProgram, SkipInitialUpdate = OtherProgram,
            Subserver = OtherProgram, SyncService = OtherProgram, TerminalServer = OtherProgram, Test = OtherProgram,
            TurnusAutomat = OtherProgram, Unattended = OtherProgram, UnitTesting = OtherProgram,
            UnittestDbOnClient = OtherProgram, Updater = OtherProgram, UserService = OtherProgram,
            VstPluginDesktop = OtherProgram, VstPluginWeb = OtherProgram, WareMobile = OtherProgram,
            WareStationary = OtherProgram, Web = OtherProgram, WebClient = OtherProgram, WebServer = OtherProgram,
            WindowsPlugin = OtherProgram
	}
}
