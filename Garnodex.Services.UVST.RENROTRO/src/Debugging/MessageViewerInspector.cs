using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Garnodex.Services.Debugging
{
    /// <summary>
    /// Endpoint behavior that writes every SOAP request and reply of a client to the trace listeners.
    /// Active when the "MessageViewer" switch is on (app.config: system.diagnostics/switches).
    /// </summary>
    public class MessageViewerInspector : IEndpointBehavior, IClientMessageInspector
    {
        private static readonly BooleanSwitch Switch = new BooleanSwitch("MessageViewer", "Trace SOAP messages of the service clients");

        public static bool TraceActive()
        {
            return Switch.Enabled;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request = Write("Request", request, channel?.RemoteAddress?.Uri?.ToString());
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            reply = Write("Reply", reply, null);
        }

        private static Message Write(string kind, Message message, string address)
        {
            // a message can be read once: buffer it, write one copy, hand on the other
            var buffer = message.CreateBufferedCopy(int.MaxValue);
            Trace.WriteLine(buffer.CreateMessage().ToString(), kind + (address != null ? " " + address : ""));
            return buffer.CreateMessage();
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.ClientMessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}
