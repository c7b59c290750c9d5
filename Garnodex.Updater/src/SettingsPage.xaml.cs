/*
 * Creating this page runs InitializeComponent, which instantiates the controls defined in its
 * XAML.
 */
namespace Garnodex.Updater;

public partial class SettingsPage 
{
    public SettingsPage() {
        InitializeComponent();
    }
}
