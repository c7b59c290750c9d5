using System.Collections.Generic;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.Pages
{
	/// <summary>
	/// Scrolling a tree view to an item given by the data items on its path (FolderTreeView).
	/// </summary>
	internal static class TreeViewExtensions
	{
		/// <summary>
		/// Expands the items of the path, root first, and brings the last one into view; stops where an
		/// item has no container (not in the tree, or filtered out).
		/// </summary>
		public static void BringIntoViewItemPath(this TreeView treeView, List<object> path)
		{
			ItemsControl parent = treeView;
			TreeViewItem container = null;
			for (int i = 0; i < path.Count; i++)
			{
				container = parent.ItemContainerGenerator.ContainerFromItem(path[i]) as TreeViewItem;
				if (container == null)
				{
					// The containers of a collapsed level are generated only once it has been laid out.
					parent.UpdateLayout();
					container = parent.ItemContainerGenerator.ContainerFromItem(path[i]) as TreeViewItem;
				}
				if (container == null)
					return;
				if (i < path.Count - 1)
					container.IsExpanded = true;
				parent = container;
			}
			container?.BringIntoView();
		}
	}
}
