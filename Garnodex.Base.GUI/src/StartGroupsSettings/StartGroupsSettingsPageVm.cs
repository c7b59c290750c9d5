/*
 * Settings page view model that lists the start groups known to the start manager and lets one be
 * chosen. Two shared setting editors, one for the enabled flag and one for the position, are bound
 * to the chosen group. Choosing a group passes a token built from its id into both editors'
 * OwnerToken, so edits apply to that group. UpdateData rebuilds the list. The editors are created
 * lazily, and only once a Dialog is available.
 */
namespace Garnodex.Base.GUI.StartGroupsSettings
{
	using System;
	using System.Collections.ObjectModel;
	using System.Linq;

	using Garnodex.Infrastructure;
	using Garnodex.Base.Settings;
	using Garnodex.Controls.EditSetting;

	public class StartGroupsSettingsPageVm : SettingsPageViewModelBase
	{
		private ObservableCollection<StartGroupSettingsItem> _Groups;
		private StartGroupSettingsItem _CurrentGroup;
		private EditSettingVm<bool> _EnabledSetting;
		private EditSettingVm<int> _PositionSetting;

		public StartGroupsSettingsPageVm()
		{
		}

		/// <summary>
		/// Keeps the previous selection only if that same item object is still in Groups. Every
		/// item here is newly created and StartGroupSettingsItem does not override Equals, so
		/// Contains compares references. The selection therefore falls to the first group, or to
		/// null when the manager reports none.
		/// </summary>
		protected override void UpdateData()
		{
			var currentGroup = CurrentGroup;

			Groups.Clear();

			var groupInfos = LxApp.Instance.StartManager.AllGroupInfos;
			foreach (LxStartGroupInfo info in groupInfos)
			{
				var groupItem = new StartGroupSettingsItem(info.Id, info.Name);
				Groups.Add(groupItem);
			}

			if (currentGroup != null && Groups.Contains(currentGroup))
			{
				CurrentGroup = currentGroup;
			}
			else if (Groups.Count > 0)
			{
				CurrentGroup = Groups[0];
			}
			else
			{
				CurrentGroup = null;
			}
		}

		public ObservableCollection<StartGroupSettingsItem> Groups
		{
			get
			{
				if (_Groups == null)
				{
					_Groups = new ObservableCollection<StartGroupSettingsItem>();
				}

				return _Groups;
			}
		}

		public StartGroupSettingsItem CurrentGroup
		{
			get
			{
				return _CurrentGroup;
			}
			set
			{
				_CurrentGroup = value;
				OnPropertyChanged("CurrentGroup");
				if (EnabledSetting != null)
				{
					EnabledSetting.OwnerToken = CurrentToken;
				}
				if (PositionSetting != null)
				{
					PositionSetting.OwnerToken = CurrentToken;
				}
			}
		}

		/// <summary>
		/// The id is formatted with "N", which gives 32 hex digits without hyphens. The token is
		/// null when no group is selected, and the editors receive that null as their owner token.
		/// </summary>
		public string CurrentToken
		{
			get
			{
				if (CurrentGroup == null)
				{
					return null;
				}
				return CurrentGroup.Id.ToString("N");
			}
		}
		public EditSettingVm<bool> EnabledSetting
		{
			get
			{
				if (_EnabledSetting == null && Dialog != null)
				{
					_EnabledSetting = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.StartGroupEnabledSettingId));
				}
				return _EnabledSetting;
			}
		}
		public EditSettingVm<int> PositionSetting
		{
			get
			{
				if (_PositionSetting == null && Dialog != null)
				{
					_PositionSetting = new EditSettingVm<int>(Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.StartGroupPositionSettingId));
				}
				return _PositionSetting;
			}
		}
	}
}
