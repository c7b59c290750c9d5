/*
 * Reshapes jagged object arrays such as the output of Table.ToArray. Column slices keep every row
 * but only some positions in it, row slices keep only some rows, and SwitchAxis swaps rows and
 * columns. Row slices reuse the original row arrays rather than copying them.
 */
using System;
using System.Linq;

namespace Garnodex.SyncFusion
{
    public static class TableAndArrayExtensions
    {
        public static object[][] SliceColumn(this object[][] data, int start, int end)
        {
            var output = new object[data.Length][];

            for (var r = 0; r < data.Length; r++)
            {
                // Both bounds are inclusive: start 1 and end 3 copy three values from each row.
                output[r] = new object[(end - start) + 1];
                Array.Copy(data[r], start, output[r], 0, (end - start) + 1);
            }

            return output;
        }

        public static object[][] SliceColumn(this object[][] data, int[] columns)
        {
            var output = new object[data.Length][];

            for (var r = 0; r < data.Length; r++)
            {
                output[r] = new object[columns.Length];

                var t = 0;

                // Matches are written in source order, not in the order of the columns array, so
                // columns {2,0} still puts column 0 first.
                for (var i = 0; i < data[r].Length; i++)
                {
                    if (columns.Any(a => a == i))
                    {
                        output[r][t] = data[r][i];
                        t++;
                    }
                }
            }

            return output;
        }

        public static object[][] SliceRow(this object[][] data, int start, int end)
        {
            var output = new object[(end - start) + 1][];
            var index = 0;

            // Rows are picked while scanning data, so the output follows data order; the inclusive
            // bounds 2..4 give three rows.
            for (var r = 0; r < data.Length; r++)
            {
                if (r >= start && r <= end)
                {
                    output[index] = data[r];
                    index++;
                }
            }

            return output;
        }

        public static object[][] SliceRow(this object[][] data, int[] rows)
        {
            var output = new object[rows.Length][];

            var index = 0;

            for (var r = 0; r < data.Length; r++)
            {
                // Output slots for indices that match no row of data stay null.
                if (rows.Any(a => a == r))
                {
                    output[index] = data[r];
                    index++;
                }
            }

            return output;
        }

        public static object[][] SwitchAxis(this object[][] data)
        {
            // The widest row sets how many output rows there are, and each output row has one
            // entry per input row; for example, 2 rows of 3 become 3 rows of 2.
            var fields = data.Max(a => a.Length);
            var output = new object[fields][];

            for (var i = 0; i < output.Length; i++)
            {
                output[i] = new object[data.Length];
            }

            for (var c = 0; c < fields; c++)
            {
                for (var r = 0; r < data.Length; r++)
                {
                    output[c][r] = data[r][c];
                }
            }

            return output;
        }
    }
}
