/*
 * Navigation bar entry for the start page. When the user selects it, or when its new-tab action
 * runs, it builds a fresh StartMainPage with its view model, shows the page and then fills it. It
 * sorts first with score 0 and never opens in a new tab. It accepts activation for a
 * StartMainPage, or for an open page whose view is a StartMainPage.
 */
namespace Garnodex.Base.GUI.StartPages
{
	using System;
	using System.Windows;
	using System.Windows.Media;

	using Garnodex.Infrastructure;
	using Garnodex.Infrastructure.Interfaces;

	public class StartNavBarItem : BaseNavBarVm
	{
		public StartNavBarItem()
		{
			// This fixed colour is used when Application.Current is null; in that case the icon
			// also stays unset.
			Brush activeBackground = new SolidColorBrush(Color.FromRgb(214, 72, 86));
			Name = Resources.BaseGUIRes.StartNavBarItemName;
			if (Application.Current != null)
			{
				IconSource = (ImageSource)Application.Current.Resources["WhiteIconHome"];
				activeBackground = (Brush)Application.Current.Resources["ActionsBackgroundBrush"];
			}
			ActiveBackground = activeBackground;
		}

		protected override int GetSortScore()
		{
			return 0;
		}

		protected override Guid GetId()
		{
			return GarnodexBaseConsts.StartNavBarId;
		}

		protected override void newTabExecute()
		{
			StartMainPage page = new StartMainPage();
			StartMainPageVm pageVm = new StartMainPageVm();
			pageVm.UserControl = page;
			// ILxNavigation.Show has no go-back-if-possible form; the start page is shown as a new page.
			LxApp.Instance.Navigation.Show(page);
			// The groups are loaded after the page is shown; by then the view model is already the
			// page's DataContext.
			pageVm.Update();
		}

		public override bool CanOpenInNewTab
		{
			get
			{
				return false;
			}
		}

		protected override void DoSelected(bool selectedFromCode)
		{
			// Only a user selection builds and shows the page; a selection made from code does not
			// navigate.
			if (selectedFromCode == false)
			{
				StartMainPage page = new StartMainPage();
				StartMainPageVm pageVm = new StartMainPageVm();
				pageVm.UserControl = page;
				LxApp.Instance.Navigation.Show(page);
				pageVm.Update();
			}
		}

		protected override void doActivate(object obj, bool force)
		{
			Window.SelectNavBarItem(this, true);
		}

		protected override bool getCanActivate(object obj)
		{
			if (obj is StartMainPage)
			{
				return true;
			}
			else if (obj is IOpenPage && (obj as IOpenPage).View != null && (obj as IOpenPage).View is StartMainPage)
			{
				return true;
			}
			return false;
		}

		protected override void TabChanged(ILxTab oldTab, ILxTab newTab)
		{
		}

		protected override void doUnselected()
		{
		}

		protected override void DoNavigatedAway()
		{
		}

		protected override void DoSetupByBackToInfo(object info)
		{
		}

		protected override bool GetIsShown()
		{
			return true;
		}
	}
}
