using System.Windows.Controls;

namespace Garnodex.Updater;

/// <summary>
/// Interaction logic for MainPage.xaml
/// </summary>
public partial class MainPage : UserControl
{
    public MainPage()
    {
        // Loads the empty Grid from MainPage.xaml; keep this call first in the constructor.
        InitializeComponent();
    }
}
