using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garnodex.Helpers;

namespace Garnodex.Base.Resources
{
    /// <summary>
    /// Custom commands
    /// </summary>
    public partial class Styles
    {
        /// <summary>
        /// Opened Event for the ContextMenu. Populate the list of those column that are currently booked in the DataGrid and disables the command if no one is present
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            if (!(sender is ContextMenu contextMenu))
            {
                return;
            }
            // Tag holds the grid once the items are built, so later openings neither duplicate the
            // items nor pick up columns added afterwards.
            if (contextMenu.Tag != null)
            {
                return;
            }
            var dataGrid = VisualHelpers.GetParentOfType<DataGrid>(contextMenu.PlacementTarget);
            if (dataGrid == null)
            {
                return;
            }

            // Set before the loop so that every later opening returns early.
            contextMenu.Tag = dataGrid;

            foreach (DataGridColumn child in dataGrid.Columns)
            {
                // Checked state mirrors only Visible; Hidden and Collapsed columns both start
                // unchecked.
                var menuItem = new MenuItem
                {
                    IsCheckable = true,
                    Command = new MenuItemCommand(),
                    Tag = child,
                    Header = child.Header,
                    IsChecked = child.Visibility == Visibility.Visible
                };
                // The item passes itself so Execute can reach both the column in Tag and its own
                // check state.
                menuItem.CommandParameter = menuItem;
                contextMenu.Items.Add(menuItem);
            }
        }

        /// <summary>
        /// Custom command which toggle the IsChecked property of the MenuItem and its associated DataGridColumn (held in Tag)
        /// </summary>
        public class MenuItemCommand : ICommand
        {
            /// <summary>
            /// Event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Command is always authorised
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Method used to toggle the Column's visibility (stored in MenuItem's Tag)
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                if (parameter is MenuItem menuItem)
                {
                    if (menuItem.Tag is DataGridColumn dataGridColumn)
                    {
                        // Any non-Visible state, including Hidden, toggles to Visible.
                        if (dataGridColumn.Visibility == Visibility.Visible)
                        {
                            dataGridColumn.Visibility = Visibility.Collapsed;
                            // IsChecked is set explicitly to keep the check state in step with the
                            // column's visibility.
                            menuItem.IsChecked = false;
                        }
                        else
                        {
                            dataGridColumn.Visibility = Visibility.Visible;
                            menuItem.IsChecked = true;
                        }
                    }
                }
                CanExecuteChanged?.Invoke(this, new EventArgs());
            }
        }
    }
}
