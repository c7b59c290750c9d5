/*
 * Builds the action start group's tile list: two fixed tiles for the actions overview and the
 * favorites, followed by up to two rows of actions from the action manager that have been used at
 * least once. DoUpdate rebuilds the list from scratch each time and reuses the lazily created
 * fixed tiles. A tile click is passed to the clicked action's own command after a delay on the
 * dispatcher.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.GUI.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.ObjectModel;
using System.Linq;

namespace Garnodex.Base.GUI.ActionPages
{
    public class ActionsStartGroupPageVm : StartGroupViewModelBase
    {
        private ObservableCollection<ILxActionBase> _Items;
        public ObservableCollection<ILxActionBase> Items
        {
            get
            {
                if (_Items == null)
                {
                    _Items = new ObservableCollection<ILxActionBase>();
                }

                return _Items;
            }
        }

        private ILxActionBase _GotoActionsItem;
        public ILxActionBase GotoActionsItem
        {
            get
            {
                if (_GotoActionsItem == null)
                {
                    _GotoActionsItem = new ActionStartGroupGotoActionsItem();
                }

                return _GotoActionsItem;
            }
        }

        private ILxActionBase _FavoriteActionsItem;
        public ILxActionBase FavoriteActionsItem
        {
            get
            {
                if (_FavoriteActionsItem == null)
                {
                    _FavoriteActionsItem = new ActionStartGroupFavortiteActionsItem();
                }

                return _FavoriteActionsItem;
            }
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();
            // Clearing first keeps repeated updates from piling up duplicates; the fixed tiles
            // come from the cached properties, so the same instances return on each rebuild.
            Items.Clear();
            Items.Add(GotoActionsItem);
            Items.Add(FavoriteActionsItem);

            // Actions are taken in the order GetActions returns them, with no group filter.
            var sortedActions = LxApp.Instance.ActionManager.GetActions((ILxActionGroup)null).ToList();
            // Two rows of tiles minus the two fixed tiles. For example, 4 tiles per row gives 4 *
            // 2 - 2 = 6 slots. With 1 or 0 tiles per row the limit is 0 or -2, and the loop adds
            // nothing.
            int mostUsedActionsCount = (StartGroup.StartPage.TilesPerRow * 2) - 2;
            int mostUsedActions = sortedActions.Count;
            if (mostUsedActions > mostUsedActionsCount) mostUsedActions = mostUsedActionsCount;
            // Only the first mostUsedActions entries are examined, and unused ones are skipped
            // without looking further down the list. With 6 slots and 2 unused entries among the
            // first 6, only 4 action tiles appear.
            for (int i = 0; i < mostUsedActions; i++)
            {
                var item = sortedActions[i];
                if (item.UsageCount > 0)
                {
                    Items.Add(item);
                }
            }
        }

        private RelayCommand<ILxActionBase> _TileClickCommand;
        public  RelayCommand<ILxActionBase> TileClickCommand
        {
            get
            {
                if (_TileClickCommand == null)
                {
                    _TileClickCommand = new RelayCommand<ILxActionBase>((ILxActionBase action) =>
                        {
                            if (action != null && action.ExecuteCommand != null)
                            {
                                // The key is built from this instance's hash code and passed with
                                // a delay of 200; the action's command runs on the dispatcher once
                                // that delay has passed.
                                InvokeOnDispatcher.InvokeAfterDelay(string.Format("ActionsStartGroupPage{0}", this.GetHashCode()), 200, () =>
                                {
                                    var commandContext = new CommandContext(action);
                                    action.ExecuteCommand.Execute(commandContext);
                                });
                            }
                        },
                        (ILxActionBase action) =>
                        {
                            if (action != null && action.ExecuteCommand != null)
                            {
                                var commandContext = new CommandContext(action);
                                return action.ExecuteCommand.CanExecute(commandContext);
                            }
                            // With no action or no command the tile stays enabled; a click then
                            // does nothing, because Execute checks the same condition.
                            return true;
                        });
                }
                return _TileClickCommand;
            }
        }

    }
}
