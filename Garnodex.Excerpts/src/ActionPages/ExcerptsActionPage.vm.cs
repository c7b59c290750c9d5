/*
 * View model for a page that shows action groups as tiles and, for the selected group, that
 * group's actions. DoUpdate rebuilds Groups from the action manager, keeping only groups that
 * contain actions, and restores the previous selection if it is still listed. Choosing a group, by
 * tile click or DoSelect, goes through the CurrentGroup setter. The setter counts the use, fades
 * out the control's Actions element, and after the fade-out duration calls UpdateActionList, which
 * refills Actions and fades them back in. UserControl must be assigned before a selection changes
 * whenever the storyboards exist.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Embeddable;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Excerpts.ActionPages
{
	public class ExcerptsActionPageVm : ActionGroupViewModelBase, ILxActionGroupSelector
	{
		public ExcerptsActionPageVm()
		{
			_Updating = false;
		}

		public ExcerptsActionPage UserControl
		{
			get => base.UserControl as ExcerptsActionPage;
			set => base.UserControl = value;
		}

		#region FadeOutAnimation

		private static Storyboard _FadeOutAnimation = null;
		private static bool fadeOutFetched = false;
		public static Storyboard FadeOutAnimation
		{
			get
			{
				if (!fadeOutFetched)
				{
					// The flag is set before Application.Current is checked, so a first access
					// with no running application is never retried and the fallback duration
					// applies.
					fadeOutFetched = true;
					if (Application.Current != null)
					{
						_FadeOutAnimation = Application.Current.Resources["LxPageFadeOut"] as Storyboard;
					}
				}
				return _FadeOutAnimation;
			}
		}

		private static TimeSpan? _FadeOutTimeSpan = null;
		public static TimeSpan FadeOutTimeSpan
		{
			get
			{
				if (!_FadeOutTimeSpan.HasValue)
				{
					// Computed once per process; a missing storyboard or a Duration without a
					// TimeSpan (Automatic or Forever) falls back to 200 ms.
					if (FadeOutAnimation != null && FadeOutAnimation.Duration.HasTimeSpan)
					{
						_FadeOutTimeSpan = FadeOutAnimation.Duration.TimeSpan;
					}
					else
					{
						_FadeOutTimeSpan = new TimeSpan(0, 0, 0, 0, 200);
					}
				}
				return _FadeOutTimeSpan.Value;
			}
		}

		#endregion

		#region FadeInAnimation

		private static Storyboard _FadeInAnimation = null;
		private static bool fadeInFetched = false;
		public static Storyboard FadeInAnimation
		{
			get
			{
				if (!fadeInFetched)
				{
					fadeInFetched = true;
					if (Application.Current != null)
					{
						_FadeInAnimation = Application.Current.Resources["LxPageFadeIn"] as Storyboard;
					}
				}
				return _FadeInAnimation;
			}
		}

		private static TimeSpan? _FadeInTimeSpan = null;
		public static TimeSpan FadeInTimeSpan
		{
			get
			{
				if (!_FadeInTimeSpan.HasValue)
				{
					// Same one-time lookup as the fade-out duration, with the same 200 ms
					// fallback.
					if (FadeInAnimation != null && FadeInAnimation.Duration.HasTimeSpan)
					{
						_FadeInTimeSpan = FadeInAnimation.Duration.TimeSpan;
					}
					else
					{
						_FadeInTimeSpan = new TimeSpan(0, 0, 0, 0, 200);
					}
				}
				return _FadeInTimeSpan.Value;
			}
		}

		#endregion

		#region CurrentGroup

		private ILxActionGroup _CurrentGroup = null;
		public ILxActionGroup CurrentGroup
		{
			get => _CurrentGroup;
			set
			{
				if (_CurrentGroup != value)
				{
					_CurrentGroup = value;

					// Clearing the selection does not touch any usage count; only a newly chosen
					// group is counted.
					if (_CurrentGroup != null)
					{
						_CurrentGroup.IncreaseUsageCount();
					}

					if (FadeOutAnimation != null)
					{
						// Actions here is the named element inside the attached control, not the
						// Actions collection of this view model.
						UserControl.Actions.BeginStoryboard(FadeOutAnimation);
					}

					// The list is reloaded only after the fade-out has had time to finish, so old
					// tiles fade before new ones appear; the key includes this instance's hash
					// code.
					InvokeOnDispatcher.InvokeAfterDelay($"ExcerptsActionPage{GetHashCode()}", FadeOutTimeSpan.TotalMilliseconds, () =>
					{
						UpdateActionList();
					});

					OnPropertyChanged(nameof(CurrentGroup));
					OnPropertyChanged(nameof(NoGroupSelected));
				}
			}
		}

		public bool NoGroupSelected
		{
			get => (CurrentGroup == null);
		}


		#endregion

		#region TileClick

		private volatile RelayCommand<ILxActionBase> _TileClickCommand = null;
		public RelayCommand<ILxActionBase> TileClickCommand
		{
			get
			{
				if (_TileClickCommand == null)
				{
					_TileClickCommand = new RelayCommand<ILxActionBase>(
					  action =>
					  {
						  // A tile that is not an ILxActionGroup casts to null, which clears the
						  // selection.
						  var group = action as ILxActionGroup;
						  CurrentGroup = group;
					  },
					  action => { return true; }
					);
				}

				return _TileClickCommand;
			}
		}


		#endregion

		#region ExecuteAction - Execute selected action

		private volatile RelayCommand<ILxActionBase> _ExecuteActionCommand = null;
		public RelayCommand<ILxActionBase> ExecuteActionCommand
		{
			get
			{
				if (_ExecuteActionCommand == null)
				{
					_ExecuteActionCommand = new RelayCommand<ILxActionBase>(
						ai =>
						{
							// A fresh context carrying the current tab and its parameters is built
							// both for execution and for the CanExecute check.
							var context = new CommandContext(ai)
							{
								Tab = this.Tab,
								Parameters = LxApp.Instance.ActionManager.GetParameters(this.Tab),
							};

							var backIcon = Application.Current.Resources["IconActions"] as ImageSource;

							// Records how to navigate back: to the actions nav bar, with the
							// current group, so that group can be shown again on return.
							ai.BackTo = new NavBarBackToInfo(GarnodexBaseConsts.ActionNavBarId, "Aktionen", backIcon, 0, CurrentGroup);

							ai.ExecuteCommand.Execute(context);
						},
						ai =>
						{
							var context = new CommandContext(ai)
							{
								Tab = this.Tab,
								Parameters = LxApp.Instance.ActionManager.GetParameters(this.Tab),
							};

							// Actions without an ExecuteCommand are reported as not executable.
							return (ai.ExecuteCommand != null && ai.ExecuteCommand.CanExecute(context));
						}
					  );
				}

				return _ExecuteActionCommand;
			}
		}


		#endregion

		#region Updating

		private bool _Updating;
		protected bool Updating
		{
			get => _Updating;
			set
			{
				_Updating = value;
			}
		}

		#endregion

		#region DoUpdate

		protected override void DoUpdate()
		{
			// Guards against re-entering DoUpdate while Groups is being rebuilt.
			if (Updating) { return; }
			Updating = true;

			base.DoUpdate();

			// The selection is captured before Groups is cleared so it can be restored afterwards.
			var lastCurrentGroup = _CurrentGroup;

			var groups = LxApp.Instance.ActionManager.GetGroups(ActionGroup.Id);

			Groups.Clear();

			foreach (var group in groups)
			{
				// Zeige nur die Gruppen an, welche mindestens eine Action enthaltem\
				if (group.Actions.Count() > 0)
				{
					Groups.Add(group);
				}
			}

			// If the old group is still listed, the field is set directly, so there is no fade, no
			// reload and no extra usage count. Otherwise the setter runs with null and clears the
			// action list.
			if (lastCurrentGroup != null && Groups.Contains(lastCurrentGroup))
			{
				_CurrentGroup = lastCurrentGroup;
			}
			else
			{
				CurrentGroup = null;
			}

			OnPropertyChanged(nameof(CurrentGroup));
			OnPropertyChanged(nameof(IsActionsPanelVisible));

			Updating = false;
		}

		#endregion

		#region UpdateActionList

		private void UpdateActionList()
		{
			// Cleared first so that a null group leaves an empty list.
			Actions.Clear();
			
			if (_CurrentGroup != null)
			{
				var actions = LxApp.Instance.ActionManager.GetActions(_CurrentGroup);
				foreach (var action in actions)
				{
					Actions.Add(action);
				}
			}

			if (FadeInAnimation != null)
			{
				UserControl.Actions.BeginStoryboard(FadeInAnimation);
			}

			OnPropertyChanged(nameof(IsActionsPanelVisible));
			OnPropertyChanged(nameof(BackgroundBrush));
		}

		#endregion

		#region Groups

		private ObservableCollection<ILxActionGroup> _Groups;
		public ObservableCollection<ILxActionGroup> Groups
		{
			get
			{
				if (_Groups == null)
				{
					_Groups = new ObservableCollection<ILxActionGroup>();
				}
				return _Groups;
			}
		}

		#endregion

		#region Actions

		private ObservableCollection<ILxAction> _Actions;
		public ObservableCollection<ILxAction> Actions
		{
			get
			{
				if (_Actions == null)
				{
					_Actions = new ObservableCollection<ILxAction>();
				}
				return _Actions;
			}
		}

		#region IsActionsPanelVisible

		public bool IsActionsPanelVisible
		{
			get
			{
				// The panel is hidden both when nothing is selected and when the selected group
				// returns no actions.
				return _CurrentGroup != null && Actions.Count > 0;
			}
		}

		#endregion

		#endregion

		#region BackgroundBrush

		public Brush BackgroundBrush
		{
			get
			{
				// Black is used when no group is selected.
				if (_CurrentGroup == null) { return Brushes.Black; }
				return _CurrentGroup.BackgroundBrush;
			}
		}

		#endregion

		#region ILxActionGroupSelector

		protected override bool DoCanSelect(ILxActionGroup group)
		{
			// This page counts as selectable itself, in addition to every group currently listed.
			if (group == this)
			{
				return true;
			}

			if (Groups.Contains(group))
			{
				return true;
			}

			return false;
		}

		protected override void DoSelect(ILxActionGroup group)
		{
			// Anything not in Groups, including this page itself, clears the selection instead,
			// e.g. DoCanSelect(this) is true but DoSelect(this) sets CurrentGroup to null.
			if (group != null && Groups.Contains(group))
			{
				CurrentGroup = group;
				return;
			}
			CurrentGroup = null;
		}

		#endregion
	}
}
