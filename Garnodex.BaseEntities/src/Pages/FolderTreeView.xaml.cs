/*
 * Code-behind for a folder tree control that expects a FolderTreeViewModel as its DataContext and
 * FolderViewItem objects as item data; if either cast fails, a handler does nothing. Changing the
 * tree selection scrolls the path to that folder into view. A right-button press on a header moves
 * the view model's selection there. A left-button release on the selected header opens the folder
 * through the app's navigation. Any mouse release over the work menu closes the work button's
 * popup.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Helpers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.BaseEntities.Pages
{
    /// <summary>
    /// Interaction logic for FolderTreeView.xaml
    /// </summary>
    public partial class FolderTreeView : UserControl
    {
        public FolderTreeView()
        {
            InitializeComponent();
            WorkMenu.PreviewMouseUp += WorkButton_PreviewMouseUp;
            FolderTree.SelectedItemChanged += FolderTree_SelectedItemChanged;
        }

        private void FolderTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var hoveredFolder = FolderTree.SelectedItem as FolderViewItem;
            if (hoveredFolder != null)
            {
                var folderTreeModel = DataContext as FolderTreeViewModel;
                if (folderTreeModel != null)
                {
                    // The view model builds the path from the folder's Id, and it is recast to
                    // objects for BringIntoViewItemPath; a null or empty path skips the scroll.
                    List<object> objectPath = folderTreeModel.GetFolderViewPathTo(hoveredFolder.Id)?.Cast<object>().ToList();
                    if (objectPath?.Count > 0)
                    {
                        FolderTree.BringIntoViewItemPath(objectPath);
                    }
                }
            }
        }

        /// <summary>
        /// The held-button state is checked rather than the changed button, so any press while the
        /// right button is down also selects the folder.
        /// </summary>
        private void PART_Header_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Select item on right mouse click
            if (Mouse.RightButton.HasFlag(MouseButtonState.Pressed))
            {
                var element = sender as FrameworkElement;
                if (element != null)
                {
                    var folder = element.DataContext as FolderViewItem;
                    if (folder != null)
                    {
                        var treeViewModel = DataContext as FolderTreeViewModel;
                        if (treeViewModel != null)
                        {
                            treeViewModel.SelectedItem = folder;
                        }
                    }
                }
            }
        }

        private void WorkButton_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Closes WorkButton's popup on every mouse release inside WorkMenu.
            if (WorkButton.IsOpen == true)
            {
                WorkButton.IsOpen = false;
            }
        }

        private void PART_Header_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element != null)
            {
                var folderView = element.DataContext as FolderViewItem;
                if (folderView != null)
                {
                    var treeViewModel = DataContext as FolderTreeViewModel;
                    if (treeViewModel != null)
                    {
                        // Nothing opens unless the view model's SelectionChanged is set.
                        if (treeViewModel.SelectionChanged != null)
                        {
                            //Folder has been selected by left click -> Open Folder
                            if (e.ChangedButton == MouseButton.Left && treeViewModel.SelectedItem == folderView)
                            {
                                // A null app instance or object access gives a null folder and
                                // ends the handler.
                                var folder = LxApp.Instance?.ObjectAccess?.GetObject<Folder>(folderView.Id);
                                if (folder != null)
                                {
                                    // Show runs only when the current page is known not to contain
                                    // the folder; a null anywhere in this chain gives null, which
                                    // is not false, so nothing is shown.
                                    if (LxApp.Instance.Navigation?.ActiveWindow?.CurrentTab?.CurrentPage?.PageContains(folder) == false)
                                        LxApp.Instance.Navigation.Show(folder, false);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
