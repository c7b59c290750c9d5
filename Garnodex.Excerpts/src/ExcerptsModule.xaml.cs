/*
 * Plugs the excerpts feature into the host application as a MEF-exported module. Initialize runs
 * once and registers everything with the LxApp singleton: mappers, edit pages, settings groups,
 * settings and wizards, rights commands, filters, action and start groups, print types and grid
 * commands. AfterLoginAction runs after each sign-in. It starts a task when an update is pending,
 * creates or resets the static tray view model and background task, and opens the setup wizard
 * when configuration is missing. The two static fields are shared by every instance and are
 * exposed through read-only static properties. CreateDefaultData is not supported and matches its
 * false capability flag.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.Commands;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FilterControls;
using Garnodex.Excerpts.Mappers;
using Garnodex.Excerpts.ActionPages;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.SettingsPages;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Excerpts.StartGroups;
using Garnodex.Excerpts.Tray;
using System;
using Garnodex.Base.Users;
using System.Windows.Media;
using Garnodex.Base;
using Garnodex.Excerpts.CostInfoFolderExtension;
using Garnodex.Helpers;

namespace Garnodex.Excerpts
{
    /// <summary>
    /// Exported through MEF as an IGarnodexModule. The host then calls Initialize, AfterLoginAction
    /// and CreateDefaultData according to the Can* flags and Priority below.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    public class ExcerptsModule : IGarnodexModule
    {
        #region Fields (2)
        /// <summary>
        /// Shared by all module instances; created on the first AfterLoginAction and reset on later
        /// ones, so the background task server holds a single instance.
        /// </summary>
        private static ExcerptBackgroundTask _ExcerptBackgroundTask;
       /// <summary>
       /// Stays null until AfterLoginAction runs with a tray server present; reused across logins
       /// with its excerpt list cleared.
       /// </summary>
       private static TrayExcerptDonePageVm _ExcerptTray;
        #endregion Fields

        #region Properties (6)

        /// <summary>
        /// Read-only access for other code; returns null before the first AfterLoginAction.
        /// </summary>
        public static ExcerptBackgroundTask ExcerptBackgroundTask
        {
            get
            {
                return _ExcerptBackgroundTask;
            }
        }

        /// <summary>
        /// Read-only access for other code; null whenever LxApp.Instance.TrayServer was null at
        /// every login so far.
        /// </summary>
        public static TrayExcerptDonePageVm ExcerptTray
        {
            get
            {
                return _ExcerptTray;
            }
        }

        /// <summary>
        /// Describes whether Initialize() can be safely called.
        /// If this returns false, Initialize() will raise an exception!
        /// </summary>
        public bool CanInitialize
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Describes whether CreateDefaultData() can be safely called.
        /// If this returns false, CreateDefaultData() will raise an exception!
        /// </summary>
        public bool CanCreateDefaultData
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whether AfterLoginAction can be called.
        /// </summary>
        public bool CanAfterLoginAction
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The Priority property indicates that this module has a higher priority than the other modules, i.e. Initialize() and CreateDefaultData() 
        /// will be called before other modules that have a lower priority.
        /// Between modules with the same priority, the order of execution is undefined.
        /// A high priority does not say when (before/during/after) the module is loaded; it only configures 
        /// the order in which modules execute their initialization logic.
        /// It is recommended to use a prirority that is a multiple of 100.
        /// </summary>
        public int Priority
        {
            get
            {
                return 100;
            }
        }

        #endregion Properties

        #region Methods (3)

        // Public Methods (3) 

        /// <summary>
        /// Registers the mappers, pages, settings, commands, action groups, start groups and print types of the module.
        /// </summary>
        public void Initialize()
        {
            // Each registration below builds a list and passes it in one call, the same shape used
            // for menu items, type groups and edit pages.
            var mappers = new List<BaseObjectMapper>();
            mappers.Add(new ExcerptMapper());
            LxApp.Instance.RegisterMappers(mappers);

            var actionMenuItems = new List<ActionMenuItem>();
            // One action menu entry with a fixed id and a localized name from the resource class.
            actionMenuItems.Add(new ActionMenuItem() { Id = Constants.ExcerptsMenuItemId, Name = ExcerptsRes.ActionMenuExcerpts });
            LxApp.Instance.RegisterActionMenuItems(actionMenuItems);

            var typeGroups = new List<TypeGroupInfo>();
            // Binds the excerpts type group id to the Excerpt entity type, using the one-line tile
            // font size.
            typeGroups.Add(new TypeGroupInfo(Constants.ExcerptsTypeGroupId, ExcerptsRes.ExcerptsTypeGroup, ExcerptsRes.ExcerptsTypeGroup, typeof(Excerpt),
                null, null, null, null, null, null, true, null, null, GarnodexBaseConsts.TileFontSizeOneLine, false));
            LxApp.Instance.RegisterTypeGroups(typeGroups);

            var folderTypes = new List<Type>();
            folderTypes.Add(typeof(Folder));
            // Adds Folder to the object types attached to the base read and write object commands,
            // so those two rights commands also apply to folders.
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.ReadObjectCommandId, folderTypes);
            LxApp.Instance.UsersAndRights.RegisterObjectTypesForCommand(GarnodexBaseConsts.WriteObjectCommandId, folderTypes);

            var editPages = new List<ObjectEditPage>();
            // The main Excerpt edit page is registered without a category and with CanModal false;
            // the other pages are told apart by their Category strings.
            editPages.Add(new ObjectEditPage() { ObjectType = typeof(Excerpt), PageType = typeof(ExcerptEditPage), ViewModelType = typeof(ExcerptEditPageVm), CanModal = false });
            editPages.Add(new ObjectEditPage() { ObjectType = typeof(Folder), PageType = typeof(ExcerptFolderEditPage), ViewModelType = typeof(ExcerptFolderEditPageVm), Category = "ExcerptEmbeddedFolderPage" });
            editPages.Add(new ObjectEditPage() { ObjectType = typeof(Excerpt), PageType = typeof(AdoptionPage), ViewModelType = typeof(AdoptionPageVm), Category = "ExcerptAdoptionPage" });
            editPages.Add(new ObjectEditPage() { ObjectType = typeof(Excerpt), PageType = typeof(RequestedAdoptionPage), ViewModelType = typeof(RequestedAdoptionPageVm), Category = "ExcerptRequestedAdoptionPage" });
            // A second Folder page under its own category, from the cost info folder extension
            // namespace, beside the embedded folder page above.
            editPages.Add(new ObjectEditPage() { ObjectType = typeof(Folder), PageType = typeof(CostInfoFolderPageView), ViewModelType = typeof(CostInfoFolderPageViewModel), Category = "CostInfoFolderExtensionCategory" });
            LxApp.Instance.RegisterObjectEditPages(editPages);

            // Used only to choose the double-request warning time below: 30 when the run mode
            // includes SyncService, 0 otherwise.
            bool isSyncService = LxApp.Instance.RunMode.HasFlag(AppRunMode.SyncService);
            // Combined flags value: most visible settings may be set per mandant and per user,
            // while some use Mandant or User alone.
            var mandantAndUser = SettingsScopes.Mandant | SettingsScopes.User;
            var settings = LxApp.Instance.Settings;

            // Root group of the tree: no page type, no view model and no parent id. The groups
            // below pass its id, or the same constant, as their parent.
            var excerptsGroup = new SettingsGroupDefinition(Constants.ExcerptsSettingsGroupId, ExcerptsRes.ExcerptsSettings, null, null, null, false,
                typeof(ExcerptsRes), "HelpExcerptsSettingsText", "HelpExcerptsSettingsUri", false);
            // Unlike the root, this group has its own settings page and view model, where the
            // provider choice is edited.
            var providerGroup = new SettingsGroupDefinition(Constants.ExcerptsProviderSettingsGroupId, ExcerptsRes.ExcerptsProviderSettings,
                typeof(ExcerptsSettingsPage), typeof(ExcerptsSettingsPageVm), excerptsGroup.Id, false,
                typeof(ExcerptsRes), "HelpExcerptsProviderGroupText", "HelpExcerptsProviderGroupUri", false);
            var providerBaseGroup = new SettingsGroupDefinition(Constants.ExcerptsProviderBaseSettingsGroupId, ExcerptsRes.ExcerptsProviderBaseSettings, null, null, excerptsGroup.Id, false,
                typeof(ExcerptsRes), "HelpExcerptsProviderBaseGroupText", "HelpExcerptsProviderBaseGroupUri", false);
            var saveFilesGroup = new SettingsGroupDefinition(Constants.ExcerptsSaveFilesSgid, ExcerptsRes.ExcerptsSaveFilesSg, null, null, excerptsGroup.Id, false,
                typeof(ExcerptsRes), "HelpExcerptsSaveFilesGroupText", "HelpExcerptsSaveFilesGroupUri", false);
            // Uses Constants.ExcerptsSettingsGroupId directly as parent, which is the id the root
            // group was built with.
            var schemaVersionsGroup = new SettingsGroupDefinition(Constants.ExcerptsSettingsSchemaVersionsGroupId, ExcerptsRes.SchemaVersionsSettingsGroup, null, null, Constants.ExcerptsSettingsGroupId, false,
                typeof(ExcerptsRes), "HelpExcerptsSchemaVersionsText", "HelpExcerptsSchemaVersionsUri", false);
            // The auto-export group has its own page and view model; the auto-export settings
            // below are placed in it.
            var autoExportGroup = new SettingsGroupDefinition(Constants.AutoExportSettingsGroupId, ExcerptsRes.AutoExportGroup,
                typeof(ExportFilesSettingsPage), typeof(ExportFilesSettingsPageVm), Constants.ExcerptsSettingsGroupId, false,
                typeof(ExcerptsRes), "HelpAutoExportGroupText", "HelpAutoExportGroupUri", false);

            // The root group is registered first, ahead of every group that names it as parent.
            settings.RegisterGroup(excerptsGroup);
            settings.RegisterGroup(providerGroup);
            settings.RegisterGroup(providerBaseGroup);
            settings.RegisterGroup(saveFilesGroup);
            settings.RegisterGroup(schemaVersionsGroup);
            settings.RegisterGroup(autoExportGroup);

            // The provider is stored as a Guid, with Guid.Empty passed as its value when none is
            // chosen.
            settings.Register(new SettingDefinition<Guid>(Constants.ExcerptProviderSettingId, ExcerptsRes.ExcerptProvider, false, Guid.Empty, providerGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptProviderText", "HelpExcerptProviderUri", null));
            // The last argument names an editor template; path settings pass
            // "EditSettingFolderPathTemplate" so they are edited as folder paths.
            settings.Register(new SettingDefinition<string>(Constants.ExcerptSaveArchivePathSettingId, ExcerptsRes.ExcerptArchivePathSetting, false, (string)null, excerptsGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptSaveArchivePathText", "HelpExcerptSaveArchivePathUri", "EditSettingFolderPathTemplate"));
            settings.Register(new SettingDefinition<string>(Constants.ExcerptSaveArchivePathSettingId, ExcerptsRes.ExcerptArchivePathSetting, false, (string)null, excerptsGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptSaveArchivePathText", "HelpExcerptSaveArchivePathUri", null));
            // The label is built by formatting a resource string with FolderLogic.NameInfo, so it
            // shows the folder naming of the base logic.
            settings.Register(new SettingDefinition<bool>(Constants.ExcerptsSendCommentId, string.Format(ExcerptsRes.ExcerptSendCommentSettingP1, FolderLogic.NameInfo), false, false, false, null, excerptsGroup.Id, SettingsScopes.Mandant,
                typeof(ExcerptsRes), "HelpExcerptSendCommentText", "HelpExcerptSendCommentUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ExcerptsSendFullPathId, ExcerptsRes.ExcerptsSendFullPathSetting, false, false, false, null, excerptsGroup.Id, SettingsScopes.Mandant,
                typeof(ExcerptsRes), "HelpExcerptsSendFullPathText", "HelpExcerptsSendFullPathUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ExcerptsForceAssignmentId, string.Format(ExcerptsRes.ExcerptsForceAssignmentP1, FolderLogic.NameInfo), false, false, false, null, excerptsGroup.Id, SettingsScopes.Mandant,
                typeof(ExcerptsRes), "HelpExcerptForceAssignmentText", "HelpExcerptForceAssignmentUri", null));
            // This setting passes null where the others pass a group id, so it is registered
            // outside the excerpts group tree.
            settings.Register(new SettingDefinition<bool>(Constants.ExcerptsSaveFilesAllModulesSame, ExcerptsRes.ExcerptsSaveFilesAllModulesSameSt, true, false, false, null, null, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsSaveFilesAllModulesSameText", "HelpExcerptsSaveFilesAllModulesSameUri", null));
            settings.Register(new SettingDefinition<int>(Constants.NotificationPopupTimeSettingsId, ExcerptsRes.NotificationPopupSetting, false, 0, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "HelpNotificationPopupSettingText", "HelpNotificationPopupSettingUri", null));
            settings.Register(new SettingDefinition<string>(Constants.ExcerptsSaveFilesPathSid, ExcerptsRes.ExcerptsSaveFilesPathSt, (string)null, false, saveFilesGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsSaveFilesPathText", "HelpExcerptsSaveFilesPathUri", "EditSettingFolderPathTemplate"));
            settings.Register(new SettingDefinition<int>(Constants.ExcerptsSaveFilesLastNumSid, ExcerptsRes.ExcerptsSaveFilesLastNumSt, 0, false, saveFilesGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsSaveFilesLastNumText", "HelpExcerptsSaveFilesLastNumUri", null));
            // Integer settings that take an enum type (here SaveFilesFormat) store the enum value
            // as an int.
            settings.Register(new SettingDefinition<int>(Constants.ExcerptsSaveFilesFormatSid, ExcerptsRes.ExcerptsSaveFilesFormatSt, 0, false, false, typeof(SaveFilesFormat), saveFilesGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsSaveFilesFormatText", "HelpExcerptsSaveFilesFormatUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ExcerptsSaveFilesCostsSid, ExcerptsRes.ExcerptsSaveFilesCostsSt, false, false, false, null, saveFilesGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsSaveFilesCostsText", "HelpExcerptsSaveFilesCostsUri", null));
            // Cost accuracy is stored as an int tied to SaveFilesCostAccuracy; 1 is passed where
            // the format setting above passes 0.
            settings.Register(new SettingDefinition<int>(Constants.ExcerptsSaveFilesCostsAccuracySid, ExcerptsRes.ExcerptsSaveFilesCostsAccuracySt, 1, false, false, typeof(SaveFilesCostAccuracy), saveFilesGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsSaveFilesCostsAccuracyText", "HelpExcerptsSaveFilesCostsAccuracyUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ExcerptsSaveRawDataSid, ExcerptsRes.ExcerptsSaveRawData, false, false, false, null, saveFilesGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsSaveRawDataText", "HelpExcerptsSaveRawDataUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.HideCostsSid, ExcerptsRes.HideCostInfoSetting, false, false, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "HelpHideCostInfoText", "HelpHideCostInfoUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.WarnOnDoubleRequestSid, ExcerptsRes.WarnOnDoubleRequestSt, true, false, Constants.ExcerptsSettingsGroupId, SettingsScopes.Mandant,
                typeof(ExcerptsRes), "HelpWarnOnDoubleRequestText", "HelpWarnOnDoubleRequestUri", null));
            // The ternary picks 30 in sync service mode and 0 otherwise; it is the only setting
            // here whose value depends on the run mode.
            settings.Register(new SettingDefinition<int>(Constants.WarnOnDoubleRequestTimeSid, ExcerptsRes.WarnOnDoubleRequestTime, false, isSyncService ? 30 : 0, Constants.ExcerptsSettingsGroupId, SettingsScopes.Mandant,
                typeof(ExcerptsRes), "WarnOnDoubleRequestTimeHelp", "WarnOnDoubleRequestTimeUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.AllowAllUserCopySid, ExcerptsRes.AllowAllUserCopySt, true, false, Constants.ExcerptsSettingsGroupId, SettingsScopes.Mandant,
                typeof(ExcerptsRes), "HelpAllowAllUserCopyText", "HelpAllowAllUserCopyUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ShowRawFilesSid, ExcerptsRes.ShowRawFilesSt, false, false, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "HelpShowRawFilesText", "HelpShowRawFilesUri", null));
            // Internal settings like this pass a literal name instead of a resource string and
            // null for resource type and help keys, so they carry no help text.
            settings.Register(new SettingDefinition<bool>(Constants.LoadAllAutoAdoptionSettingsId, "DefaultLoadAllAdoptions", false, false, false, null, null, mandantAndUser, null, null, null, null));
            settings.Register(new SettingDefinition<string>(Constants.LastUsedQueryMethodSettingsId, "LastUsedQueryMethod", false, (string)null, null, mandantAndUser, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.AutoGenerateOneLevelCostInfoSettingsId, ExcerptsRes.AutoGenerateOneLevelCostInfo, false, false, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "AutoGenerateOneLevelCostInfoHelpText", "AutoGenerateOneLevelCostInfoHelpUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.AutoGenerateEntireHierachyCostInfoSettingsId, ExcerptsRes.AutoGenerateEntireHierachyCostInfo, false, false, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "AutoGenerateEntireHierachyHelpText", "AutoGenerateEntireHierachyHelpUri", null));
            settings.Register(new SettingDefinition<int>(Constants.ExcerptsDefaultCostsInfoAccuracySid, ExcerptsRes.ExcerptsDefaultCostsInfoAccuracy, 1, false, false, typeof(SaveFilesCostAccuracy), excerptsGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptsDefaultCostsInfoAccuracyText", "HelpExcerptsDefaultCostsInfoAccuracyUri", null));
            // These three flags are user-scoped only and pass true.
            settings.Register(new SettingDefinition<bool>(Constants.ShowSourceAdoptionsSettingsId, "ShowSourceAdoptions", true, false, false, null, null, SettingsScopes.User, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.ShowTargetAdoptionsSettingsId, "ShowTargetAdoptions", true, false, false, null, null, SettingsScopes.User, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.ShowDocumentsSettingsId, "ShowDocuments", true, false, false, null, null, SettingsScopes.User, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.LastUsedAutoAdoptionSettingsId, "LastUserAutoAdoption", false, false, false, null, null, mandantAndUser, null, null, null, null));

            // Export dialog settings are scoped to the user alone; the auto-export block below
            // repeats the same options per mandant and user under the auto-export group.
            settings.Register(new SettingDefinition<string>(Constants.ExportPathSettingsId, "ExportDialogPath", (string)null, false, false, null, null, SettingsScopes.User, null, null, null, null));
            settings.Register(new SettingDefinition<int>(Constants.ExportFormatSettingsId, "ExportDialogFormat", 1, false, false, typeof(ExportMethods), null, SettingsScopes.User, null, null, null, null));
            // Default CSV separator is a semicolon.
            settings.Register(new SettingDefinition<string>(Constants.ExportCSVSeparatorSettingsId, "ExportDialogSeparator", ";", false, false, null, null, SettingsScopes.User, null, null, null, null));
            // The verbatim-escaped literal holds the four characters backslash, r, backslash, n,
            // not an actual carriage return and line feed.
            settings.Register(new SettingDefinition<string>(Constants.ExportCSVLineTerminatorSettingsId, "ExportDialogLineTerminator", "\\r\\n", false, false, null, null, SettingsScopes.User, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.ExportCSVExportHeadersSettingsId, "ExportDialogHeaders", true, false, false, null, null, SettingsScopes.User, null, null, null, null));
            // The encloser is a single double-quote character.
            settings.Register(new SettingDefinition<string>(Constants.ExportCSVEncloserSettingsId, "ExportDialogEncloser", "\"", false, false, null, null, SettingsScopes.User, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.ExportXMLSingleFileSettingsId, "ExportDialogSingleXMLFile", true, false, false, null, null, SettingsScopes.User, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.ExportXMLM3FormatSettingsId, "ExportDialogM3Format", false, false, false, null, null, SettingsScopes.User, null, null, null, null));

            // Auto-export counterparts of the dialog settings, with the same literal values: ";"
            // separator, "\\r\\n" terminator, "\"" encloser, headers true.
            settings.Register(new SettingDefinition<int>(Constants.AutoExportLastNumSettingsId, ExcerptsRes.AutoExportLastNum, false, 0, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportLastNumText", "AutoExportLastNumUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.AutoExportSettingsId, ExcerptsRes.AutoExport, false, false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportText", "AutoExportUri", null));
            // Like the other path settings, it is edited through the folder path template.
            settings.Register(new SettingDefinition<string>(Constants.AutoExportPathSettingsId, ExcerptsRes.AutoExportPath, (string)null, false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportPathText", "AutoExportPathUri", "EditSettingFolderPathTemplate"));
            settings.Register(new SettingDefinition<int>(Constants.AutoExportFormatSettingsId, ExcerptsRes.AutoExportFormat, 1, false, false, typeof(ExportMethods), autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportFormatText", "AutoExportFormatUri", null));
            settings.Register(new SettingDefinition<string>(Constants.AutoExportCSVSeparatorSettingsId, ExcerptsRes.AutoExportSeparator, ";", false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportSeparatorText", "AutoExportSeparatorUri", null));
            settings.Register(new SettingDefinition<string>(Constants.AutoExportCSVLineTerminatorSettingsId, ExcerptsRes.AutoExportLineTerminator, "\\r\\n", false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportLineTerminatorText", "AutoExportLineTerminatorUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.AutoExportCSVExportHeadersSettingsId, ExcerptsRes.AutoExportHeaders, true, false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportHeadersText", "AutoExportHeadersUri", null));
            settings.Register(new SettingDefinition<string>(Constants.AutoExportCSVEncloserSettingsId, ExcerptsRes.AutoExportEncloser, "\"", false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportEncloserText", "AutoExportEncloserUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.AutoExportXMLSingleFileSettingsId, ExcerptsRes.AutoExportSingleXMLFile, true, false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportSingleXMLFileText", "AutoExportSingleXMLFileUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.AutoExportXMLM3FormatSettingsId, ExcerptsRes.AutoExportM3Format, false, false, false, null, autoExportGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "AutoExportM3FormatText", "AutoExportM3FormatUri", null));

            // Start group options, stored without labels from resources and without help.
            settings.Register(new SettingDefinition<bool>(Constants.RestrictExcerptsStartGroupSettingsId, "RestrictExcerptsStartGroup", true, false, false, null, null, mandantAndUser, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.PopupExcerptsStartGroupSettingsId, "PopupExcerptsStartGroup", true, false, false, null, null, mandantAndUser, null, null, null, null));
            settings.Register(new SettingDefinition<bool>(Constants.AmountLastExcerptsStartGroupSettingsId, "AmountLastExcerptsStartGroup", false, false, false, null, null, mandantAndUser, null, null, null, null));
            // Query interval for the background task; 1 is passed here.
            settings.Register(new SettingDefinition<int>(Constants.BackgroundTaskIntervalSid, ExcerptsRes.ExcerptQueryInterval, false, 1, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "HelpExcerptQueryIntervalText", "HelpExcerptQueryIntervalUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ServiceRecordingActiveSid, ExcerptsRes.ServiceRecordingActive, false, false, false, null, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "HelpServiceRecordingActiveText", "HelpServiceRecordingActiveUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ServiceRecordingOpenSid, ExcerptsRes.ServiceRecordingOpen, false, false, false, null, Constants.ExcerptsSettingsGroupId, mandantAndUser,
                typeof(ExcerptsRes), "HelpServiceRecordingOpenText", "HelpServiceRecordingOpenUri", null));
            settings.Register(new SettingDefinition<bool>(Constants.ActionRowEnabledSid, "ActionRowEnabled", true, false, false, null, null, mandantAndUser, null, null, null, null));

            // Kept in a static field on ExcerptsWizard before registering, so other code can reach
            // the same definition instance.
            ExcerptsWizard._Definition = new SettingsWizardDefinition(Constants.ExcerptsWizardId, ExcerptsRes.ExcerptsWizard, typeof(ExcerptsWizard));
            settings.RegisterWizard(ExcerptsWizard._Definition);

            var resources = new List<Uri>();
            // Pack URI of the module's resource dictionary inside the Garnodex.Excerpts assembly;
            // the brush and icon keys read later are looked up in Application.Current.Resources.
            resources.Add(new Uri("pack://application:,,,/Garnodex.Excerpts;component/Resources/ExcerptsResources.xaml", UriKind.Absolute));
            LxApp.Instance.RegisterResources(resources);

            // Computer-scoped settings holding relative template file paths for single and
            // multiple cost info documents.
            settings.Register(new SettingDefinition<string>(Constants.GarnodexExcerptsKosteninfoSettingId, "GarnodexExcerptsKosteninfo", "Template\\Garnodex.Excerpts.Kosteninfo.xaml", false, null, SettingsScopes.Computer, null, null, null, null));
            settings.Register(new SettingDefinition<string>(Constants.GarnodexExcerptsKosteninfosSettingId, "GarnodexExcerptsKosteninfos", "Template\\Garnodex.Excerpts.Kosteninfos.xaml", false, null, SettingsScopes.Computer, null, null, null, null));

            // The customer info group has its own page and view model but null for the resource
            // type and help keys.
            var customerInfoGroup = new SettingsGroupDefinition(Constants.DSGVOCustomerInfoGroupId, ExcerptsRes.InfoGroupName,
                typeof(DSGVOSettingsPage), typeof(DSGVOSettingsPageVm), Constants.ExcerptsSettingsGroupId, false, null, null, null, false);
            settings.RegisterGroup(customerInfoGroup);
            settings.Register(new SettingDefinition<string>(Constants.DSGVOCustomerNameId, ExcerptsRes.DSGVOCustomerName, false, (string)null, customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpNameText", "HelpNameUri", null));
            settings.Register(new SettingDefinition<string>(Constants.DSGVOCustomerStreetId, ExcerptsRes.DSGVOCustomerStreet, false, (string)null, customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpStreetText", "HelpStreetUri", null));
            settings.Register(new SettingDefinition<string>(Constants.DSGVOCustomerHouseNumberId, ExcerptsRes.DSGVOCustomerHouseNumber, false, (string)null, customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpNumberText", "HelpNumberUri", null));
            settings.Register(new SettingDefinition<string>(Constants.DSGVOCustomerZipId, ExcerptsRes.DSGVOCustomerZIP, false, (string)null, customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpZIPText", "HelpZIPUri", null));
            settings.Register(new SettingDefinition<string>(Constants.DSGVOCustomerCityId, ExcerptsRes.DSGVOCustomerCity, false, (string)null, customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpCityText", "HelpCityUri", null));
            settings.Register(new SettingDefinition<string>(Constants.DSGVOCustomerRegNumberId, ExcerptsRes.DSGVOCustomerRegNumber, false, (string)null, customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpRegNumberText", "HelpRegNumberUri", null));
            settings.Register(new SettingDefinition<string>(Constants.DSGVOCustomerEmailId, ExcerptsRes.DSGVOCustomerEmail, false, (string)null, customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpEmailText", "HelpEmailUri", null));
            // Industry is stored as an int tied to the DSGVOIndustry enum.
            settings.Register(new SettingDefinition<int>(Constants.DSGVOCustomerIndustryId, ExcerptsRes.DSGVOCustomerIndustry, 0, false, false, typeof(DSGVOIndustry), customerInfoGroup.Id, mandantAndUser,
                typeof(ExcerptsRes), "HelpIndustryText", "HelpIndustryUri", null));
            // Verified flag with a literal name and no help.
            settings.Register(new SettingDefinition<bool>(Constants.DSGVOCustomerVerviedId, "DSGVOCustomerVervied", false, false, false, null, customerInfoGroup.Id, mandantAndUser, null, null, null, null));
            // The wizard definition comes from DSGVOWizard.GetDefinition rather than from a field
            // set here, as the excerpts wizard's is.
            settings.RegisterWizard(DSGVOWizard.GetDefinition());

            LxApp.Instance.AboutConfig.RegisterSupportInfoGroup(Constants.ExcerptSupportInfoId, ExcerptsRes.ExcerptSupportInfoHeader, 50);

            var commandGroups = new List<CommandGroup>();
            // A command group for excerpts is registered here, although the three commands below
            // are placed in the base object access command group.
            commandGroups.Add(new CommandGroup(Constants.ExcerptsCommandGroupId, ExcerptsRes.ExcerptsCommandGroup));
            LxApp.Instance.UsersAndRights.RegisterCommandGroups(commandGroups);

            var commands = new List<CommandInformation>();
            // Requesting excerpts is given UserGroupKind.User; saving files and saving object XML
            // below are given UserGroupKind.Admin.
            commands.Add(new CommandInformation(Constants.RequestExcerptCommandId, ExcerptsRes.CommandRequestExcerpt, ExcerptsCommandFactory.GetRequestExcerptCommand(),
                UserGroupKind.User, GarnodexBaseConsts.ObjectAccessCommandGroupId, null, null));
            commands.Add(new CommandInformation(Constants.SaveFilesCommandId, ExcerptsRes.CommandSaveFiles, ExcerptsCommandFactory.GetSaveFilesCommand(),
                UserGroupKind.Admin, GarnodexBaseConsts.ObjectAccessCommandGroupId, null, null));
            commands.Add(new CommandInformation(Constants.SaveObjectXmlCommandId, ExcerptsRes.CommandSaveObjectXml, ExcerptsCommandFactory.GetSaveObjectXML(),
                UserGroupKind.Admin, GarnodexBaseConsts.ObjectAccessCommandGroupId, null, null));
            LxApp.Instance.UsersAndRights.RegisterCommands(commands);

            // Ties the excerpt filter view and its view model to the excerpts type group
            // registered above.
            LxApp.Instance.GridManager.RegisterFilter(typeof(ExcerptFilterView), typeof(ExcerptFilterViewVm), Constants.ExcerptsTypeGroupId);

            // Fallback brushes and null icons, used only when no WPF Application object exists,
            // such as in a process without a WPF application.
            Brush excerptsForegroundBrush = Brushes.White;
            Brush excerptsBackgroundBrush = Brushes.DarkGreen;
            Brush excerptsGroupBrush = Brushes.LightGray;
            ImageSource excerptsIcon = null;
            ImageSource excerptsTileIcon = null;
            ImageSource excerptsTitleIcon = null;
            Brush stacksForegroundBrush = Brushes.White;
            Brush stacksBackgroundBrush = Brushes.DarkGreen;
            Brush stacksGroupBrush = Brushes.LightGray;
            ImageSource stacksIcon = null;
            ImageSource stacksTileIcon = null;
            ImageSource stacksTitleIcon = null;

            // When an application exists every value is replaced by a resource lookup; a missing
            // key gives null from the ResourceDictionary indexer, which then replaces the
            // fallback.
            if (Application.Current != null)
            {
                excerptsForegroundBrush = (Brush)Application.Current.Resources["ExcerptsForegroundBrush"];
                excerptsBackgroundBrush = (Brush)Application.Current.Resources["ExcerptsBackgroundBrush"];
                excerptsGroupBrush = (Brush)Application.Current.Resources["ExcerptsGroupBrush"];
                excerptsIcon = (ImageSource)Application.Current.Resources["IconExcerpts"];
                excerptsTileIcon = (ImageSource)Application.Current.Resources["TileIconExcerpts"];
                excerptsTitleIcon = (ImageSource)Application.Current.Resources["TitleIconExcerpts"];
                stacksForegroundBrush = (Brush)Application.Current.Resources["ExcerptStacksForegroundBrush"];
                stacksBackgroundBrush = (Brush)Application.Current.Resources["ExcerptStacksBackgroundBrush"];
                stacksGroupBrush = (Brush)Application.Current.Resources["ExcerptStacksGroupBrush"];
                stacksIcon = (ImageSource)Application.Current.Resources["IconExcerptStacks"];
                stacksTileIcon = (ImageSource)Application.Current.Resources["TileIconExcerptStacks"];
                stacksTitleIcon = (ImageSource)Application.Current.Resources["TitleIconExcerptStacks"];
            }

            // The excerpts action group has no parent group and no live tile id.
            LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(Constants.ExcerptsActionGroupId, ExcerptsRes.ExcerptsActionGroupName, null,
                ExcerptsRes.ExcerptsActionGroupTileName, excerptsForegroundBrush, excerptsBackgroundBrush, excerptsIcon, excerptsTileIcon,
                typeof(ExcerptsActionPage), typeof(ExcerptsActionPageVm), typeof(Excerpt), null, null, null, null,
                excerptsTitleIcon, excerptsGroupBrush, GarnodexBaseConsts.TileFontSizeMoreLines, false, null));
            // The stacks group sits under the base tasks action group and has a live tile id; both
            // groups use the multi-line tile font size.
            LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(Constants.StackActionGroupId, ExcerptsRes.StackActionGroupName, GarnodexBaseConsts.TasksActionGroupId,
                ExcerptsRes.StackActionGroupTileName, stacksForegroundBrush, stacksBackgroundBrush, stacksIcon, stacksTileIcon,
                typeof(StackActionPage), typeof(StackActionPageVm), typeof(Excerpt), null, null, null, null,
                stacksTitleIcon, stacksGroupBrush, GarnodexBaseConsts.TileFontSizeMoreLines, false, Constants.StackActionLiveTileId));

            // Two start groups, for excerpts and for the last excerpts, each pairing a view with
            // its view model.
            LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(Constants.ExcerptsStartGroupId, ExcerptsRes.ExcerptsStartGroup, 0, typeof(ExcerptsStartGroup), typeof(ExcerptsStartGroupVm)));
            LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(Constants.LastExcerptsStartGroupId, ExcerptsRes.LastExcerptsStartGroup, 0, typeof(LastExcerptsStartGroup), typeof(LastExcerptStartGroupVm)));

            // Four print types for cost info, excerpt, raw data and graphic output, plus a named
            // print variable "NiceScale".
            LxApp.Instance.Printing.RegisterPrintType(new PrintingType(Constants.CostInfoPrintingTypeId, ExcerptsRes.CostInfoPrintingType));
            LxApp.Instance.Printing.RegisterPrintType(new PrintingType(Constants.ExcerptPrintingTypeId, ExcerptsRes.ExcerptPrintingType));
            LxApp.Instance.Printing.RegisterPrintType(new PrintingType(Constants.RawDataPrintingTypeId, ExcerptsRes.RawDataPrintingType));
            LxApp.Instance.Printing.RegisterPrintType(new PrintingType(Constants.GraphicPrintingTypeId, ExcerptsRes.GraphicPrintingType));
            LxApp.Instance.Printing.RegisterVariable(ExcerptsRes.VariableNiceScaleName, "NiceScale");

            // Ctrl+C and Alt+C copy the selected excerpts through two different commands; both use
            // PostExecuteAction.DoNothing.
            LxApp.Instance.GridManager.RegisterGridCommand<Excerpt>(Constants.CopyGridCommandId, ExcerptsRes.CopyGridCommandName, ExcerptGridCommands.CopyGridCommand, null,
                PostExecuteAction.DoNothing, 50, null, false, null, null, null, Key.C, ModifierKeys.Control, false);
            LxApp.Instance.GridManager.RegisterGridCommand<Excerpt>(Constants.CopyTabGridCommandId, ExcerptsRes.CopyTabGridCommandName, ExcerptGridCommands.CopyTabGridCommand, null,
                PostExecuteAction.DoNothing, 50, null, false, null, null, null, Key.C, ModifierKeys.Alt, false);
            // Both cost info commands bind Ctrl+K and use PostExecuteAction.Default; they carry
            // different category strings, "ChronikCategroy" and "ExcerptsFolderCategory".
            LxApp.Instance.GridManager.RegisterGridCommand<Excerpt>(Constants.CreateCostInfoGridCommandId, ExcerptsRes.CreateCostInfoGridCommandName, ExcerptGridCommands.CreateCostInfoGridCommand, null,
                PostExecuteAction.Default, 50, "ChronikCategroy", false, null, null, null, Key.K, ModifierKeys.Control, false);
            LxApp.Instance.GridManager.RegisterGridCommand<Excerpt>(Constants.CreateCostInfoFolderGridCommandId, ExcerptsRes.CreateCostInfoGridCommandName, ExcerptGridCommands.CreateCostInfoFolderGridCommand, null,
                PostExecuteAction.Default, 50, "ExcerptsFolderCategory", false, null, null, null, Key.K, ModifierKeys.Control, false);
        }

        /// <summary>
        /// The method is called when the current user and mandant was singed in successfully, 
        /// but before the normal UI is shown.
        /// </summary>
        public void AfterLoginAction()
        {
            // Runs only when the object access reports UpdateNecessary and the current user's
            // default folder is set.
            if (LxApp.Instance.ObjectAccess.UpdateState == CheckUpdateResult.UpdateNecessary
                && LxApp.Instance.UsersAndRights.CurrentUser.DefaultFolderUnSet == false)
            {
                // Started on a thread-pool task whose Task is not kept, so AfterLoginAction
                // returns without waiting for it.
                Task.Factory.StartNew(()=> Constants.TestMethod());
            }

            // The tray view model is only created when a tray server exists; otherwise ExcerptTray
            // keeps whatever value it had.
            if (LxApp.Instance.TrayServer != null)
            {
                // First login creates it; later logins keep the same instance and clear its
                // excerpts so entries from the previous session do not remain.
                if(_ExcerptTray == null)
                    _ExcerptTray = new TrayExcerptDonePageVm();
                else
                    _ExcerptTray.Excerpts.Clear();
            }
            
            // The task is added to the background task server only once; a second AddTask on later
            // logins would register another instance.
            if (_ExcerptBackgroundTask == null)
            {
                _ExcerptBackgroundTask = new ExcerptBackgroundTask();
                // The fixed id from Constants is assigned before the task is handed to the server.
                _ExcerptBackgroundTask.SetGuid(Constants.ExcerptBackgroundTaskId);
                LxApp.Instance.BackgroundTaskServer.AddTask (_ExcerptBackgroundTask); 
            }
            else
                _ExcerptBackgroundTask.Reset();

            // The setup wizard opens only when configuration is missing, the user is not the
            // system user, no service run mode is active and JxLoginName is null. The ?. makes the
            // last check true for any user that is not a Garnodex.Base.Users.User.
            if (ExcerptRequester.HasUnconfiguredServiceGroupsOrRequester(true) == true
                && LxApp.Instance.UsersAndRights.CurrentUser.IsSystem == false
                && LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.SyncService, AppRunMode.UserService, AppRunMode.AdoptionService) == false
                && ((LxApp.Instance.UsersAndRights.CurrentUser as Garnodex.Base.Users.User)?.JxLoginName) == null)
            {
                // Opens the wizard registered in Initialize under the same id.
                LxApp.Instance.Settings.ShowWizard(Constants.ExcerptsWizardId);
            }
        }

        public void CreateDefaultData()
        {
            // Always throws, in line with CanCreateDefaultData returning false.
            throw new NotSupportedException();
        }

        #endregion Methods
    }
}
