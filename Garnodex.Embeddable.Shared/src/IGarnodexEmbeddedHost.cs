/*
 * Receives what the embedded client reports. Its settable properties cover state, the configured
 * and standalone flags and a window handle, in line with the StateChanged, IsConfiguredChanged and
 * IsStandaloneChanged callbacks and SetHostWindowHandle. Each method has the parameter list of one
 * client callback delegate.
 */
using System;

namespace Garnodex.Embeddable.Shared
{
    public interface IGarnodexEmbeddedHost
    {
        /// <summary>
        /// Holds St constants (JTalravoPluginState values are St constants).
        /// </summary>
        JTalravoPluginState State { get; set; }
        bool IsConfigured { get; set; }
        bool IsStandalone { get; set; }
        /// <summary>
        /// Held as int, like SetHostWindowHandle, not as the IntPtr handle in the StartGarnodex
        /// reply.
        /// </summary>
        int WindowHandle { get; set; }

        void ChangeSize(int width, int height);
        void CatalogQueryCompleted(Guid transactionId, string result);

        void ResponseReceived(string application, string queryType, Guid objectId, int state, string messageText);
        void RequestTransmitted(string application, string queryType, Guid objectId);
        void QueryCompleted(Guid transactionId, Guid objectId, int errorCode, string errorMessage);
        void QueryInitiated(string application, string queryType, string parameters);
        void ProgressMessage(string msg1, string msg2);
        void SendMessage(string name, string body);
        void ExceptionThrown(string message,string details);
        /// <summary>
        /// This is the only host method with a result; its bool fits the client's ExportExcerpt
        /// Func.
        /// </summary>
        bool ExportExcerpt(string application, string queryType, Guid objectId);
    }
}
