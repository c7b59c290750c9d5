using System.Windows.Controls;

namespace Garnodex.Controls
{
    /// <summary>
    /// A DataGrid that never sorts its items itself: a click on a column header raises NewSorting,
    /// whose handler orders the data at its source (GarnodexGridv2 reloads with a new ORDER BY).
    /// </summary>
    public class NoSortGrid : DataGrid
    {
        public event DataGridSortingEventHandler NewSorting;

        protected override void OnSorting(DataGridSortingEventArgs eventArgs)
        {
            NewSorting?.Invoke(this, eventArgs);
            eventArgs.Handled = true;
        }
    }
}
