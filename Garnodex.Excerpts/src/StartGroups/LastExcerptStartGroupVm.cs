/*
 * View model for the start group that lists the current user's most recent excerpts. On each
 * update it loads excerpt ids newest first through a cached filter, loads each object and marks
 * alternating rows. It also keeps a single toggle entry in Commands that switches between 10 and
 * 21 rows.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Garnodex.Excerpts.StartGroups
{
	public class LastExcerptStartGroupVm : StartGroupViewModelBase
	{
		private static Guid _ToggleAmountCommandId = Guid.Parse("{22A0E87B-E1A4-479C-9F92-10484B74A6CA}");

		private List<LastExcerpt> _Excerpts;

		private RelayCommand<LxId> _OpenCommand;

		private RelayCommand _ToggleAmountCommand;

		private ExpressionToolbox _ToolBox;

		private Expression _Expression;

		public List<LastExcerpt> Excerpts
		{
			get
			{
				return _Excerpts;
			}
			set
			{
				_Excerpts = value;
				// The whole list is replaced on each update, and this notification makes the view
				// rebind.
				OnPropertyChanged("Excerpts");
			}
		}

		public RelayCommand<LxId> OpenCommand
		{
			get
			{
				return _OpenCommand ?? (_OpenCommand = new RelayCommand<LxId>(delegate(LxId a)
				{
					if (a != null)
					{
						LxApp.Instance.Navigation.Show(a);
					}
				}, (LxId a) => true));
			}
		}

		public RelayCommand ToggleAmountCommand
		{
			get
			{
				return _ToggleAmountCommand ?? (_ToggleAmountCommand = new RelayCommand(delegate
				{
					bool value = LxApp.Instance.Settings.GetValue<bool>(Constants.AmountLastExcerptsStartGroupSettingsId);
					LxApp.Instance.Settings.SetValue(Constants.AmountLastExcerptsStartGroupSettingsId, !value);
					Update();
				}, () => true));
			}
		}

		protected override void DoUpdate()
		{
			// The toolbox and filter are built once and reused, so the current user and the
			// excluded types are fixed at the first update.
			if (_ToolBox == null)
			{
				_ToolBox = ExpressionToolbox.Create(typeof(Excerpt));
			}
			if (_Expression == null)
			{
				// Leaves out excerpt types marked ExcludeFromSearch, deleted objects and excerpts
				// belonging to other users.
				List<Type> list = LxApp.Instance.GetTypeInfos().Where((TypeInfo a) => a.ExcludeFromSearch).Select((TypeInfo a) => a.ObjectType).ToList();
				Expression left = _ToolBox.MakeMethodFilter(null, "NotByType", new object[1] { list });
				Expression left2 = _ToolBox.MakeFilter("ObjectState", ExpressionType.NotEqual, LxObjectState.Deleted);
				Expression left3 = _ToolBox.MakeFilter("User", ExpressionType.Equal, LxId.GetInstance(LxApp.Instance.UsersAndRights.CurrentUser.Id));
				_Expression = _ToolBox.JoinExpressions(JoinOperation.And, new Expression[3] { left, left2, left3 });
			}
			bool value = LxApp.Instance.Settings.GetValue<bool>(Constants.AmountLastExcerptsStartGroupSettingsId);
			// Page 0 with a size of 21 or 10, depending on the amount setting.
			List<LxId> list2 = LxApp.Instance.ObjectAccess.GetIdList<Excerpt>("Date DESC", (Expression<Func<Excerpt, bool>>)_Expression, 0, value ? 21 : 10).ToList();
			List<LastExcerpt> list3 = new List<LastExcerpt>();
			int num = 1;
			foreach (LxId item in list2)
			{
				LxObject lxObject = null;
				try
				{
					// An id whose object fails to load is skipped, and num is not advanced. The
					// Odd striping therefore alternates over the rows actually shown, starting
					// with Odd true on the first row.
					lxObject = LxApp.Instance.ObjectAccess.GetObject(item);
				}
				catch (Exception)
				{
					continue;
				}
				list3.Add(new LastExcerpt
				{
					LxObject = lxObject,
					Odd = (num % 2 != 0)
				});
				num++;
			}
			Excerpts = list3;
			StartGroupCommand startGroupCommand = base.Commands.FirstOrDefault((StartGroupCommand a) => a.Id == _ToggleAmountCommandId);
			if (startGroupCommand == null)
			{
				startGroupCommand = new StartGroupCommand
				{
					Id = _ToggleAmountCommandId,
					Command = ToggleAmountCommand
				};
				base.Commands.Add(startGroupCommand);
			}
			startGroupCommand.Name = (value ? "Weniger Abfragen anzeigen" : "Mehr Abfragen anzeigen");
		}
	}
}
