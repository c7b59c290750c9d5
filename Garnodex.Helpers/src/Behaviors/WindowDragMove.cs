/*
 * Lets the user move the containing window by dragging the element the behavior is attached to. On
 * each mouse move with the left button held, it finds the enclosing Window and calls DragMove.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;

namespace Garnodex.Helpers.Behaviors
{
  public class WindowDragMove : Behavior<FrameworkElement>
  {
    private Window _ParentWindow;

    protected override void OnAttached()
    {
      base.OnAttached();

      AssociatedObject.PreviewMouseMove += Window_PreviewMouseMove;
    }

    protected override void OnDetaching()
    {
      AssociatedObject.PreviewMouseMove -= Window_PreviewMouseMove;

      base.OnDetaching();
    }

    private void Window_PreviewMouseMove(object sender, MouseEventArgs e)
    {
      // Window.DragMove throws unless the left button is down, so moves without it return here.
      if (Mouse.LeftButton != MouseButtonState.Pressed)
      {
        return;
      }

      // The window is found by walking up the visual tree and is then cached. If no Window is
      // found, the walk repeats on later moves.
      if (_ParentWindow == null)
      {
        DependencyObject parent = VisualTreeHelper.GetParent(AssociatedObject);
        while (parent != null && !(parent is Window))
        {
          parent = VisualTreeHelper.GetParent(parent);
        }

        _ParentWindow = parent as Window;
      }

      if (_ParentWindow != null)
      {
        _ParentWindow.DragMove();
      }
    }
  }
}
