/*
 * Holds the fixed endpoint addresses for a set of SOAP service ports, each with a production
 * constant and a test constant ending in TestSdv, plus Guid identifiers for settings and services.
 * The production and test addresses keep the same path and differ only in host. The Guid fields
 * ending in Sid mirror the port names one for one. Nothing here is computed at run time except
 * parsing the Guid literals.
 */
using System;

namespace Garnodex.Services.ERV.RENROTRO
{
    /// <summary>
    /// Only const and static readonly fields, so there is no instance or mutable state to share.
    /// </summary>
    public static class Constants
    {
        // SDV & SDE
        public const String OutgoingPortUriSdv = "https://erv1.zensatro.at/services/EingangPort";
        public const String OutgoingPortUriTestSdv = "https://tst-erv.zensatro.at/services/EingangPort";
        public const String IncomingPortUriSdv = "https://erv1.zensatro.at/services/AusgangPort";
        public const String IncomingPortUriTestSdv = "https://tst-erv.zensatro.at/services/AusgangPort";

        // Anwendungsberechtigung
        public const String UserAdminPortUriSdv = "https://erv1.zensatro.at/services/userAdminPort";
        public const String UserAdminPortUriTestSdv = "https://tst-erv.zensatro.at/services/userAdminPort";

        /// <summary>
        /// The Common and Rad ports sit on a different host and path prefix from the ERV ports
        /// above, so they cannot be built from BaseUrl.
        /// </summary>
        public const String CommonPortUriSdv = "https://ws.zensatro.at/mws/services/CommonPort";
        public const String CommonPortUriTestSdv = "https://tst-ws.zensatro.at/mws/services/CommonPort";
        
        public const String RadPortUriSdv = "https://ws.zensatro.at/mws/services/RadPort";
        public const String RadPortUriTestSdv = "https://tst-ws.zensatro.at/mws/services/RadPort";

        public const String UserAdminCertPortUriSdv = "https://erv1.zensatro.at/services/userAdminCertPort";
        public const String UserAdminCertPortUriTestSdv = "https://tst-erv.zensatro.at/services/userAdminCertPort";

        public const String UserPortUriSdv = "https://erv1.zensatro.at/services/TeilnehmerPortPort";
        public const String UserPortUriTestSdv = "https://tst-erv.zensatro.at/services/TeilnehmerPortPort";

        /// <summary>
        /// The Sws pair uses a host outside ErvDomain.
        /// </summary>
        public const String SwsPortUriSdv = "https://sws.datenbanken.at/uvst/services/UvstPort";
        public const String SwsPortUriTestSdv = "https://sws-test.datenbanken.at/uvst/services/UvstPort";

        /// <summary>
        /// Private because only the v3 message port URIs are composed from it. The trailing slash
        /// matters: BaseUrl + "ERVNachrichtPort/v3_0/" relies on it to form a valid path, and the
        /// concatenation is folded at compile time.
        /// </summary>
        private const String BaseUrl = "https://erv1.zensatro.at/services/";
        private const String BaseTestUrl = "https://tst-erv.zensatro.at/services/";

        /// <summary>
        /// Unlike the other port URIs, these two end in a slash.
        /// </summary>
        public const String ERVPortV3UriSdv = BaseUrl + "ERVNachrichtPort/v3_0/";
        public const String ERVPortV3UriTestSdv = BaseTestUrl + "ERVNachrichtPort/v3_0/";

        /// <summary>
        /// Scheme and host only, with no path and no trailing slash, so anything appended must
        /// begin with a slash.
        /// </summary>
        public const String ERVBoxUrl = "https://erv1.zensatro.at";
        public const String ERVBoxTestUrl = "https://tst-erv.zensatro.at";

        public const String ErvDomain = "zensatro.at";

        /// <summary>
        /// Software identifiers are kept as plain strings, unlike the Guid identifiers below.
        /// </summary>
        public const String RenrotroErvSoftwareIdSdv = "ERV_SOFTWARE_ID_PLACEHOLDER";
        public const String RenrotroVstSoftwareIdSdv = "VST_SOFTWARE_ID_PLACEHOLDER";


        /// <summary>
        /// Guid cannot be const, so these are static readonly and are parsed once when the class is
        /// first initialized. Reading a const above inlines its value and does not trigger that
        /// initialization. A malformed literal would surface as a TypeInitializationException on
        /// the first read of any Guid field.
        /// </summary>
        public static readonly Guid ServiceId = Guid.Parse("B5ABC26E-7BF3-4C8A-AC2C-17871011B1F1");

        public static readonly Guid ErvRenrotroSettingsGroupId = Guid.Parse("C0EA4D28-3481-45DA-9B6C-194D0EFC140A");

        public static readonly Guid OutgoingPortUriSid = Guid.Parse("E398CCB5-17A8-479C-BAA4-92AD2A21BAE9");
        public static readonly Guid OutgoingPortUriTestSid = Guid.Parse("546CA15C-EAF0-4B1F-AC99-86E594D03D26");
        public static readonly Guid IncomingPortUriSid = Guid.Parse("E9E35440-0D51-467D-9112-8CFEF2240F28");
        public static readonly Guid IncomingPortUriTestSid = Guid.Parse("98BB5679-1B3A-4C9C-A5E9-E962C4D90939");
        public static readonly Guid UserAdminPortUriSid = Guid.Parse("0BDC85A3-8745-4101-B58E-3436195F2E87");
        public static readonly Guid UserAdminPortUriTestSid = Guid.Parse("A8A446E9-AE1D-4A81-88BA-920F2EF74CAC");
        public static readonly Guid UserAdminCertPortUriSid = Guid.Parse("51E12D11-98C2-46D7-804A-BFF965258906");
        public static readonly Guid UserAdminCertPortUriTestSid = Guid.Parse("0778C007-257D-46D8-A0E8-08A345D86343");
        public static readonly Guid UserPortUriSid = Guid.Parse("6E294881-A7BA-4716-B8FD-C2275CF0AFF3");
        public static readonly Guid UserPortUriTestSid = Guid.Parse("2265EF1E-0D9F-455A-B096-BC6B84BFF8B1");
        public static readonly Guid SwsPortUriSid = Guid.Parse("2534220D-ED5F-4892-B767-226305AA0461");
        public static readonly Guid SwsPortUriTestSid = Guid.Parse("EA3F66CD-C9C8-457C-895A-518BCEFD5BBA");
        /// <summary>
        /// These two identifiers have no address counterpart. RenrotroErvSoftwareIdSid shares its
        /// name stem with the string constant RenrotroErvSoftwareIdSdv.
        /// </summary>
        public static readonly Guid RenrotroSoftwareHerstellerIdSid = Guid.Parse("19D3A27C-8083-4F7C-B426-DB449E2AAF93");
        public static readonly Guid RenrotroErvSoftwareIdSid = Guid.Parse("3C710AAD-0ECE-4D6B-A4E6-54DEBC0E57B0");

        /// <summary>
        /// Guid.Parse accepts the braced form, so these values compare equal to the same digits
        /// written without braces.
        /// </summary>
        public static readonly Guid ERVPortV3UriSid = Guid.Parse("{033FA74E-8B87-4AA5-BB63-EC8D0911F9DB}");
        public static readonly Guid ERVPortV3UriTestSid = Guid.Parse("{03077A18-8F9C-494D-9C42-BE6F14565518}");

        public static readonly Guid RenrotroErvVersionId = Guid.Parse("{A039E7DA-EADD-4879-AFD5-56D40EEA2615}");
    }
}
