/*
 * Search page view model whose type exclusions come from the active window's SearchNavBarItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.NavBarItems;

namespace Garnodex.Search
{
	public class SearchPageVm : BaseSearchPageVm
	{
		private SearchNavBarItem _NavBarItem;

		public SearchPageVm(UserControl view, SearchNavBarItem navBarItem) : base(view)
		{
			_NavBarItem = navBarItem;
		}

		public SearchNavBarItem NavBarItem => _NavBarItem;

		protected override IEnumerable<Type> GetNotByTypes()
		{
			// The exact type match ignores subclasses; with no such item, null is returned and no
			// NotByType clause is added.
			SearchNavBarItem item = LxApp.Instance.Navigation.ActiveWindow.NavbarItems.Where(a => a.GetType() == typeof(SearchNavBarItem)).FirstOrDefault() as SearchNavBarItem;
			if (item != null)
			{
				return item.ExcludedTypeInfos.Select(a => a.ObjectType);
			}
			return null;
		}

		protected override Guid NavBarBackToId => GarnodexBaseConsts.SearchNavBarId;
	}
}
