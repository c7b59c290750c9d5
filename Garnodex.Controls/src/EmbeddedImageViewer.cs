/*
 * Hosts an image viewer that runs as a separate window inside a WPF control, moving that viewer's
 * window handle over the on-screen rectangle of the template's PART_Content element. When
 * ImagePath changes, or when the control loads while visible, SetImage opens or reuses a viewer
 * through ViewerConnector, stores the viewer id and window handle, and writes magnification,
 * dimensions and filename back into dependency properties. Load, unload, visibility, size and
 * modal changes drive ShowViewer, HideViewer and UpdateViewerSize, and each kind of work is
 * serialized by its own semaphore. Connector messages carrying this control's viewer id are routed
 * to the bound commands, and an unload starts a five-second timer that closes the viewer unless
 * the control loads again first.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Controls.EmbeddedViewer;
using Garnodex.Controls.EmbeddedViewer.Messages;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garnodex.Infrastructure;
using Size = System.Windows.Size;
using Point = System.Windows.Point;

namespace Garnodex.Controls
{
    /// <summary>
    /// The template must supply a ContentControl named PART_Content; its rectangle is where the
    /// viewer window is placed, and most handlers return early while it is null.
    /// </summary>
    [TemplatePart(Name = "PART_Content", Type = typeof(ContentControl))]
	public class EmbeddedImageViewer : System.Windows.Controls.Control
	{
        /// <summary>
        /// Held while the viewer window is moved or closed, so UpdateViewerSize and ClearViewer do
        /// not interleave their reads and writes of _Handle, _ViewerId and _CurrentWindow.
        /// </summary>
        private SemaphoreSlim _ViewerAccessSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Serializes ShowViewer and HideViewer so the _ViewerVisible flag and the window move that
        /// goes with it change together.
        /// </summary>
        private SemaphoreSlim _ViewerVisibilitySemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Lets only one SetImage run at a time; a waiting call then sees the path recorded by the
        /// previous one and returns early if it is unchanged.
        /// </summary>
        private SemaphoreSlim _SettingDocSemaphore = new SemaphoreSlim(1, 1);
        private ContentControl _PART_Content;
        /// <summary>
        /// Created on the first unload and discarded on its first tick; a Loaded event within the
        /// interval stops it, so the open viewer is kept.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer _UnloadTimer;
        /// <summary>
        /// Set by ModalChanged when the control is not in the top-most window; UpdateViewerSize
        /// then moves the viewer to a zero rectangle even though Visibility stays Visible.
        /// </summary>
        private bool _HideViewer = false;

		public static readonly DependencyProperty PrintCommandProperty =
			DependencyProperty.Register("PrintCommand", typeof(ICommand), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		public static readonly DependencyProperty LoadingProperty =
			DependencyProperty.Register("Loading", typeof(bool), typeof(EmbeddedImageViewer), new PropertyMetadata(false));

		public static readonly DependencyProperty LoadingCommandProperty =
			DependencyProperty.Register("LoadingCommand", typeof(ICommand), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Receives the viewer's CurrentFilename after each open and each information refresh.
		/// </summary>
		public static readonly DependencyProperty InternalImagePathProperty =
			DependencyProperty.Register("InternalImagePath", typeof(string), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		public static readonly DependencyProperty OnCroppedCommandProperty =
			DependencyProperty.Register("OnCroppedCommand", typeof(ICommand), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		public static readonly DependencyProperty OnMagnificationCommandProperty =
			DependencyProperty.Register("OnMagnificationCommand", typeof(ICommand), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		public static readonly DependencyProperty OnBackCommandProperty =
			DependencyProperty.Register("OnBackCommand", typeof(ICommand), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Input path: a change runs SetImage, and a blank value closes the viewer through
		/// ClearViewer.
		/// </summary>
		public static readonly DependencyProperty ImagePathProperty =
			DependencyProperty.Register("ImagePath", typeof(string), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Sent to the viewer with SetClipSelectionToImage right after each open in SetImage.
		/// </summary>
		public static readonly DependencyProperty ClipSelectionToImageProperty =
			DependencyProperty.Register("ClipSelectionToImage", typeof(bool), typeof(EmbeddedImageViewer), new PropertyMetadata(true));

		public static readonly DependencyProperty CanvasSizeProperty =
			DependencyProperty.Register("CanvasSize", typeof(Size?), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Filled from GetCurrentMagnification after an open and from Magnificationchanged
		/// messages.
		/// </summary>
		public static readonly DependencyProperty ViewerMagnificationProperty =
			DependencyProperty.Register("ViewerMagnification", typeof(double), typeof(EmbeddedImageViewer), new PropertyMetadata(0d));

		/// <summary>
		/// Backs BackCommand's CanExecute; SetImage sets it to true before opening, and a
		/// BackDisabledChanged message from the viewer sets it to the reported value.
		/// </summary>
		private bool _BackDisabled;
		public static readonly DependencyProperty FailedCommandProperty =
			DependencyProperty.Register("FailedCommand", typeof(ICommand), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Forwarded to the viewer in OnPropertyChanged: a value calls SetHtoWRatio, null calls
		/// UnsetHtoWRatio, and nothing is sent before a viewer id exists.
		/// </summary>
		public static readonly DependencyProperty HeigthToWidthRatioProperty =
			DependencyProperty.Register("HeigthToWidthRatio", typeof(double?), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Receives the viewer's CurrentImageDimensions, as opposed to Dimensions, which receives
		/// OriginalImageDimensions.
		/// </summary>
		public static readonly DependencyProperty InternalDimensionsProperty =
			DependencyProperty.Register("InternalDimensions", typeof(Size?), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		public static readonly DependencyProperty DimensionsProperty =
			DependencyProperty.Register("Dimensions", typeof(Size?), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Forwarded like HeigthToWidthRatio: a size calls SetFixedSelection with its width and
		/// height, null calls UnsetFixedSelection.
		/// </summary>
		public static readonly DependencyProperty FixedSelectionProperty =
			DependencyProperty.Register("FixedSelection", typeof(Size?), typeof(EmbeddedImageViewer), new PropertyMetadata(null));

		/// <summary>
		/// Passed into ViewerWindowHelper.TryEmbeddViewerWindow on each resize and replaced by the
		/// handle it returns; reset to zero when the viewer closes.
		/// </summary>
		private IntPtr _CurrentWindow = IntPtr.Zero;
		private RelayCommand _BackCommand;

        /// <summary>
        /// Path last opened by SetImage; when it equals ImagePath, SetImage skips reopening, so a
        /// hide followed by a show only resizes the window.
        /// </summary>
        private string _InternalSetImagePath;
        private bool _ViewerVisible;
        /// <summary>
        /// Id returned by OpenViewer; null before the first open and after ClearViewer. It is
        /// passed back to OpenViewer so later opens reuse the viewer, and incoming messages are
        /// filtered against it.
        /// </summary>
        private Guid? _ViewerId;
        /// <summary>
        /// Viewer window handle returned by OpenViewer and targeted by every MoveWindow call; zero
        /// means there is no window to place.
        /// </summary>
        private IntPtr _Handle;

        /// <summary>
        /// Defaults to false and is set to true once SetImage has opened an image.
        /// </summary>
        public static readonly DependencyProperty SelectionEnabledProperty =
    DependencyProperty.Register("SelectionEnabled", typeof(bool), typeof(EmbeddedImageViewer), new PropertyMetadata(false));


        static EmbeddedImageViewer()
        {
            // Points the default style lookup at this type so the theme's template, which provides
            // PART_Content, is applied.
            System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EmbeddedImageViewer), new System.Windows.FrameworkPropertyMetadata(typeof(EmbeddedImageViewer)));
        }

        /// <summary>
        /// Looks up PART_Content, attaches the size and lifecycle handlers, then shows or hides the
        /// viewer to match Visibility; ShowViewer does nothing until the control is loaded.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (Template == null)
                return;

            _PART_Content = Template.FindName("PART_Content", this) as ContentControl;

            this._PART_Content.SizeChanged += this._PART_Content_SizeChanged;
            this.Loaded += this.EmbeddedImageViewer_Loaded;
            this.Unloaded += EmbeddedImageViewer_Unloaded;

            if (this.Visibility == System.Windows.Visibility.Visible)
            {
                this.ShowViewer();
            }
            else
            {
                this.HideViewer();
            }
        }

        /// <summary>
        /// Hides the viewer at once but defers closing it for five seconds, so a Loaded event
        /// inside that window can stop the timer and keep the same viewer id and handle.
        /// </summary>
        private void EmbeddedImageViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_PART_Content == null)
            {
                return;
            }

            this.HideViewer();

            if (_UnloadTimer == null)
            {
                _UnloadTimer = new System.Windows.Threading.DispatcherTimer(System.Windows.Threading.DispatcherPriority.Normal);
                _UnloadTimer.Interval = new TimeSpan(0, 0, 5);
                _UnloadTimer.Tick += UnloadTimer_Tick;
            }
            // A timer that is already running is not restarted, so repeated unloads do not push
            // the close further back.
            if (!_UnloadTimer.IsEnabled)
            {
                _UnloadTimer.Start();
            }
            // Stops handling connector messages and modal changes while unloaded; Loaded, or an
            // ImagePath change while loaded, subscribes again.
            ViewerConnector.Instance.ViewerEvent -= Instance_ViewerEvent;
            LxApp.Instance.Navigation.ModalChanged -= this.ModalChanged;
        }

        /// <summary>
        /// One-shot: the timer stops, detaches and drops itself before closing, so the next unload
        /// creates a fresh timer.
        /// </summary>
        private void UnloadTimer_Tick(object sender, EventArgs e)
        {
            _UnloadTimer.Stop();
            _UnloadTimer.Tick -= UnloadTimer_Tick;
            _UnloadTimer = null;
            ClearViewer();
        }

        /// <summary>
        /// Cancels any pending close, preloads the connector, shows the viewer if visible and only
        /// then subscribes to messages and modal changes.
        /// </summary>
        private async void EmbeddedImageViewer_Loaded(object sender, RoutedEventArgs e)
		{
            if (_UnloadTimer?.IsEnabled == true)
            {
                _UnloadTimer.Stop();
            }
            // With no PART_Content or a blank path nothing is subscribed here; the ImagePath case
            // in OnPropertyChanged subscribes once a path is set.
            if (_PART_Content == null || string.IsNullOrWhiteSpace(this.ImagePath))
			{
                return;
			}

            // Preload is requested only once the connector reports it is initialized.
            if (Garnodex.Controls.EmbeddedViewer.ViewerConnector.Instance.Initialized)
            {
                await EmbeddedViewer.ViewerConnector.Instance.Preload();
            }

            if (this.Visibility == System.Windows.Visibility.Visible)
            {
                await this.ShowViewer();
            }
            EmbeddedViewer.ViewerConnector.Instance.ViewerEvent += Instance_ViewerEvent;
            LxApp.Instance.Navigation.ModalChanged += this.ModalChanged;
        }

        private async void _PART_Content_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            await this.UpdateViewerSize(false);
        }

        private async void ModalChanged(bool isModal)
        {
            // The isModal argument is not used; hiding depends only on whether this control sits
            // in the top-most window.
            _HideViewer = !LxApp.Instance.Navigation.IsInTopMostWindow(this);
            await this.UpdateViewerSize(false);
        }

        /// <summary>
        /// Places the viewer window over PART_Content, or collapses it to a zero rectangle when
        /// hidden by a modal or by Visibility. Nothing moves unless a handle and an id exist and
        /// TryEmbeddViewerWindow succeeds.
        /// </summary>
        private async Task UpdateViewerSize(bool forceResize)
        {
            try
            {
                await this._ViewerAccessSemaphore.WaitAsync();
                if (this._Handle != IntPtr.Zero && this._ViewerId.HasValue
                                    && ViewerWindowHelper.TryEmbeddViewerWindow(this, _CurrentWindow, this._Handle, out this._CurrentWindow))
                {
                    RectangleF r;
                    if (!this._HideViewer
                         && this.Visibility == System.Windows.Visibility.Visible)
                    {
                        r = ViewerWindowHelper.GetRectangle(this._PART_Content, null);
                    }
                    else
                    {
                        r = new RectangleF(0, 0, 0, 0);
                    }

                    if (forceResize)
                    {
                        // Forced moves start 5 pixels up and left with width and height 5 larger,
                        // so the right and bottom edges stay put: r = (100, 50, 400, 300) becomes
                        // (95, 45, 405, 305), whose right edge is still 500.
                        ViewerWindowHelper.MoveWindow(this._Handle, (int)r.X - 5, (int)r.Y - 5, (int)r.Width + 5, (int)r.Height + 5, true);
                    }
                    else
                    {
                        ViewerWindowHelper.MoveWindow(this._Handle, (int)r.X, (int)r.Y, (int)r.Width, (int)r.Height, true);
                    }
                    // Gives the move time to take effect before its position is checked.
                    await Task.Delay(25);
                    // When the helper reports a mismatch, the window is moved to the exact
                    // rectangle; after a forced move this normally takes it from the enlarged
                    // rectangle back to r.
                    if (!ViewerWindowHelper.IsViewerPositionedCorrectly(this, this._Handle, r))
                    {
                        ViewerWindowHelper.MoveWindow(this._Handle, (int)r.X, (int)r.Y, (int)r.Width, (int)r.Height, true);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are reported through FailedCommand and not rethrown, so callers from
                // async void handlers never see them.
                this.FailedCommand?.Execute(e);
            }
            finally
            {
                this._ViewerAccessSemaphore.Release();
            }
        }

        /// <summary>
        /// Opens and places the image once per hidden-to-visible change; returns when not loaded,
        /// already visible, or when the main window is minimized.
        /// </summary>
        private async Task ShowViewer()
        {
            if (!IsLoaded)
            {
                return;
            }

            await _ViewerVisibilitySemaphore.WaitAsync();
            try
            {
                if (!_ViewerVisible && this.MainWindowVisible())
                {
                    // The flag is set before SetImage, so a concurrent HideViewer waiting on the
                    // semaphore will see the viewer as visible and collapse it.
                    _ViewerVisible = true;
                    await SetImage();
                    // Forced so the window is moved twice and ends exactly on PART_Content even if
                    // only the size is unchanged.
                    await UpdateViewerSize(true);
                }
            }
            catch (Exception ex)
            {
                this.FailedCommand?.Execute(ex);
            }
            finally
            {
                _ViewerVisibilitySemaphore.Release();
            }
        }

        /// <summary>
        /// Hiding only collapses the window to zero size; the viewer stays open with its id, so a
        /// later ShowViewer finds the same path in SetImage and just resizes.
        /// </summary>
        private async void HideViewer()
        {
            await _ViewerVisibilitySemaphore.WaitAsync();
            try
            {
                if (_ViewerVisible)
                {
                    ViewerWindowHelper.MoveWindow(_Handle, 0, 0, 0, 0, true);
                    _ViewerVisible = false;
                }
            }
            catch (Exception ex)
            {
                this.FailedCommand?.Execute(ex);
            }
            finally
            {
                _ViewerVisibilitySemaphore.Release();
            }
        }

        public ICommand PrintCommand
        {
            get { return (ICommand)GetValue(PrintCommandProperty); }
            set { SetValue(PrintCommandProperty, value); }
        }

        public bool Loading
        {
            get { return (bool)GetValue(LoadingProperty); }
            set { SetValue(LoadingProperty, value); }
        }

        public ICommand LoadingCommand
        {
            get { return (ICommand)GetValue(LoadingCommandProperty); }
            set { SetValue(LoadingCommandProperty, value); }
        }

        public string InternalImagePath
        {
            get { return (string)GetValue(InternalImagePathProperty); }
            set { SetValue(InternalImagePathProperty, value); }
        }

        public ICommand OnCroppedCommand
        {
            get { return (ICommand)GetValue(OnCroppedCommandProperty); }
            set { SetValue(OnCroppedCommandProperty, value); }
        }

        public ICommand OnMagnificationCommand
        {
            get { return (ICommand)GetValue(OnMagnificationCommandProperty); }
            set { SetValue(OnMagnificationCommandProperty, value); }
        }

        public ICommand OnBackCommand
        {
            get { return (ICommand)GetValue(OnBackCommandProperty); }
            set { SetValue(OnBackCommandProperty, value); }
        }

        public string ImagePath
        {
            get { return (string)GetValue(ImagePathProperty); }
            set { SetValue(ImagePathProperty, value); }
        }

        public bool ClipSelectionToImage
        {
            get { return (bool)GetValue(ClipSelectionToImageProperty); }
            set { SetValue(ClipSelectionToImageProperty, value); }
        }

        public Size? CanvasSize
        {
            get { return (Size?)GetValue(CanvasSizeProperty); }
            set { SetValue(CanvasSizeProperty, value); }
        }

        public double ViewerMagnification
        {
            get { return (double)GetValue(ViewerMagnificationProperty); }
            set { SetValue(ViewerMagnificationProperty, value); }
        }

        public ICommand FailedCommand
        {
            get { return (ICommand)GetValue(FailedCommandProperty); }
            set { SetValue(FailedCommandProperty, value); }
        }

        public double? HeigthToWidthRatio
        {
            get { return (double?)GetValue(HeigthToWidthRatioProperty); }
            set { SetValue(HeigthToWidthRatioProperty, value); }
        }

        public Size? InternalDimensions
        {
            get { return (Size?)GetValue(InternalDimensionsProperty); }
            set { SetValue(InternalDimensionsProperty, value); }
        }

        public Size? Dimensions
        {
            get { return (Size?)GetValue(DimensionsProperty); }
            set { SetValue(DimensionsProperty, value); }
        }

        public Size? FixedSelection
        {
            get { return (Size?)GetValue(FixedSelectionProperty); }
            set { SetValue(FixedSelectionProperty, value); }
        }

        /// <summary>
        /// Created lazily on first access; it asks the connector to go back for the current viewer,
        /// does nothing when no viewer is open, and is disabled while _BackDisabled is true.
        /// </summary>
        public RelayCommand BackCommand
        {
            get
            {
                if (this._BackCommand == null)
                {
                    this._BackCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () =>
                    {
                        if (!this._ViewerId.HasValue)
                        {
                            return;
                        }
                        await ViewerConnector.Instance.Back(this._ViewerId.Value);
                    }, () => !this._BackDisabled);
                }
                return this._BackCommand;
            }
        }

        private bool MainWindowVisible()
        {
            // Also true when the control has no window, since null is not equal to Minimized.
            return Window.GetWindow(this)?.WindowState != WindowState.Minimized;
        }

        /// <summary>
        /// Refreshes dimensions and filename from the viewer after a 250 ms delay, using a key that
        /// includes this instance's hash code; the properties are assigned on the dispatcher.
        /// </summary>
        private void updateInformation()
        {
            InvokeOnDispatcher.InvokeAfterDelay(string.Format("updateInformation:{0}", this.GetHashCode()), 250d, async () => 
            {
                GetInformation info = await ViewerConnector.Instance.GetInformation(this._ViewerId.Value);

                await InvokeOnDispatcher.InvokeAsync(() =>
                {
                    this.InternalDimensions = info.CurrentImageDimensions;
                    this.Dimensions = info.OriginalImageDimensions;
                    this.InternalImagePath = info.CurrentFilename;
                });
            });
        }

        /// <summary>
        /// Opens ImagePath in the viewer at PART_Content's rectangle, then reads back magnification
        /// and image information and publishes them, bracketing the work with LoadingCommand calls.
        /// </summary>
        private async Task SetImage()
        {
            await _SettingDocSemaphore.WaitAsync();
            try
            {
                // Returns after reporting false to LoadingCommand when ImagePath is blank, equals
                // the path already opened, or PART_Content is missing while the main window is not
                // minimized.
                if (MainWindowVisible() && this._PART_Content == null || (string.IsNullOrWhiteSpace(this.ImagePath) || this._InternalSetImagePath == this.ImagePath))
                {
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        this.LoadingCommand?.Execute(false);
                    });
                    return;
                }

                // Back is disabled before the open starts, and BackCommand is told to re-query
                // CanExecute on the dispatcher.
                this._BackDisabled = true;
                await InvokeOnDispatcher.InvokeAsync(() =>
                {
                    this.LoadingCommand?.Execute(true);
                    
                    this.BackCommand.RaiseCanExecuteChanged();
                });

                // The window's left and top corner is passed to GetRectangle as an offset; without
                // a window the offset is null.
                Window w = Window.GetWindow(this);
                Point? p = null;
                if (w != null)
                {
                    p = new Point(w.Left, w.Top);
                }
                RectangleF r = ViewerWindowHelper.GetRectangle(this._PART_Content, p);

                // The current id, or null on the first open, is sent along with a flag that is
                // true exactly when no id exists yet.
                var openResult = await ViewerConnector.Instance.OpenViewer(this.ImagePath, this._ViewerId, !this._ViewerId.HasValue, r, LxApp.Instance.TempDir);
                this._ViewerId = openResult.Item1;
                this._Handle = openResult.Item2;

                // Recorded only after a successful open, so a failed open leaves the previous path
                // and a later call retries.
                this._InternalSetImagePath = this.ImagePath;

                await ViewerConnector.Instance.SetClipSelectionToImage(this._ViewerId.Value, this.ClipSelectionToImage);

                double magnification = await ViewerConnector.Instance.GetCurrentMagnification(this._ViewerId.Value);
                GetInformation info = await ViewerConnector.Instance.GetInformation(this._ViewerId.Value);

                // All results are applied together on the dispatcher; LoadingCommand receives null
                // only if it accepts it.
                await InvokeOnDispatcher.InvokeAsync(() =>
                {
                    this.ViewerMagnification = magnification;
                    this.SelectionEnabled = true;
                    this.Loading = false;
                    if (this.LoadingCommand?.CanExecute(null) == true)
                    {
                        this.LoadingCommand.Execute(null);
                    }
                    this.InternalImagePath = info.CurrentFilename;
                    this.InternalDimensions = info.CurrentImageDimensions;
                    this.Dimensions = info.OriginalImageDimensions;
                });
            }
            catch (Exception ex)
            {
                // Any failure in opening or querying the viewer is sent to FailedCommand; the
                // semaphore is still released.
                this.FailedCommand?.Execute(ex);
            }
            finally
            {
                _SettingDocSemaphore.Release();
            }
        }

        public bool SelectionEnabled
        {
            get { return (bool)GetValue(SelectionEnabledProperty); }
            set { SetValue(SelectionEnabledProperty, value); }
        }

        /// <summary>
        /// Handles connector messages for this control's viewer only, dispatching by message type
        /// on the UI thread.
        /// </summary>
        private async void Instance_ViewerEvent(BaseViewerMessage message)
        {
            if (message.ViewerId != this._ViewerId)
            {
                return;
            }

            await InvokeOnDispatcher.InvokeAsync(async () =>
            {
                if (message is EmbeddedViewer.Messages.PrintRequest)
                {
                    if (this.PrintCommand != null)
                    {
                        this.PrintCommand.Execute(null);
                    }
                }
                else if (message is EmbeddedViewer.Messages.BackEvent backInformation)
                {
                    // After a back step the information is refreshed, then OnBackCommand receives
                    // JustCancel if it accepts it.
                    this.updateInformation();
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        if (this.OnBackCommand?.CanExecute(backInformation.JustCancel) == true)
                        {
                            this.OnBackCommand.Execute(backInformation.JustCancel);
                        }
                    });
                }
                else if (message is BackDisabledChanged backDisableChangedInformation)
                {
                    // Updates the flag and re-queries BackCommand so bound controls enable or
                    // disable immediately.
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        this._BackDisabled = backDisableChangedInformation.Value;
                        this.BackCommand.RaiseCanExecuteChanged();
                    });
                }
                else if (message is EmbeddedViewer.Messages.Cropped croppedMessage)
                {
                    // After a crop the information is refreshed and OnCroppedCommand receives the
                    // reported dimension.
                    this.updateInformation();
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        if (this.OnCroppedCommand?.CanExecute(croppedMessage.Dimension) == true)
                        {
                            this.OnCroppedCommand.Execute(croppedMessage.Dimension);
                        }
                    });
                }
                else if (message is EmbeddedViewer.Messages.MouseWheelChanged mouseWheelInformation)
                {
                    // The wheel value is only handed to OnMagnificationCommand;
                    // ViewerMagnification is changed by Magnificationchanged messages, not here.
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        if (this.OnMagnificationCommand?.CanExecute(mouseWheelInformation.Value) == true)
                        {
                            this.OnMagnificationCommand.Execute(mouseWheelInformation.Value);
                        }
                    });
                }
                else if (message is EmbeddedViewer.Messages.Magnificationchanged magnificationInformation)
                {
                    // Refreshes information and mirrors the new magnification into
                    // ViewerMagnification.
                    this.updateInformation();
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        this.ViewerMagnification = magnificationInformation.Value;
                    });
                }
            });
        }

        /// <summary>
        /// Forwards ratio and fixed-selection changes to an open viewer, follows Visibility with
        /// show or hide, and opens or closes the viewer when ImagePath changes.
        /// </summary>
        protected override async void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			switch (e.Property.Name)
			{
				case "HeigthToWidthRatio":
                    if (!this._ViewerId.HasValue) return;
                    if (this.HeigthToWidthRatio != null)
                    {
                        await EmbeddedViewer.ViewerConnector.Instance.SetHtoWRatio(_ViewerId.Value, this.HeigthToWidthRatio.Value);
                    }
                    else
                    {
                        await EmbeddedViewer.ViewerConnector.Instance.UnsetHtoWRatio(this._ViewerId.Value);
                    }
					break;
                case "Visibility":
                    if (this._PART_Content == null)
                    {
                        return;
                    }
                    // ShowViewer returns early when the viewer is already marked visible.
                    if (this.Visibility == System.Windows.Visibility.Visible)
                    {
                        await this.ShowViewer();
                    }
                    else
                    {
                        this.HideViewer();
                    }
                    break;
                case "ImagePath":
                    // A blank path closes the viewer and clears its id, handle and recorded path,
                    // so the next path opens a new viewer.
                    if (string.IsNullOrWhiteSpace(this.ImagePath))
                    {
                        this.ClearViewer();
                    }
					else
					{
                        if (Garnodex.Controls.EmbeddedViewer.ViewerConnector.Instance.Initialized)
                        {
                            await EmbeddedViewer.ViewerConnector.Instance.Preload();
                        }
                        if (this.IsLoaded && this._PART_Content != null)
                        {
                            // Removing before adding keeps exactly one subscription however often
                            // the path changes while loaded.
                            ViewerConnector.Instance.ViewerEvent -= Instance_ViewerEvent;
                            ViewerConnector.Instance.ViewerEvent += Instance_ViewerEvent;
                            LxApp.Instance.Navigation.ModalChanged -= this.ModalChanged;
                            LxApp.Instance.Navigation.ModalChanged += this.ModalChanged;
                        }
                        // Runs even when the control is not loaded; SetImage then opens using
                        // whatever rectangle PART_Content reports at that moment.
                        await SetImage();
                    }
                    break;
                case "FixedSelection":
                    if (!this._ViewerId.HasValue) return;
                    if (this.FixedSelection != null)
                    {
                        await EmbeddedViewer.ViewerConnector.Instance.SetFixedSelection(_ViewerId.Value, this.FixedSelection.Value.Width, this.FixedSelection.Value.Height);
                    }
                    else
                    {
                        await EmbeddedViewer.ViewerConnector.Instance.UnsetFixedSelection(this._ViewerId.Value);
                    }
                    break;
            }
		}

        /// <summary>
        /// Closes the viewer and resets id, path and both handles so the next SetImage opens a
        /// fresh viewer; does nothing when no viewer is open.
        /// </summary>
        private async void ClearViewer()
        {
            if (this._ViewerId.HasValue)
            {
                try
                {
                    await this._ViewerAccessSemaphore.WaitAsync();
                    await EmbeddedViewer.ViewerConnector.Instance.CloseViewer(this._ViewerId.Value);
                    this._ViewerId = null;
                    this._InternalSetImagePath = null;
                    this._Handle = IntPtr.Zero;
                    this._CurrentWindow = IntPtr.Zero;

                    // Only the connector subscription is dropped here; the modal subscription is
                    // left as is.
                    ViewerConnector.Instance.ViewerEvent -= Instance_ViewerEvent;
                }
                catch (Exception e)
                {
                    this.FailedCommand?.Execute(e);
                }
                finally
                {
                    this._ViewerAccessSemaphore.Release();
                }
            }
        }

        /// <summary>
        /// Asks the connector to reset the current viewer; does nothing when no viewer is open.
        /// </summary>
        public async void Reset()
        {
            if (_ViewerId.HasValue)
            {
                await EmbeddedViewer.ViewerConnector.Instance.Reset(_ViewerId.Value);
            }
        }
	}
}
