/*
 * Holds one saved grid layout profile: its name, an Id, a flag for the built-in default, and the
 * column order, grouped columns, hidden columns and a filter map, all keyed by column mapping
 * name. Name raises change notifications, and ToString returns it, so a picker can show it.
 */
using Garnodex.Helpers;
using System;
using System.Collections.Generic;

namespace Garnodex.SyncFusion.WPF.Controls
{
    public class DataGridOption : SimpleNotifyPropertyChanged
    {
        #region member variables
        private string _Name;
        #endregion


        /// <summary>
        /// Starts every collection empty, so a freshly created profile can be filled or applied
        /// without null checks.
        /// </summary>
        public DataGridOption()
        {
            ColumnOrder = new List<string>();
            Grouped = new List<string>();
            Invisible = new List<string>();
            Filter = new Dictionary<string, string>();
        }

        public Guid Id { get; set; }

        public string Name
        {
            get => _Name;
            set => RaiseAndSetIfChanged(ref _Name, value);
        }

        public bool Default { get; set; }
        public List<string> ColumnOrder { get; set; }
        public List<string> Grouped { get; set; }
        public List<string> Invisible { get; set; }
        public Dictionary<string, string> Filter { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
