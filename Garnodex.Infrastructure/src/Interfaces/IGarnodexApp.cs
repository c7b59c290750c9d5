/*
 * Sets out the host that modules receive. Register methods take each module's mappers, type
 * groups, type infos, menus, pages, resources and periodic actions, and the Get methods read some
 * of those back. Properties expose the shared services, folders, names and run state.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Main application host; modules register their parts here and reach the shared services.
    /// </summary>
    public interface IGarnodexApp
    {
        void RegisterMappers(IEnumerable<IMapperInformation> mappers);

        AppRunMode RunMode { get; }
        /// <summary>
        /// Type groups and type infos are registered as sequences; the getters below find one entry
        /// by Guid or by CLR Type, or return them all.
        /// </summary>
        void RegisterTypeGroups(IEnumerable<TypeGroupInfo> groups);
        void RegisterTypeInfos(IEnumerable<TypeInfo> infos);
        TypeGroupInfo GetTypeGroupInfo(Guid id);
        TypeGroupInfo GetTypeGroupInfo(Type objType);
        TypeInfo GetTypeInfo(Guid id);
        TypeInfo GetTypeInfo(Type type);
        IEnumerable<TypeGroupInfo> GetTypeGroupInfos();
        /// <summary>
        /// historyinfos also includes the entries for history data.
        /// </summary>
        IEnumerable<TypeGroupInfo> GetTypeGroupInfos(bool historyinfos);
        IEnumerable<TypeInfo> GetTypeInfos();
        IEnumerable<TypeInfo> GetTypeInfos(bool historyinfos);
        /// <summary>
        /// This is the one registration that takes a List rather than an IEnumerable, so callers
        /// must pass a concrete list.
        /// </summary>
        void RegisterActionMenuItems(List<ActionMenuItem> items);
        void RegisterDependentModules(IEnumerable<DependentModule> modules);
        void RegisterDatasetInfos(IEnumerable<DatasetInfo> datasets);
        void RegisterPeriodicActions(IEnumerable<PeriodicAction> actions);
        void RegisterOverviewItems(IEnumerable<OverviewItem> items);
        void RegisterObjectEditPages(IEnumerable<ObjectEditPage> pages);
        void RegisterNavBarItems(IEnumerable<Type> items);
        IEnumerable<Type> GetNavBarItems();
        IEnumerable<ObjectEditPage> GetObjectEditPages(Type objectType, string category);
        /// <summary>
        /// A Uri sequence, a params array of Uris, or an already loaded ResourceDictionary can be
        /// registered; a call with several Uri arguments binds to the params overload.
        /// </summary>
        void RegisterResources(IEnumerable<Uri> resourceUris);
        void RegisterResource(ResourceDictionary resource);
        void RegisterResources(params Uri[] resourceUris);
        /// <summary>
        /// Returns the edit page that was used through the out argument.
        /// </summary>
        UserControl GenerateView(LxObject lxObj, out ObjectEditPage objecteditPageInfo);
        ILxNavigation Navigation { get; }
        /// <summary>
        /// Restarts with the given arguments; flags adjust how.
        /// </summary>
        void Restart(List<string> arguments, RestartFlags flags = RestartFlags.Default);
        void ShutdownGracefully();
        IProgressInformation ProgressInformation { get; }
        /// <summary>
        /// Settings is the one property here with a public setter, so its instance can be replaced;
        /// code that keeps an earlier reference goes on using the old object.
        /// </summary>
        ISettings Settings { get; set; }
        IUserInteraction UserInteraction { get; }
        IUsersAndRights UsersAndRights { get; }
        IObjectAccess ObjectAccess { get; }
        IDocStoreAccess DocStoreAccess { get; }
        ILicensing Licensing { get; }
        IAboutConfig AboutConfig { get; }
        IDxProcessor DxProcessor { get; }
        string SoftwareName { get; }
        string SoftwareVersion { get; }
        string UserAgent { get; }
        string GarnodexPath { get; }
        string ProgramDir { get; }
        string ModulesDir { get; }
        string LocalAppDataDir { get; }
        string AppDataDir { get; }
        string TempDir { get; }
        string CacheDir { get; }
        bool IsSystemMode { get; }

        ILxComposition Composition { get; }
        IProcessServer ProcessServer { get; }
        IBackgroundTaskServer BackgroundTaskServer { get; }
        ITray TrayServer { get; }
        IGarnodexPrinting Printing { get; }
        ILxActionManager ActionManager { get; }
        ILxStartManager StartManager { get; }
        ILxGridManager GridManager { get; }
        ITelemetry Telemetry { get; }
        /// <summary>
        /// Both return a bool, so a caller learns of a failed save or load only by checking the
        /// result.
        /// </summary>
        bool SaveLocalSettings();
        bool LoadLocalSettings();
        /// <summary>
        /// preferInner records the inner exception where there is one.
        /// </summary>
        void TraceException(Exception ex);
        /// <summary>
        /// The four overloads combine optional additionalInfo text with the preferInner flag; the
        /// one-argument form uses neither.
        /// </summary>
        void TraceException(Exception ex, bool preferInner);
        void TraceException(Exception ex, string additionalInfo);
        void TraceException(Exception ex, string additionalInfo, bool preferInner);

        // Special arguments
        IEnumerable<string> GetUnknownArguments();

        /// <summary>
        /// Flags that were set at startup.
        /// </summary>
        IRuntimeFlags RuntimeFlags { get; }

        void SetUser(IUserInformation user);
        /// <summary>
        /// Switches the database the application works with.
        /// </summary>
        void SetDatabase(string connectionString, string provider);
    }
}
