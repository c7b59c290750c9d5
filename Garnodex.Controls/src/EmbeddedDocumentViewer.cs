/*
 * Hosts an external document viewer window on top of the area of the template's PART_Content,
 * moving that native window to match the content's rectangle. SetDocument asks ViewerConnector to
 * open DocumentPath and keeps the returned viewer id and window handle. UpdateViewerSize then
 * embeds that window, positions it and reads the zoom back into ViewerZoom as a percent string.
 * Loaded and Unloaded attach and detach the connector and navigation events; unloading hides the
 * window at once and closes the viewer after five seconds unless the control loads again first.
 * Three single-slot semaphores keep resizing, show/hide and document opening from overlapping.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Controls.EmbeddedViewer;
using Garnodex.Controls.EmbeddedViewer.Messages;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Garnodex.Controls
{
	/// <summary>
	/// The template must contain a ContentControl with this name; OnApplyTemplate subscribes to its
	/// SizeChanged without a null check, and its rectangle is where the viewer window is placed.
	/// </summary>
	[TemplatePart(Name = "PART_Content", Type = typeof(ContentControl))]
	public class EmbeddedDocumentViewer : Control
	{
		#region Statics
		public static readonly DependencyProperty DocumentPathProperty = DependencyProperty.Register(nameof(DocumentPath), typeof(string), typeof(EmbeddedDocumentViewer), new PropertyMetadata(null));
		/// <summary>
		/// Two-way by default, so bound view models receive the zoom in the "125%" form produced by
		/// AddPercent.
		/// </summary>
		public static readonly DependencyProperty ViewerZoomProperty = DependencyProperty.Register(nameof(ViewerZoom), typeof(string), typeof(EmbeddedDocumentViewer), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		public static readonly DependencyProperty PrintCommandProperty = DependencyProperty.Register(nameof(PrintCommand), typeof(ICommand), typeof(EmbeddedDocumentViewer), new PropertyMetadata(null));
		public static readonly DependencyProperty FailedCommandProperty = DependencyProperty.Register(nameof(FailedCommand), typeof(ICommand), typeof(EmbeddedDocumentViewer), new PropertyMetadata(null));
		public static readonly DependencyProperty LoadingProperty = DependencyProperty.Register(nameof(Loading), typeof(bool), typeof(EmbeddedDocumentViewer), new PropertyMetadata(false));
		public static readonly DependencyProperty LoadingCommandProperty = DependencyProperty.Register(nameof(LoadingCommand), typeof(ICommand), typeof(EmbeddedDocumentViewer), new PropertyMetadata(null));
		public static readonly DependencyProperty TextSelectionCommandProperty = DependencyProperty.Register(nameof(TextSelectionCommand), typeof(ICommand), typeof(EmbeddedDocumentViewer), new PropertyMetadata(null));

		static EmbeddedDocumentViewer()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(EmbeddedDocumentViewer), new FrameworkPropertyMetadata(typeof(EmbeddedDocumentViewer)));
		}
		#endregion

		#region Locals
		/// <summary>
		/// Guards _Handle, _CurrentWindow and _ViewerId while UpdateViewerSize or ClearViewer works
		/// with the viewer.
		/// </summary>
		private SemaphoreSlim _ViewerAccessSemaphore = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Serializes ShowViewer and HideViewer so _ViewerVisible and the window position change in
		/// order.
		/// </summary>
		private SemaphoreSlim _ViewerVisibilitySemaphore = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Serializes SetDocument so two path changes cannot open viewers at the same time.
		/// </summary>
		private SemaphoreSlim _SettingDocSemaphore = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Native window handle returned by OpenViewer; zero when no viewer is open.
		/// </summary>
		private IntPtr _Handle;
		/// <summary>
		/// Window the viewer is embedded into; TryEmbeddViewerWindow receives the current value and
		/// replaces it through its out parameter.
		/// </summary>
		private IntPtr _CurrentWindow = IntPtr.Zero;
		private ContentControl _PART_Content;
		private bool _ViewerVisible;
		private Guid? _ViewerId;
		/// <summary>
		/// Path most recently opened; SetDocument skips reopening when DocumentPath still equals
		/// it.
		/// </summary>
		private string _InternalSetDocumentPath;
		private DispatcherTimer _UnloadTimer;
		/// <summary>
		/// True when the control is not in the top-most navigation window, which makes
		/// UpdateViewerSize collapse the viewer to a zero rectangle.
		/// </summary>
		private bool _HideViewer;
		/// <summary>
		/// While set, assignments to ViewerZoom made here are not sent back to the viewer by
		/// OnPropertyChanged.
		/// </summary>
		private bool _IgnoreZoomUpdate;
		#endregion

		#region ControlTemplate
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (Template == null)
				return;

			_PART_Content = Template.FindName("PART_Content", this) as ContentControl;
			_PART_Content.SizeChanged += _PART_Content_SizeChanged;
			Loaded += EmbeddedDocumentViewer_Loaded;
			Unloaded += EmbeddedDocumentViewer_Unloaded;

			// Matches the initial viewer state to the control's visibility.
			if (IsVisible)
				ShowViewer();
			else
				HideViewer();
		}

		/// <summary>
		/// Works only when a viewer is open and embedding succeeds. With forceResize the window
		/// first goes to a rectangle shifted and grown by 50; e.g. r = (100, 200, 800, 600) is
		/// moved to (50, 150, 850, 650), then after 25 ms it is moved to (100, 200, 800, 600) if
		/// IsViewerPositionedCorrectly reports a mismatch.
		/// </summary>
		private async Task UpdateViewerSize(bool forceResize)
		{
			try
			{
				await _ViewerAccessSemaphore.WaitAsync();
				if (_Handle != IntPtr.Zero && _ViewerId.HasValue && ViewerWindowHelper.TryEmbeddViewerWindow(this, _CurrentWindow, _Handle, out _CurrentWindow))
				{
					RectangleF r;
					// Hidden or covered controls get a zero-size rectangle, which shrinks the
					// native window out of sight without closing it.
					if (!_HideViewer && Visibility == Visibility.Visible)
						r = ViewerWindowHelper.GetRectangle(_PART_Content);
					else
						r = new RectangleF(0, 0, 0, 0);
                    if (forceResize)
                        ViewerWindowHelper.MoveWindow(_Handle, (int)r.X - 50, (int)r.Y - 50, (int)r.Width + 50, (int)r.Height + 50, true);
                    else
                        ViewerWindowHelper.MoveWindow(_Handle, (int)r.X, (int)r.Y, (int)r.Width, (int)r.Height, true);
                    await Task.Delay(25);
					if (!ViewerWindowHelper.IsViewerPositionedCorrectly(this, _Handle, r))
						ViewerWindowHelper.MoveWindow(_Handle, (int)r.X, (int)r.Y, (int)r.Width, (int)r.Height, true);

					// The flag stops the ViewerZoom assignment from being passed back to
					// ChangeZoom.
					_IgnoreZoomUpdate = true;
					var zoom = await ViewerConnector.Instance.GetZoom(_ViewerId.Value);
					ViewerZoom = AddPercent(zoom);
					_IgnoreZoomUpdate = false;
				}
			}
			catch (Exception ex)
			{
				// Errors go to FailedCommand, with the exception as the parameter, and are not
				// rethrown.
				FailedCommand?.Execute(ex);
			}
			finally
			{
				_ViewerAccessSemaphore.Release();
			}
		}

		private async void _PART_Content_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			await UpdateViewerSize(false);
		}

		/// <summary>
		/// Hides the viewer right away and starts the five-second close timer; the viewer stays
		/// open in case the control is loaded again soon.
		/// </summary>
		private void EmbeddedDocumentViewer_Unloaded(object sender, RoutedEventArgs e)
		{
			if (_PART_Content == null)
				return;

			HideViewer();

			// The timer is created once and reused until it ticks.
			if (_UnloadTimer == null)
			{
				_UnloadTimer = new DispatcherTimer(DispatcherPriority.Normal);
				_UnloadTimer.Interval = new TimeSpan(0, 0, 5);
				_UnloadTimer.Tick += UnloadTimer_Tick;
			}
			if (!_UnloadTimer.IsEnabled)
				_UnloadTimer.Start();
			
			ViewerConnector.Instance.ViewerEvent -= Instance_ViewerEvent;
			LxApp.Instance.Navigation.ModalChanged -= ModalChanged;
		}

		/// <summary>
		/// The timer fires only once: it stops, detaches itself and clears the field, so the next
		/// unload creates a new one.
		/// </summary>
		private void UnloadTimer_Tick(object sender, EventArgs e)
		{
			_UnloadTimer.Stop();
			_UnloadTimer.Tick -= UnloadTimer_Tick;
			_UnloadTimer = null;
			ClearViewer();
		}

		private async void EmbeddedDocumentViewer_Loaded(object sender, RoutedEventArgs e)
		{
			// Recomputed on every load because the control may now sit under a modal window.
			_HideViewer = !LxApp.Instance.Navigation.IsInTopMostWindow(this);
			// Stopping a running timer here keeps the viewer opened before the unload.
			if (_UnloadTimer?.IsEnabled ?? false)
				_UnloadTimer.Stop();
			if (_PART_Content == null)
				return;
			// The connector has to be ready before ShowViewer opens a document.
			if (!ViewerConnector.Instance.Initialized)
				await ViewerConnector.Instance.Preload();

			if (IsVisible && !string.IsNullOrWhiteSpace(DocumentPath))
				await ShowViewer();
			
			// Subscriptions are added on each load and removed on each unload, so loads and
			// unloads must stay paired.
			ViewerConnector.Instance.ViewerEvent += Instance_ViewerEvent;
			LxApp.Instance.Navigation.ModalChanged += ModalChanged;
		}

		/// <summary>
		/// A modal window opening or closing changes whether the viewer must be hidden;
		/// UpdateViewerSize applies the new _HideViewer.
		/// </summary>
		private async void ModalChanged(bool isModal)
		{
			_HideViewer = !LxApp.Instance.Navigation.IsInTopMostWindow(this);
			await UpdateViewerSize(false);
		}
		#endregion

		#region Overrides
		public string DocumentPath
		{
			get { return (string)GetValue(DocumentPathProperty); }
			set { SetValue(DocumentPathProperty, value); }
		}

		public string ViewerZoom
		{
			get { return (string)GetValue(ViewerZoomProperty); }
			set { SetValue(ViewerZoomProperty, value); }
		}

		public ICommand PrintCommand
		{
			get { return (ICommand)GetValue(PrintCommandProperty); }
			set { SetValue(PrintCommandProperty, value); }
		}

		public ICommand FailedCommand
		{
			get { return (ICommand)GetValue(FailedCommandProperty); }
			set { SetValue(FailedCommandProperty, value); }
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

		public ICommand TextSelectionCommand
		{
			get { return (ICommand)GetValue(TextSelectionCommandProperty); }
			set { SetValue(TextSelectionCommandProperty, value); }
		}

		protected override async void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			switch(e.Property.Name)
			{
				case nameof(DocumentPath):
					if (_PART_Content != null)
					{
						// An empty path closes the viewer; ShowViewer still runs and SetDocument
						// then only reports the end of loading.
						if (string.IsNullOrWhiteSpace(DocumentPath))
							ClearViewer();
						if (!ViewerConnector.Instance.Initialized)
							await ViewerConnector.Instance.Preload();
						await ShowViewer();
					}
					break;

				case nameof(ViewerZoom):
					if (_ViewerId.HasValue)
					{
						// "150 %" becomes "150" and parses to 150. The zoom is sent only if it is
						// at least 5 and differs from the viewer's zoom after rounding; e.g.
						// "150%" while the viewer is at 149.6 rounds to the same value and sends
						// nothing.
						var parsedString = (ViewerZoom ?? string.Empty).Replace("%", string.Empty).Trim();
						var connectionZoom = await ViewerConnector.Instance.GetZoom(_ViewerId.Value);
						if (!_IgnoreZoomUpdate && double.TryParse(parsedString, out double zoom) && zoom >= 5 && (int)Math.Round(zoom, 0) != (int)Math.Round(connectionZoom, 0))
							await ViewerConnector.Instance.ChangeZoom(_ViewerId.Value, ZoomType.Manual, zoom);
					}
					break;
				// ShowViewer resizes the window, and UpdateViewerSize uses a zero rectangle when
				// Visibility is not Visible.
				case nameof(Visibility):
					if (_PART_Content != null)
					{
						await ShowViewer();
					}
					break;
			}
		}

		/// <summary>
		/// Also true when the control has no window, because null is not equal to Minimized.
		/// </summary>
		private bool WindowSourceVisible()
		{
			var window = Window.GetWindow(this);
			return window?.WindowState != WindowState.Minimized;
		}
		#endregion

		#region Locals

		/// <summary>
		/// Opens the document only while the window is not minimized, but always resizes with
		/// forceResize.
		/// </summary>
		private async Task ShowViewer()
		{
			if (!IsLoaded)
				return;
			await _ViewerVisibilitySemaphore.WaitAsync();
			try
			{
				if (WindowSourceVisible())
				{
					await SetDocument();
					_ViewerVisible = true;
				}
				await UpdateViewerSize(true);
			}
			catch (Exception ex)
            {
				FailedCommand?.Execute(ex);
			}
			finally
			{
				_ViewerVisibilitySemaphore.Release();
			}
		}

		/// <summary>
		/// Moves the window to a zero rectangle instead of closing it, so showing it again needs no
		/// reopen.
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
				FailedCommand?.Execute(ex);
			}
			finally
			{
				_ViewerVisibilitySemaphore.Release();
			}
		}

		/// <summary>
		/// Closes the viewer and resets id, handle, host window and path so the next SetDocument
		/// opens a new viewer.
		/// </summary>
		private async void ClearViewer()
		{
			if (_ViewerId.HasValue)
			{
				try
				{
					await _ViewerAccessSemaphore.WaitAsync();
					await ViewerConnector.Instance.CloseViewer(_ViewerId.Value);
					_ViewerId = null;
					_Handle = IntPtr.Zero;
					_CurrentWindow = IntPtr.Zero;
					_InternalSetDocumentPath = null;
					// If the control is already unloaded, the viewer event handler is detached
					// here as well.
					if (!IsLoaded)
						ViewerConnector.Instance.ViewerEvent -= Instance_ViewerEvent;
				}
				catch (Exception ex)
				{
					FailedCommand?.Execute(ex);
				}
				finally
				{
					_ViewerAccessSemaphore.Release();
				}
			}
		}

		private async void Instance_ViewerEvent(BaseViewerMessage message)
		{
			// The connector raises events for every viewer; only messages for this control's
			// viewer are handled.
			if (message.ViewerId != _ViewerId)
				return;
			// Messages may arrive off the UI thread, and the dependency properties and commands
			// need the dispatcher.
			await InvokeOnDispatcher.InvokeAsync(() =>
			{
				switch (message)
				{
					case PrintRequest printRequest:
						PrintCommand?.Execute(null);
						break;

					case ZoomChangedRequest zoomChangedRequest:
						ViewerZoom = AddPercent(zoomChangedRequest.Zoom);
						// The viewer already holds this zoom, so the flag is cleared once
						// ViewerZoom shows it.
						_IgnoreZoomUpdate = false;
						break;

					case TextSelectedRequest textSelectedRequest:
						if (TextSelectionCommand?.CanExecute(textSelectedRequest.Text) ?? false)
							TextSelectionCommand.Execute(textSelectedRequest.Text);
						break;
				}
			});
		}

		/// <summary>
		/// Convert.ToInt32 rounds half to even: 99.5 gives "100%", and 100.5 gives "100%" as well.
		/// </summary>
		private static string AddPercent(double value) => Convert.ToInt32(value).ToString() + "%";

		private async Task SetDocument()
		{
			await _SettingDocSemaphore.WaitAsync();
			try
			{
				// An empty path or the path already shown opens nothing; LoadingCommand still gets
				// false so a loading indicator can end.
				if (string.IsNullOrWhiteSpace(DocumentPath) || _InternalSetDocumentPath == DocumentPath)
				{
					await InvokeOnDispatcher.InvokeAsync(() => LoadingCommand?.Execute(false));
					return;
				}
				await InvokeOnDispatcher.InvokeAsync(() => LoadingCommand?.Execute(true));

				// The window's top-left is passed to GetRectangle when the control has a window;
				// otherwise null is passed.
				var window = Window.GetWindow(this);
				System.Windows.Point? position = null;
				if (window != null)
					position = new System.Windows.Point(window.Left, window.Top);
				var r = ViewerWindowHelper.GetRectangle(_PART_Content, position);
				// Gets the current viewer id and a flag saying whether a new viewer is needed, so
				// an open viewer can load the new document.
				var (viewerId, handle) = await ViewerConnector.Instance.OpenViewer(DocumentPath, _ViewerId, !_ViewerId.HasValue, r);
				_InternalSetDocumentPath = DocumentPath;
				_ViewerId = viewerId;
				_Handle = handle;
				// The zoom commands' CanExecute depends on _ViewerId, which may have changed just
				// above.
				await InvokeOnDispatcher.InvokeAsync(() =>
				{
					DecreaseZoomCommand?.RaiseCanExecuteChanged();
					IncreaseZoomCommand?.RaiseCanExecuteChanged();
					FitToMaxPagesAcrossCommand?.RaiseCanExecuteChanged();
					FitToWidthCommand?.RaiseCanExecuteChanged();
					LoadingCommand?.Execute(false);
				});
			}
			catch (Exception ex)
			{
				FailedCommand?.Execute(ex);
			}
			finally
			{
				_SettingDocSemaphore.Release();
			}
		}
		#endregion

		#region Commands

		#region IncreaseZoom
		private RelayCommand _IncreaseZoomCommand;
		/// <summary>
		/// Lazily created; enabled only while a viewer is open. ChangeZoom returns the new zoom,
		/// which is shown without being sent back.
		/// </summary>
		public RelayCommand IncreaseZoomCommand => _IncreaseZoomCommand ?? (_IncreaseZoomCommand = new RelayCommand(async () =>
		{
			if (!_ViewerId.HasValue) return;

			_IgnoreZoomUpdate = true;
			ViewerZoom = AddPercent(await ViewerConnector.Instance.ChangeZoom(_ViewerId.Value, ZoomType.Increase));
			_IgnoreZoomUpdate = false;
		}, () => _ViewerId.HasValue));
		#endregion

		#region DecreaseZoom
		private RelayCommand _DecreaseZoomCommand;
		/// <summary>
		/// Same pattern as IncreaseZoomCommand, with ZoomType.Decrease.
		/// </summary>
		public RelayCommand DecreaseZoomCommand => _DecreaseZoomCommand ?? (_DecreaseZoomCommand = new RelayCommand(async () =>
		{
			if (!_ViewerId.HasValue) return;

			_IgnoreZoomUpdate = true;
			ViewerZoom = AddPercent(await ViewerConnector.Instance.ChangeZoom(_ViewerId.Value, ZoomType.Decrease));
			_IgnoreZoomUpdate = false;
		}, () => _ViewerId.HasValue));
		#endregion

		#region FitToWidth
		private RelayCommand _FitToWidthCommand;
		/// <summary>
		/// Same pattern; the viewer computes the fit-to-width zoom and returns it.
		/// </summary>
		public RelayCommand FitToWidthCommand => _FitToWidthCommand ?? (_FitToWidthCommand = new RelayCommand(async () =>
		{
			if (!_ViewerId.HasValue) return;

			_IgnoreZoomUpdate = true;
			ViewerZoom = AddPercent(await ViewerConnector.Instance.ChangeZoom(_ViewerId.Value, ZoomType.FitToWidth));
			_IgnoreZoomUpdate = false;
		}, () => _ViewerId.HasValue));
		#endregion

		#region FitToMaxPagesAcross
		private RelayCommand _FitToMaxPagesAcrossCommand;
		/// <summary>
		/// Same pattern; the viewer returns the zoom chosen for the maximum pages across.
		/// </summary>
		public RelayCommand FitToMaxPagesAcrossCommand => _FitToMaxPagesAcrossCommand ?? (_FitToMaxPagesAcrossCommand = new RelayCommand(async () =>
		{
			if (!_ViewerId.HasValue) return;

			_IgnoreZoomUpdate = true;
			ViewerZoom = AddPercent(await ViewerConnector.Instance.ChangeZoom(_ViewerId.Value, ZoomType.FitToMaxPagesAcross));
			_IgnoreZoomUpdate = false;
		}, () => _ViewerId.HasValue));
		#endregion

		#endregion
	}
}
