/*
 * Holds a grid of TableRow objects plus relative column weights, which SetupTable turns into cell
 * widths. It can also flatten the rows into a jagged array of raw field values.
 */
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.SyncFusion
{
    public class Table
    {
        public Table()
        {
            ColumnWidths = new int[0];
            Rows = new TableRow[0];
        }

        public Table(params TableRow[] rows)
        {
            this.Rows = rows;
            // Each column of the widest row gets a weight of 1, so all columns get equal widths;
            // rows of 2 and 3 fields yield the weights {1,1,1}.
            this.ColumnWidths = new int[rows.Max(a => a.Fields.Length)];

            for (int i = 0; i < this.ColumnWidths.Length; i++)
            {
                this.ColumnWidths[i] = 1;
            }
        }

        public Table(IEnumerable<TableRow> rows, int[] columnwidths)
        {
            this.Rows = rows.ToArray();
            this.ColumnWidths = columnwidths;
        }

        public TableRow[] Rows { get; set; }
        public int[] ColumnWidths { get; set; }

        public object[][] ToArray()
        {
            var output = new object[Rows.Length][];

            for (var r = 0; r < Rows.Length; r++)
            {
                output[r] = new object[Rows[r].Fields.Length];

                for (var f = 0; f < Rows[r].Fields.Length; f++)
                {
                    // The raw Value is copied here, not the formatted ToString text.
                    output[r][f] = Rows[r].Fields[f].Value;
                }
            }

            return output;
        }
    }
}
