/*
 * Action page view model for tasks. It supplies the tasks action group as its default group and
 * takes its caption and info texts from the resource strings.
 */
namespace Garnodex.Base.GUI.TaskPages
{
	using System.Windows;

	using Garnodex.Base.GUI.ActionPages;
	using Garnodex.Base.GUI.Resources;
	using Garnodex.Infrastructure;
	using Garnodex.Infrastructure.Interfaces;

	public class TasksMainPageVm : ActionsMainPageVm
	{
		protected override ILxActionGroup GetDefaultGroup()
		{
			return LxApp.Instance.ActionManager.GetGroup(GarnodexBaseConsts.TasksActionGroupId);
		}

		public override string Caption
		{
			get
			{
				return BaseGUIRes.TaskNavBarItemName;
			}
		}

		public override string InfoCaption
		{
			get
			{
				return BaseGUIRes.TaskNavBarItemInfoCaption;
			}
		}

		public override string InfoText
		{
			get
			{
				return BaseGUIRes.TaskNavBarItemInfoText;
			}
		}
	}
}
