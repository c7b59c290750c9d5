/*
 * Navigation bar entry for the task pages, built on the shared action entry. It supplies the tasks
 * id, sort score 101, a TasksMainPageVm as its main page and a blue fallback styling. It also
 * accepts activation for any task page view model that has a current group.
 */
namespace Garnodex.Base.GUI.TaskPages
{
	using System.Windows;
	using System.Windows.Media;

	using Garnodex.Base.GUI.ActionPages;
	using Garnodex.Base.GUI.Resources;
	using Garnodex.Infrastructure.Interfaces;

	public class TaskNavBarItem : ActionNavBarItem
	{
		public TaskNavBarItem()
		{
			Brush activeBackground = new SolidColorBrush(Colors.Blue);
			Name = BaseGUIRes.TaskNavBarItemName;
			if (Application.Current != null)
			{
				IconSource = (ImageSource)Application.Current.Resources["WhiteIconTasks"];
				activeBackground = (Brush)Application.Current.Resources["TasksBackgroundBrush"];
			}
			ActiveBackground = activeBackground;
		}
		protected override System.Guid GetId()
		{
			return GarnodexBaseConsts.TasksNavBarId;
		}
		protected override int GetSortScore()
		{
			return 101;
		}

		protected override ActionsMainPageVm CreateMainPageVm()
		{
			return new TasksMainPageVm();
		}

		protected override bool CheckContextType(object context)
		{
			// This is an exact type match, so subclasses of TasksMainPageVm are not treated as
			// this entry's context.
			return context.GetType() == typeof(TasksMainPageVm);
		}

		protected override bool getCanActivate(object obj)
		{
			if (obj is TasksMainPageVm svm)
			{
				if (svm.CurrentGroup != null)
				{
					return true;
				}
			}
			return base.getCanActivate(obj);
		}
	}
}
