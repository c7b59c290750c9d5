/*
 * Declares the calls a client makes to drive the embedded Garnodex, plus settable delegate
 * properties through which results and notifications come back. Each request method has a message
 * class of the same name, except OpenConfiguration and SetUser, which use JxOpenConfiguration and
 * JxSetUser. Most of these messages carry fields that match the method's parameters. Most reply
 * messages carry a bool Success or a Guid QueryId that matches the method's return type. Apart
 * from StateChanged, IsConfiguredChanged and IsStandaloneChanged, each callback has the same
 * parameter list as a method of IGarnodexEmbeddedHost, so a delegate can be wired straight to that
 * method.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Embeddable.Shared
{
    public interface IGarnodexClientFunctions
    {
        void StartGarnodex();
        void ShutdownGarnodex();
        bool HasWindowManager();
        bool OpenConfiguration(int kind);
        /// <summary>
        /// pluginType is sent as Init.PluginType, and IGarnodexPluginMethods calls the same bool
        /// restrictedPlugin.
        /// </summary>
        bool Init(bool pluginType, string parameters);
        bool SetUser(int id, string name,bool isAdmin);
        void SetConfigurationData(Dictionary<string, string> configHash);
        bool ShowMainView();
        void CloseCurrentView();
        Guid StartQuery(string application, string queryType, string parameters, bool userInteraction);
        bool CancelQuery(Guid transactionId);
        bool GetDocuments(Guid objectId, string folderPath);
        bool OpenExcerpt(Guid objectId, int page);
        bool ExportRequested();
        Guid StartCatalogQuery(string returnType, string selectedValue, bool interactive);
        string GetAdoptionSourcesFromExcerpt(Guid objectId);
        string GetAdoptionTargetsFromParameters(string parameters);
        /// <summary>
        /// Takes the handle as int, like IGarnodexEmbeddedHost.WindowHandle, unlike the IntPtr
        /// WindowHandle property below.
        /// </summary>
        void SetHostWindowHandle(int windowHandle);
        /// <summary>
        /// These are delegate properties rather than events, so outside code can read, replace or
        /// clear them by plain assignment.
        /// </summary>
        Action<int> StateChanged { get; set; }
        Action<bool> IsConfiguredChanged { get; set; }
        Action<bool> IsStandaloneChanged { get; set; }
        Action<Guid, string> CatalogQueryCompleted { get; set; }
        Action<int, int> ChangeSize { get; set; }
        Action<string, string> ExceptionThrown { get; set; }
        /// <summary>
        /// This is the only callback that returns a value; its bool has the shape of
        /// IGarnodexEmbeddedHost.ExportExcerpt's result.
        /// </summary>
        Func<string, string, Guid, bool> ExportExcerpt { get; set; }
        Action<string, string> ProgressMessage { get; set; }
        Action<Guid, Guid, int, string> QueryCompleted { get; set; }
        Action<string, string, string> QueryInitiated { get; set; }
        Action<string, string, Guid> RequestTransmitted { get; set; }
        Action<string, string, Guid, int, string> ResponseReceived { get; set; }
        Action<string, string> SendMessage { get; set; }
        /// <summary>
        /// Handle taken from the StartGarnodex reply.
        /// </summary>
        IntPtr WindowHandle { get; }
    }
}
