/*
 * Builds a search page whose navigation tree comes from NavTreeData, with nodes whose type info is
 * marked ExcludeFromSearch dropped and recorded in ExcludedTypeInfos. The recorded types become
 * the NotByType exclusions of the base class. Construction builds the tree, and assigning NavTree
 * selects the last-used node from settings, else the first child of the first root, else that
 * root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.NavBarItems;

namespace Garnodex.Search
{
	public class PluginSearchPageVm : BaseSearchPageVm
	{
		private List<NavTreeDataItem> _NavTree;
		/// <summary>
		/// Read from settings only while it is Guid.Empty.
		/// </summary>
		private Guid _LastNode;
		private List<TypeInfo> _ExcludedTypeInfos;
		public bool ShowNavigation => true;
		public PluginSearchPageVm(UserControl view) : base(view)
		{
			createRefreshTree();
		}

		public List<NavTreeDataItem> NavTree
		{
			get => _NavTree;
			set
			{
				_NavTree = value;
				OnPropertyChanged("NavTree");
				if (_NavTree != null)
				{
					selectMostSuitableItem();
				}
			}
		}

		private void selectMostSuitableItem()
		{
			// Clearing first makes the next assignment a change for treeSelectionChanged, even
			// when the same node is picked again.
			SelectedItem = null;
			NavTreeDataItem navItem = _NavTree.FirstOrDefault();

			if (_LastNode == Guid.Empty)
			{
				_LastNode = LxApp.Instance.Settings.GetValue<Guid>(GarnodexConsts.LastSelectedSearchNodeSettingsId);
			}

			if (navItem != null)
			{
				// Only the direct children of the first root node are searched for the saved node.
				SelectedItem =
					navItem.Items.FirstOrDefault(i => i.Id == _LastNode) ??
					navItem.Items.FirstOrDefault() ??
					navItem;
			}
		}

		private void createRefreshTree()
		{
			if (NavTree == null)
			{
				NavTreeData tree = new NavTreeData(null, null);
				List<NavTreeDataItem> list = new List<NavTreeDataItem>();
				foreach (var item in tree.Items)
				{
					item.Expand = true;
					AddItems(item, list);
				}

				NavTree = list;
			}
		}

		public List<TypeInfo> ExcludedTypeInfos
		{
			get
			{
				if (_ExcludedTypeInfos == null)
				{
					_ExcludedTypeInfos = new List<TypeInfo>();
				}
				return _ExcludedTypeInfos;
			}
		}

		/// <summary>
		/// Recursively prunes item's children in place and returns whether any remain. Excluded
		/// typed children are removed and recorded; untyped children with children are pruned and
		/// removed if nothing is left; untyped leaves stay.
		/// </summary>
		private bool RemoveItems(NavTreeDataItem item)
		{
			List<NavTreeDataItem> removes = new List<NavTreeDataItem>();
			foreach (var ii in item.Items)
			{
				TypeInfo info = LxApp.Instance.GetTypeInfo(ii.LayoutInfo.Id);
				if (info != null && info.ExcludeFromSearch)
				{
					removes.Add(ii);
					ExcludedTypeInfos.Add(info);
				}
				if (info == null && ii.Items.Count > 0 && !RemoveItems(ii))
				{
					removes.Add(ii);
				}
			}
			foreach (var ii in removes)
			{
				item.Items.Remove(ii);
			}

			if (item.Items.Count > 0)
			{
				return true;
			}
			return false;
		}


		/// <summary>
		/// A typed top-level node is kept unless excluded; an untyped one is kept only if it has
		/// children and pruning leaves some, and its remaining children are expanded.
		/// </summary>
		private void AddItems(NavTreeDataItem item, List<NavTreeDataItem> items)
		{
			TypeInfo info = LxApp.Instance.GetTypeInfo(item.LayoutInfo.Id);
			item.Expand = true;
			if (info != null && !info.ExcludeFromSearch)
			{
				items.Add(item);
			}
			else if (info != null)
			{
				ExcludedTypeInfos.Add(info);
			}
			if (info == null && item.Items.Count > 0)
			{
				if (RemoveItems(item))
				{
					foreach (var ii in item.Items)
					{
						ii.Expand = true;
					}
					items.Add(item);
				}
			}
		}

		protected override Guid NavBarBackToId => GarnodexBaseConsts.PluginSearchNavBarId;

		protected override IEnumerable<Type> GetNotByTypes()
		{
			return ExcludedTypeInfos.Select(a => a.ObjectType);
		}
	}
}
