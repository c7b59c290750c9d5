using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages;

/// <summary>
/// Interaction logic for FallbackViewerPage.xaml
/// </summary>
public partial class FallbackViewerPage : UserControl
{
    /// <summary>
    /// Host page for files that have no built-in viewer.
    /// </summary>
    public FallbackViewerPage()
    {
        InitializeComponent();
    }
}
