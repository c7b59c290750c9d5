// Stand-in for Syncfusion.Licensing (SyncfusionLicenseProvider). The stand-in's components carry no licence check, so a
// registered key is only kept; it is checked nowhere, and no key is made here.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        private static string _LicenseKey;

        public static void RegisterLicense(string licenseKey)
        {
            _LicenseKey = licenseKey;
        }
    }
}
