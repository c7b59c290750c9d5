using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ServiceRecording.Interfaces
{
    /// <summary>
    /// Represents an error event handler for service recording operations.
    /// </summary>
    /// <param name="message">The error message.</param>
    public delegate void ServiceRecordingErrorEventHandler(string message);

    /// <summary>
    /// Interface for providing service recording functionality.
    /// </summary>
    public interface IServiceRecording
    {
        /// <summary>
        /// Reports whether the service recording system is ready. The other operations signal
        /// failure through their return value, with the message available through LastError and
        /// raised through ErrorEvent.
        /// </summary>
        bool IsSystemReady();

        /// <summary>
        /// Adds a service request to the system.
        /// </summary>
        /// <param name="timeStamp">The timestamp for the service request.</param>
        /// <param name="folderName">The folder name for the request.</param>
        /// <param name="module">The module name.</param>
        /// <param name="costs">The cost of the service.</param>
        /// <param name="vat">The VAT applied to the service.</param>
        /// <param name="comment">An optional comment.</param>
        /// <param name="responseHandler">An optional response handler.</param>
        /// <returns>The ID of the added service.</returns>
        LxId AddService(System.DateTime timeStamp, string folderName, string module, decimal costs, decimal vat, string comment = null, DxResponseHandler responseHandler = null);

        /// <summary>
        /// Modifies an existing service request.
        /// </summary>
        /// <param name="id">The ID of the service to modify.</param>
        /// <param name="timeStamp">The new timestamp.</param>
        /// <param name="folderName">The new folder name.</param>
        /// <param name="module">The new module name (optional).</param>
        /// <param name="costs">The new cost (optional).</param>
        /// <param name="vat">The new VAT (optional).</param>
        /// <param name="comment">The new comment (optional).</param>
        /// <param name="responseHandler">An optional response handler.</param>
        /// <returns>True if the modification was successful, otherwise false.</returns>
        bool ModifyService(LxId id, System.DateTime? timeStamp, string folderName, string module = null, decimal? costs = null, decimal? vat = null, string comment = null, DxResponseHandler responseHandler = null);

        /// <summary>
        /// Shows the details of a service by its ID.
        /// </summary>
        /// <param name="id">The ID of the service to show.</param>
        /// <param name="responseHandler">An optional response handler.</param>
        /// <returns>True if the service was shown, otherwise false.</returns>
        bool ShowService(LxId id, DxResponseHandler responseHandler = null);

        /// <summary>
        /// Deletes a service request.
        /// </summary>
        /// <param name="id">The ID of the service to delete.</param>
        /// <param name="responseHandler">An optional response handler.</param>
        /// <returns>True if the deletion was successful, otherwise false.</returns>
        bool DeleteService(LxId id, DxResponseHandler responseHandler = null);

        /// <summary>
        /// Evaluates an expression and passes the result to a handler.
        /// </summary>
        /// <param name="expression">The expression to evaluate.</param>
        /// <param name="ResultHandler">An action to handle the evaluation result.</param>
        /// <returns>True if the evaluation was successful, otherwise false.</returns>
        bool Evaluate(string expression, System.Action<string> ResultHandler);

        /// <summary>
        /// Gets the last error message.
        /// </summary>
        string LastError { get; }

        /// <summary>
        /// Event triggered when an error occurs.
        /// </summary>
        event ServiceRecordingErrorEventHandler ErrorEvent;
    }
}
