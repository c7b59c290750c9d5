/*
 * Splits a list into consecutive sublists of at most chunkSize elements, keeping the original
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ERVClient.Extensions
{
    public static class ListExtensions
    {
        public static List<List<T>> ChunkBy<T>(this List<T> source, int chunkSize)
        {
            // Integer division of each index picks the group, so 5 items with chunkSize 2 give
            // [0,1], [2,3], [4]; a chunkSize of 0 throws DivideByZeroException.
            return source
                .Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();
        }
    }
}
