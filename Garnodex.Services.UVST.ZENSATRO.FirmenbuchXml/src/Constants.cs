/*
 * Fixed identifiers: the service id (a string const, since the Export attribute needs a constant
 * and the service info parses it to a Guid), the settings group, and the production and test port
 * URL settings.
 */
using System;

namespace Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml
{
    public static class Constants
    {
        public const string FirmenbuchXmlServiceRenrotroId = "82567885-c25a-49fd-9506-b2891dadddb3";
        public static Guid ZensatroFdbXSettingsGroupId = Guid.Parse("{B32234A3-97B9-48C3-AF3A-339EC6BD7554}");

        public static Guid FirmenbuchXPortAddressId = Guid.Parse("{0DA5A6E4-4292-4CD1-8610-BE9F4BB97989}");
        public static Guid FirmenbuchXTestPortAddressId = Guid.Parse("{41883005-B27E-497B-AB63-367A940EFEA0}");
    }
}
