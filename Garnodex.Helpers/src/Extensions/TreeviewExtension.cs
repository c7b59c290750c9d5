/*
 * Selects a data item in a WPF TreeView by searching its item containers depth first, then
 * focusing and selecting the TreeViewItem that holds the item.
 */
using System.Windows.Controls;

namespace Garnodex.Helpers.Extensions
{
    public static class TreeViewExtension
    {
        public static bool SetSelectedItem(this TreeView treeView, object item)
        {
            return SetSelected(treeView, item);
        }

        private static bool SetSelected(ItemsControl parent, object child)
        {
            if (parent == null || child == null)
                return false;
            // ContainerFromItem gives null for an item without a generated container; such a
            // branch reaches the null check at the top and returns false.
            var parentItem = parent.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;
            if (parentItem != null)
            {
                parentItem.Focus();
                // The assignment yields true, so a found item reports success.
                return parentItem.IsSelected = true;
            }
            else if (parent.Items.Count > 0)
            {
                foreach (var item in parent.Items)
                {
                    var subitem = parent.ItemContainerGenerator.ContainerFromItem(item) as ItemsControl;
                    if (SetSelected(subitem, child))
                        return true;
                }
            }

            return false;
        }
    }
}
