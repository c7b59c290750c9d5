using System;

namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml
{
    public static class Constants
    {
        /// <summary>
        /// The export contract name of SelvariaFirmenbuchXmlService is this string, so it has to stay
        /// a const, and it is parsed again as the service Guid in the module's Services list.
        /// </summary>
        public const string FirmenbuchXmlServiceSelvariaId =
            "392c4f10-2b5b-4cd2-ae40-d88c3ae6b6f1";

        /// <summary>
        /// These identifiers are fields, not readonly, but settings registered under them are
        /// looked up by the same values later, so they must stay unchanged.
        /// </summary>
        public static Guid SelvariaFdbXSettingsGroupId =
            Guid.Parse("{9B1A06A8-3B8E-47EE-941E-B386F718F61C}");

        public static Guid FirmenbuchXPortAddressId =
            Guid.Parse("{845834D2-3EC2-4034-8ADD-17B94AFE519C}");

        public static Guid FirmenbuchXTestPortAddressId =
            Guid.Parse("{1CB959D9-59B6-42ED-8246-B81CAC129FCB}");
    }
}
