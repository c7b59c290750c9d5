/*
 * Registers the base GUI's parts with the application and does one-time work after login.
 * Initialize adds the nav-bar items, the actions start group and the favourites action group,
 * styled from WPF resources when present. It also adds the settings groups with their settings,
 * defaults, scopes and help keys, and the print controls. AfterLoginAction adds the misc start
 * group when misc actions exist, and converts stored layouts into Layout objects once, remembered
 * by the LayoutConverted setting. The Can… flags mark which of the three entry points this module
 * supports.
 */
using Garnodex.Base.GUI.ActionPages;
using Garnodex.Base.GUI.ActionsSettings;
using Garnodex.Base.GUI.Conversion;
using Garnodex.Base.GUI.Layout;
using Garnodex.Base.GUI.LicenseSettings;
using Garnodex.Base.GUI.Resources;
using Garnodex.Base.GUI.StartPages;
using Garnodex.Base.GUI.TaskPages;
using Garnodex.DocumentHelper;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Media;
using LayoutItemContainer = Garnodex.Base.GUI.Conversion.LayoutItemContainer;

namespace Garnodex.Base.GUI
{
    [Export(typeof(IGarnodexModule))]
    public class GarnodexBaseGUIModule : IGarnodexModule
    {
        #region IGarnodexModule Members

        public bool CanInitialize => true;

        public bool CanCreateDefaultData => false;

        public bool CanAfterLoginAction => true;

        public int Priority => 100;

        /// <summary>
        /// Registers what this part brings: the nav-bar items, the actions start group and the favourites
        /// group, the settings groups with their settings, and the page-designer print controls.
        /// </summary>
        public void Initialize()
        {
            // Help texts are passed as resource property names with nameof, so the compiler checks
            // every help key against BaseGUIRes, which is passed as res.
            var settings = LxApp.Instance.Settings;
            var res = typeof(BaseGUIRes);

            #region nav bar, start groups, action groups

            LxApp.Instance.RegisterNavBarItems(new[] { typeof(StartNavBarItem), typeof(ActionNavBarItem), typeof(TaskNavBarItem) });

            // The actions group is ordered with 0; the misc group that AfterLoginAction may add
            // uses 1.
            LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(Constants.ActionsStartGroupId, BaseGUIRes.ActionsStartGroup, 0,
                typeof(ActionsStartGroupPage), typeof(ActionsStartGroupPageVm)));

            // Without a running WPF application (tests, console runs) the group keeps the default brushes.
            Brush foreground = Brushes.White, background = Brushes.Black, groupBrush = Brushes.LightGray;
            ImageSource tileIcon = null, titleIcon = null;
            if (Application.Current != null)
            {
                // Missing icon resources leave the icons null. For the brushes, ?? keeps the
                // default when a key is missing or its value is not a Brush.
                tileIcon = Application.Current.Resources["TileIconStar"] as ImageSource;
                titleIcon = Application.Current.Resources["TitleIconStar"] as ImageSource;
                foreground = Application.Current.Resources["ActionsForegroundBrush"] as Brush ?? foreground;
                background = Application.Current.Resources["ActionsBackgroundBrush"] as Brush ?? background;
                groupBrush = Application.Current.Resources["ActionsGroupBrush"] as Brush ?? groupBrush;
            }
            // The tile icon fills both image arguments, and the tile uses the one-line font size.
            LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(Constants.FavoriteActionGroupId,
                BaseGUIRes.FavoriteActionGroupName, null, BaseGUIRes.FavoriteActionGroupTileName, foreground, background,
                tileIcon, tileIcon, typeof(FavoriteActionsPage), typeof(FavoriteActionsPageVm), titleImageSource: titleIcon,
                groupBrush: groupBrush, tileFontSize: GarnodexBaseConsts.TileFontSizeOneLine));

            #endregion

            #region settings

            // Communication: read by the web, proxy and service-binding code; a user's value wins over the database's.
            var userAndDb = SettingsScopes.UserAndDb;
            Guid communication = GarnodexBaseConsts.CommunicationSettingsGroupId;
            settings.RegisterGroup(new SettingsGroupDefinition(communication, BaseGUIRes.SettingsGroupName,
                typeof(CommunicationSettings.CommunicationSettingsPage), typeof(CommunicationSettings.CommunicationSettingsPageVm),
                null, false, res, nameof(BaseGUIRes.HelpCommunicationSettingsGroupText), nameof(BaseGUIRes.HelpCommunicationSettingsGroupUri)));
            // By default the proxy is off, while UseDefaultProxy and BypassOnLocalAddresses start
            // as true.
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.UseProxyId, BaseGUIRes.UseProxy, false, false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpUseProxyText), nameof(BaseGUIRes.HelpUseProxyUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.UseDefaultProxyId, BaseGUIRes.UseDefaultProxy, true, false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpUseDefaultProxyText), nameof(BaseGUIRes.HelpUseDefaultProxyUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.BypassOnLocalAddressesId, BaseGUIRes.BypassOnLocalAddresses, true, false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpBypassOnLocalAddressesText), nameof(BaseGUIRes.HelpBypassOnLocalAddressesUri)));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.ProxyAddressId, BaseGUIRes.ProxyAddress, null, false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpProxyAddressText), nameof(BaseGUIRes.HelpProxyAddressUri)));
            // This overload also takes the enum type; the stored int default 0 is
            // AuthenticationSchemes.None.
            settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.ProxyAuthenticationSchemeId, BaseGUIRes.ProxyAuthenticationScheme, 0, false, false,
                typeof(AuthenticationSchemes), communication, userAndDb, res, nameof(BaseGUIRes.HelpProxyAuthenticationSchemeText), nameof(BaseGUIRes.HelpProxyAuthenticationSchemeUri)));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.ProxyUsernameId, BaseGUIRes.ProxyUsername, null, false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpProxyUsernameText), nameof(BaseGUIRes.HelpProxyUsernameUri)));
            // This call passes true and null where its string neighbours pass null and false.
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.ProxyPasswordId, BaseGUIRes.ProxyPassword, true, null, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpProxyPasswordText), nameof(BaseGUIRes.HelpProxyPasswordUri)));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.ProxyDomainId, BaseGUIRes.ProxyDomain, null, false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpProxyDomainText), nameof(BaseGUIRes.HelpProxyDomainUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.UseDefaultCredentialsId, BaseGUIRes.UseDefaultCredentials, false, false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpUseDefaultCredentialsText), nameof(BaseGUIRes.HelpUseDefaultCredentialsUri)));
            // The framework's own defaults of a WCF binding.
            settings.Register(new SettingDefinition<TimeSpan>(GarnodexBaseConsts.SendTimeoutId, BaseGUIRes.SendTimeout, TimeSpan.FromMinutes(1), false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpSendTimeoutText), nameof(BaseGUIRes.HelpSendTimeoutUri)));
            settings.Register(new SettingDefinition<TimeSpan>(GarnodexBaseConsts.ReceiveTimeoutId, BaseGUIRes.ReceiveTimeout, TimeSpan.FromMinutes(10), false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpReceiveTimeoutText), nameof(BaseGUIRes.HelpReceiveTimeoutUri)));
            settings.Register(new SettingDefinition<TimeSpan>(GarnodexBaseConsts.OpenTimeoutId, BaseGUIRes.OpenTimeout, TimeSpan.FromMinutes(1), false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpOpenTimeoutText), nameof(BaseGUIRes.HelpOpenTimeoutUri)));
            settings.Register(new SettingDefinition<TimeSpan>(GarnodexBaseConsts.CloseTimeoutId, BaseGUIRes.CloseTimeout, TimeSpan.FromMinutes(1), false, communication, userAndDb,
                res, nameof(BaseGUIRes.HelpCloseTimeoutText), nameof(BaseGUIRes.HelpCloseTimeoutUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.CommunicationLogActiveId, BaseGUIRes.CommunicationLogActive, false, false, communication, userAndDb,
                res, nameof(BaseGUIRes.CommunicationLogActiveHelp), nameof(BaseGUIRes.CommunicationLogActiveHelpUri)));
            // The extra string names an edit template, the same one UpdateCachePath uses.
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.CommunicationLogDirId, BaseGUIRes.CommunicationLogDir, null, false, communication, userAndDb,
                res, nameof(BaseGUIRes.CommunicationLogDirHelp), nameof(BaseGUIRes.CommunicationLogDirHelpUri), "EditSettingFolderPathTemplate"));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.CheckRevocationListSettingsID, BaseGUIRes.CheckRevocationList, false, false, communication, userAndDb,
                res, nameof(BaseGUIRes.CheckRevocationListDirHelp), nameof(BaseGUIRes.CheckRevocationListHelpUri)));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.CertificateHostIgnoreListSettingsID, BaseGUIRes.CertificateHostIgnoreList, null, false, communication, userAndDb,
                res, nameof(BaseGUIRes.CertificateHostIgnoreListHelp), nameof(BaseGUIRes.CertificateHostIgnoreListHelpUri)));
            // ServicePointManager's defaults: two connections a host, Expect: 100-continue on.
            settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.MaxConnectionSettingsID, BaseGUIRes.MaxConnectionSettings, 2, false, communication, userAndDb,
                res, nameof(BaseGUIRes.MaxConnectionSettingsText), nameof(BaseGUIRes.MaxConnectionSettingsUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.ExpectContinueSettingsID, BaseGUIRes.ExpectContinueSettings, true, false, communication, userAndDb,
                res, nameof(BaseGUIRes.ExpectContinueSettingsText), nameof(BaseGUIRes.ExpectContinueSettingsUri)));

            // Licences belong to the database; the users of a licence are stored under its id as token.
            Guid license = GarnodexBaseConsts.LicenseSettingsGroupId;
            settings.RegisterGroup(new SettingsGroupDefinition(license, BaseGUIRes.License, typeof(LicenseSettingsPage), typeof(LicenseSettingsPageVm),
                null, false, res, nameof(BaseGUIRes.HelpLicenseGroupText), nameof(BaseGUIRes.HelpLicenseGroupUri)));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.LicenseCodesSettingId, BaseGUIRes.Licenses, null, true, license, SettingsScopes.Database,
                res, nameof(BaseGUIRes.HelpLicenseCodesText), nameof(BaseGUIRes.HelpLicenseCodesUri)));
            // LicenseCodeInformation.Update reads this as IList<Guid>, with a licence's IdString
            // as token, and keeps only the first MaxUsers entries.
            settings.Register(new SettingDefinition<Guid>(GarnodexBaseConsts.LicenseUsersSettingId, BaseGUIRes.LicenseUsers, Guid.Empty, true, license, SettingsScopes.Database,
                res, nameof(BaseGUIRes.HelpLicenseUsersText), nameof(BaseGUIRes.HelpLicenseUsersUri)));
            // Like the other group-less settings here, except the name-generation format, its
            // label is literal text, and it passes no help keys.
            settings.Register(new SettingDefinition<decimal>(GarnodexBaseConsts.LicenseUsewareSettingId, "Useware", 0m, false, null, SettingsScopes.Database));

            // Actions: the usage counter of each action and group, per user, under the action id as token.
            Guid actions = GarnodexBaseConsts.ActionsSettingsGroupId;
            settings.RegisterGroup(new SettingsGroupDefinition(actions, BaseGUIRes.ActionsSettings, typeof(ActionsSettingsPage), typeof(ActionsSettingsPageVm),
                null, false, res, nameof(BaseGUIRes.HelpActionsGroupText), nameof(BaseGUIRes.HelpActionsGroupUri)));
            settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.ActionsUsageSettingId, BaseGUIRes.ActionsUsageSetting, 0, false, actions, SettingsScopes.AppUser,
                res, nameof(BaseGUIRes.HelpActionsUsageText), nameof(BaseGUIRes.HelpActionsUsageUri)));
            // Favourite actions are a Guid setting passed true, like the licence users list, and
            // are kept per app user.
            settings.Register(new SettingDefinition<Guid>(Constants.FavoriteActionSettingsId, "FavoriteActions", Guid.Empty, true, null, SettingsScopes.AppUser));
            settings.Register(new SettingDefinition<bool>(Constants.PopupMiscStartGroupSettingsId, "PopupMiscStartGroup", false, false, null, SettingsScopes.AppUser));

            // Start groups: shown or not and their place, per user, under the start group as token.
            Guid startGroups = GarnodexBaseConsts.StartGroupsSettingsGroupId;
            settings.RegisterGroup(new SettingsGroupDefinition(startGroups, BaseGUIRes.StartGroupsSettings,
                typeof(StartGroupsSettings.StartGroupsSettingsPage), typeof(StartGroupsSettings.StartGroupsSettingsPageVm),
                null, false, res, nameof(BaseGUIRes.HelpStartGroupText), nameof(BaseGUIRes.HelpStartGroupUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.StartGroupEnabledSettingId, BaseGUIRes.StartGroupEnabledSetting, true, false, startGroups, SettingsScopes.AppUser,
                res, nameof(BaseGUIRes.HelpStartGroupEnabledText), nameof(BaseGUIRes.HelpStartGroupEnabledUri)));
            settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.StartGroupPositionSettingId, BaseGUIRes.StartGroupPositionSetting, 0, false, startGroups, SettingsScopes.AppUser,
                res, nameof(BaseGUIRes.HelpStartGroupPositionText), nameof(BaseGUIRes.HelpStartGroupPositionUri)));
            // Start groups are 4 wide unless the user changes it.
            settings.Register(new SettingDefinition<int>(Constants.StartGroupWidthSettingsId, "StartGroupWidth", 4, false, null, SettingsScopes.AppUser));

            // Updates (read and written by the program's update manager on this machine).
            Guid update = GarnodexBaseConsts.UpdateServiceSettingsGroupId;
            var machine = SettingsScopes.Machine;
            // This group has no page or view-model type, and none of its machine-scoped settings
            // below pass help keys.
            settings.RegisterGroup(new SettingsGroupDefinition(update, BaseGUIRes.UpdateServiceGroupName, null, null,
                null, false, res, nameof(BaseGUIRes.HelpUpdateGroupText), nameof(BaseGUIRes.HelpUpdateGroupUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.GetBetaVersionsId, BaseGUIRes.GetBetaVersions, false, false, update, machine));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.InfoUriId, BaseGUIRes.InfoUri, null, false, update, machine));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.InfoUriBetaId, BaseGUIRes.InfoUriBeta, null, false, update, machine));
            settings.Register(new SettingDefinition<Guid>(GarnodexBaseConsts.UpdateRecommendation, BaseGUIRes.UpdateRecommendation, Guid.Empty, false, update, machine));
            settings.Register(new SettingDefinition<Guid>(GarnodexBaseConsts.UpdateAdditionalPackages, BaseGUIRes.UpdateAdditionalPackages, Guid.Empty, true, update, machine));
            settings.Register(new SettingDefinition<Guid>(GarnodexBaseConsts.UpdateExcludedPackages, BaseGUIRes.UpdateExcludedPackages, Guid.Empty, true, update, machine));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.UpdateUseDefaultRepository, BaseGUIRes.UpdateUseDefaultRepository, true, false, update, machine));
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.UpdateAdditionalRepositories, BaseGUIRes.UpdateAdditionalRepositories, null, true, update, machine));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.UpdateUseCache, BaseGUIRes.UpdateUseCache, false, false, update, machine));
            // The three nulls fill the resource and help-key arguments so that the edit template
            // can follow, as in the communication log folder setting.
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.UpdateCachePath, BaseGUIRes.UpdateCachePath, null, false, update, machine, null, null, null, "EditSettingFolderPathTemplate"));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.UpdateCopyElevated, BaseGUIRes.UpdateCopyElevated, false, false, update, machine));

            // Automatic update checks and the news check; the intervals are in days, the last checks kept on this machine.
            Guid autoupdate = GarnodexBaseConsts.AutoupdateSettingsGroupId;
            // This group and the news group pass update after their null page types, tying them to
            // the updates group.
            settings.RegisterGroup(new SettingsGroupDefinition(autoupdate, BaseGUIRes.AutoupdateSettingsGroup, null, null, update));
            settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.AutoupdateIntervalSettingId, BaseGUIRes.AutoupdateIntervalSettingId, 1, false, autoupdate, SettingsScopes.Database,
                res, nameof(BaseGUIRes.HelpAutoupdateIntervalText), nameof(BaseGUIRes.HelpAutoupdateIntervalUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.AutoupdateAdminOnlySettingId, BaseGUIRes.AutoupdateAdminOnlySettingId, false, false, autoupdate, SettingsScopes.Database,
                res, nameof(BaseGUIRes.HelpAutoupdateAdminOnlyText), nameof(BaseGUIRes.HelpAutoupdateAdminOnlyUri)));
            settings.Register(new SettingDefinition<DateTime>(GarnodexBaseConsts.AutoupdateLastUpdateCheckSettingId, BaseGUIRes.AutoupdateLastUpdateCheckSettingId, DateTime.MinValue, false, autoupdate, SettingsScopes.Local,
                res, nameof(BaseGUIRes.HelpAutoupdateLastUpdateCheckText), nameof(BaseGUIRes.HelpAutoupdateLastUpdateCheckUri)));
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.AutoupdateInformAboutBugfixesSettingId, BaseGUIRes.AutoupdateInformAboutBugfixesSetting, false, false, autoupdate, SettingsScopes.AppUser,
                res, nameof(BaseGUIRes.HelpAutoupdateInformAboutBugfixesSettingText), nameof(BaseGUIRes.HelpAutoupdateInformAboutBugfixesSettingUri)));
            Guid news = GarnodexBaseConsts.TalravoInfosSettingsGroupId;
            settings.RegisterGroup(new SettingsGroupDefinition(news, BaseGUIRes.TalravoInfosSettingsGroup, null, null, update));
            settings.Register(new SettingDefinition<DateTime>(GarnodexBaseConsts.TalravoInfosLastCheckSettingId, BaseGUIRes.TalravoInfosLastCheckSetting, DateTime.MinValue, false, news, SettingsScopes.Local,
                res, nameof(BaseGUIRes.HelpTalravoInfosLastCheckText), nameof(BaseGUIRes.HelpTalravoInfosLastCheckUri)));
            settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.TalravoInfosCheckIntervalSettingId, BaseGUIRes.TalravoInfosCheckIntervalSetting, 1, false, news, SettingsScopes.Database,
                res, nameof(BaseGUIRes.HelpTalravoInfosCheckIntervalText), nameof(BaseGUIRes.HelpTalravoInfosCheckIntervalUri)));

            // The designer's group only carries the right to change layouts (checked by the window manager).
            settings.RegisterGroup(new SettingsGroupDefinition(GarnodexBaseConsts.OpenDesginerSettingsGroupId, BaseGUIRes.OpenDesginerSettingsGroup));
            // Placed in the general settings group rather than in any group registered here.
            settings.Register(new SettingDefinition<string>(GarnodexBaseConsts.PhoneUrlFormatSettingsId, BaseGUIRes.PhoneUrlFormatSetting, null, false,
                GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.UserAndDb));
            // Its label reuses the name-generation dialog's title resource.
            settings.Register(new SettingDefinition<string>(Constants.NameGenerationFormatSettingsId, BaseGUIRes.NameGenerationDialogTitle, null, false, null, SettingsScopes.UserAndDb));
            // The flag lives in database scope, so the layout conversion in AfterLoginAction runs
            // once per database, not once per user.
            settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.LayoutConvertedSettingId, "LayoutConverted", false, false, null, SettingsScopes.Database));

            #endregion

            #region print controls

            // One instance of each of the four controls is handed to the printing service.
            LxApp.Instance.Printing.RegisterControls(new List<IPrintControl>
            {
                new BlockControl(),
                new ImageControl(),
                new LineControl(),
                new TextBlockControl()
            });

            #endregion
        }

        /// <summary>
        /// Not called while CanCreateDefaultData is false: this part has no default data.
        /// </summary>
        public void CreateDefaultData()
        {
        }

        /// <summary>
        /// Layouts are converted only when ObjectAccess reports an OK update state and
        /// LayoutConverted is still false.
        /// </summary>
        public void AfterLoginAction()
        {

            // Misc StartGroup
            if (LxApp.Instance.ActionManager.GetMiscActions().Count() > 0)
            {
                // The lookup keeps a second login from registering the misc group twice; Count() >
                // 0 above only asks whether any misc action exists.
                if (LxApp.Instance.StartManager.GetStartGroupInfo(Constants.MiscActionsStartGroupId) == null)
                    LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(Constants.MiscActionsStartGroupId, BaseGUIRes.MiscActionsStartGroup, 1,
                                                                                        typeof(MiscActionStartGroup), typeof(MiscActionStartGroupVm)));
            }

            // Layout konvertieren: USER-Einstellungen +  User-Custom-Layouts [Settings]
            if (LxApp.Instance.ObjectAccess.UpdateState == CheckUpdateResult.OK && LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.LayoutConvertedSettingId) == false)
            {
                // Globales Layout beziehen
                var buffer = LxApp.Instance.Settings.GetValue<byte[]>(Guid.Parse("{c8cc7224-0f68-4f25-9c3e-b21fd38c62b0}"), SettingsScopes.Database);
                // A missing or empty database buffer skips the global layout, but the user layouts
                // are still converted.
                if (buffer != null && buffer.Length > 0)
                {
                    // The as-cast skips any result that is not a LayoutItemContainer.
                    var oldInfo = FixedDocumentLayoutHelper.DeserializeOrCreate<LayoutItemContainer>(buffer) as LayoutItemContainer;
                    if (oldInfo != null)
                    {
                        // The database layout is converted with the label "Global" and user
                        // layouts with the user's name; each result is committed on its own.
                        var newInfo = LxApp.Instance.ObjectAccess.NewObject<Infrastructure.Layout>();
                        LayoutConversion.Convert(oldInfo, "Global", newInfo);
                        LxApp.Instance.ObjectAccess.Commit(newInfo);
                    }
                }

                // USer aus DB beziehen
                foreach (var user in LxApp.Instance.UsersAndRights.GetUsers())
                {
                    // System users and the database user have no layout of their own to convert.
                    if (user.IsSystem == false && user.Id != GarnodexBaseConsts.DatabaseUserId)
                    {
                        // USER-Layout beziehen
                        var userBuffer = LxApp.Instance.Settings.GetValue<byte[]>(user.Id, Guid.Parse("{c8cc7224-0f68-4f25-9c3e-b21fd38c62b0}"), SettingsScopes.User);
                        // Same key as the global layout, read per user in user scope.
                        if (userBuffer != null && userBuffer.Length > 0)
                        {
                            var userOldInfo = FixedDocumentLayoutHelper.DeserializeOrCreate<LayoutItemContainer>(userBuffer) as LayoutItemContainer;
                            if (userOldInfo != null)
                            {
                                var userNewInfo = LxApp.Instance.ObjectAccess.NewObject<Infrastructure.Layout>();
                                LayoutConversion.Convert(userOldInfo, user.Name, userNewInfo);
                                LxApp.Instance.ObjectAccess.Commit(userNewInfo);
                            }
                        }
                    }
                }

                // The flag is set only after every layout is handled, so a run that throws starts
                // again in full at the next login.
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.LayoutConvertedSettingId, true);
                LxApp.Instance.Settings.CommitAll();
            }
        }

        #endregion
    }
}
