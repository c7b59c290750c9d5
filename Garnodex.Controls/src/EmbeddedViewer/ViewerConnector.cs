using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Garnodex.Controls.EmbeddedViewer.Messages;
using Garnodex.IPC.Messages;
using Garnodex.IPC.NetPipe;

namespace Garnodex.Controls.EmbeddedViewer
{
    /// <summary>
    /// The program's end of the embedded viewer: starts the viewer program (Garnodex.EmbeddableViewer.exe beside the
    /// program) with the name of the pipe this connector serves and the program's process id, waits for its
    /// ViewerReady, sends it the requests of EmbeddedDocumentViewer/EmbeddedImageViewer and hands the events it sends
    /// (print, zoom, text selection, back, crop, magnification, mouse wheel) on through ViewerEvent.
    /// </summary>
    public class ViewerConnector
    {
        /// <summary>
        /// The viewer program, started with the arguments "&lt;PipeName&gt; &lt;process id of this program&gt;";
        /// it connects to the pipe "garnodex.&lt;PipeName&gt;.&lt;process id&gt;".
        /// </summary>
        public const string ViewerProgram = "Garnodex.EmbeddableViewer.exe";
        public const string PipeName = "viewerhost";

        private static readonly Lazy<ViewerConnector> _Instance = new Lazy<ViewerConnector>(() => new ViewerConnector());
        public static ViewerConnector Instance => _Instance.Value;

        private readonly SemaphoreSlim _PreloadSemaphore = new SemaphoreSlim(1, 1);
        private NetPipeServer<BaseViewerMessage> _Server;
        private Process _ViewerProcess;
        private TaskCompletionSource<bool> _Exited;
        private Exception _StartError;

        private ViewerConnector()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Shutdown();
        }

        /// <summary>
        /// Raised (on a pipe thread) for every event message of any viewer; handlers pick theirs by ViewerId.
        /// </summary>
        public event ViewerEvent ViewerEvent;

        /// <summary>
        /// True while the viewer program runs and has reported ready.
        /// </summary>
        public bool Initialized { get; private set; }

        /// <summary>
        /// Starts the viewer program unless it already runs, and waits until it is ready. A failure to start is kept
        /// and reported by the next request.
        /// </summary>
        public async Task Preload()
        {
            await _PreloadSemaphore.WaitAsync();
            try
            {
                if (Initialized && _ViewerProcess != null && !_ViewerProcess.HasExited)
                {
                    return;
                }
                Initialized = false;
                _StartError = null;
                _Server?.Dispose();

                var ready = new TaskCompletionSource<bool>();
                var exited = new TaskCompletionSource<bool>();
                _Server = new NetPipeServer<BaseViewerMessage>(PipeName);
                _Server.RegisterHandler<ViewerReady>(m => ready.TrySetResult(true));
                _Server.RegisterHandler<PrintRequest>(RaiseViewerEvent);
                _Server.RegisterHandler<ZoomChangedRequest>(RaiseViewerEvent);
                _Server.RegisterHandler<TextSelectedRequest>(RaiseViewerEvent);
                _Server.RegisterHandler<BackEvent>(RaiseViewerEvent);
                _Server.RegisterHandler<BackDisabledChanged>(RaiseViewerEvent);
                _Server.RegisterHandler<Cropped>(RaiseViewerEvent);
                _Server.RegisterHandler<Magnificationchanged>(RaiseViewerEvent);
                _Server.RegisterHandler<SelectionDisabledChanged>(RaiseViewerEvent);
                _Server.RegisterHandler<MouseWheelChanged>(RaiseViewerEvent);
                _Server.Start();

                var startInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ViewerProgram),
                    $"{PipeName} {Process.GetCurrentProcess().Id}")
                {
                    UseShellExecute = false
                };
                _ViewerProcess = new Process { StartInfo = startInfo, EnableRaisingEvents = true };
                _ViewerProcess.Exited += (s, e) =>
                {
                    Initialized = false;
                    exited.TrySetResult(true);
                };
                _ViewerProcess.Start();
                _Exited = exited;

                if (await Task.WhenAny(ready.Task, exited.Task) != ready.Task)
                {
                    throw new InvalidOperationException($"{ViewerProgram} ended before it was ready (exit code {_ViewerProcess.ExitCode})");
                }
                Initialized = true;
            }
            catch (Exception ex)
            {
                _StartError = ex;
                _Server?.Dispose();
                _Server = null;
                Trace.TraceError("The embedded viewer could not be started: {0}", ex);
            }
            finally
            {
                _PreloadSemaphore.Release();
            }
        }

        private void RaiseViewerEvent(BaseViewerMessage message)
        {
            ViewerEvent?.Invoke(message);
        }

        /// <summary>
        /// Sends a request and waits for its answer; an answer carrying an exception, a viewer program that cannot
        /// be started or that ends meanwhile throw a ViewerException.
        /// </summary>
        private async Task<TOut> Request<TIn, TOut>(TIn message)
            where TIn : BaseViewerMessage
            where TOut : BaseViewerMessage
        {
            if (!Initialized)
            {
                await Preload();
            }
            if (!Initialized)
            {
                throw new ViewerException(_StartError != null ? new SubException(_StartError) : new SubException($"{ViewerProgram} is not running"));
            }

            var exited = _Exited.Task;
            var answer = _Server.SendAsync<TIn, TOut>(message);
            if (await Task.WhenAny(answer, exited) != answer)
            {
                throw new ViewerException(new SubException($"{ViewerProgram} has ended"));
            }
            var response = await answer;
            if (response?.Exception != null)
            {
                throw new ViewerException(response.Exception);
            }
            return response;
        }

        /// <summary>
        /// Opens the file in a new viewer window (newViewer) or in the viewer viewerId, placed at rect; returns the
        /// viewer's id and its window handle. tempDir is where the image viewer writes cropped images.
        /// </summary>
        public async Task<(Guid, IntPtr)> OpenViewer(string path, Guid? viewerId, bool newViewer, RectangleF rect, string tempDir = null)
        {
            var response = await Request<OpenFile, OpenFileResponse>(new OpenFile
            {
                ViewerId = viewerId,
                NewViewer = newViewer,
                Path = path,
                TempDir = tempDir,
                Left = rect.X,
                Top = rect.Y,
                Width = rect.Width,
                Height = rect.Height
            });
            return (response.ViewerId ?? viewerId ?? Guid.Empty, new IntPtr(response.WindowHandle));
        }

        public async Task<double> GetZoom(Guid viewerId)
        {
            return (await Request<GetZoom, ZoomResponse>(new GetZoom { ViewerId = viewerId })).Zoom;
        }

        /// <summary>
        /// Changes the zoom (zoom is the percentage for ZoomType.Manual) and returns the zoom the viewer applied.
        /// </summary>
        public async Task<double> ChangeZoom(Guid viewerId, ZoomType zoomType, double zoom = 100)
        {
            return (await Request<ChangeZoom, ZoomResponse>(new ChangeZoom { ViewerId = viewerId, ZoomType = zoomType, Zoom = zoom })).Zoom;
        }

        public async Task CloseViewer(Guid viewerId)
        {
            await Request<CloseViewer, CloseViewerResponse>(new CloseViewer { ViewerId = viewerId });
        }

        public async Task Back(Guid viewerId)
        {
            await Request<Back, BaseResponse>(new Back { ViewerId = viewerId });
        }

        public async Task Reset(Guid viewerId)
        {
            await Request<Reset, BaseResponse>(new Reset { ViewerId = viewerId });
        }

        public Task<GetInformation> GetInformation(Guid viewerId)
        {
            return Request<GetInformation, GetInformation>(new GetInformation { ViewerId = viewerId });
        }

        public async Task<double> GetCurrentMagnification(Guid viewerId)
        {
            return (await Request<GetCurrentMagnification, GetCurrentMagnification>(new GetCurrentMagnification { ViewerId = viewerId })).Magnification;
        }

        /// <summary>
        /// Returns the value the viewer holds afterwards.
        /// </summary>
        public async Task<bool> SetClipSelectionToImage(Guid viewerId, bool value)
        {
            return (await Request<SetClipSelectionToImage, ClipSelectionToImage>(new SetClipSelectionToImage { ViewerId = viewerId, Value = value })).Value;
        }

        public async Task SetHtoWRatio(Guid viewerId, double ratio)
        {
            await Request<SetHtoWRatio, BaseResponse>(new SetHtoWRatio { ViewerId = viewerId, Ratio = ratio });
        }

        public async Task UnsetHtoWRatio(Guid viewerId)
        {
            await Request<UnsetHtoWRatio, BaseResponse>(new UnsetHtoWRatio { ViewerId = viewerId });
        }

        public async Task SetFixedSelection(Guid viewerId, double width, double height)
        {
            await Request<SetFixedSelection, BaseResponse>(new SetFixedSelection { ViewerId = viewerId, Width = width, Height = height });
        }

        public async Task UnsetFixedSelection(Guid viewerId)
        {
            await Request<UnSetFixedSelection, BaseResponse>(new UnSetFixedSelection { ViewerId = viewerId });
        }

        /// <summary>
        /// Asks a running viewer program to end when this program ends.
        /// </summary>
        private void Shutdown()
        {
            try
            {
                if (Initialized && _ViewerProcess?.HasExited == false)
                {
                    _Server.SendAsync(new ShutdownViewerProcess()).Wait(1000);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
