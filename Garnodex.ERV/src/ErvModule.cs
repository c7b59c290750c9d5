/*
 * Plugs the electronic legal correspondence features into the host application as a composable
 * module. Initialize registers settings, mappers, XAML resources, tile groups, actions, start
 * groups, rights commands, edit pages and licenses with the shared LxApp instance, picking up
 * colours and icons from the running WPF application when there is one. The send and receive
 * commands are created lazily and both open the communication dialog with opposite start options.
 * After each login, AfterLoginAction starts or resets a single static background task, then either
 * runs a one-time setup wizard for the first code or checks the certificates of all configured
 * codes.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.ERV.BackgroundTasks;
using Garnodex.ERV.EditPages;
using Garnodex.ERV.FilterControls;
using Garnodex.ERV.ActionPages;
using Garnodex.ERV.Mappers;
using Garnodex.ERV.Models;
using Garnodex.ERV.RightsPages;
using Garnodex.ERV.Services;
using Garnodex.ERV.SettingsPages;
using Garnodex.ERV.StartGroups;
using Garnodex.ERV.ViewModels;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.ERV
{
    /// <summary>
    /// Exported through MEF as IGarnodexModule, so the host discovers and creates this class by
    /// composition rather than by direct construction.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    public class ErvModule : IGarnodexModule
    {
        /// <summary>
        /// Backing fields for the lazily built commands; once created, the same instance is
        /// returned on every later read, including the reads made during Initialize.
        /// </summary>
        private RelayCommand<CommandContext> _SendCommand;
        private RelayCommand<CommandContext> _ReceiveCommand;

        /// <summary>
        /// Returns a fixed value of 100; nothing in this class reads it.
        /// </summary>
        public int Priority
        {
            get { return 100; }
        }

        /// <summary>
        /// Registers everything the module contributes, in one pass and with no return value; runs
        /// on each call, so every registration here relies on the host's handling of repeated
        /// calls.
        /// </summary>
        public void Initialize()
        {
            // The root settings group is registered first and has no page; the codes and
            // serializer groups that follow name it as their parent.
            LxApp.Instance.Settings.RegisterGroup(new SettingsGroupDefinition(Constants.ErvSettingsGroupId, Resources.ErvRes.ErvSettingsGroup, null, null, null, false, typeof(Resources.ErvRes), "ErvSettingsGroupHelp", "ErvSettingsGroupHelpUri", false));
            LxApp.Instance.Settings.RegisterGroup(new SettingsGroupDefinition(Constants.ErvCodesSettingsGroupId, Resources.ErvRes.ErvCodesSettingsGroup, typeof(ErvCodesSettingsPage), typeof(ErvCodesSettingsPageVm), Constants.ErvSettingsGroupId, false, typeof(Resources.ErvRes), "ErvCodesSettingsGroupHelp", "ErvCodesSettingsGroupHelpUri", false));
            LxApp.Instance.Settings.RegisterGroup(new SettingsGroupDefinition(Constants.ErvSerializersSettingsGroupId, Resources.ErvRes.ErvSerializersSettingsGroup, typeof(ErvAppVersionsSettingsPage), typeof(ErvAppVersionsSettingsPageVm), Constants.ErvSettingsGroupId, true, typeof(Resources.ErvRes), "ErvSerializersSettingsGroupHelp", "ErvSerializersSettingsGroupHelpUri", false));
            // The id list of configured codes is read under this id in AfterLoginAction and
            // written back by FirstTimeErvSetup when the wizard finishes successfully.
            LxApp.Instance.Settings.Register(new SettingDefinition<Guid>(Constants.ErvCodeIdListSid, Resources.ErvRes.ErvCodeIdList, Guid.Empty, true, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof (Resources.ErvRes), "ErvCodeIdListHelp", "ErvCodeIdListHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(Constants.ErvCodeSid, Resources.ErvRes.ErvCode, null, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof (Resources.ErvRes), "ErvCodeHelp", "ErvCodeHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(Constants.ErvUsernameSid, Resources.ErvRes.ErvUsername, null, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof (Resources.ErvRes), "ErvUsernameHelp", "ErvUsernameHelpUri"));
            // The password settings use a different argument layout from the neighbouring string
            // settings, with true and null in place of null and false.
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(Constants.ErvPasswordSid, Resources.ErvRes.ErvPassword, true, null, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof (Resources.ErvRes), "ErvPasswordHelp", "ErvPasswordHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<byte[]>(Constants.ErvCertificateSid, Resources.ErvRes.ErvCertificate, null, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof (Resources.ErvRes), "ErvCertificateHelp", "ErvCertificateHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(Constants.ErvCertificatePasswordSid, Resources.ErvRes.ErvCertificatePassword, true, null, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof (Resources.ErvRes), "ErvCertificatePasswordHelp", "ErvCertificatePasswordHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<Guid>(Constants.ErvServiceIdSid, Resources.ErvRes.ErvServiceId, Guid.Empty, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof(Resources.ErvRes), "ErvServiceIdHelp", "ErvServiceIdHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<Guid>(Constants.ErvParentCodeIdSid, Resources.ErvRes.ErvParentCodeId, Guid.Empty, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof(Resources.ErvRes), "ErvParentCodeIdHelp", "ErvParentCodeIdHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<bool>(Constants.ErvGroupAdminSid, Resources.ErvRes.ErvGroupAdmin, false, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof(Resources.ErvRes), "ErvGroupAdminHelp", "ErvGroupAdminHelpUri"));
            // Uses the short overload, so this setting gets no help text or help link.
            LxApp.Instance.Settings.Register(new SettingDefinition<bool>(Constants.ErvTestServerSid, Resources.ErvRes.ErvTestServer, false, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser));
            // Has no settings group; FirstTimeErvSetup sets it to true so that AfterLoginAction
            // does not start the wizard again while it reads true.
            LxApp.Instance.Settings.Register(new SettingDefinition<bool>(Constants.ErvStartupDialogExecuted, "ErvStartupDialog", false, false, null, SettingsScopes.AnyUser));
            LxApp.Instance.Settings.Register(new SettingDefinition<Guid>(Constants.ErvCodePersonIdSid, Resources.ErvRes.ErvCodePersonId, Guid.Empty, false, Constants.ErvCodesSettingsGroupId, SettingsScopes.AnyUser, typeof(Resources.ErvRes), "ErvCodePersonIdHelp", "ErvCodePersonIdHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<Guid>(Constants.ErvAppVersionInfoIdSid, Resources.ErvRes.ErvAppVersionInfoId, Guid.Empty, false, Constants.ErvSerializersSettingsGroupId, SettingsScopes.AnyUser));

            // The interval settings accept both user and system scope, unlike the code settings
            // above, which are registered for AnyUser only.
            LxApp.Instance.Settings.Register(new SettingDefinition<TimeSpan>(Constants.ErvBackgroundChecksIntervalSid, Resources.ErvRes.ErvBackgroundChecksInterval, Constants.ErvBackgroundChecksIntervalDefVal, false, Constants.ErvSettingsGroupId, SettingsScopes.AnyUser | SettingsScopes.System, typeof(Resources.ErvRes), "ErvBackgroundChecksIntervalHelp", "ErvBackgroundChecksIntervalHelpUri"));
            LxApp.Instance.Settings.Register(new SettingDefinition<TimeSpan>(Constants.ErvBackgroundChecksIntervalIncomingSid, Resources.ErvRes.ErvBackgroundChecksIntervalIncoming, Constants.ErvBackgroundChecksIntervalIncomingDefVal, false, Constants.ErvSettingsGroupId, SettingsScopes.AnyUser | SettingsScopes.System, typeof(Resources.ErvRes), "ErvBackgroundChecksIntervalIncomingHelp", "ErvBackgroundChecksIntervalIncomingHelpUri"));
            // The default for the parallelism setting is 9; the value is used as is.
            LxApp.Instance.Settings.Register(new SettingDefinition<int>(Constants.ErvMaxDegreeOfParallelismSid, Resources.ErvRes.ErvMaxDegreeOfParallelism, 9, false, Constants.ErvSettingsGroupId, SettingsScopes.AnyUser | SettingsScopes.System, typeof(Resources.ErvRes), "ErvMaxDegreeOfParallelismHelp", "ErvMaxDegreeOfParallelismHelpUri"));
            // The pause setting is local-scoped and defaults to TimeSpan.Zero.
            LxApp.Instance.Settings.Register(new SettingDefinition<TimeSpan>(Constants.ErvBackgroundChecksPauseSid, Resources.ErvRes.ErvBackgroundChecksPause, TimeSpan.Zero, false, Constants.ErvSettingsGroupId, SettingsScopes.Local, typeof(Resources.ErvRes), "ErvBackgroundChecksPauseHelp", "ErvBackgroundChecksPauseHelpUri"));

            // Three dedicated mappers plus a generic one for ERVBoxReference, built through
            // SimpleObjectMapper.CreateMapper.
            LxApp.Instance.RegisterMappers(new List<BaseObjectMapper>
                {
                  new SchriftsatzMapper(),
                  new UnspezifischerRueckverkehrMapper(),
                  new ErvProtocolMapper(),
                  SimpleObjectMapper.CreateMapper<ERVBoxReference>(), 
                });

            // WPF pack URIs that load the resource dictionaries of the ObjectUI assembly and of
            // this assembly.
            LxApp.Instance.RegisterResources(new List<Uri>()
            {
                new Uri("pack://application:,,,/Garnodex.ObjectUI;component/Resources/ResourceDict.xaml"),
                new Uri("pack://application:,,,/Garnodex.ERV;component/Resources/ErvResources.xaml"),
            });

            // Fallback brushes used when no WPF application is running; in that case all six icons
            // below stay null.
            Brush foreground = Brushes.White;
            Brush background = Brushes.DarkBlue;
            Brush backgroundGroup = Brushes.LightGray;

            ImageSource tileImage = null;
            ImageSource smallIcon = null;
            ImageSource titleIcon = null;
            ImageSource smallIconUnspecified = null;
            ImageSource tileImageUnspecified = null;
            ImageSource titleIconUnspecified = null;

            // Application.Current is null outside a running WPF application, so the resource
            // lookups are skipped and the fallbacks above are kept.
            if (Application.Current != null)
            {
                // The icons are read with "as", so a missing key or a value of another type leaves
                // the icon null instead of throwing.
                smallIcon = Application.Current.Resources["IconErv"] as ImageSource;
                tileImage = Application.Current.Resources["TileIconErv"] as ImageSource;
                titleIcon = Application.Current.Resources["TitleIconErv"] as ImageSource;
                smallIconUnspecified = Application.Current.Resources["IconErvUnspecified"] as ImageSource;
                tileImageUnspecified = Application.Current.Resources["TileIconErvUnspecified"] as ImageSource;
                titleIconUnspecified = Application.Current.Resources["TitleIconErvUnspecified"] as ImageSource;
                // The brushes use a hard cast: a missing key gives null, but a value of another
                // type throws InvalidCastException.
                foreground = (Brush)Application.Current.Resources["ErvForegroundBrush"];
                background = (Brush)Application.Current.Resources["ErvBackgroundBrush"];
                backgroundGroup = (Brush)Application.Current.Resources["ErvGroupBrush"];
            }

            // The root tile group is tied to the Schriftsatz type and carries the module's colours
            // and icons.
            var ervTypeGroupInfo = new TypeGroupInfo(
                Constants.ErvTypeGroupId, Resources.ErvRes.Erv, Resources.ErvRes.ErvTile,
                typeof(Schriftsatz), null, foreground, background, null, smallIcon, tileImage, true, titleIcon, backgroundGroup,
                GarnodexBaseConsts.TileFontSizeOneLine);

            // The outgoing and incoming groups name the root group as parent and pass null for
            // every colour and icon.
            var ervOutgoingKindOfMessageGroupInfo = new TypeGroupInfo(
                Constants.ErvOutgoingTypeGroupId, Resources.ErvRes.ErvOutgoingTypeGroup, Resources.ErvRes.ErvOutgoingTypeGroupTile,
                null, Constants.ErvTypeGroupId, null, null, null, null, null, true, null, null, GarnodexBaseConsts.TileFontSizeOneLine, true);

           var ervIncomingKindOfMessageGroupInfo = new TypeGroupInfo(
              Constants.ErvIncomingTypeGroupId, Resources.ErvRes.ErvIncomingTypeGroup, Resources.ErvRes.ErvIncomingTypeGroupTile,
              null, Constants.ErvTypeGroupId, null, null, null, null, null, true, null, null, GarnodexBaseConsts.TileFontSizeOneLine, true);

            // All three type groups go in one call, and the parent group is listed before its
            // children.
            LxApp.Instance.RegisterTypeGroups(new List<TypeGroupInfo>()
            {
                ervTypeGroupInfo
                , ervOutgoingKindOfMessageGroupInfo
                , ervIncomingKindOfMessageGroupInfo
            });

            // The filter view and its view model are bound to the root type group id.
            LxApp.Instance.GridManager.RegisterFilter(typeof(ErvFilterView), typeof(ErvFilterViewVm), Constants.ErvTypeGroupId);

            // The unspecified return type sits under the incoming group and uses the "Unspecified"
            // icon set; the protocol type has no group and no icons, only the shared colours.
            List<TypeInfo> types = new List<TypeInfo>
            {
                new TypeInfo(Constants.UnspezifischerRueckverkehrTypeInfoId, Resources.ErvRes.UnspezifischerRueckverkehrDescription, Resources.ErvRes.UnspezifischerRueckverkehrDescriptionTile, typeof(UnspezifischerRueckverkehr), Constants.ErvIncomingTypeGroupId, foreground, background, null, ViewCategories.Tile | ViewCategories.Reporting, 
                    smallIconUnspecified, tileImageUnspecified, true, titleIconUnspecified, backgroundGroup, GarnodexBaseConsts.TileFontSizeOneLine),

                new TypeInfo(Constants.ErvProtocolTypeInfoId, Resources.ErvRes.ErvProtocolDescription, Resources.ErvRes.ErvProtocolDescriptionTile, typeof(ErvProtocol), null, foreground, background, null, ViewCategories.Tile | ViewCategories.Reporting, 
                    null, null, true, null, backgroundGroup, GarnodexBaseConsts.TileFontSizeOneLine)
            };

            LxApp.Instance.RegisterTypeInfos(types);

	        // The main action group has no page types; the tasks group below is nested under the
	        // application's general tasks group and opens ErvTasksActionPage.
	        LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(Constants.ErvActionGroupId, Resources.ErvRes.Erv, null, Resources.ErvRes.ErvTile, foreground, background, tileImage, tileImage, null, null, typeof(Schriftsatz), null, null, null, null, titleIcon, backgroundGroup, GarnodexBaseConsts.TileFontSizeMoreLines));
            LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(Constants.ErvTasksActionGroupId, Resources.ErvRes.Erv, Garnodex.Base.GarnodexBaseConsts.TasksActionGroupId, Resources.ErvRes.ErvTasksTile, foreground, background, tileImage, tileImage, typeof(ErvTasksActionPage), typeof(ErvTasksActionPageVm), null, null, null, null, null, titleIcon, backgroundGroup, GarnodexBaseConsts.TileFontSizeMoreLines));

            // Reading SendCommand here creates the cached command on first use; the action is
            // placed in the tasks action group.
            LxApp.Instance.ActionManager.RegisterActionInfo(new LxActionInfo(Constants.ErvSendActionId, Resources.ErvRes.ErvSendDescription,
	            SendCommand,
                Constants.ErvTasksActionGroupId, Resources.ErvRes.ErvSendDescription, foreground, background, null, null, typeof(Schriftsatz), null, typeof(Resources.ErvRes), "HelpActionErvSend", "HelpActionErvSendUri", null, backgroundGroup, GarnodexBaseConsts.TileFontSizeMoreLines));

            // Mirrors the send action, with ReceiveCommand and the receive help keys.
            LxApp.Instance.ActionManager.RegisterActionInfo(new LxActionInfo(Constants.ErvReceiveActionId, Resources.ErvRes.ErvReceiveDescription, 
	            ReceiveCommand,
                Constants.ErvTasksActionGroupId, Resources.ErvRes.ErvReceiveDescription, foreground, background, null, null, typeof(Schriftsatz), null, typeof(Resources.ErvRes), "HelpActionErvReceive", "HelpActionErvReceiveUri", null, backgroundGroup, GarnodexBaseConsts.TileFontSizeMoreLines));

            // Both start groups share the ErvStartGroup view and differ only in their view model.
            LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(Constants.ErvDocumentStartGroupId, Resources.ErvRes.ErvDocumentStartGroup, 0, typeof(ErvStartGroup), typeof(ErvDocumentStartGroupVm)));
            LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(Constants.ErvTransmissionStartGroupId, Resources.ErvRes.ErvTransmissionStartGroup, 0, typeof(ErvStartGroup), typeof(ErvTransmissionStartGroupVm)));

            // Five rights commands, all for ordinary users and all edited through the same
            // ErvRightsView and ErvRightsVm pair.
            var commands = new List<CommandInformation>();
            CommandInformation sendCmd = new CommandInformation(Constants.SendErvCorrespondenceCid, Resources.ErvRes.SendErvCorrespondence, UserGroupKind.User, null, typeof (ErvRightsView), typeof (ErvRightsVm));
            CommandInformation receiveCmd = new CommandInformation(Constants.ReceiveErvCorrespondenceCid, Resources.ErvRes.ReceiveErvCorrespondence, UserGroupKind.User, null, typeof (ErvRightsView), typeof (ErvRightsVm));
            CommandInformation modifyCmd = new CommandInformation(Constants.ModifyErvCorrespondenceCid, Resources.ErvRes.ModifyErvCorrespondence, UserGroupKind.User, null, typeof(ErvRightsView), typeof(ErvRightsVm));
            CommandInformation readCmd = new CommandInformation(Constants.ReadErvCorrespondenceCid, Resources.ErvRes.ReadErvCorrespondence, UserGroupKind.User, null, typeof(ErvRightsView), typeof(ErvRightsVm));
            CommandInformation confirmCmd = new CommandInformation(Constants.ApproveErvCorrespondenceCid, Resources.ErvRes.ApproveErvCorrespondence, UserGroupKind.User, null, typeof(ErvRightsView), typeof(ErvRightsVm));

            commands.Add(sendCmd);
            commands.Add(receiveCmd);
            commands.Add(modifyCmd);
            commands.Add(readCmd);
            commands.Add(confirmCmd);

            // The rights commands are registered together so that they appear as one set in user
            // administration.
            LxApp.Instance.UsersAndRights.RegisterCommands(commands);

            // The return type is edited in the generic BaseView with its own view model; the
            // folder page is registered under the category "ErvEmbeddedFolderPage" rather than as
            // the default folder page.
            var objectPagesInfo = new List<ObjectEditPage>
            {
                new ObjectEditPage
                {
                    ObjectType = typeof(UnspezifischerRueckverkehr),
                    Category = null,
                    PageType = typeof(BaseView),
                    ViewModelType = typeof(UnspezifischerRueckverkehrViewModel)
                },
                new ObjectEditPage
                {
                    ObjectType = typeof(Folder),
                    PageType = typeof (ErvFolderEditPage),
                    ViewModelType = typeof (ErvFolderEditPageVm),
                    Category = "ErvEmbeddedFolderPage"
                }
            };
            LxApp.Instance.RegisterObjectEditPages(objectPagesInfo);

            // Sets a static property on FolderLogic, so the text applies to every use of that
            // class in the process, not only to this module's folders.
            FolderLogic.NameInfo = Resources.ErvRes.FolderNameInfo;

            // Defines the module licence with the numeric parameters 3 and 1; the two products
            // below refer to it by ErvLicenseId.
            LxApp.Instance.Licensing.RegisterLicense(new List<LicenseDefinition>()
            {
                new LicenseDefinition(Constants.ErvLicenseId, Resources.ErvRes.ModuleName, 3, 1)
            });

            // Two licence products under the same licence, each with its own decimal value and the
            // same code string.
            LxApp.Instance.Licensing.RegisterLicenseProduct(new List<LicenseProductDefinition>()
            {
                new LicenseProductDefinition(Constants.ErvHinverkehrLpId, Resources.ErvRes.LicenseProductHinverkehr, Constants.ErvLicenseId, 1.15M, "TALRAVO"),
                new LicenseProductDefinition(Constants.ErvRueckverkehrLpId, Resources.ErvRes.LicenseProductRueckverkehr, Constants.ErvLicenseId, 0.37M, "TALRAVO"),
            });
        }

        /// <summary>
        /// Lazily creates and caches the send command; the CommandContext argument is ignored.
        /// </summary>
        public RelayCommand<CommandContext> SendCommand
        {
            get
            {
                if (_SendCommand == null)
                {
                    _SendCommand = new RelayCommand<CommandContext>(context =>
                        {
                            // StartWithDialog receives a callback that sets up the dialog's view
                            // model: incoming messages are not fetched, and a single null entry is
                            // added to the list of confirmable message ids.
                            ErvCommunication.StartWithDialog(vm =>
                                {
                                    vm.InitializeReceiveIncomingMessages = false;
                                    vm.InitializeSelectionConfirmableMessageIds.Add(null);
                                });
                        });
                }

                return _SendCommand;
            }
        }

        /// <summary>
        /// Same lazy pattern as SendCommand, with the opposite options.
        /// </summary>
        public RelayCommand<CommandContext> ReceiveCommand
        {
            get
            {
                if (_ReceiveCommand == null)
                {
                    _ReceiveCommand = new RelayCommand<CommandContext>(context =>
                        {
                            ErvCommunication.StartWithDialog(vm =>
                                {
                                    // Turns on fetching of incoming messages and adds a single
                                    // null entry to the outgoing message id selection instead.
                                    vm.InitializeReceiveIncomingMessages = true;
                                    vm.InitializeSelectionOutgoingMessageIds.Add(null);
                                });
                        });
                }

                return _ReceiveCommand;
            }
        }

        /// <summary>
        /// Static, so one background task is shared across all instances of the module and survives
        /// repeated logins in the same process; only this assembly can replace it.
        /// </summary>
        private static ErvBackgroundTask _BackgroundTask;
        public static ErvBackgroundTask BackgroundTask
        {
            get
            {
	            return _BackgroundTask;
            }
            internal set
            {
	            _BackgroundTask = value;
            }
        }

        /// <summary>
        /// Always true, so the host may call Initialize.
        /// </summary>
        public bool CanInitialize
        {
            get { return true; }
        }

        /// <summary>
        /// Always false, matching the empty CreateDefaultData below.
        /// </summary>
        public bool CanCreateDefaultData
        {
            get { return false; }
        }

	    /// <summary>
	    /// Always true, so AfterLoginAction is called after each login.
	    /// </summary>
	    public bool CanAfterLoginAction => true;

	    /// <summary>
	    /// Runs once per login and keeps any exception from reaching the host by showing it in an
	    /// error box.
	    /// </summary>
	    public void AfterLoginAction()
	    {
		    // With this runtime flag set, the method returns before the background task is
		    // created, so the flag suppresses the background checks as well as the wizard.
		    if (LxApp.Instance.RuntimeFlags.GetFlag("SURPRESSERVWIZARD"))
			    return;

            try
            {
                // The first login creates, registers and starts the task; later logins in the same
                // process reuse it and only call Reset.
                if (BackgroundTask == null)
                {
                    BackgroundTask = new ErvBackgroundTask(Constants.ErvBackgroundTaskId);

                    LxApp.Instance.BackgroundTaskServer.AddTask(BackgroundTask);
                    BackgroundTask.Start();
                }
                else
                {
                    BackgroundTask.Reset();
                }

                // Both values are read for the AnyUser scope, the same scope FirstTimeErvSetup
                // writes to.
                bool wizardExecuted = LxApp.Instance.Settings.GetValue<bool>(Constants.ErvStartupDialogExecuted, SettingsScopes.AnyUser);
                List<Guid> codeIdList = LxApp.Instance.Settings.GetValue<List<Guid>>(Constants.ErvCodeIdListSid, SettingsScopes.AnyUser);

                // wizardStarted is true only when FirstTimeErvSetup actually opened the dialog.
                // Example: the flag is false and the list has two ids, so FirstTimeErvSetup
                // returns false, the flag stays unchanged, and both codes are validated.
                bool wizardStarted = false;
                if (!wizardExecuted)
                {
                    wizardStarted = FirstTimeErvSetup(codeIdList);
                }

                // After the wizard has shown, validation is skipped for this login, even when a
                // code was just saved.
                if (!wizardStarted)
                {
                    ValidateErvCodes(codeIdList);
                }
            }
            catch (Exception ex)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Checks the certificate of every configured code and reports all problems together in one
        /// error display instead of one message per code.
        /// </summary>
        private void ValidateErvCodes(List<Guid> settingsList)
        {
            // A null list gives a null count, and "null > 0" is false, so nothing is checked;
            // system users and server, terminal server or test run modes are skipped too.
            if (settingsList?.Count > 0 &&
                !LxApp.Instance.UsersAndRights.CurrentUser.IsSystem &&
                !LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Server, AppRunMode.TerminalServer, AppRunMode.Test))
            {
                Dictionary<ErvCodeData, ErvResult> errorDic = new Dictionary<ErvCodeData, ErvResult>();
                foreach (Guid id in settingsList)
                {
                    // A new ErvCodeData is built from each stored id; only the returned result is
                    // inspected, and the loaded certificate is not used here.
                    ErvCodeData codeData = new ErvCodeData(id);

                    X509Certificate2 cert;
                    ErvResult result = codeData.GetX509Certificate(out cert);

                    // Warnings are collected as well as errors, so a code whose certificate loads
                    // with a warning is still reported.
                    if (result.HasWarnings || result.HasErrors)
                    {
                        errorDic.Add(codeData, result);
                    }
                }

                // The error display opens only when at least one code had a problem.
                if (errorDic.Count > 0)
                {
                    CommonMethods.ShowErvErrors(errorDic);
                }
            }
        }

        /// <summary>
        /// Returns true only when the setup wizard was shown, whatever the user chose in it.
        /// </summary>
        private bool FirstTimeErvSetup(List<Guid> settingsList)
        {
            // The wizard is shown only when no code is configured (null or empty list) and the
            // same user and run-mode limits as in ValidateErvCodes hold. Example: a null list
            // gives "!(null > 0)", which is true.
            bool firstTime = !(settingsList?.Count > 0)
                             && !LxApp.Instance.UsersAndRights.CurrentUser.IsSystem
                             && !LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Server, AppRunMode.TerminalServer, AppRunMode.Test);

            if (firstTime)
            {
                // Collects one service info for each key the service manager holds, so the wizard
                // can offer every registered service.
                List<IErvServiceInfo> serviceInfoList = new List<IErvServiceInfo>();
                foreach (Guid serviceId in ErvServiceManager.Instance.ServiceKeys)
                {
                    serviceInfoList.Add(ErvServiceManager.Instance[serviceId]);
                }

                // The wizard's page view model is obtained with "as"; its ErvCode is assigned
                // right after without a null check.
                StandardDialogVm stdVm = WizardDialogVm.CreateDialog(typeof(ErvCodeEditWizardMainPage), typeof(ErvCodeEditWizardVm));
                ErvCodeEditWizardVm erpPageVm = stdVm.PageVm as ErvCodeEditWizardVm;

                // The new code gets a fresh Guid here; that same id is what gets stored in the
                // list when the dialog is accepted.
                ErvCodeVm ervCode = new ErvCodeVm(Guid.NewGuid(), null, serviceInfoList);
                erpPageVm.ErvCode = ervCode;

                bool? result = stdVm.ShowDialog();

                // ShowDialog returns a nullable bool, so only an explicit true counts as accepted;
                // false and null both leave the list unchanged.
                if (result == true)
                {
                    // A null list from settings is replaced by a new one so that the first code
                    // can be appended.
                    if (settingsList == null)
                    {
                        settingsList = new List<Guid>();
                    }
                    settingsList.Add(ervCode.Id);

                    // The list is written back and committed right away, so the new code id is
                    // saved before anything else can fail.
                    LxApp.Instance.Settings.SetValue(Constants.ErvCodeIdListSid, SettingsScopes.AnyUser, settingsList);
                    LxApp.Instance.Settings.CommitAll();
                }

                // Set after both accepted and cancelled dialogs, so while it reads true the next
                // login skips the wizard and validates the stored codes instead.
                LxApp.Instance.Settings.SetValue(Constants.ErvStartupDialogExecuted, SettingsScopes.AnyUser, true);
            }

            return firstTime;
        }

        /// <summary>
        /// Left empty, since CanCreateDefaultData returns false.
        /// </summary>
        public void CreateDefaultData()
        {
        }
    }
}
