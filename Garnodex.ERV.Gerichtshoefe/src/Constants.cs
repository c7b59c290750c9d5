/*
 * Holds the fixed identifiers for the ERV Gerichtshoefe code: an XML namespace string, integer
 * type ids, Guid ids for type groups, type infos and actions, relative XAML template paths and one
 * decimal value. The integer, string and decimal values are const, so the compiler copies them
 * into every assembly that uses them, and changing one needs those callers rebuilt. A Guid cannot
 * be const, so the Guid values are static readonly fields that are read at run time.
 */
using System;

namespace Garnodex.ERV.Gerichtshoefe
{
    public static class Constants
    {
        /// <summary>
        /// An XML namespace is matched as an exact string, so any change in case or trailing
        /// characters makes it a different namespace.
        /// </summary>
        public const string XmlNamespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe";

        /// <summary>
        /// The type ids shown are all distinct: 212000 heads the set, the Hinverkehr ids lie under
        /// 2121xx and the Rueckverkehr ids under 2122xx.
        /// </summary>
        public const Int32 GhSchriftsatzTypeId = 212000;
        public const Int32 GhHinverkehrTypeId = 212100;
        public const Int32 GhRueckverkehrTypeId = 212200;

        /// <summary>
        /// Within each kind, the Gh id ends in 0 and the Vfgh, Vwgh and Bvwg ids add 1, 2 and 3 to
        /// it, so 212110 gives 212111, 212112 and 212113.
        /// </summary>
        public const Int32 GhAntragTypeId = 212110;
        public const Int32 VfghAntragTypeId = 212111;
        public const Int32 VwghAntragTypeId = 212112;
        public const Int32 BvwgAntragTypeId = 212113;

        /// <summary>
        /// Folgeeingabe has only a Gh id, with no Vfgh, Vwgh or Bvwg variant defined.
        /// </summary>
        public const Int32 GhFolgeeingabeTypeId = 212120;

        public const Int32 GhAktenzeichenrueckmeldungTypeId = 212210;
        public const Int32 VfghAktenzeichenrueckmeldungTypeId = 212211;
        public const Int32 VwghAktenzeichenrueckmeldungTypeId = 212212;
        public const Int32 BvwgAktenzeichenrueckmeldungTypeId = 212213;

        public const Int32 GhZustellstueckdatenTypeId = 212220;
        public const Int32 VfghZustellstueckdatenTypeId = 212221;
        public const Int32 VwghZustellstueckdatenTypeId = 212222;
        public const Int32 BvwgZustellstueckdatenTypeId = 212223;

        /// <summary>
        /// This reference id sits next to 212000 among the type id values, so it must stay distinct
        /// from every type id above.
        /// </summary>
        public const Int32 GhBeteiligterRefId = 212001;

        /// <summary>
        /// new Guid(string) accepts this braced form and throws FormatException on a malformed
        /// value. Because these fields are static readonly, such an error would surface as a
        /// TypeInitializationException when the class is first used.
        /// </summary>
        public static readonly Guid ErvGerichtshoefeTypeGroupId =
            new Guid("{B45C69B9-BFDB-4607-9C84-81AC06CEBAD6}");

        public static readonly Guid ErvGerichtshoefeHinverkehrTypeGroupId =
            new Guid("{5411DBD3-0E30-450B-8A96-E809A9E7C99A}");

        public static readonly Guid ErvGhAntragTypeGroupId =
            new Guid("{30B0DC4F-B111-4DB4-8ED2-4A2F271E781B}");

        public static readonly Guid ErvGerichtshoefeRueckverkehrTypeGroupId =
            new Guid("{49F79939-A1F9-44EE-BAD8-5BA6E7D2EFB6}");

        public static readonly Guid ErvGhAktenzeichenrueckmeldungTypeGroupId =
            new Guid("{EA3480FD-8EED-45CF-A32D-74B01F941A90}");

        public static readonly Guid ErvGhZustellstueckdatenTypeGroupId =
            new Guid("{9DF53D1D-A23E-4248-8CA9-FCAA51F31561}");

        /// <summary>
        /// TypeInfo ids exist per Vfgh, Vwgh and Bvwg variant, plus one for GhFolgeeingabe.
        /// Aktenzeichenrueckmeldung and Zustellstueckdaten have no Gh TypeInfo id.
        /// </summary>
        public static readonly Guid VfghAntragTypeInfoId =
            new Guid("{CB018F09-5E6A-4AB4-B1FD-2943D0D08B0D}");

        public static readonly Guid VwghAntragTypeInfoId =
            new Guid("{D7F0BCAC-D9E1-450B-B1D9-600C18FF751A}");

        public static readonly Guid BvwgAntragTypeInfoId =
            new Guid("{2C66238E-34EE-42F4-B1A8-28DB16AA27A3}");
        
        public static readonly Guid GhFolgeeingabeTypeInfoId =
            new Guid("{E9B8E75C-9A88-4DAD-B61C-46E10259CE8B}");

        public static readonly Guid VfghAktenzeichenrueckmeldungTypeInfoId =
            new Guid("{2206E4E4-7898-4547-BE9F-DBF94B3B4979}");

        public static readonly Guid VwghAktenzeichenrueckmeldungTypeInfoId =
            new Guid("{EBA9EC0A-C5D1-4076-9C14-358A10BC83DD}");

        public static readonly Guid BvwgAktenzeichenrueckmeldungTypeInfoId =
            new Guid("{932CA33A-AD2A-4E1C-A4C5-8C7D56C9833D}");

        public static readonly Guid VfghZustellstueckdatenTypeInfoId =
            new Guid("{A81C543F-87DA-435D-800C-541027EDBA97}");

        public static readonly Guid VwghZustellstueckdatenTypeInfoId =
            new Guid("{93C18241-FDE6-4117-AAA8-2CDF1CEB2592}");

        public static readonly Guid BvwgZustellstueckdatenTypeInfoId =
            new Guid("{CB15D849-2F99-430E-8C88-143335509EB4}");

        /// <summary>
        /// Action ids cover only the Hinverkehr submissions, which are the three Antrag variants
        /// and GhFolgeeingabe. None are defined for Rueckverkehr types.
        /// </summary>
        public static readonly Guid ErvGerichtshoefeActionGroupId =
            new Guid("{06D72254-BD51-43B5-805C-26196CCE2924}");

        public static readonly Guid VfghAntragActionId =
            new Guid("{0E395338-F739-48CE-A21C-8980B0A46CD5}");

        public static readonly Guid VwghAntragActionId =
            new Guid("{77FF21C1-E00E-465E-9339-B5B7650BC66C}");

        public static readonly Guid BvwgAntragActionId =
            new Guid("{39D3B7A1-C9CA-4059-820A-4078002B308A}");

        public static readonly Guid GhFolgeeingabeActionId =
            new Guid("{D3B397FA-3CCD-4568-88A4-0B7E4039592B}");

        /// <summary>
        /// Each template path is relative, and the doubled backslash in these regular string
        /// literals yields a single backslash separator.
        /// </summary>
        public const string ErvGhSchriftsatzTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.GhSchriftsatz.xaml";

        public const string ErvGhHinverkehrTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.GhHinverkehr.xaml";

        public const string ErvGhAntragTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.GhAntrag.xaml";

        public const string ErvVfghAntragTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.VfghAntrag.xaml";

        public const string ErvVwghAntragTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.VwghAntrag.xaml";

        public const string ErvBvwgAntragTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.BvwgAntrag.xaml";

        public const string ErvGhFolgeeingabeTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.GhFolgeeingabe.xaml";

        public const string ErvGhRueckverkehrTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.GhRueckverkehr.xaml";

        public const string ErvGhAktenzeichenrueckmeldungTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.GhAktenzeichenrueckmeldung.xaml";

        public const string ErvGhZustellstueckdatenTemplate =
            "Template\\Garnodex.Erv.Gerichtshoefe.GhZustellstueckdaten.xaml";

        /// <summary>
        /// The m suffix makes 5.25 a decimal, held exactly rather than as a binary floating-point
        /// approximation.
        /// </summary>
        public const decimal ErvUsewareGhSchriftsatz = 5.25m;
    }
}
