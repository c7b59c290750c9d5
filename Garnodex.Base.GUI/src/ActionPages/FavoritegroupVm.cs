/*
 * Wraps one group of favorite actions for display, holding the group, a snapshot list of its
 * actions and the page view model they belong to. ExecuteActionCommand runs an action's own
 * command after pointing the action's BackTo at the favorites page.
 */
using Garnodex.Base.GUI.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Linq;

namespace Garnodex.Base.GUI.ActionPages
{
    public class FavoritegroupVm
    {
        private readonly FavoriteActionsPageVm _FavoriteActionsPageVm;

        public FavoritegroupVm(ILxActionGroup group, System.Collections.Generic.IEnumerable<ILxAction> actions, FavoriteActionsPageVm favoriteActionsPageVm)
        {
            // All three arguments are required, and a null one throws ArgumentNullException.
            // actions is copied into a new list with ToList, so later changes to the source
            // sequence do not reach Actions.
            _Group = group ?? throw new ArgumentNullException(nameof(group));
            _FavoriteActionsPageVm = favoriteActionsPageVm ?? throw new ArgumentNullException(nameof(favoriteActionsPageVm));
            if (actions == null)
            {
                throw new ArgumentNullException(nameof(actions));
            }

            _Actions = actions.ToList();
        }

        private readonly ILxActionGroup _Group;
        public ILxActionGroup Group
        {
            get { return _Group; }
        }

        private readonly System.Collections.Generic.List<ILxAction> _Actions;
        public System.Collections.Generic.List<ILxAction> Actions
        {
            get { return _Actions; }
        }

        public override string ToString()
        {
            // Formats as name and count, for example "Name:3"; the name part is empty when the
            // group does not implement IIdAndName.
            return string.Format("{0}:{1}", (_Group as IIdAndName)?.Name, _Actions?.Count);
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<ILxActionBase> _ExecuteActionCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<ILxActionBase> ExecuteActionCommand
        {
            get
            {
                if (_ExecuteActionCommand == null)
                {
                    // Created without a CanExecute predicate, so MvvmLight treats the command as
                    // always executable.
                    _ExecuteActionCommand = new GalaSoft.MvvmLight.Command.RelayCommand<ILxActionBase>((ILxActionBase ai) =>
                      {
                          var commandContext = new CommandContext(ai);
                          var iconStar = System.Windows.Application.Current.Resources["IconStar"] as System.Windows.Media.ImageSource;
                          // BackTo is set before the command runs, so the action executes with a
                          // link back to the favorites page view model; the 0 and null are passed
                          // as fixed values.
                          ai.BackTo = new ActionPageBackToInfo(_FavoriteActionsPageVm, 0, null);
                          ai.ExecuteCommand.Execute(commandContext);
                      });
                }
                return _ExecuteActionCommand;
            }
        }
    }
}
