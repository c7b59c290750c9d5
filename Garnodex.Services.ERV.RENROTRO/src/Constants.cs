/*
 * Holds the fixed values the ERV service module needs: endpoint addresses, a domain, a software id
 * string and GUID identifiers. Every endpoint comes as a production and a test pair. Each URI
 * constant has a GUID of the same stem, with Sid in place of Sdv, so both lists must be kept in
 * step when a port is added. The strings are compile-time constants, while the GUIDs are parsed
 * during type initialization.
 */
using System;

namespace Garnodex.Services.ERV.RENROTRO
{
	public static class Constants
	{
		#region [Uris]

		/// <summary>
		/// Both bases end in a slash, so the port names below are appended without a separator;
		/// dropping the slash would run the path segments together.
		/// </summary>
		private const string BaseUrl = "https://erv1.zensatro.at/services/";
		private const string BaseTestUrl = "https://tst-erv.zensatro.at/services/";

		/// <summary>
		/// Because these are const, the concatenations are folded at compile time and copied into
		/// every assembly that reads them, so a changed address only takes effect once those
		/// assemblies are rebuilt.
		/// </summary>
		public const string OutgoingPortUriSdv = BaseUrl + "EingangPort";
		public const string OutgoingPortUriTestSdv = BaseTestUrl + "EingangPort";

		public const string IncomingPortUriSdv = BaseUrl + "AusgangPort";
		public const string IncomingPortUriTestSdv = BaseTestUrl + "AusgangPort";

		public const string UserAdminPortUriSdv = BaseUrl + "userAdminPort";
		public const string UserAdminPortUriTestSdv = BaseTestUrl + "userAdminPort";

		public const string UserAdminCertPortUriSdv = BaseUrl + "userAdminCertPort";
		public const string UserAdminCertPortUriTestSdv = BaseTestUrl + "userAdminCertPort";

		public const string UserPortUriSdv = BaseUrl + "TeilnehmerPortPort";
		public const string UserPortUriTestSdv = BaseTestUrl + "TeilnehmerPortPort";

		/// <summary>
		/// Unlike the ports above, these do not use the shared bases and point to a different host,
		/// so changing the bases does not move them.
		/// </summary>
		public const string SwsPortUriSdv = "https://sws.datenbanken.at/uvst/services/UvstPort";
		public const string SwsPortUriTestSdv = "https://sws-test.datenbanken.at/uvst/services/UvstPort";

		/// <summary>
		/// These are bare host roots with no services path and no trailing slash, so whatever
		/// builds a request from them has to supply the full path.
		/// </summary>
		public const string JustizBoxPortUriSdv = "https://erv1.zensatro.at";
		public const string JustizBoxPortUriTestSdv = "https://tst-erv.zensatro.at";

		/// <summary>
		/// These are the only port addresses that end in a slash, placed after the version segment.
		/// </summary>
		public const string ERVPortV3UriSdv = BaseUrl + "ERVNachrichtPort/v3_0/";
		public const string ERVPortV3UriTestSdv = BaseTestUrl + "ERVNachrichtPort/v3_0/";

		#endregion [Uris]

		public const string ErvDomain = "zensatro.at";

		public const string RenrotroErvSoftwareIdSdv = "MDX-6KH5Z39D28EAJY3V";

		#region [GUIDs]

		/// <summary>
		/// Guid.Parse throws FormatException on a malformed literal, and since this runs during
		/// type initialization, the whole class would then fail with TypeInitializationException on
		/// first use.
		/// </summary>
		public static readonly Guid ServiceId = Guid.Parse( "B5ABC26E-7BF3-4C8A-AC2C-17871011B1F1" );

		// RENROTRO ERV SettingsGroupId: C0EA4D28-3481-45DA-9B6C-194D0EFC140A
		public static readonly Guid ErvRenrotroSettingsGroupId = Guid.Parse( "C0EA4D28-3481-45DA-9B6C-194D0EFC140A" );

		/// <summary>
		/// As with the URIs, there is a production GUID and a test GUID for each port.
		/// </summary>
		public static readonly Guid OutgoingPortUriSid = Guid.Parse( "E398CCB5-17A8-479C-BAA4-92AD2A21BAE9" );
		public static readonly Guid OutgoingPortUriTestSid = Guid.Parse( "546CA15C-EAF0-4B1F-AC99-86E594D03D26" );

		public static readonly Guid IncomingPortUriSid = Guid.Parse( "E9E35440-0D51-467D-9112-8CFEF2240F28" );
		public static readonly Guid IncomingPortUriTestSid = Guid.Parse( "98BB5679-1B3A-4C9C-A5E9-E962C4D90939" );

		public static readonly Guid UserAdminPortUriSid = Guid.Parse( "0BDC85A3-8745-4101-B58E-3436195F2E87" );
		public static readonly Guid UserAdminPortUriTestSid = Guid.Parse( "A8A446E9-AE1D-4A81-88BA-920F2EF74CAC" );

		public static readonly Guid UserAdminCertPortUriSid = Guid.Parse( "51E12D11-98C2-46D7-804A-BFF965258906" );
		public static readonly Guid UserAdminCertPortUriTestSid = Guid.Parse( "0778C007-257D-46D8-A0E8-08A345D86343" );

		public static readonly Guid UserPortUriSid = Guid.Parse( "6E294881-A7BA-4716-B8FD-C2275CF0AFF3" );
		public static readonly Guid UserPortUriTestSid = Guid.Parse( "2265EF1E-0D9F-455A-B096-BC6B84BFF8B1" );

		public static readonly Guid SwsPortUriSid = Guid.Parse( "2534220D-ED5F-4892-B767-226305AA0461" );
		public static readonly Guid SwsPortUriTestSid = Guid.Parse( "EA3F66CD-C9C8-457C-895A-518BCEFD5BBA" );

		/// <summary>
		/// This id is declared but not registered by ErvRenrotroModule.Initialize.
		/// </summary>
		public static readonly Guid RenrotroSoftwareHerstellerIdSid = Guid.Parse( "19D3A27C-8083-4F7C-B426-DB449E2AAF93" );

		public static readonly Guid RenrotroErvSoftwareIdSid = Guid.Parse( "3C710AAD-0ECE-4D6B-A4E6-54DEBC0E57B0" );

		/// <summary>
		/// The software id the ERV-Box client sends (X_SW_ID). It is issued to the software maker, so
		/// the setting has no default; without it the box cannot be used.
		/// </summary>
		public static readonly Guid ErvBoxSoftwareIdSid = Guid.Parse( "61327352-F27A-48D2-9100-682E2B110B6C" );

		public static readonly Guid JustizBoxPortUriSid = Guid.Parse( "A398CB19-FA64-4D82-B2DD-F56BA25F1BD8" );
		public static readonly Guid JustizBoxPortUriTestSid = Guid.Parse( "965D9954-8293-49EC-94CF-B887E6D977B1" );

		/// <summary>
		/// These literals are written in braces, which Guid.Parse also accepts, so the parsed
		/// values are ordinary GUIDs like the ones above.
		/// </summary>
		public static readonly Guid ERVPortV3UriSid = Guid.Parse( "{033FA74E-8B87-4AA5-BB63-EC8D0911F9DB}" );
		public static readonly Guid ERVPortV3UriTestSid = Guid.Parse( "{03077A18-8F9C-494D-9C42-BE6F14565518}" );

		/// <summary>
		/// Unlike the port GUIDs, this one has no test counterpart.
		/// </summary>
		public static readonly Guid RenrotroErvVersionId = Guid.Parse( "{A039E7DA-EADD-4879-AFD5-56D40EEA2615}" );

		#endregion [GUIDs]
	}
}
