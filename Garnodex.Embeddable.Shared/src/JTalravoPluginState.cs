namespace Garnodex.Embeddable.Shared
{
    /// <summary>
    /// The plugin states the program reports to its host (IGarnodexEmbeddedHost.State); the values are the St constants.
    /// </summary>
    public enum JTalravoPluginState
    {
        /// <summary>
        /// The setup assistant waits for the user.
        /// </summary>
        SetupAssistant = Constants.StUserInteraction,
        Running = Constants.StReady
    }
}
