/*
 * Holds only a constructor that builds the page's user interface from its XAML markup.
 */
namespace Garnodex.Updater;

public partial class SuccessPage
{
    public SuccessPage() {
        InitializeComponent();
    }
}
