/*
 * Base view model for ERV start groups: subclasses fill Actions, and the tile command runs the
 * clicked action. A click wraps the action in a CommandContext with a Folder parameter set to null
 * and executes the action's own command with that context.
 */
using Garnodex.Base;
using Garnodex.ERV.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.CodeDom;
using System.Collections.ObjectModel;
using System.Security.Cryptography.X509Certificates;

namespace Garnodex.ERV.StartGroups
{
    public abstract class ErvStartGroupVm : StartGroupViewModelBase
    {
        #region Actions

        /// <summary>
        /// Created on first access, so subclasses can fill it in their update.
        /// </summary>
        private ObservableCollection<ILxActionBase> _Actions = null;
        public ObservableCollection<ILxActionBase> Actions
        {
            get
            {
                if (_Actions == null)
                {
                    _Actions = new ObservableCollection<ILxActionBase>();
                }
                return _Actions;
            }
        }

        #endregion
        #region TileClickCommand

        private GalaSoft.MvvmLight.Command.RelayCommand<ILxActionBase> _TileClickCommand = null;
        public GalaSoft.MvvmLight.Command.RelayCommand<ILxActionBase> TileClickCommand
        {
            get
            {
                if (_TileClickCommand == null)
                {
                    // The command can always execute. The clicked item is cast to ILxAction to
                    // reach its Command.
                    _TileClickCommand = new GalaSoft.MvvmLight.Command.RelayCommand<ILxActionBase>(
                        action =>
                        {
                            var groupAction = action as ILxAction;
                            var paramContext = new CommandContext(action);
                            paramContext.Parameters.Add("Folder", null);
                            groupAction.Command.Execute(paramContext);
                        },
                        action => true);
                }
                return _TileClickCommand;
            }
        }



        #endregion

    }
}
