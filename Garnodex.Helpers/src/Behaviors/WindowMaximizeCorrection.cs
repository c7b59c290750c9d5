using System.Windows;
using System.Windows.Interactivity;

namespace Garnodex.Helpers.Behaviors
{
  /// <summary>
  /// Correct window size when maximied, if window frame is not standard.
  ///  <see href="https://stackoverflow.com/questions/4520638/wpf-maximized-window-covers-the-taskbar/35310106#35310106">Source</see>
  ///  Sets default size if window is maximized.
  /// </summary>
  public class WindowMaximizeCorrection : Behavior<Window>
  {
    /// <summary>
    /// The size correction waits for SourceInitialized. That event fires once, after the native
    /// window handle exists and before the window is first shown.
    /// </summary>
    protected override void OnAttached()
    {
      base.OnAttached();

      AssociatedObject.SourceInitialized += this.AssociatedObject_SourceInitialized;
    }

    private void AssociatedObject_SourceInitialized(object sender, System.EventArgs e)
    {
      WindowMaximizeHelper.CorrectSize(AssociatedObject);
    }

    protected override void OnDetaching()
    {
      AssociatedObject.SourceInitialized -= this.AssociatedObject_SourceInitialized;

      base.OnDetaching();
    }
  }
}
