/*
 * Code-behind whose constructor loads the page's XAML-declared controls and adds no further logic.
 */
namespace Garnodex.Updater;

public partial class ProgressPage {
    public ProgressPage() {
        InitializeComponent();
    }
}
