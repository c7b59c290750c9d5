/*
 * Code-behind for the archive action page; it only loads its XAML.
 */
using System.Windows.Controls;


namespace Garnodex.Services.UVSt.Selvaria.ActionPages
{
    public partial class ArchiveActionPage : UserControl
    {
        public ArchiveActionPage()
        {
            InitializeComponent();
        }
    }
}
