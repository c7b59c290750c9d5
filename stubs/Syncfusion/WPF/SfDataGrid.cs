// Stand-in for Syncfusion.UI.Xaml.Grid (SfDataGrid, GridColumn, GroupColumnDescription), with the members that
// Garnodex.SyncFusion.WPF's SfDataGridOptions calls. It holds the columns, their order and hidden state and the grouping; it draws nothing.
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Syncfusion.UI.Xaml.Grid
{
    public class SfDataGrid : Control
    {
        public ObservableCollection<GridColumn> Columns { get; } = new ObservableCollection<GridColumn>();
        public ObservableCollection<GroupColumnDescription> GroupColumnDescriptions { get; } = new ObservableCollection<GroupColumnDescription>();
        public bool IsGroupDropAreaExpanded { get; set; }
    }

    public class GridColumn
    {
        public string MappingName { get; set; }
        public string HeaderText { get; set; }
        public bool IsHidden { get; set; }
    }

    public class GroupColumnDescription
    {
        public string ColumnName { get; set; }
    }
}
