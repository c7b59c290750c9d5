/*
 * Drives the miscellaneous-actions start group. DoUpdate refills Actions from the action manager's
 * misc actions and keeps one popup-toggle entry in the inherited Commands list.
 * ExecuteActionCommand first sets BackTo to the actions nav bar with this start group selected,
 * then runs the action. TileClickCommand instead runs the action's command after a delay on the
 * dispatcher. The popup flag lives only in application settings: ShowPopup reads it on every get,
 * and TogglePopupCommand flips it, relabels the entry and raises the change notification.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using GalaSoft.MvvmLight.Command;

using Garnodex.Base.GUI.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.ActionPages
{
    public class MiscActionStartGroupVm : StartGroupViewModelBase
    {
        private ObservableCollection<ILxActionBase> _Actions;
        public ObservableCollection<ILxActionBase> Actions
        {
            get
            {
                // Created on first access so the view always binds to one collection, which
                // DoUpdate then clears and refills in place.
                if (_Actions == null)
                {
                    _Actions = new ObservableCollection<ILxActionBase>();
                }

                return _Actions;
            }
        }

        private RelayCommand<ILxActionBase> _ExecuteActionCommand;
        public RelayCommand<ILxActionBase> ExecuteActionCommand
        {
            get
            {
                if (_ExecuteActionCommand == null)
                {
                    // BackTo is set just before execution, so the action carries a return target:
                    // the actions nav bar, with the misc start group id as the entry to select.
                    _ExecuteActionCommand = new RelayCommand<ILxActionBase>((ILxActionBase ai) =>
                    {
                        var commandContext = new CommandContext(ai);
                        var icon = System.Windows.Application.Current.Resources["IconActions"] as System.Windows.Media.ImageSource;
                        var guidToSelect = Constants.MiscActionsStartGroupId;
                        ai.BackTo = new NavBarBackToInfo(GarnodexBaseConsts.ActionNavBarId, "Aktionen", icon, 0, guidToSelect);
                        ai.ExecuteCommand.Execute(commandContext);
                    },
                    (ILxActionBase ai) =>
                    {
                        // Unlike TileClickCommand, this predicate disables the command for a null
                        // action or one without a command, and otherwise defers to that command's
                        // own CanExecute.
                        if (ai == null)
                        {
                            return false;
                        }
                        var commandContext = new CommandContext(ai);
                        return ai.ExecuteCommand != null && ai.ExecuteCommand.CanExecute(commandContext);
                    });
                }
                return _ExecuteActionCommand;
            }
        }

        private RelayCommand<ILxActionBase> _TileClickCommand;
        public RelayCommand<ILxActionBase> TileClickCommand
        {
            get
            {
                if (_TileClickCommand == null)
                {
                    _TileClickCommand = new RelayCommand<ILxActionBase>((ILxActionBase action) =>
                    {
                        if (action != null && action.ExecuteCommand != null)
                        {
                            // Uses the same key format as the other start group view model's tile
                            // click, made distinct per instance by this object's hash code; the
                            // action runs after a delay of 200.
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
                            // A null action or missing command leaves the tile enabled, and a
                            // click is then ignored by the guard in Execute.
                            return true;
                        });
                }
                return _TileClickCommand;

            }
        }

        /// <summary>
        /// Fixed id used to find the toggle entry in Commands, so repeated updates reuse one entry
        /// instead of adding another.
        /// </summary>
        private static Guid _PopupCommandId = Guid.Parse("{B03E8038-CD6C-4D0E-B62F-3E19E2D6BB63}");

        /// <summary>
        /// Not cached: each read goes to the settings store, so it reflects the latest value once a
        /// change notification makes bindings read it again.
        /// </summary>
        public bool ShowPopup { get { return LxApp.Instance.Settings.GetValue<bool>(Constants.PopupMiscStartGroupSettingsId); } }
        private RelayCommand _TogglePopupCommand;

        protected override void DoUpdate()
        {
            // The flag is read once here and passed to UpdatePopupCommand, so the label matches
            // the setting at the time of this update.
            var popup = LxApp.Instance.Settings.GetValue<bool>(Constants.PopupMiscStartGroupSettingsId);
            base.DoUpdate();
            // Cleared and refilled on every update, so Actions mirrors GetMiscActions in the order
            // returned.
            Actions.Clear();
            foreach (var action in LxApp.Instance.ActionManager.GetMiscActions())
            {
                Actions.Add(action);
            }
            UpdatePopupCommand(popup);
        }

        private void UpdatePopupCommand(bool popup)
        {
            // An entry is created only when none with this id is in Commands; later calls find it
            // and change only its Name.
            var popupCommand = Commands.FirstOrDefault(a => a.Id == _PopupCommandId);
            if (popupCommand == null)
            {
                popupCommand = new StartGroupCommand()
                {
                    Name = "TogglePopup",
                    Id = _PopupCommandId,
                    Command = TogglePopupCommand
                };
                Commands.Add(popupCommand);
            }
            // The label follows the flag passed in, with true choosing the first text and false
            // the second.
            popupCommand.Name = popup ? "Schnellauswahl verbergen" : "Schnellauswahl anzeigen";
        }

        public RelayCommand TogglePopupCommand
        {
            get
            {
                if (_TogglePopupCommand == null)
                {
                    _TogglePopupCommand = new RelayCommand(() =>
                    {
                        // Reads the stored flag fresh rather than relying on the label, then
                        // writes the inverse. For example, false is saved as true, the entry is
                        // relabelled for true, and ShowPopup listeners are notified.
                        var popup = LxApp.Instance.Settings.GetValue<bool>(Constants.PopupMiscStartGroupSettingsId);
                        LxApp.Instance.Settings.SetValue(Constants.PopupMiscStartGroupSettingsId, !popup);
                        UpdatePopupCommand(!popup);
                        this.OnPropertyChanged(nameof(ShowPopup));
                    },
                    () =>
                    {
                        // The toggle is always available, whatever the current flag.
                        return true;
                    });
                }
                return _TogglePopupCommand;
            }
        }
    }
}
