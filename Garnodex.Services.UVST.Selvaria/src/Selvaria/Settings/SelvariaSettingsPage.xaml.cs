/*
 * Code-behind for the Selvaria settings page; it only loads its XAML.
 */
using System.Windows.Controls;


namespace Garnodex.Services.UVSt.Selvaria.Settings
{
    public partial class SelvariaSettingsPage : UserControl
    {
        public SelvariaSettingsPage()
        {
            InitializeComponent();
        }
    }
}
