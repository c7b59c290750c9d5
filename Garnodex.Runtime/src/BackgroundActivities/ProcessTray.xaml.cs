using System.Windows;
using System.Windows.Controls;

namespace Garnodex.BackgroundActivities
{
  /// <summary>
  /// Interaction logic for ProcessTray.xaml
  /// </summary>
  public partial class ProcessTray : UserControl
  {
    /// <summary>
    /// The view is bound to its view model when assigned to ProcessTrayVm.View.
    /// </summary>
    public ProcessTray()
    {
      InitializeComponent();
    }
  }
}
