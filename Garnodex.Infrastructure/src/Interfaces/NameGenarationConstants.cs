/*
 * Lowercase string keys for name generation, held as const fields. Because C# const values are
 * copied into calling assemblies at compile time, changing one requires rebuilding those callers.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public static class NameGenarationConstants
    {
        public const string Original = "original";
        public const string PDFA = "pdfa";
        public const string PDF = "pdf";
        public const string Mail = "mail";
        public const string NoneInteractive = "noneinteractive";
        public const string Text = "text";
        public const string OpenOnly = "openonly";
        public const string AutoGenId = "autogenid";
        public const string JxExport = "jxexport";

    }
}
