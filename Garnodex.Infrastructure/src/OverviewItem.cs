/*
 * Holds what an overview entry shows and runs: its control, icon, id, display name and update
 * command.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System;

namespace Garnodex.Infrastructure
{
    public class OverviewItem
    {
        public UserControl UserControl { get; set; }
        public Uri Icon { get; set; }
        public Guid Id { get; set; }
        public ICommand Update { get; set; }
        public string Name { get; set; }
    }
}
