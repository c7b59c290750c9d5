/*
 * Has the same members as IGarnodexEmbeddedHost's methods except ChangeSize, but object ids are
 * Guid? here. The message classes hold plain Guid, so a null objectId cannot be copied into them
 * unchanged.
 */
using System;

namespace Garnodex.Embeddable.Shared
{
    public interface IJxPluginController
    {
        bool ExportExcerpt(string application, string queryType, Guid? objectId);
        void ExceptionThrown(string message,string details);
        void QueryInitiated(string application, string queryType, string parameters);
        void QueryCompleted(Guid transactionId, Guid? objectId, int errCode, string errorMessage);
        void RequestTransmitted(string application, string queryType, Guid? objectId);
        void ResponseReceived(string application, string queryType, Guid? objectId, int state, string messageText);
        void CatalogQueryCompleted(Guid transactionId, string result);
        void ProgressMessage(string msg1, string msg2);
        void SendMessage(string name, string body);
    }
}
