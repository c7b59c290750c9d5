/*
 * Code-behind for a settings page control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace Garnodex.DocStoreSettings
{
  public partial class DocStoreSettingsPage : UserControl
  {
    public DocStoreSettingsPage()
    {
      InitializeComponent();
    }
  }
}
