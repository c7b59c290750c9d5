/*
 * Shared compile-time values for two services: a test and a production base address for each, plus
 * media types, authorization names and XML namespaces.
 */
namespace MiteRa.Lib
{
    public static class Constants
    {
        /// <summary>
        /// Base addresses come in test and production pairs per service, and choosing between them
        /// is left to callers.
        /// </summary>
        public const string MiteRaTestSystemUrl = "https://kvs-archiv.miterar8.at";
        public const string MiteRaSystemUrl = "https://rest.miterar8.at";
        public const string ArchiviumTestSystemUrl = "https://rest2.anwaltsarchiv-v3.at";
        public const string ArchiviumSystemUrl = "https://rest.anwaltsarchiv-v3.at";

        public const string MiteraMimeType = "application/vnd.mitera-v3+xml";
        public const string ArchiviumMimeType = "application/vnd.archivium-v3+xml";
        public const string MiteraAuthName = "MITERA";
        public const string ArchiviumAuthName = "ARCHIVIUM";
        public const string MiteRaNamespace = "http://www.mitera.at/r8";
        public const string MiteRaXMLNamespace = "http://www.mitera.at/r8/v2";
        public const string ArchiviumNamespace = "http://www.archivium.at/v3";
    }
}
