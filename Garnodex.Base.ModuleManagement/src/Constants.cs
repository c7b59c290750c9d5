/*
 * Holds the XML namespace that every data contract in this namespace uses.
 */
namespace Garnodex.Base.ModuleManagement
{
    public static class Constants
    {
        public const string XmlNamespace = "http://garnodex.at/Garnodex/Base/ModuleManagement";
    }
}
