/*
 * A WPF window used as a modal dialog frame. It shows a View element, keeps itself within the work
 * area of the monitor it sits on, and forwards its closing, closed and key events to subscribers
 * through the ILxModalWindow events. Key releases go first to the manager's default keyboard
 * actions, then to KeyUp subscribers, then to the view model if it takes key input. Maximize,
 * Resizeable and FitToContent map directly onto the window's WindowState, ResizeMode and
 * SizeToContent, and raise change notices for ShowResizeGrip so bindings update.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using Garnodex.Base.Pages;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Interfaces;
using System.Linq;


namespace Garnodex.Navigation
{
  /// <summary>
  /// Interaktionslogik für ModalWindow.xaml
  /// </summary>
  public partial class ModalWindow : Window, INotifyPropertyChanged, ILxModalWindow
  {
    /// <summary>
    /// Snapshot of the manager's default shortcuts, taken once at construction. It is null when no
    /// manager was given, and then key-up goes straight to the KeyUp event and the view model.
    /// </summary>
    private List<Tuple<Key, ModifierKeys, System.Action>> _KeyActions;
    private bool _Locked;
    private FrameworkElement _View;

    public ModalWindow(LxWindowManager manager)
    {
      Manager = manager;
      this.InitializeComponent();
      this.DataContext = this;
      SizeChanged += ModalWindow_SizeChanged;
      _KeyActions = manager?.GetDefaultKeyBoardActions().ToList();
    }
    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed(e);
      Closed?.Invoke(this,e);
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      base.OnClosing(e);
      Closing?.Invoke(this, e);
    }

    protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
    {
      base.OnPreviewMouseUp(e);
      // A click anywhere here brings forward whichever modal window the manager reports as
      // current, which may be a window other than this one.
      Manager?.GetCurrentModalWindow()?.Activate();
    }

    public LxWindowManager Manager { get; private set; }


    protected override void OnStateChanged(EventArgs e)
    {
      // ShowResizeGrip depends on WindowState through Maximize, so a state change made outside the
      // Maximize setter also needs a change notice.
      OnPropertyChanged("ShowResizeGrip");
    }

    public double WorkAreaHeight
    {
      get
      {
        // Uses the work area of the monitor holding this window; if that lookup fails, it falls
        // back to SystemParameters.WorkArea, the primary display's work area.
        if (WindowMaximizeHelper.GetWorkAreaFromMonitorByWindow(this, out Rect workArea))
          {
              return workArea.Height; 
          }
          return SystemParameters.WorkArea.Height;
      }
    }

    public double WorkAreaWidth
    {
      get
      {
        if (WindowMaximizeHelper.GetWorkAreaFromMonitorByWindow(this, out Rect workArea))
          {
            return workArea.Width;
          }
          return SystemParameters.WorkArea.Width;
      }
    }

    /// <summary>
    /// Caps the size at the work area and pulls the window up when its bottom edge passes the work
    /// area height. For example, height 1000, Top 300 and ActualHeight 900 give delta 200 and Top
    /// 100. If the window is taller than the area, Top goes negative and the last check pins it to
    /// 0: Top 50 and ActualHeight 1200 give Top -200, then 0.
    /// </summary>
    private void FixSizeAndPosition()
    {
      var heigth = WorkAreaHeight;
      MaxHeight  = heigth;
      MaxWidth   = WorkAreaWidth;
      if ((WindowState != WindowState.Maximized) && ((Top + ActualHeight) > heigth))
      {
        var delta = -(heigth - (Top + ActualHeight));
        Top       = delta <= 0 ? 0 : (Top - delta);
      }
      if (Top < 0)
      {
        Top = 0;
      }
    }

    private void ModalWindow_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      FixSizeAndPosition();
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
      base.OnPreviewKeyDown(e);
      KeyDown?.Invoke(this,e);
    }

    protected override void OnPreviewKeyUp(KeyEventArgs e)
    {
      base.OnPreviewKeyUp(e);
      // Only the first action whose key and exact modifier set match runs. A match marks the event
      // handled and returns, so KeyUp subscribers and the view model never see that key.
      var action = _KeyActions?.FirstOrDefault(a => a.Item1 == e.Key && Keyboard.Modifiers == a.Item2)?.Item3;
      if(action!=null)
      {
        action();
        e.Handled = true;
        return;
      }
      KeyUp?.Invoke(this, e);
      // Subscribers can claim the key by setting Handled. Only if none does, the view's data
      // context gets the key, and its return value decides Handled.
      if (!e.Handled)
      {
        if (View?.DataContext is IKeyUpInput keyUp)
        {
          e.Handled = keyUp.KeyUp(e.Key);
        }
      }
    }

    #region Properties

    public bool Locked 
    {
      get => _Locked;
      set
      {
        _Locked = value;
        OnPropertyChanged(nameof(Locked));
        // LockedChanged fires on every set, even when the value does not change.
        LockedChanged?.Invoke(this, new EventArgs());
      }
    }

    public FrameworkElement View
    {
      get => _View;
      set
      {
        _View = value;
        OnPropertyChanged(nameof(View));
      }
    }

    #endregion

    #region Implements INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;
    private void OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region Implements IModalWindow
    public event KeyDelegate KeyUp;

    public event KeyDelegate KeyDown;

    public void ActivateWindow() => Activate();

    /// <summary>
    /// Exact double comparison, so this is true only when the actual size equals the cap exactly.
    /// </summary>
    public bool HasMaxWidth => (MaxWidth==ActualWidth);
    public bool HasMaxHeight => (MaxHeight==ActualHeight);
    public bool Resizeable
    {
      get => ResizeMode==ResizeMode.CanResize;
      set
      {
        ResizeMode = value ? ResizeMode.CanResize : ResizeMode.NoResize;
        OnPropertyChanged(nameof(ShowResizeGrip));
      }
    }

    public bool ShowResizeGrip => !Maximize && Resizeable;

    public bool Maximize
    {
      get => WindowState == WindowState.Maximized;
      set
      {
        WindowState = value ? WindowState.Maximized : WindowState.Normal;
        OnPropertyChanged(nameof(ShowResizeGrip));
      }
    }
    public bool FitToContent
    {
      get => SizeToContent==SizeToContent.WidthAndHeight;
      set
      {
        SizeToContent = value ? SizeToContent.WidthAndHeight : SizeToContent.Manual;
        // Setting either value re-caps the maximum size at the current work area, so a
        // content-sized window cannot grow past the screen.
        MaxHeight     = WorkAreaHeight;
        MaxWidth      = WorkAreaWidth;
      }
    }
    public event ClosingDelegate Closing;

    public event ClosedDelegate Closed;
    public event EventHandler LockedChanged;

    /// <summary>
    /// Null when there is no view or its data context is not a ModalPageVm.
    /// </summary>
    public object ModalPageViewModel => (View?.DataContext as ModalPageVm);

    #region Implements ILxModalWindow

    /// <summary>
    /// These explicit members forward to the window's own dependency properties.
    /// </summary>
    double ILxModalWindow.MinWidth
    {
      get { return MinWidth; }
      set{MinWidth = value;}
    }

    double ILxModalWindow.MinHeight
    {
      get { return MinHeight; }
      set{MinHeight = value;}
    }

    double ILxModalWindow.MaxWidth
    {
      get { return MaxWidth; }
      set{MaxWidth = value;}
    }

    double ILxModalWindow.MaxHeight
    {
      get { return MaxHeight; }
      set{MaxHeight = value;}
    }

    bool ILxModalWindow.ShowInTaskbar {
      get{return ShowInTaskbar;}
      set { ShowInTaskbar = value; }
    }

    void ILxModalWindow.Show()
    {
      // Window.Show opens the window without blocking the caller, unlike ShowDialog.
      base.Show();
    }

    #endregion

    #endregion
  }
}
