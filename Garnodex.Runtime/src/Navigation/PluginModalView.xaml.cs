/*
 * A user control that plays the part of a modal window inside the plugin host. It implements the
 * same ILxModalWindow contract as ModalWindow, but it is shown through the manager's
 * ShowPluginModalView instead of as its own top-level window. Size limits come from the work area
 * of the monitor holding the host's window, and the View's data context decides whether the
 * control stretches or centers. Resizeable, Maximize and FitToContent are plain flags that only
 * drive ShowResizeGrip and change notices. Close raises the Closing and Closed events itself, and
 * Closing subscribers can veto it unless it is forced.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Pages;
using Garnodex.Embeddable.Shared;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Navigation
{
  /// <summary>
  /// Interaktionslogik für PluginModalView.xaml
  /// </summary>
  public partial class PluginModalView : UserControl, ILxModalWindow, INotifyPropertyChanged
  {
    public FrameworkElement PreviousView { get; set; }
    protected IJxPluginController PluginController { get; set; }
    #region Members

    private bool _Locked;
    private FrameworkElement _View;
    private bool _Resizeable;
    private bool _Maximize;
    private bool _FitToContent;
    private bool _ShowInTaskbar;
    private string _Title;

    #endregion
    public PluginModalView(LxWindowManager manager)
    {
      Manager = manager;
      this.InitializeComponent();
      this.DataContext = this;
      // The controller is taken from the JxPluginController singleton at construction.
      PluginController = JxPluginController.Instance;
    }

    protected virtual void OnClosed(EventArgs e)
    {
      Closed?.Invoke(this, e);
    }

    protected virtual void OnClosing(CancelEventArgs e)
    {
      Closing?.Invoke(this, e);
    }

    protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
    {
      base.OnPreviewMouseUp(e);
      // A click here brings forward whichever modal window the manager reports as current.
      Manager?.GetCurrentModalWindow()?.Activate();
    }

    public LxWindowManager Manager { get; private set; }


    protected virtual void OnStateChanged(EventArgs e)
    {
      // Only raises the ShowResizeGrip notice; this control has no window state of its own to
      // change.
      OnPropertyChanged("ShowResizeGrip");
    }

    public double WorkAreaHeight
    {
      get
      {
        // The host's window handle is wrapped as an IntPtr to find its monitor; if that fails, the
        // primary display's work area from SystemParameters is used.
        if (WindowMaximizeHelper.GetWorkAreaFromMonitorByWindow(new IntPtr(LxPlugin.Instance.Host.WindowHandle), out Rect workArea)) {
          return workArea.Height; }
        return SystemParameters.WorkArea.Height;
      }
    }

    public double WorkAreaWidth
    {
      get
      {
        if (WindowMaximizeHelper.GetWorkAreaFromMonitorByWindow(new IntPtr(LxPlugin.Instance.Host.WindowHandle), out Rect workArea)) {
          return workArea.Width; }
        return SystemParameters.WorkArea.Width;
      }
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
      base.OnPreviewKeyDown(e);
      KeyDown?.Invoke(this, e);
    }

    protected override void OnPreviewKeyUp(KeyEventArgs e)
    {
      base.OnPreviewKeyUp(e);
      // Unlike ModalWindow, there are no default keyboard actions here. KeyUp subscribers come
      // first, and the view model gets the key only if they left it unhandled.
      KeyUp?.Invoke(this, e);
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
        // VisibleInTaskBar is notified as well, so bindings to it re-read after a lock change;
        // LockedChanged fires on every set.
        OnPropertyChanged("VisibleInTaskBar");
        LockedChanged?.Invoke(this, new EventArgs());
      }
    }

    /// <summary>
    /// Stretch fills the space the host gives the control; Center lets the control keep its own
    /// size in the middle.
    /// </summary>
    public void SetStretched(bool value)
    {
      HorizontalAlignment = value ? HorizontalAlignment.Stretch : HorizontalAlignment.Center;
      VerticalAlignment = value ? VerticalAlignment.Stretch : VerticalAlignment.Center;
    }

    public FrameworkElement View
    {
      get => _View;
      set
      {
        _View     =  value;
        OnPropertyChanged(nameof(View));
        // Standard dialogs follow their own Maximize flag, message boxes and progress bars stay
        // centered, and any other view is stretched. A null view leaves the alignment as it was.
        if (_View != null)
        {
          var       context = _View.DataContext;
          if (context is StandardDialogVm dialog)
            SetStretched(dialog.Maximize);
          else if ((context is ILxMessageBox) || (context is IProgressBar))
            SetStretched(false);
          else
            SetStretched(true);
        }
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

    public bool HasMaxWidth => (MaxWidth==ActualWidth);
    public bool HasMaxHeight => (MaxHeight==ActualHeight);
    public bool Resizeable
    {
      get => _Resizeable;
      set
      {
        _Resizeable = value;
        OnPropertyChanged(nameof(ShowResizeGrip));
      }
    }

    public bool ShowResizeGrip => !Maximize && Resizeable;

    public bool Maximize
    {
      get => _Maximize;
      set
      {
        // Only stored and notified; unlike ModalWindow, no window state is changed.
        _Maximize = value;
        OnPropertyChanged(nameof(ShowResizeGrip));
      }
    }
    public bool FitToContent
    {
      get => _FitToContent;
      set
      {
        _FitToContent = value;
        // Either value re-caps the maximum size at the host monitor's work area; the flag itself
        // is only stored.
        MaxHeight     = WorkAreaHeight;
        MaxWidth      = WorkAreaWidth;
      }
    }
    public event ClosingDelegate Closing;
    public event ClosedDelegate Closed;
    public event EventHandler LockedChanged;

    public object ModalPageViewModel => (View?.DataContext as ModalPageVm);

    public bool ShowInTaskbar {
      get => _ShowInTaskbar;
      set {
        _ShowInTaskbar = value;
        OnPropertyChanged(nameof(ShowInTaskbar));
      }
    }

    public string Title {
      get => _Title;
      set {
        _Title = value;
        OnPropertyChanged(nameof(Title));
      }
    }

    public void Show()
    {
      // Requires a non-null Manager, which does the actual display.
      Manager.ShowPluginModalView(this);
    }

    /// <summary>
    /// Closing is always raised first with a fresh CancelEventArgs, and Closed follows only if no
    /// subscriber set Cancel or force is true. For example, Close() with a vetoing subscriber
    /// raises only Closing, while Close(true) raises both.
    /// </summary>
    public void Close(bool force=false)
    {
      var cancel = new CancelEventArgs();
      OnClosing(cancel);
      if (force || !cancel.Cancel)
      {
        OnClosed(new EventArgs());        
      }
    }

    /// <inheritdoc />
    public void ActivateWindow()
    {
      // Activates the window that hosts this control, and does nothing when the control is not yet
      // in a window.
      Window.GetWindow(this)?.Activate();
    }

    #endregion

    #region Implements ILxModalWindow

    /// <summary>
    /// These explicit members forward to the control's own FrameworkElement size properties.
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

    #endregion
  }
}
