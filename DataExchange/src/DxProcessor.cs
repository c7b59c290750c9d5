/*
 * Exchanges XML requests and responses, plain texts and a version query with other windows through
 * WM_COPYDATA. WindowsMessageHandler unpacks an incoming message and receive sorts it by kind.
 * Requests are queued with their sender's window. ProcessNext later runs the subscribed handlers
 * and sends the response back to that window. Responses are matched by request id to the handler
 * that SendRequest registered. One lock guards the queue, the pending handlers and the
 * subscriptions. The sending side and the receiving side both read _OwnWindow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DataExchange
{
    /// <summary>
    /// Exchanges requests and responses with other applications' windows by WM_COPYDATA: the text of a message is
    /// UTF-16, its kind (DxType) travels in dwData, and the sender's window in wParam, so a response finds its way
    /// back. Incoming requests queue until ProcessNext hands them to the handlers subscribed for their type (a
    /// DWD_SYNCHRONOUS request is processed at once); the response goes back to the sender.
    /// </summary>
    [Export(typeof(IDxProcessor))]
    public class DxProcessor : IDxProcessor
    {
        /// <summary>
        /// The Win32 message number of WM_COPYDATA.
        /// </summary>
        public const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Every Request and Response element and child lives in this namespace; DxXml.Root rejects
        /// a root in any other.
        /// </summary>
        public static readonly XNamespace Namespace = "http://garnodex.example/Garnodex/DataExchange";
        /// <summary>
        /// Stamped into each new request, and OR-ed into the answer to DWD_CLLGETVERSION.
        /// </summary>
        private const int Version = 1;

        /// <summary>
        /// Guards _Requests, _PendingResponses, _Subscriptions and _Exclusive; handlers themselves
        /// are called outside it.
        /// </summary>
        private readonly object _Lock = new object();
        /// <summary>
        /// Each request is paired with the window that sent it, where ProcessNext later sends the
        /// response.
        /// </summary>
        private readonly Queue<Tuple<IntPtr, IDxRequest>> _Requests = new Queue<Tuple<IntPtr, IDxRequest>>();
        /// <summary>
        /// One handler per request id. A second SendRequest with the same id replaces the first
        /// handler, and an entry is removed once its response has been handled.
        /// </summary>
        private readonly Dictionary<Guid, DxResponseHandler> _PendingResponses = new Dictionary<Guid, DxResponseHandler>();
        private readonly Dictionary<DxRequestType, List<DxRequestHandler>> _Subscriptions = new Dictionary<DxRequestType, List<DxRequestHandler>>();
        /// <summary>
        /// Request types whose only subscription was made exclusive; no further handler may join
        /// them.
        /// </summary>
        private readonly HashSet<DxRequestType> _Exclusive = new HashSet<DxRequestType>();
        /// <summary>
        /// The window that last received a WM_COPYDATA here. Send passes it as the sender so that
        /// the reply comes back to it.
        /// </summary>
        private IntPtr _OwnWindow;

        public IDxRequest NewRequest(DxRequestType RequestType)
        {
            // The local time serializes with its offset because of RoundtripKind in ToXml.
            return new DxRequest(Guid.NewGuid(), RequestType, Version, DateTime.Now);
        }

        public IDxResponse NewResponse(IDxRequest Request)
        {
            if (Request == null)
                throw new ArgumentNullException(nameof(Request));
            // The response copies the request's id and version, so the sender can match it. Its
            // result stays PRCRES_NULL until ProcessNext sets one.
            return new DxResponse(Request.RequestId, Request.Version, DateTime.Now) { Result = DxResult.PRCRES_NULL };
        }

        public int RequestsInQueue
        {
            get { lock (_Lock) return _Requests.Count; }
        }

        public IntPtr WindowsMessageHandler(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Other messages are marked unhandled so that the caller's window procedure can go on
            // with them.
            if (msg != WM_COPYDATA || lParam == IntPtr.Zero)
            {
                handled = false;
                return IntPtr.Zero;
            }
            handled = true;
            _OwnWindow = hwnd;
            var data = (COPYDATASTRUCT)Marshal.PtrToStructure(lParam, typeof(COPYDATASTRUCT));
            // The kind may carry the DWD_SYNCHRONOUS flag on top of the message type; receive
            // splits the two.
            var kind = (DxType)data.dwData.ToInt32();
            // cbData counts bytes, and UTF-16 uses two per character. For example, 20 bytes are
            // read as 10 characters, without relying on a terminator.
            var text = data.lpData == IntPtr.Zero ? null : Marshal.PtrToStringUni(data.lpData, data.cbData / 2);
            // The DxResult becomes the return value that the sender's SendMessage receives.
            return new IntPtr((int)receive(wParam, kind, text));
        }

        private DxResult receive(IntPtr sender, DxType kind, string text)
        {
            var synchronous = (kind & DxType.DWD_SYNCHRONOUS) != 0;
            switch (kind & ~DxType.DWD_SYNCHRONOUS)
            {
                case DxType.DWD_XMLREQUEST:
                    var request = DxRequest.Parse(text, out var requestError);
                    if (request == null)
                        return requestError;
                    lock (_Lock)
                        _Requests.Enqueue(Tuple.Create(sender, (IDxRequest)request));
                    // ProcessNext takes the oldest queued request, which is the one just queued
                    // only when nothing was waiting before it. Its result then becomes the answer
                    // to the sender.
                    return synchronous ? ProcessNext() : DxResult.SNDRES_ENQUEUED;

                case DxType.DWD_XMLRESPONSE:
                    var response = DxResponse.Parse(text, out var responseError);
                    if (response == null)
                        return responseError;
                    DxResponseHandler handler;
                    lock (_Lock)
                    {
                        // The entry is removed before the handler runs, so a second response with
                        // the same id gets PRCERR_NOHANDLER.
                        if (_PendingResponses.TryGetValue(response.RequestId, out handler))
                            _PendingResponses.Remove(response.RequestId);
                    }
                    if (handler == null)
                        return DxResult.PRCERR_NOHANDLER;
                    handler(response);
                    return DxResult.PRCRES_SUCCEEDED;

                case DxType.DWD_CLLGETVERSION:
                    // The version number is combined with the success code, so one return value
                    // carries both.
                    return DxResult.PRCSCC_WITHRESULT | (DxResult)Version;

                case DxType.DWD_STRMESSAGE:
                case DxType.DWD_XMLMESSAGE:
                    Trace.TraceInformation(text);
                    return DxResult.PRCRES_SUCCEEDED;

                case DxType.DWD_STRWARNING:
                    Trace.TraceWarning(text);
                    return DxResult.PRCRES_SUCCEEDED;

                case DxType.DWD_STRERROR:
                    Trace.TraceError(text);
                    return DxResult.PRCRES_SUCCEEDED;

                default:
                    return DxResult.PRCERR_NOTSUPPORTED;
            }
        }

        /// <summary>
        /// The handler is registered before sending, because a response can arrive while
        /// SendMessage is still waiting if the other side processes the request synchronously. Only
        /// SNDRES_FAILED removes the handler again; any other result leaves it waiting for a
        /// response.
        /// </summary>
        public DxResult SendRequest(IntPtr Target, IDxRequest Request, DxResponseHandler ResponseHandler)
        {
            if (Request == null)
                return DxResult.SNDRES_NULL;
            if (ResponseHandler != null)
            {
                lock (_Lock)
                    _PendingResponses[Request.RequestId] = ResponseHandler;
            }
            var result = Send(Target, DxType.DWD_XMLREQUEST, DxRequest.ToXml(Request).ToString(SaveOptions.DisableFormatting));
            if (result == DxResult.SNDRES_FAILED)
            {
                lock (_Lock)
                    _PendingResponses.Remove(Request.RequestId);
            }
            return result;
        }

        /// <summary>
        /// Sends the text to the target window and returns what its handler answered; SNDRES_FAILED when the
        /// message did not arrive.
        /// </summary>
        public DxResult Send(IntPtr Target, DxType dwData, string text)
        {
            // A zero target is answered with SNDRES_NULL without anything being sent.
            if (Target == IntPtr.Zero)
                return DxResult.SNDRES_NULL;
            var buffer = Marshal.StringToHGlobalUni(text ?? String.Empty);
            try
            {
                // The length excludes the terminating zero that StringToHGlobalUni adds, matching
                // the receiver, which reads exactly cbData / 2 characters.
                var data = new COPYDATASTRUCT { dwData = new IntPtr((int)dwData), cbData = (text ?? String.Empty).Length * 2, lpData = buffer };
                // Falls back to the process's main window until a WM_COPYDATA has told this
                // instance its own window.
                var sender = _OwnWindow != IntPtr.Zero ? _OwnWindow : Process.GetCurrentProcess().MainWindowHandle;
                var result = SendMessage(Target, WM_COPYDATA, sender, ref data);
                // A zero return, which is also what an unhandled message or a missing window
                // gives, becomes SNDRES_FAILED. Any other value is read as the receiver's
                // DxResult.
                return result == IntPtr.Zero ? DxResult.SNDRES_FAILED : (DxResult)result.ToInt32();
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return DxResult.SNDRES_FAILED;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// Hands the oldest request to the handlers of its type, each filling the proposed response, and sends
        /// the response back to the sender. PRCRES_NULL when the queue is empty.
        /// </summary>
        public DxResult ProcessNext()
        {
            Tuple<IntPtr, IDxRequest> next;
            List<DxRequestHandler> handlers;
            lock (_Lock)
            {
                if (_Requests.Count == 0)
                    return DxResult.PRCRES_NULL;
                next = _Requests.Dequeue();
                // The list is copied so that the handlers run outside the lock, unaffected by
                // subscriptions that change meanwhile.
                handlers = _Subscriptions.TryGetValue(next.Item2.RequestType, out var list) ? list.ToList() : new List<DxRequestHandler>();
            }

            var response = NewResponse(next.Item2);
            if (handlers.Count == 0)
            {
                response.Result = DxResult.PRCERR_NOHANDLER;
            }
            else
            {
                // Starts from success. Handlers run in subscription order and may change the
                // result or message of the shared response.
                response.Result = DxResult.PRCRES_SUCCEEDED;
                foreach (var handler in handlers)
                {
                    try
                    {
                        handler(next.Item2, response);
                    }
                    catch (Exception ex)
                    {
                        // The first exception stops the remaining handlers, and changes that
                        // earlier handlers made to the response are kept.
                        response.Result = DxResult.PRCERR_EXCSPECIFIC;
                        response.Message = ex.Message;
                        break;
                    }
                }
            }
            // A request without a sender window gets no reply, but its result is still returned
            // here.
            if (next.Item1 != IntPtr.Zero)
                Send(next.Item1, DxType.DWD_XMLRESPONSE, DxResponse.ToXml(response).ToString(SaveOptions.DisableFormatting));
            return response.Result;
        }

        public bool SubscribeRequestNotification(DxRequestType RequestType, DxRequestHandler RequestHandler, bool Exclusive, out string ErrorMessage)
        {
            ErrorMessage = null;
            if (RequestHandler == null)
            {
                ErrorMessage = "No handler given.";
                return false;
            }
            lock (_Lock)
            {
                _Subscriptions.TryGetValue(RequestType, out var handlers);
                // An exclusive type refuses every further handler, and an exclusive request is
                // refused when the type has any handler. The same handler can be added twice and
                // then runs once for each add.
                if (_Exclusive.Contains(RequestType))
                    ErrorMessage = String.Format("Request type {0} has an exclusive subscription.", RequestType);
                else if (Exclusive && handlers != null && handlers.Count > 0)
                    ErrorMessage = String.Format("Request type {0} has subscriptions already.", RequestType);
                if (ErrorMessage != null)
                    return false;
                if (handlers == null)
                    _Subscriptions[RequestType] = handlers = new List<DxRequestHandler>();
                handlers.Add(RequestHandler);
                if (Exclusive)
                    _Exclusive.Add(RequestType);
                return true;
            }
        }

        public bool RemoveSubscription(DxRequestType RequestType, DxRequestHandler RequestHandler, out string ErrorMessage)
        {
            ErrorMessage = null;
            lock (_Lock)
            {
                // List.Remove takes out only the first occurrence of a handler added more than
                // once.
                if (!_Subscriptions.TryGetValue(RequestType, out var handlers) || !handlers.Remove(RequestHandler))
                {
                    ErrorMessage = String.Format("The handler is not subscribed to request type {0}.", RequestType);
                    return false;
                }
                // Once the last handler is gone, the type and its exclusivity are dropped, so
                // anyone may subscribe again.
                if (handlers.Count == 0)
                {
                    _Subscriptions.Remove(RequestType);
                    _Exclusive.Remove(RequestType);
                }
                return true;
            }
        }

        public void RemoveAllSubscriptions(DxRequestType RequestType = DxRequestType.None)
        {
            lock (_Lock)
            {
                // None stands for every request type.
                if (RequestType == DxRequestType.None)
                {
                    _Subscriptions.Clear();
                    _Exclusive.Clear();
                }
                else
                {
                    _Subscriptions.Remove(RequestType);
                    _Exclusive.Remove(RequestType);
                }
            }
        }

        /// <summary>
        /// Matches the Win32 COPYDATASTRUCT field for field: a pointer-sized value, a byte count
        /// and a data pointer, in sequence.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// Declared only for WM_COPYDATA, with the structure passed by reference as lParam.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);
    }
}
