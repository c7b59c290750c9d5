/*
 * Runs viewer windows on behalf of a host process that talks to it through a NetPipeClient, and
 * forwards the windows' events back to that host as messages. OpenFileAsync creates a document or
 * image viewer and records it in _Viewers under its id, the request handlers find it again through
 * GetViewer, and CloseViewerAsync closes it and removes it. Viewer work is passed to
 * InvokeOnDispatcher, and each request handler catches exceptions and returns them as a
 * SubException in its response instead of throwing. Event subscriptions are added when a viewer is
 * created and removed before it is closed or when opening it fails.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Garnodex.Controls.EmbeddedViewer.Messages;
using Garnodex.Helpers;
using Garnodex.IPC.Messages;
using Garnodex.IPC.NetPipe;

namespace Garnodex.EmbeddableViewer
{
    /// <summary>
    /// Owns the pipe client and the table of open viewers; it is the single place where host
    /// requests are mapped to viewer calls.
    /// </summary>
    class ViewerManager : IDisposable
    {
        /// <summary>
        /// Created, given its handlers and started in the constructor; Dispose releases it.
        /// </summary>
        NetPipeClient<BaseViewerMessage> _Client;
        /// <summary>
        /// Keyed by viewer id; the values are ViewerWrapper or ImageViewer instances. An entry is
        /// added only after its window has been shown and its file loaded, and it is removed only
        /// after the window has closed.
        /// </summary>
        Dictionary<Guid, IViewer> _Viewers;



        /// <summary>
        /// Every request type gets its handler before Start is called, and ViewerReady is sent
        /// last, so the host is only told the viewer is ready once all handlers are in place.
        /// </summary>
        public ViewerManager()
        {
            _Viewers = new Dictionary<Guid, IViewer>();
            // The client's own name is "viewer_" plus a new Guid in "N" format, which is 32 hex
            // digits without dashes, so each instance has a distinct name; the pipe name and
            // process id come from Program.
            _Client = new NetPipeClient<BaseViewerMessage>($"viewer_{Guid.NewGuid():N}", Program.PipeName, Program.ProcessId);
            _Client.RegisterHandler<OpenFile, OpenFileResponse>(OpenFileAsync);
            _Client.RegisterHandler<ChangeZoom, ZoomResponse>(ChangeZoom);
            _Client.RegisterHandler<GetZoom, ZoomResponse>(GetZoom);
            _Client.RegisterHandler<MovePage, PageCount>(MovePage);
            _Client.RegisterHandler<GetPageCount, PageCount>(GetPageCount);
            _Client.RegisterHandler<CloseViewer, CloseViewerResponse>(CloseViewerAsync);
            _Client.RegisterHandler<Reset, BaseResponse>(Reset);
            _Client.RegisterHandler<Back, BaseResponse>(Back);
            _Client.RegisterHandler<SetHtoWRatio, BaseResponse>(SetHtoWRatio);
            _Client.RegisterHandler<UnsetHtoWRatio, BaseResponse>(UnsetHtoWRatio);
            _Client.RegisterHandler<SetClipSelectionToImage, ClipSelectionToImage>(SetClipSelectionToImage);
            _Client.RegisterHandler<GetClipSelectionToImage, ClipSelectionToImage>(GetClipSelectionToImage);
            _Client.RegisterHandler<GetCurrentMagnification, GetCurrentMagnification>(GetCurrentMagnification);
            _Client.RegisterHandler<SetFixedSelection, BaseResponse>(SetFixedSelection);
            _Client.RegisterHandler<UnSetFixedSelection, BaseResponse>(UnSetFixedSelection);
            _Client.RegisterHandler<GetInformation, GetInformation>(GetInformation);
            // With no subscriber, the null-conditional call makes a shutdown message do nothing.
            _Client.RegisterHandler<ShutdownViewerProcess>(m => ShutdownRequested?.Invoke());

            _Client.Start();
            // The returned task is not awaited, because the constructor cannot await.
            _Client.SendAsync(new ViewerReady());
        }

        /// <summary>
        /// Raised (on a pipe thread) when the host sends ShutdownViewerProcess; Program ends the application.
        /// </summary>
        public event Action ShutdownRequested;

        //--------- Page Methods --------------

        private PageCount GetPageCount(GetPageCount getPageCount)
        {


            // Reads the page count through InvokeOnDispatcher. A missing or unknown id, or one
            // that belongs to an image viewer, fails inside the try and is returned as Ok = false.
            try
            {
                var viewer = GetViewer<ViewerWrapper>(getPageCount.ViewerId);
                var count = InvokeOnDispatcher.Invoke(() => viewer.PageCount);
                return new PageCount() {Ok = true, Count = count};

            }
            catch (Exception e)
            {
                return new PageCount() { Ok = false, Exception = new SubException(e) };
            }
        }

        /// <summary>
        /// Moves one step in the document and returns the page count read after the move. A
        /// MoveType outside the four handled cases leaves the document as it is and still returns
        /// Ok = true.
        /// </summary>
        private PageCount MovePage(MovePage movePage)
        {
            ViewerWrapper viewer;
            try
            {
                viewer = GetViewer<ViewerWrapper>(movePage.ViewerId);
                var count = InvokeOnDispatcher.Invoke(() =>
                {
                    switch (movePage.MoveType)
                    {
                        case PageMoveType.First:
                            viewer.FirstPage();
                            break;
                        case PageMoveType.Last:
                            viewer.LastPage();
                            break;
                        case PageMoveType.Next:
                            viewer.NextPage();
                            break;
                        case PageMoveType.Previous:
                            viewer.PreviousPage();
                            break;
                    }
                    return viewer.PageCount;
                });
                return new PageCount() { Ok = true, Count = count };
            }
            catch (Exception e)
            {
                return new PageCount() { Ok = false, Exception = new SubException(e) };
            }
        }

        /// <summary>
        /// Returns the document viewer's current zoom, read through InvokeOnDispatcher.
        /// </summary>
        private ZoomResponse GetZoom(GetZoom getZoom)
        {
            try
            {
                var viewer = GetViewer<ViewerWrapper>(getZoom.ViewerId);
                var zoom = InvokeOnDispatcher.Invoke(() => viewer.Zoom);
                return new ZoomResponse() {Ok = true, Zoom = zoom};
            }
            catch (Exception e)
            {
                return new ZoomResponse() {Ok = false, Exception = new SubException(e)};
            }
        }

        /// <summary>
        /// Applies one zoom action and returns the zoom read back afterwards, so the host sees the
        /// value the viewer actually settled on, for example after FitToWidth. A ZoomType that
        /// matches no case changes nothing and just reports the current zoom.
        /// </summary>
        private ZoomResponse ChangeZoom(ChangeZoom changeZoom)
        {
            ViewerWrapper viewer;
            try
            {
                viewer = GetViewer<ViewerWrapper>(changeZoom.ViewerId);
                var newZoom = InvokeOnDispatcher.Invoke(() =>
                {

                    switch (changeZoom.ZoomType)
                    {
                        case ZoomType.IncreaseZoom:
                            viewer.IncreaseZoom();
                            break;
                        case ZoomType.DecreaseZoom:
                            viewer.DecreaseZoom();
                            break;
                        case ZoomType.FitToHeight:
                            viewer.FitToHeight();
                            break;
                        case ZoomType.FitToWidth:
                            viewer.FitToWidth();
                            break;
                        case ZoomType.FitToPage:
                            // The host's FitToPage request is served by the viewer's
                            // FitToMaxPagesAcross.
                            viewer.FitToMaxPagesAcross();
                            break;
                        case ZoomType.ChangeZoom:
                            // An absent Zoom value falls back to 100; a value of 150 sets the zoom
                            // to 150.
                            viewer.Zoom = changeZoom?.Zoom ?? 100;
                            break;
                    }
                    return viewer.Zoom;
                });

                return new ZoomResponse() {Ok = true, Zoom = newZoom};

            }
            catch (Exception e)
            {
                return new ZoomResponse() { Exception = new SubException(e), Ok = false };
            }
        }


        /// <summary>
        /// Shared lookup for every handler. A null id throws ArgumentNullException and an id not in
        /// _Viewers throws KeyNotFoundException; callers catch both and turn them into failure
        /// responses.
        /// </summary>
        private T GetViewer<T>(Guid? id) where T : class
        {
            if (!id.HasValue)
            {
                throw new ArgumentNullException("ViewerId");
            }
            
            if (!_Viewers.ContainsKey(id.Value))
            {
                throw new KeyNotFoundException($"Viewer with id {id} not found");
            }

            // The "as" cast returns null when the stored viewer is of another kind, for example an
            // image viewer id sent with a zoom request. The caller's use of that null then fails
            // inside its try.
            return _Viewers[id.Value] as T;
        }

        /// <summary>
        /// Closes a viewer of either kind and forgets its id. If closing throws, the id stays in
        /// _Viewers and the exception is returned in the response.
        /// </summary>
        private async Task<CloseViewerResponse> CloseViewerAsync(CloseViewer closeViewer)
        {
            try
            {
                var viewer = GetViewer<IViewer>(closeViewer.ViewerId);
                if (viewer is ViewerWrapper wrapper)
                {
                    // Events are detached before the window closes, so nothing from a closing
                    // viewer is forwarded to the host.
                    Unsubscribe(wrapper);

                    await InvokeOnDispatcher.InvokeAsync(() =>
                     {
                         wrapper.InternalViewer.Close();
                         // Dropping the reference to the closed window leaves the wrapper with no
                         // window to reach.
                         wrapper.InternalViewer = null;
                     });
                   
                }
                else if (viewer is ImageViewer imageViewer)
                {
                    Unsubscribe(imageViewer);
                    
                    await InvokeOnDispatcher.InvokeAsync(imageViewer.Close);
                }

                // Reached for any viewer type, so an id whose viewer is neither kind is still
                // removed. The success response carries no exception.
                _Viewers.Remove(closeViewer.ViewerId.Value);
                return new CloseViewerResponse();
            }
            catch (Exception e)
            {
                return new CloseViewerResponse() { Exception = new SubException(e) };
            }
        }

        /// <summary>
        /// Must remove exactly the handlers OpenFileAsync attaches to a ViewerWrapper.
        /// </summary>
        private void Unsubscribe(ViewerWrapper wrapper)
        {
            wrapper.PrintRequested -= Viewer_PrintRequested;
            wrapper.TextSelected -= Viewer_TextSelected;
            wrapper.ZoomChanged -= Viewer_ZoomChanged;
        }

        /// <summary>
        /// Must remove exactly the seven handlers OpenFileAsync attaches to an ImageViewer.
        /// </summary>
        private void Unsubscribe(ImageViewer imageViewer)
        {
            imageViewer.PrintRequested -= Viewer_PrintRequested;
            imageViewer.Back -= ImageViewer_Back;
            imageViewer.BackDisabledChanged -= ImageViewer_BackDisabledChanged;
            imageViewer.Cropped -= ImageViewer_Cropped;
            imageViewer.MagnificationChanged -= ImageViewer_Magnificationchanged;
            imageViewer.SelectionDisabledChanged -= ImageViewer_SelectionDisabledChanged;
            imageViewer.MouseWheelChanged -= ImageViewer_MouseWheelChanged;
        }

        /// <summary>
        /// Image-only handlers such as this one also copy the exception message into Message on
        /// failure, not just the SubException.
        /// </summary>
        private BaseResponse Reset(Reset reset)
        {
            try
            {
                var viewer = GetViewer<ImageViewer>(reset.ViewerId);
                InvokeOnDispatcher.Invoke(viewer.Reset);
                return new BaseResponse() { Ok = true };
            }
            catch (Exception exception)
            {
                var response = new BaseResponse() {Ok = false, Message = exception.Message};
                response.Exception = new SubException(exception);
                return response;
            }
        }

        /// <summary>
        /// Calls the image viewer's OneLevelUp and reports only whether the call succeeded.
        /// </summary>
        private BaseResponse Back(Back back)
        {
            try
            {
                var viewer = GetViewer<ImageViewer>(back.ViewerId);
                InvokeOnDispatcher.Invoke(viewer.OneLevelUp);
                return new BaseResponse() { Ok = true };
            }
            catch (Exception exception)
            {
                var response = new BaseResponse() { Ok = false, Message = exception.Message };
                response.Exception = new SubException(exception);
                return response;
            }
        }

        /// <summary>
        /// Switches the image viewer to a fixed height-to-width ratio.
        /// </summary>
        private BaseResponse SetHtoWRatio(SetHtoWRatio setHtoWRatio)
        {
            ImageViewer viewer;
            try
            {
                viewer = GetViewer<ImageViewer>(setHtoWRatio.ViewerId);
                InvokeOnDispatcher.Invoke(() =>
                {
                    // Rejects 0 and negatives such as -1.5 before either property is touched, so
                    // the viewer's existing ratio setting stays unchanged.
                    if (setHtoWRatio.Ratio <= 0)
                        throw new InvalidOperationException("Value cannot be NULL or smaller than Zero");

                    // The flag is set first and the ratio second, both inside the same dispatcher
                    // call.
                    viewer.HtoWRationSet = true;
                    viewer.HtoWRatio = setHtoWRatio.Ratio;

                });

                
                return new BaseResponse() { Ok = true };
            }
            catch (Exception exception)
            {
                var response = new BaseResponse() { Ok = false, Message = exception.Message };
                response.Exception = new SubException(exception);
                return response;
            }
        }

        private BaseResponse UnsetHtoWRatio(UnsetHtoWRatio unsetHtoWRatio)
        {
            try
            {
                var viewer = GetViewer<ImageViewer>(unsetHtoWRatio.ViewerId);
                InvokeOnDispatcher.Invoke(() =>
                {
                    viewer.HtoWRationSet = false;
                    // A ratio of 1 is stored along with the cleared flag, so the property holds a
                    // neutral value while it is unused.
                    viewer.HtoWRatio = 1;
                });
                return new BaseResponse() { Ok = true };
            }
            catch (Exception exception)
            {
                var response = new BaseResponse() { Ok = false , Message = exception.Message};
                response.Exception = new SubException(exception);
                return response;
            }
        }

        /// <summary>
        /// Returns the value read back from the viewer after setting it, not the value in the
        /// request. On failure the response carries only the exception.
        /// </summary>
        private ClipSelectionToImage SetClipSelectionToImage(SetClipSelectionToImage setClipSelectionToImage)
        {
            ImageViewer viewer;
            try
            {
                viewer = GetViewer<ImageViewer>(setClipSelectionToImage.ViewerId);
                InvokeOnDispatcher.Invoke(() =>
                {
                    viewer.ClipSelectionToImage = setClipSelectionToImage.Value;
                });

                return new ClipSelectionToImage() { Value = viewer.ClipSelectionToImage };
            }
            catch (Exception exception)
            {
                var response = new ClipSelectionToImage();
                response.Exception = new SubException(exception);
                return response;
            }
        }

        /// <summary>
        /// Reads the setting directly, without going through InvokeOnDispatcher.
        /// </summary>
        private ClipSelectionToImage GetClipSelectionToImage(GetClipSelectionToImage getClipSelectionToImage)
        {
            try
            {
                var viewer = GetViewer<ImageViewer>(getClipSelectionToImage.ViewerId);
                return new ClipSelectionToImage() { Value = viewer.ClipSelectionToImage };
            }
            catch (Exception exception)
            {
                var response = new ClipSelectionToImage();
                response.Exception = new SubException(exception);
                return response;
            }
        }

        /// <summary>
        /// Returns the image viewer's current Magnification, or the exception if the id is missing,
        /// unknown or not an image viewer.
        /// </summary>
        private GetCurrentMagnification GetCurrentMagnification(GetCurrentMagnification getCurrentMagnification)
        {
            try
            {
                var viewer = GetViewer<ImageViewer>(getCurrentMagnification.ViewerId);
                return new GetCurrentMagnification() {Magnification = viewer.Magnification};
            }
            catch (Exception exception)
            {
                var response = new GetCurrentMagnification();
                response.Exception = new SubException(exception);
                return response;
            }
        }

        /// <summary>
        /// Passes the requested width and height to the viewer's SetFixedSelection unchanged.
        /// </summary>
        private BaseResponse SetFixedSelection(SetFixedSelection setFixedSelection)
        {
            ImageViewer viewer;
            try
            {
                viewer = GetViewer<ImageViewer>(setFixedSelection.ViewerId);
                InvokeOnDispatcher.Invoke(() =>
                {
                    viewer.SetFixedSelection(setFixedSelection.Width, setFixedSelection.Height); 
                });

                return new BaseResponse() { Ok = true};
            }
            catch (Exception e)
            {
                var response = new BaseResponse() { Ok = false, Message = e.Message };
                response.Exception = new SubException(e);
                return response;
            }
        }

        /// <summary>
        /// Calls the image viewer's UnSetFixedSelection and reports only success or failure.
        /// </summary>
        private BaseResponse UnSetFixedSelection(UnSetFixedSelection unSetFixedSelection)
        {
            try
            {
                var viewer = GetViewer<ImageViewer>(unSetFixedSelection.ViewerId);
                InvokeOnDispatcher.Invoke(() =>
                {
                    viewer.UnSetFixedSelection();
                });
                return new BaseResponse() { Ok = true };
            }
            catch (Exception e)
            {
                var response = new BaseResponse() { Ok = false, Message = e.Message };
                response.Exception = new SubException(e);
                return response;
            }
        }

        /// <summary>
        /// Reports two pairs of facts: the original file name and size from Filename and
        /// OrginalImageSize, and the current image name and size from CurrentImage and
        /// CurrentImageRect.
        /// </summary>
        private GetInformation GetInformation(GetInformation getInformation)
        {
            try
            {
                var viewer = GetViewer<ImageViewer>(getInformation.ViewerId);
                return new GetInformation()
                {
                    OriginalFilename = viewer.Filename,
                    CurrentFilename = viewer.CurrentImage,
                    OriginalHeight = viewer.OrginalImageSize.Height,
                    OriginalWidth = viewer.OrginalImageSize.Width,
                    CurrentHeight = viewer.CurrentImageRect.Height,
                    CurrentWidth = viewer.CurrentImageRect.Width
                };
            }
            catch (Exception exception)
            {
                return new GetInformation() { Exception = new SubException(exception) };
            }
        }

        /// <summary>
        /// Opens a file either in a new viewer window or in an existing one, and returns the viewer
        /// id together with the window's native handle, so the host can address the viewer later
        /// and place its window.
        /// </summary>
        private async Task<OpenFileResponse> OpenFileAsync(OpenFile file)
        {

            Guid id;
            try
            {
                // Without a ViewerId a new Guid is used. With NewViewer false, that new id is
                // never in _Viewers, so the lookup throws and the request fails.
                id = file.ViewerId ?? Guid.NewGuid();
                var handle = await InvokeOnDispatcher.InvokeAsync(() =>
                 {
                     // The kind of viewer is chosen from the path. If the existing viewer is of
                     // the other kind, GetViewer returns null and the load fails.
                     var type = ViewerTypeSelector.GetViewerType(file.Path);
                     if (type == (typeof(ViewerWrapper)))
                     {
                         // The window is created without borders, at the bounds the host supplied.
                         if (file.NewViewer)
                         {
                             var viewer = new ViewerWrapper(id);
                             viewer.InternalViewer = new Viewer()
                             {
                                 Top = file.Top, Left = file.Left, Width = file.Width, Height = file.Height,
                                 WindowStyle = WindowStyle.None
                             };
                             viewer.PrintRequested += Viewer_PrintRequested;
                             viewer.TextSelected += Viewer_TextSelected;
                             viewer.ZoomChanged += Viewer_ZoomChanged;
                             // Show runs before the document is loaded and before the id is added,
                             // so the window already exists when its handle is read below.
                             try
                             {
                                 viewer.InternalViewer.Show();
                                 viewer.SetDocument(file.Path);
                                 // Reached only after Show and SetDocument succeed. A duplicate id
                                 // makes Add throw, and the catch below then closes the new
                                 // window.
                                 _Viewers.Add(id, viewer);
                             }
                             catch
                             {
                                 // Undoes the subscriptions and the window, so a viewer that fails
                                 // to open leaves no handlers, no window and no entry behind, and
                                 // the exception still reaches the outer catch.
                                 Unsubscribe(viewer);
                                 viewer.InternalViewer.Close();
                                 throw;
                             }
                         }
                         else
                         {
                             // Reuses the existing document viewer by loading the new path into
                             // it.
                             GetViewer<ViewerWrapper>(id).SetDocument(file.Path);
                         }

                     }
                     else if (type == typeof(ImageViewer))
                     {
                         if (file.NewViewer)
                         {
                             var viewer = new ImageViewer(id)
                             {
                                 Top = file.Top,
                                 Left = file.Left, 
                                 Width = file.Width,
                                 Height = file.Height,
                                 WindowStyle = WindowStyle.None
                             };
                             viewer.PrintRequested += Viewer_PrintRequested;
                             viewer.Back += ImageViewer_Back;
                             viewer.BackDisabledChanged += ImageViewer_BackDisabledChanged;
                             viewer.Cropped += ImageViewer_Cropped;
                             viewer.MagnificationChanged += ImageViewer_Magnificationchanged;
                             viewer.SelectionDisabledChanged += ImageViewer_SelectionDisabledChanged;
                             viewer.MouseWheelChanged += ImageViewer_MouseWheelChanged;
                             try
                             {
                                 viewer.Show();
                                 viewer.SetImage(file.Path, file.TempDir);
                                 _Viewers.Add(id, viewer);
                             }
                             catch
                             {
                                 // Same cleanup as for the document viewer: detach all seven
                                 // handlers, close the window, rethrow.
                                 Unsubscribe(viewer);
                                 viewer.Close();
                                 throw;
                             }
                         }
                         else
                         {
                             GetViewer<ImageViewer>(id).SetImage(file.Path, file.TempDir);
                         }
                     }

                     // If the path maps to neither viewer kind, nothing was created, so this
                     // lookup throws unless a viewer with this id already exists.
                     // WindowInteropHelper.Handle gives the Win32 window handle of the viewer's
                     // window.
                     return new System.Windows.Interop.WindowInteropHelper(_Viewers[id].ViewerWindow).Handle;
                 });


                // The IntPtr handle is widened to a long for the message.
                return new OpenFileResponse() { ViewerId = id, WindowHandle = handle.ToInt64(), Ok = true};

            }
            catch (Exception e)
            {
                return new OpenFileResponse() { Ok = false, Exception = new SubException(e)};
            }

        }

        /// <summary>
        /// This and the handlers below run as async void event handlers. Each one forwards only
        /// when the sender is the expected viewer type and tags the message with that viewer's id.
        /// </summary>
        private async void ImageViewer_Back(object sender, bool justCancel)
        {
            if (sender is ImageViewer viewer)
                await _Client.SendAsync(new BackEvent() {ViewerId = viewer.ViewerId,JustCancel = justCancel});
        }

        private async void ImageViewer_BackDisabledChanged(object sender, bool value)
        {
            if (sender is ImageViewer viewer)
                await _Client.SendAsync(new BackDisabledChanged() { ViewerId = viewer.ViewerId, Value = value });
        }

        /// <summary>
        /// The cropped Size is split into separate Width and Height fields.
        /// </summary>
        private async void ImageViewer_Cropped(object sender, Size value)
        {
            if (sender is ImageViewer viewer)
                await _Client.SendAsync(new Cropped() { ViewerId = viewer.ViewerId, Width = value.Width, Height = value.Height});
        }

        private async void ImageViewer_Magnificationchanged(object sender, double value)
        {
            if (sender is ImageViewer viewer)
                await _Client.SendAsync(new Magnificationchanged() { ViewerId = viewer.ViewerId, Value = value });
        }

        private async void ImageViewer_SelectionDisabledChanged(object sender, bool value)
        {
            if (sender is ImageViewer viewer)
                await _Client.SendAsync(new SelectionDisabledChanged() { ViewerId = viewer.ViewerId, Value = value });
        }

        private async void ImageViewer_MouseWheelChanged(object sender, MouseWheelEventArgs e)
        {
            // Only the sign of Delta is sent: 120 becomes ScrollUp, while -120 and 0 both become
            // ScrollDown.
            if (sender is ImageViewer viewer)
                await _Client.SendAsync(new MouseWheelChanged()
                {
                    ViewerId = viewer.ViewerId, Value = e.Delta > 0 ? MouseWheelDirection.ScrollUp : MouseWheelDirection.ScrollDown
                });
        }

        /// <summary>
        /// Text selection is forwarded only for document viewers, the only kind that subscribes.
        /// </summary>
        private async void Viewer_TextSelected(object sender, string text)
        {
            if(sender is ViewerWrapper viewer)
                await _Client.SendAsync(new TextSelectedRequest() { ViewerId = viewer.ViewerId, Text = text });
        }

        /// <summary>
        /// Document and image viewers both subscribe to this handler, and either sender is
        /// forwarded.
        /// </summary>
        private async void Viewer_PrintRequested(object sender)
        {
            if (sender is IViewer viewer)
                await _Client.SendAsync(new PrintRequest() { ViewerId = viewer.ViewerId });
        }

        /// <summary>
        /// Forwards the new zoom value from a document viewer.
        /// </summary>
        private async void Viewer_ZoomChanged(object sender, double e)
        {
            if (sender is ViewerWrapper viewer)
                await _Client.SendAsync(new ZoomChangedRequest() { ViewerId = viewer.ViewerId, Zoom = e });
        }

        /// <summary>
        /// Disposes only the pipe client; open viewer windows and the _Viewers entries are left as
        /// they are.
        /// </summary>
        public void Dispose()
        {
            _Client?.Dispose();
        }
    }
}
