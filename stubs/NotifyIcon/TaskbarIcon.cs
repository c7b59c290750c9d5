// Stand-in for Hardcodet.Wpf.TaskbarNotification.TaskbarIcon (Hardcodet NotifyIcon for WPF, not served by any
// registry): the members TrayServer (Garnodex.Runtime) calls, written from that caller. The icon in the notification area is
// the Windows Forms NotifyIcon; the custom balloon is a WPF Popup in the lower right of the work area.
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace Hardcodet.Wpf.TaskbarNotification
{
    /// <summary>
    /// A notification-area icon as a WPF element: Visibility shows or hides it, ContextMenu opens on a right
    /// click, DoubleClickCommand runs on a double click, and ShowCustomBalloon shows any element as a balloon.
    /// </summary>
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        private readonly System.Windows.Forms.NotifyIcon _NotifyIcon = new System.Windows.Forms.NotifyIcon();
        private Popup _Balloon;
        private DispatcherTimer _BalloonCloseTimer;

        public TaskbarIcon()
        {
            _NotifyIcon.MouseUp += (s, e) =>
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right && ContextMenu != null)
                {
                    ContextMenu.Placement = PlacementMode.MousePoint;
                    ContextMenu.IsOpen = true;
                }
            };
            _NotifyIcon.MouseDoubleClick += (s, e) =>
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && DoubleClickCommand != null && DoubleClickCommand.CanExecute(null))
                    DoubleClickCommand.Execute(null);
            };
        }

        /// <summary>The image in the notification area.</summary>
        public System.Drawing.Icon Icon
        {
            get { return _NotifyIcon.Icon; }
            set { _NotifyIcon.Icon = value; }
        }

        public ICommand DoubleClickCommand { get; set; }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // The element is never part of a visual tree, so its Visibility alone says whether the icon shows.
            if (e.Property == VisibilityProperty)
                _NotifyIcon.Visible = (Visibility)e.NewValue == Visibility.Visible;
        }

        /// <summary>
        /// Shows the element as a balloon above the notification area; it closes after timeout milliseconds
        /// unless ResetBalloonCloseTimer is called in between (null: it stays until HideBalloonTip).
        /// </summary>
        public void ShowCustomBalloon(UIElement balloon, PopupAnimation animation, int? timeout)
        {
            HideBalloonTip();
            var area = SystemParameters.WorkArea;
            _Balloon = new Popup
            {
                Child = balloon,
                AllowsTransparency = true,
                PopupAnimation = animation,
                Placement = PlacementMode.AbsolutePoint,
                StaysOpen = true
            };
            balloon.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            _Balloon.HorizontalOffset = area.Right - balloon.DesiredSize.Width - 2;
            _Balloon.VerticalOffset = area.Bottom - balloon.DesiredSize.Height - 2;
            _Balloon.IsOpen = true;

            if (timeout.HasValue)
            {
                _BalloonCloseTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(timeout.Value) };
                _BalloonCloseTimer.Tick += (s, e) => HideBalloonTip();
                _BalloonCloseTimer.Start();
            }
        }

        /// <summary>Starts the close timeout of the shown balloon anew.</summary>
        public void ResetBalloonCloseTimer()
        {
            if (_BalloonCloseTimer != null)
            {
                _BalloonCloseTimer.Stop();
                _BalloonCloseTimer.Start();
            }
        }

        /// <summary>Closes the shown balloon.</summary>
        public void HideBalloonTip()
        {
            if (_BalloonCloseTimer != null)
            {
                _BalloonCloseTimer.Stop();
                _BalloonCloseTimer = null;
            }
            if (_Balloon != null)
            {
                _Balloon.IsOpen = false;
                _Balloon.Child = null;
                _Balloon = null;
            }
        }

        public void Dispose()
        {
            HideBalloonTip();
            _NotifyIcon.Visible = false;
            _NotifyIcon.Dispose();
        }
    }
}
