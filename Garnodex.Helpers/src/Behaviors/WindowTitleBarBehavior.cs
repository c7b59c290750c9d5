/*
 * Turns a Label into a title bar for its window. When the window is not maximized, a left press
 * drags it at once. When it is maximized, the press only records the cursor point, and a later
 * move beyond the system drag threshold restores the window, puts it under the cursor and drags
 * it. A double click toggles between maximized and normal.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Garnodex.Helpers.Behaviors
{
  public class WindowTitleBarBehavior : Behavior<Label>
  {
    private Point _StartPoint;
    private int _LastClickCount;

    protected override void OnAttached()
    {
      base.OnAttached();

      if (AssociatedObject != null)
      {
        AssociatedObject.MouseLeftButtonDown += AssociatedObject_MouseLeftButtonDown;
        AssociatedObject.MouseMove += AssociatedObject_MouseMove;
        AssociatedObject.MouseDoubleClick += AssociatedObject_MouseDoubleClick;
      }
    }

    /// <summary>
    /// Does nothing unless ResizeMode is exactly CanResize, so CanResizeWithGrip, CanMinimize and
    /// NoResize windows ignore double clicks.
    /// </summary>
    private void AssociatedObject_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      var window = Window.GetWindow(AssociatedObject);
      if (window != null)
      {
        if (window.ResizeMode == ResizeMode.CanResize)
        {
          if (window.WindowState == WindowState.Maximized)
          {
            window.WindowState = WindowState.Normal;
            WindowPositionCorrection.CorrectWindowPosition(window);
          }
          else
          {
            window.WindowState = WindowState.Maximized;
          }
        }
      }
    }

    /// <summary>
    /// Both points come from Mouse.GetPosition(null), relative to the same root, so their
    /// difference is the distance moved since the press.
    /// </summary>
    private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
    {
      var window = Window.GetWindow(AssociatedObject);
      if (window != null)
      {
        if (window.WindowState == WindowState.Maximized)
        {
          Point cursor = Mouse.GetPosition(null);
          var diff = _StartPoint - cursor;
          if (Mouse.LeftButton == MouseButtonState.Pressed)
          {
            // A plain click or double click on a maximized window stays under the threshold and
            // does not restore it.
            if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
              Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
            {
              Point cursorPosition = window.PointToScreen(Mouse.GetPosition(window));
              window.WindowState = WindowState.Normal;

              // Puts the cursor 15 units below the top edge and at the horizontal middle; for
              // example, cursor X 800 with ActualWidth 600 gives Left 500.
              window.Top = cursorPosition.Y - 15;
              window.Left = cursorPosition.X - (window.ActualWidth / 2);

              window.DragMove();
            }
          }
        }
      }
    }

    private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      _LastClickCount = e.ClickCount;

      var window = Window.GetWindow(AssociatedObject);
      if (window == null)
      {
        return;
      }

      if (window.WindowState == WindowState.Maximized)
      {
        // The start point is only needed while maximized, as the reference for the move handler's
        // drag threshold.
        _StartPoint = Mouse.GetPosition(null);
      }
      else
      {
        // DragMove returns once the button is released.
        window.DragMove();
      }
    }

    protected override void OnDetaching()
    {
      base.OnDetaching();

      if (AssociatedObject != null)
      {
        AssociatedObject.MouseLeftButtonDown -= AssociatedObject_MouseLeftButtonDown;
        AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
        AssociatedObject.MouseDoubleClick -= AssociatedObject_MouseDoubleClick;
      }
    }
  }
}
