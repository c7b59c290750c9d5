using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages;

/// <summary>
/// Interaction logic for ExcerptQueryPendingPage.xaml
/// </summary>
public partial class ExcerptQueryPendingPage : UserControl
{
    /// <summary>
    /// Page shown while an excerpt query is still running.
    /// </summary>
    public ExcerptQueryPendingPage()
    {
        InitializeComponent();
    }
}
