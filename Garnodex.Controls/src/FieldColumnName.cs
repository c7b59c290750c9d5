using System.ComponentModel;

namespace Garnodex.Controls
{
    /// <summary>
    /// A grid column: its caption, the object field it shows and the direction it is sorted in
    /// (null when another column orders the grid).
    /// </summary>
    public class FieldColumnName
    {
        public string ColumnName { get; set; }

        public string FieldName { get; set; }

        public ListSortDirection? SortDirection { get; set; }
    }
}
