/*
 * View model for the excerpts start group, which fills Groups with the action groups registered
 * under the excerpts group id. A stored setting can limit how many groups are shown and adds a
 * tile for the rest, and a second setting switches the quick-selection popup. DoUpdate rebuilds
 * the list and keeps two toggle entries in Commands labelled to match the settings. The toggle
 * commands flip those settings: the restrict toggle triggers a full Update, while the popup toggle
 * only relabels its entry and raises ShowPopup.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Garnodex.Excerpts.StartGroups
{
	public class ExcerptsStartGroupVm : StartGroupViewModelBase
	{
		/// <summary>
		/// Fixed ids let the Update methods find their existing entry in Commands instead of adding
		/// a second one on each refresh.
		/// </summary>
		private static Guid _RestictCommandId = Guid.Parse("{E1701470-C2D3-4E3E-8C29-FB4A6449DC7C}");

		private static Guid _PopupCommandId = Guid.Parse("{C568E949-2108-4882-BDBB-1BA50E355CC2}");

		private RelayCommand<ILxActionBase> _ExecuteActionCommand;

		private ObservableCollection<ILxActionBase> _Groups;

		private RelayCommand<ILxActionBase> _TileClickCommand;

		private RelayCommand _ToggleRestrictCommand;

		private RelayCommand _TogglePopupCommand;

		public RelayCommand<ILxActionBase> ExecuteActionCommand
		{
			get
			{
				RelayCommand<ILxActionBase> result;
				if ((result = this._ExecuteActionCommand) == null)
				{
					// Created lazily and cached. CanExecute is false when the action has no
					// ExecuteCommand.
					result = (this._ExecuteActionCommand = new RelayCommand<ILxActionBase>(delegate(ILxActionBase ai)
					{
						CommandContext parameter = new CommandContext(ai);
						System.Windows.Media.ImageSource backToIcon = Application.Current.Resources["IconActions"] as System.Windows.Media.ImageSource;
						// The back link points at the group in Groups whose Id equals the action's
						// ParentGroupId. It is null when that group is not shown, for example
						// after the restricted view has left it out.
						ILxActionBase parent = this.Groups.FirstOrDefault((ILxActionBase a) => a.Id == ai.ParentGroupId);
						ai.BackTo = new NavBarBackToInfo(GarnodexBaseConsts.ActionNavBarId, "Aktionen", backToIcon, 0, parent);
						ai.ExecuteCommand.Execute(parameter);
					}, (ILxActionBase ai) => ai.ExecuteCommand != null && ai.ExecuteCommand.CanExecute(new CommandContext(ai))));
				}
				return result;
			}
		}

		public ObservableCollection<ILxActionBase> Groups
		{
			get
			{
				if (this._Groups == null)
				{
					this._Groups = new ObservableCollection<ILxActionBase>();
				}
				return this._Groups;
			}
		}

		public RelayCommand<ILxActionBase> TileClickCommand
		{
			get
			{
				RelayCommand<ILxActionBase> result;
				if ((result = this._TileClickCommand) == null)
				{
					// An action group opens in the actions nav bar. The overflow tile opens the
					// Parent of the first shown group, which is null when Groups is empty.
					result = (this._TileClickCommand = new RelayCommand<ILxActionBase>(delegate(ILxActionBase action)
					{
						ILxActionGroup actionGroup = action as ILxActionGroup;
						if (actionGroup != null && LxApp.Instance.Navigation.ActiveWindow != null)
						{
							ILxNavBarItem navBarItem = LxApp.Instance.Navigation.ActiveWindow.GetNavBarItem(GarnodexBaseConsts.ActionNavBarId);
							if (navBarItem != null)
							{
								navBarItem.Selected(false);
								navBarItem.Activate(actionGroup, false);
							}
						}
						if (action is AdditionalActionGroups)
						{
							ILxNavBarItem navBarItem2 = LxApp.Instance.Navigation.ActiveWindow.GetNavBarItem(GarnodexBaseConsts.ActionNavBarId);
							if (navBarItem2 != null)
							{
								navBarItem2.Selected(false);
								navBarItem2.Activate(Groups?.FirstOrDefault()?.Parent, false);
							}
						}
					}, (ILxActionBase action) => true));
				}
				return result;
			}
		}

		protected override void DoUpdate()
		{
			// The source list is fetched before Groups is cleared, so the collection is empty only
			// briefly during the rebuild.
			List<ILxActionGroup> list = LxApp.Instance.ActionManager.GetGroups(Constants.ExcerptsActionGroupId).ToList();
			Groups.Clear();
			bool @bool = LxApp.Instance.Settings.GetValue<bool>(Constants.RestrictExcerptsStartGroupSettingsId);
			bool bool2 = LxApp.Instance.Settings.GetValue<bool>(Constants.PopupExcerptsStartGroupSettingsId);
			if (@bool)
			{
				// One tile in two rows is kept free for the overflow tile. For example, 4 tiles
				// per row gives num = 7: at most seven groups that have actions, plus the extra
				// tile.
				int num = base.StartGroup.StartPage.TilesPerRow * 2 - 1;
				foreach (ILxActionGroup item in list)
				{
					if (item.Actions.Count() > 0 && Groups.Count < num)
					{
						Groups.Add(item);
					}
				}
				// The comparison uses the full list count, including groups that were skipped for
				// having no actions. With num 7 and 9 groups, the extra tile appears even if some
				// groups were empty.
				if (num < list.Count)
				{
					Groups.Add(new AdditionalActionGroups());
				}
			}
			else
			{
				// The unrestricted view adds every group, including ones with no actions.
				foreach (ILxActionGroup item2 in list)
				{
					Groups.Add(item2);
				}
			}
			UpdateRestrictCommand(@bool);
			UpdatePopupCommand(bool2);
		}

		private void UpdatePopupCommand(bool popup)
		{
			StartGroupCommand startGroupCommand = base.Commands.FirstOrDefault((StartGroupCommand a) => a.Id == _PopupCommandId);
			if (startGroupCommand == null)
			{
				startGroupCommand = new StartGroupCommand
				{
					Name = "TogglePopup",
					Id = _PopupCommandId,
					Command = TogglePopupCommand
				};
				base.Commands.Add(startGroupCommand);
			}
			// The label names the action the click will perform, so it shows the opposite of the
			// current state.
			startGroupCommand.Name = (popup ? "Schnellauswahl verbergen" : "Schnellauswahl anzeigen");
		}

		private void UpdateRestrictCommand(bool restrict)
		{
			StartGroupCommand startGroupCommand = base.Commands.FirstOrDefault((StartGroupCommand a) => a.Id == _RestictCommandId);
			if (startGroupCommand == null)
			{
				startGroupCommand = new StartGroupCommand
				{
					Id = _RestictCommandId,
					Command = ToggleRestrictCommand
				};
				base.Commands.Add(startGroupCommand);
			}
			startGroupCommand.Name = ((!restrict) ? "Weniger Abfragen anzeigen" : "Alle Abfragen anzeigen");
		}

		public RelayCommand ToggleRestrictCommand
		{
			get
			{
				return this._ToggleRestrictCommand ?? (this._ToggleRestrictCommand = new RelayCommand(delegate
				{
					bool value = LxApp.Instance.Settings.GetValue<bool>(Constants.RestrictExcerptsStartGroupSettingsId);
					LxApp.Instance.Settings.SetValue(Constants.RestrictExcerptsStartGroupSettingsId, !value);
					Update();
				}, () => true));
			}
		}

		public RelayCommand TogglePopupCommand
		{
			get
			{
				return this._TogglePopupCommand ?? (this._TogglePopupCommand = new RelayCommand(delegate
				{
					bool popup = LxApp.Instance.Settings.GetValue<bool>(Constants.PopupExcerptsStartGroupSettingsId);
					LxApp.Instance.Settings.SetValue(Constants.PopupExcerptsStartGroupSettingsId, !popup);
					// No full Update is needed here: only the label and the ShowPopup binding
					// depend on this setting.
					UpdatePopupCommand(!popup);
					OnPropertyChanged("ShowPopup");
				}, () => true));
			}
		}

		public bool ShowPopup => LxApp.Instance.Settings.GetValue<bool>(Constants.PopupExcerptsStartGroupSettingsId);
	}
}
