/*
 * Wraps an LxActionInfo as an executable action. Create links it to its parent group, and the base
 * class's ExecuteCommand runs the info's Command through the two overrides below. The favourite
 * flag is read from the app-wide action manager on first use and written back to it on every set.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI
{
    public class LxAction : LxActionBase, ILxAction
    {
        private bool? _Favorite;

        public LxAction(ILxActionManager actionManager, ILxActionInfo actionInfo)
            : base(actionManager, actionInfo)
        {
        }

        /// <summary>
        /// The parent is resolved once, here. Without a ParentGroupId, Parent stays null and the
        /// base class's image lookups have no group to fall back to.
        /// </summary>
        public static LxAction Create(ILxActionManager actionManager, LxActionInfo info)
        {
            var result = new LxAction(actionManager, info);
            if(info.ParentGroupId.HasValue)
            {
                result.Parent = actionManager.GetGroup(info.ParentGroupId.Value);
            }
            return result;
        }

        public LxActionInfo ActionInfo
        {
            // The as-cast yields null when the constructor received some other ILxActionInfo, and
            // Command reads through it.
            get { return base.ActionInfo as LxActionInfo; }
        }

        public RelayCommand<CommandContext> Command
        {
            get { return ActionInfo.Command; }
        }

        public bool Favorite
        {
            get
            {
                // Once cached, the flag is not re-read, so later changes made directly on the
                // manager are not seen here.
                if (_Favorite.HasValue == false)
                {
                    _Favorite = LxApp.Instance.ActionManager.IsFavoriteAction(this.Id);
                }
                return _Favorite.Value;
            }
            set
            {
                if(_Favorite.HasValue == false)
                {
                    _Favorite = LxApp.Instance.ActionManager.IsFavoriteAction(this.Id);
                }
                // The assigned value is stored; assigning the current value leaves the favourites
                // as they are.
                if (!value)
                {
                    LxApp.Instance.ActionManager.RemoveFavoriteAction(this.Id);
                }
                else
                {
                    LxApp.Instance.ActionManager.AddFavoriteAction(this.Id);
                }
                _Favorite = value;
                OnPropertyChanged("Favorite");
            }
        }

        protected override void OnExecuteCommand(CommandContext parameter)
        {
            // With no command this does nothing, yet the base class still raises the usage count
            // after it returns.
            if (this.Command != null)
            {
                Command.Execute(parameter);
            }
        }

        protected override bool OnCanExecuteCommand(CommandContext parameter)
        {
            // No command means the action reports it cannot run, which disables ExecuteCommand.
            bool canExecute = false;
            if (this.Command != null)
            {
                canExecute = Command.CanExecute(parameter);
            }
            return canExecute;
        }
    }
}
