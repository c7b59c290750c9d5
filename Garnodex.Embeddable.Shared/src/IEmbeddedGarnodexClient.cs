/*
 * Extends IGarnodexClientFunctions with a RestrictedPlugin flag, a Terminate call and three
 * PluginLog overloads that take a string, a format with arguments, or an exception.
 */
namespace Garnodex.Embeddable.Shared
{
    public interface IEmbeddedGarnodexClient : IGarnodexClientFunctions
    {
        bool RestrictedPlugin { get; }

        void Terminate();
        void PluginLog(string msg);
        void PluginLog(string fmt, params object[] args);
        void PluginLog(System.Exception e);
    }
}
