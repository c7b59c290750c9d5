/*
 * Request and response exchange over window messages. IDxProcessor builds requests and responses,
 * sends them to a window handle, queues and processes messages, and routes requests to subscribed
 * handlers. IDxRequest and IDxResponse carry XML SpecificData and a RequestId.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Xml.Linq;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDxProcessor
    {
        IDxRequest NewRequest(DxRequestType RequestType);
        /// <summary>
        /// Built from the request; IDxResponse carries a RequestId like the request it answers.
        /// </summary>
        IDxResponse NewResponse(IDxRequest Request);
        /// <summary>
        /// Has the shape of a WPF HwndSourceHook, so it fits a window's message hook.
        /// </summary>
        IntPtr WindowsMessageHandler(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled);

        int RequestsInQueue { get; }
        DxResult SendRequest(IntPtr Target, IDxRequest Request, DxResponseHandler ResponseHandler);
        DxResult Send(IntPtr Target, DxType dwData, string text);
        DxResult ProcessNext();

        /// <summary>
        /// Exclusive is set for each subscription. Both this method and RemoveSubscription return a
        /// bool and pass text back through ErrorMessage.
        /// </summary>
        bool SubscribeRequestNotification(DxRequestType RequestType, DxRequestHandler RequestHandler, bool Exclusive, out string ErrorMessage);
        bool RemoveSubscription(DxRequestType RequestType, DxRequestHandler RequestHandler, out string ErrorMessage);
        /// <summary>
        /// RequestType defaults to None.
        /// </summary>
        void RemoveAllSubscriptions(DxRequestType RequestType = DxRequestType.None);
    }

    public interface IDxRequest
    {
        XNamespace ns { get; }
        Guid RequestId { get; }
        DxRequestType RequestType { get; }
        int Version { get; }
        DateTime Timestamp { get; }

        XElement SpecificData { get; set; }
    }

    public interface IDxResponse
    {
        XNamespace ns { get; }
        Guid RequestId { get; }
        int Version { get; }
        DateTime Timestamp { get; }

        DxResult Result { get; set; }
        string Message { get; set; }
        XElement SpecificData { get; set; }
    }
}
