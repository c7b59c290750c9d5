/*
 * Declares a layout-change handler and its arguments: pane number and starting level, whether each
 * side pane is collapsed, and both pane widths.
 */
using System;

namespace Garnodex.Controls
{
    public delegate void LayoutDelegate(object sender, LayoutChangedEventArgs args);

    public class LayoutChangedEventArgs:EventArgs
    {
        public int ActualPaneNr { get; set; }
        public int ActualPaneNrStartLevel { get; set; }
        public Boolean IsLeftPaneCollapsed { get; set; }
        public Boolean IsRightPaneCollapsed { get; set; }
        public double LeftPaneWidth { get; set; }
        public double RightPaneWidth { get; set; }
    }
}
