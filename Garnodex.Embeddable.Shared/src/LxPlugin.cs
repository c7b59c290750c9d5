/*
 * A static slot for a single IGarnodexPluginMethods; as an auto-property it stays null until
 * assigned.
 */
namespace Garnodex.Embeddable.Shared
{
    public static class LxPlugin
    {
        public static IGarnodexPluginMethods Instance { get; set; }
    }
}
