/*
 * Plain data holder grouping the selected item ids, the selected navigation tree node and an
 * untyped filter object.
 */
using Garnodex.Base;
using Garnodex.Infrastructure.FieldTypes;
using System.Collections.Generic;

namespace Garnodex.Search
{
    public class BackToHIstoryInfo
    {
        public List<LxId> SelectedItems { get; set; }
        public NavTreeDataItem SelectedTreeViewItem { get; set; }
        public object FilterObject { get; set; }
    }
}
