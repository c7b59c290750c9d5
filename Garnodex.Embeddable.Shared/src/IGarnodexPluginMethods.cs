/*
 * Holds the plugin-side counterpart of IGarnodexClientFunctions: the same request methods with the
 * same signatures. It leaves out StartGarnodex, ShutdownGarnodex, HasWindowManager,
 * SetHostWindowHandle and the callback delegates. Host exposes an IGarnodexEmbeddedHost, whose
 * methods take the notifications. LxPlugin.Instance is a static slot for one implementation.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Embeddable.Shared
{
    public interface IGarnodexPluginMethods
    {
        IGarnodexEmbeddedHost Host { get; }

        /// <summary>
        /// restrictedPlugin is the bool called pluginType in IGarnodexClientFunctions.Init and
        /// PluginType in the Init message.
        /// </summary>
        bool Init(bool restrictedPlugin, string parameters);
        bool OpenConfiguration(int kind);
        bool SetUser(int id, string name, bool isAdmin);
        void SetConfigurationData(Dictionary<string, string> configHash);
        bool ShowMainView();
        Guid StartQuery(string application, string queryType, string parameters, bool userInteraction);
        bool CancelQuery(Guid transactionId);
        bool GetDocuments(Guid objectId, string folderPath);
        bool OpenExcerpt(Guid objectId, int page);
        bool ExportRequested();
        Guid StartCatalogQuery(string returnType, string selectedValue, bool interactive);
        void CloseCurrentView();
        string GetAdoptionSourcesFromExcerpt(Guid objectId);
        string GetAdoptionTargetsFromParameters(string parameters);
    }
}
