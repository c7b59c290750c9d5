using System.Windows.Controls;

namespace Garnodex.Excerpts.SettingsPages
{
  /// <summary>
  /// Interaction logic for ExcerptsWizardLastPage.xaml
  /// </summary>
  public partial class ExcerptsWizardLastPage : UserControl
  {
    /// <summary>
    /// Contains no controls or logic. It only serves as the wizard's final page.
    /// </summary>
    public ExcerptsWizardLastPage()
    {
      InitializeComponent();
    }
  }
}
