/*
 * Holds the key that PdfSdk.Load passes to the SX.NET application's Authorize call.
 */
namespace SX.NET 
{
    internal class License
    {
        internal const string LicenseKey = "YOUR-LICENSE-KEY";
    }
}
