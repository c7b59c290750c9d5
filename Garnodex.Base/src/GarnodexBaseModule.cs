/*
 * Sets up the base module by registering its pieces with the shared `LxApp.Instance` singleton:
 * object mappers, an object-access command group with read and write commands, several settings, a
 * tasks action group, a print control and the grid commands that work on `LxObject`. All the work
 * happens in `Initialize`, in one fixed sequence of registration calls. Of the three capability
 * flags only `CanInitialize` is true. `CreateDefaultData` and `AfterLoginAction` have empty bodies
 * to match their false flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Security.Principal;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Garnodex.Base.Layout;
using Garnodex.Base.Mappers;
using Garnodex.Base.Resources;
using Garnodex.Base.Users;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    /// <summary>
    /// MEF exports the class under the `IGarnodexModule` contract, so any composition that imports
    /// that contract receives an instance without this type being referenced directly.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    public class GarnodexBaseModule : IGarnodexModule
    {
        public bool CanInitialize => true;

        public bool CanCreateDefaultData => false;

        public bool CanAfterLoginAction => false;

        /// <summary>
        /// Priority is a fixed 100, the same number used as the highest grid command position
        /// below.
        /// </summary>
        public int Priority => 100;

        public void Initialize()
        {
            // Every entry must convert to `BaseObjectMapper` for the list initializer to compile,
            // so `UserGroupCompoundRefInfo` is a mapper too despite its name.
            LxApp.Instance.RegisterMappers(new List<BaseObjectMapper>
            {
                new UserMapper(),
                new UserGroupMapper(),
                new UserGroupCompoundRefInfo(),
                new LayoutMapper(),
                new PageConfigurationMapper()
            });

            #region usersandrights

            // The group is registered first; both commands below pass its id as their group
            // argument.
            LxApp.Instance.UsersAndRights.RegisterCommandGroups(new List<CommandGroup>
            {
                new CommandGroup(GarnodexBaseConsts.ObjectAccessCommandGroupId, BaseRes.ObjectAccessCommandGroup)
            });

            // Read and write are both registered with `UserGroupKind.Guest` and the same group id,
            // differing only in command id and display text.
            LxApp.Instance.UsersAndRights.RegisterCommands(new List<CommandInformation>
            {
                new CommandInformation(GarnodexBaseConsts.ReadObjectCommandId, BaseRes.ReadObject,
                    UserGroupKind.Guest, GarnodexBaseConsts.ObjectAccessCommandGroupId),
                new CommandInformation(GarnodexBaseConsts.WriteObjectCommandId, BaseRes.WriteObject,
                    UserGroupKind.Guest, GarnodexBaseConsts.ObjectAccessCommandGroupId)
            });

            #endregion

            #region settings

            #region Settings.Default

            // The printer configuration is stored as raw bytes under the literal name
            // "lastPrinterConfig" with a null default and roaming scope; unlike the settings that
            // follow, it passes no group id and no help resources.
            LxApp.Instance.Settings.Register(new SettingDefinition<byte[]>(GarnodexBaseConsts.PrinterConfigurationId,
                "lastPrinterConfig", null, false, null, SettingsScopes.Roaming));

            // Bool setting with default false, placed in the general group at local-machine scope;
            // help text and help URI are passed as resource property names on `BaseRes` via
            // `nameof`, not as resolved strings.
            LxApp.Instance.Settings.Register(new SettingDefinition<bool>(GarnodexBaseConsts.ShowUserAsDefaultSettingsId,
                BaseRes.ShowUserAsDefaultSettingDescription,
                false, false, GarnodexBaseConsts.GeneralSettingsGroupId,
                SettingsScopes.LocalMachine, typeof(BaseRes), nameof(BaseRes.ShowUserAsDefaultSettingHelp),
                nameof(BaseRes.ShowUserAsDefaultSettingHelpUri)));

            // Int setting with default 0 that also passes `typeof(OfficeVersion)`, scoped to all
            // users with roaming.
            LxApp.Instance.Settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.OfficeVersionSettingsId,
                BaseRes.OfficeVersionSettingDesc,
                0, false, false,
                typeof(OfficeVersion),
                GarnodexBaseConsts.GeneralSettingsGroupId, SettingsScopes.RoamingAllUsers,
                typeof(BaseRes),
                nameof(BaseRes.OfficeVersionSettingHelpText),
                nameof(BaseRes.OfficeVersionSettingHelpUri)));

            // Int setting with default 10000 at `UserGlobal` scope, using the same `BaseRes` help
            // pattern as the bool setting above.
            LxApp.Instance.Settings.Register(new SettingDefinition<int>(GarnodexBaseConsts.EmbeddedViewerTimeoutSettingsId, BaseRes.EmbeddedViewerTimeoutSetting,
                10000, false, GarnodexBaseConsts.GeneralSettingsGroupId,
                SettingsScopes.UserGlobal, typeof(BaseRes), 
                nameof(BaseRes.EmbeddedViewerTimeoutSettingHelpText)
                , nameof(BaseRes.EmbeddedViewerTimeoutSettingHelpUri)));

            #endregion

            // Guid setting registered through a shorter overload with the literal name
            // "Database-Key" and a null final argument, so it gets no `BaseRes` help resources.
            LxApp.Instance.Settings.Register(new SettingDefinition<Guid>(GarnodexBaseConsts.DatabaseKeySid,
                "Database-Key", false, Guid.Empty, null));

            #endregion

            #region ActionManager

            // These three brushes are fallbacks that stay in effect when no WPF `Application`
            // exists.
            Brush tasksForegroundBrush = Brushes.White;
            Brush tasksBackgroundBrush = Brushes.DarkGreen;
            Brush tasksGroupBrush = Brushes.LightGray;
            // Both image sources stay null when no `Application` exists and are passed to the
            // action group as null.
            ImageSource tasksGroupIconImageSourceFornTileView = null;
            ImageSource tasksGroupIconImageSourceFornTitleView = null;

            //Needs to be inside of null check, since the static instance could be a stub/fake.
            if (Application.Current != null)
            {
                var tasksGroupIconDrawingGroup = Application.Current.Resources["IconTasks"] as DrawingGroup;
                tasksGroupIconImageSourceFornTileView =
                    Application.Current.Resources["TileIconTasks"] as ImageSource;
                tasksGroupIconImageSourceFornTitleView =
                    Application.Current.Resources["TitleIconTasks"] as ImageSource;

                // The explicit cast throws `InvalidCastException` if the resource is not a
                // `Brush`, whereas the image lookups above use `as` and just yield null.
                tasksForegroundBrush =
                    (Brush) Application.Current.Resources["TasksForegroundBrush"];
                tasksBackgroundBrush =
                    (Brush) Application.Current.Resources["TasksBackgroundBrush"];
                tasksGroupBrush =
                    (Brush) Application.Current.Resources["TasksGroupBrush"];
            }

            // The tile-view image is passed twice in a row, the title-view image much later among
            // the trailing arguments, and the tile font size comes from `TileFontSizeMoreLines`.
            LxApp.Instance.ActionManager.RegisterActionGroup(new LxActionGroupInfo(GarnodexBaseConsts.TasksActionGroupId,
                BaseRes.TasksActionGroupName, null, BaseRes.TasksActionGroupTileName, tasksForegroundBrush,
                tasksBackgroundBrush, tasksGroupIconImageSourceFornTileView, tasksGroupIconImageSourceFornTileView,
                null, null, null, null, null, null, null, tasksGroupIconImageSourceFornTitleView,
                tasksGroupBrush, GarnodexBaseConsts.TileFontSizeMoreLines));

            #endregion

            #region print controls

            // `BaseControl` is the only print control this module registers.
            LxApp.Instance.Printing.RegisterControls(new List<IPrintControl>
            {
                new BaseControl()
            });

            #endregion

            #region Grid Commands

            // Three commands share the Return key and differ only by modifier: plain Return opens,
            // Shift+Return opens in a tab and Ctrl+Alt+Return opens the XML view.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.OpenGridCommandId,
                name: BaseRes.OpenGridCommandName,
                commandExecute: BaseGridCommands.OpenGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState,
                position: 100, hotKey: Key.Return);

            // Position 99 sits just after the plain open command's 100.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.OpenTabGridCommandId,
                name: BaseRes.OpenTabGridCommandName,
                commandExecute: BaseGridCommands.OpenTabGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState,
                position: 99, hotKey: Key.Return, modifier: ModifierKeys.Shift);

            // Delete adds `Refresh` to the loading-state sync so the grid reloads after removal;
            // it takes position 0, the lowest in this list.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.DeleteGridCommandId,
                name: BaseRes.DeleteGridCommandName,
                commandExecute: BaseGridCommands.DeleteGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState | PostExecuteAction.Refresh,
                position: 0, hotKey: Key.Delete);

            // Move also refreshes the current grid, since moved objects no longer belong in it.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.MoveGridCommandId,
                name: BaseRes.MoveGridCommandName,
                commandExecute: BaseGridCommands.MoveGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState | PostExecuteAction.Refresh,
                position: 50, hotKey: Key.X, modifier: ModifierKeys.Control); //X wie cut paste

            // Marking as viewed refreshes parent grids instead of the current one; Alt+V and Alt+U
            // pair this command with its opposite below.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.MarkViewedGridCommandId,
                name: BaseRes.MarkViewedGridCommandName,
                commandExecute: BaseGridCommands.MarkViewedGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState | PostExecuteAction.RefreshParentGrids,
                position: 50, hotKey: Key.V, //viewed
                modifier: ModifierKeys.Alt);

            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.MarkUnViewedGridCommandId,
                name: BaseRes.MarkUnViewedGridCommandName,
                commandExecute: BaseGridCommands.MarkUnViewedGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState | PostExecuteAction.RefreshParentGrids,
                position: 50, hotKey: Key.U, //Unviewed
                modifier: ModifierKeys.Alt);

            // Restore and irrevocable delete share the "Delete" command category (the grid of the
            // deleted objects asks for it) and have no shortcut, so they are reachable only through
            // that grid's menu.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.RestoreGridCommandId,
                name: BaseRes.RestoreLxObjectCommandName,
                commandExecute: BaseGridCommands.RestoreGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState | PostExecuteAction.Refresh,
                position: 50, category: "Delete");

            // Same flags and position as restore, so the two commands differ only in id, name and
            // handler.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.DeleteIrrevocablyCommandId,
                name: BaseRes.DeleteIrrevocablyCommandName,
                commandExecute: BaseGridCommands.DeleteIrrevocablyGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState | PostExecuteAction.Refresh,
                position: 50, category: "Delete");

            // This command has neither a key nor a category.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.DestroyCommandId,
                name: BaseRes.DestroyCommandName,
                commandExecute: BaseGridCommands.DestroyGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState | PostExecuteAction.Refresh,
                position: 50);

            // Opening the XML view only synchronises with the loading state, like the other open
            // commands, and does not refresh.
            LxApp.Instance.GridManager.RegisterGridCommand<LxObject>(GarnodexBaseConsts.OpenXmlGridCommandId,
                name: BaseRes.OpenXmlGridCommandName,
                commandExecute: BaseGridCommands.OpenXmlGridCommand,
                postExecuteAction: PostExecuteAction.SynchroniseWithLoadingState,
                position: 50, hotKey: Key.Return,
                modifier: ModifierKeys.Control | ModifierKeys.Alt);

            #endregion
        }

        /// <summary>
        /// Empty because `CanCreateDefaultData` is false; default data would have to be added here
        /// together with changing that flag.
        /// </summary>
        public void CreateDefaultData()
        {
        }

        /// <summary>
        /// Empty to match `CanAfterLoginAction` returning false.
        /// </summary>
        public void AfterLoginAction()
        {
        }

    }
}
