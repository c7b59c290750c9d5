/*
 * Code-behind for a user control whose ScrollViewer handlers scroll by the mouse-wheel delta and
 * swallow every key press the ScrollViewer's preview key handler receives.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Controls
{
  /// <summary>
  /// Interaction logic for LxPageConfiguratorView.xaml
  /// </summary>
  public partial class LxPageConfiguratorView : UserControl
  {
    public LxPageConfiguratorView()
    {
      InitializeComponent();
    }

    private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
    {
      var scroller = (ScrollViewer)sender;
      // A positive Delta, from turning the wheel away from the user, lowers the offset and so
      // scrolls up; marking the event handled keeps inner controls from scrolling it again.
      scroller.ScrollToVerticalOffset(scroller.VerticalOffset - e.Delta);
      e.Handled = true;
    }

    private void ScrollViewer_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = true;
    }
  }
}
