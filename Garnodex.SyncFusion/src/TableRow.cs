/*
 * A row of TableField cells; SetupTable copies IsHeader onto the matching Word row.
 */
using System.Linq;

namespace Garnodex.SyncFusion
{
    public class TableRow
    {
        public static TableRow FromArray(params object[] objects)
        {
            // Values that are already TableField pass through unchanged; anything else, null
            // included, is wrapped, and a null value later renders as an empty string.
            return new TableRow(
                objects
                .Select(a => (a is TableField) ? a : new TableField(a))
                .Cast<TableField>()
                .ToArray()
                );
        }

        public TableRow(params TableField[] fields)
        {
            this.Fields = fields;
        }

        public TableField[] Fields { get; set; }
        public bool IsHeader { get; set; }
    }
}
