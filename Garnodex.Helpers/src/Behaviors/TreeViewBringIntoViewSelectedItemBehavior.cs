/*
 * Scrolls a TreeView so the newly selected item's container comes into view. The change handler
 * looks up the container and stores it in CurrentTreeViewItem, which both handlers share. If the
 * tree is hidden at that moment, the scroll is deferred until its IsVisibleChanged event fires,
 * and the stored item is scrolled then. Because the field is read when the deferred handler runs,
 * the latest selection wins.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Garnodex.Helpers.Behaviors
{
    public class TreeViewBringIntoViewSelectedItemBehavior : Behavior<TreeView>
    {
        #region Event Handling Overrides

        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(OnTreeViewSelectedItemChanged);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (this.AssociatedObject != null)
            {
                // Removing a freshly created delegate works because delegate equality compares
                // target and method, so it matches the one added in OnAttached.
                this.AssociatedObject.SelectedItemChanged -= new RoutedPropertyChangedEventHandler<object>(OnTreeViewSelectedItemChanged);
            }
        }

        #endregion

        #region Protected Methods
        private TreeViewItem _CurrentTreeViewItem;
        protected TreeViewItem CurrentTreeViewItem
        {
            get { return _CurrentTreeViewItem; }
            set { _CurrentTreeViewItem = value; }
        }
        #endregion

        #region Event Handlers

        private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeView currentTreeView = sender as TreeView;

            if (currentTreeView != null)
            {
                // The tree's own generator yields containers only for its root-level items. A
                // nested item, or one whose container is not generated yet, gives null, and then
                // nothing is scrolled.
                TreeViewItem currentTreeViewItem = currentTreeView.ItemContainerGenerator.ContainerFromItem(e.NewValue) as TreeViewItem;
                CurrentTreeViewItem = currentTreeViewItem;

                if (!currentTreeView.IsVisible)
                {
                    // BringIntoView on a hidden tree has nothing to scroll, so the call waits for
                    // the visibility change and uses whatever CurrentTreeViewItem holds at that
                    // time.
                    currentTreeView.IsVisibleChanged += new DependencyPropertyChangedEventHandler(treeView_IsVisibleChanged);
                }
                else if (CurrentTreeViewItem != null)
                {
                    CurrentTreeViewItem.BringIntoView();
                }
            }
        }

        private void treeView_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            TreeView currentTreeView = sender as TreeView;

            if (currentTreeView != null)
            {
                // Unsubscribing first makes each deferred request run once. It also runs when
                // visibility turns off.
                currentTreeView.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(treeView_IsVisibleChanged);
                if (CurrentTreeViewItem != null)
                {
                    CurrentTreeViewItem.BringIntoView();
                }
            }
        }
        #endregion
    }
}
