using System;

namespace Garnodex.Excerpts.WiEReG
{
    /// <summary>
    /// Contains constants for the WiEReG module.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Object type ID WR
        /// </summary>
        public const int WRTypeId = 125100;


        /// <summary>
        /// Object type ID WRAuszug
        /// </summary>
        public const int WRAuszugTypeId = 125200;

        /// <summary>
        /// XML namespace
        /// </summary>
        public const string WRXmlNamespace = "http://garnodex.at/Garnodex/Excerpts/Entities/WR";

        /// <summary>
        /// WiEReG Register code in version 2
        /// </summary>
        public const string WiEReGRegisterCode = "WR";

        /// <summary>
        /// WiEReG Auszug Excerpt code in version 2
        /// </summary>
        public const string WiEReGAuszugExcerptCode = "WRA";

        /// <summary>
        /// WR-Program ID
        /// </summary>
        public const int WRProgamId = 1;

        /// <summary>
        /// WR-Module ID
        /// </summary>
        public const int WRModuleId = 14;

        /// <summary>
        /// WiEReG Product for Useware
        /// </summary>
        public const string WRUsewareProgram = "MDX";

        /// <summary>
        /// Adoption field: extended
        /// </summary>
        public const string AdoptionFieldExtended = "Extended";

        /// <summary>
        /// Adoption field: person name
        /// </summary>
        public const string AdoptionFieldPersonName = "PersonName";

        /// <summary>
        /// Adoption field: person given name
        /// </summary>
        public const string AdoptionFieldPersonGivenName = "PersonGivenName";

        /// <summary>
        /// Adoption field: person date of birth
        /// </summary>
        public const string AdoptionFieldPersonDateOfBirth = "PersonDateOfBirth";

        /// <summary>
        /// Adoption field: legal person register number
        /// </summary>
        public const string AdoptionFieldLegalPersonRegisterNumber = "LegalPersonRegisterNumber";

        /// <summary>
        /// Adoption field: legal person register type
        /// </summary>
        public const string AdoptionFieldLegalPersonRegisterType = "LegalPersonRegisterType";

        /// <summary>
        /// Adoption field: legal person name
        /// </summary>
        public const string AdoptionFieldLegalPersonName = "LegalPersonName";

        /// <summary>
        /// Legal person register type: company register
        /// </summary>
        public const string LegalPersonRegisterTypeFN = "FN";

        /// <summary>
        /// Legal person register type: association register
        /// </summary>
        public const string LegalPersonRegisterTypeVR = "ZVR";

        /// <summary>
        /// Adoption field: address street
        /// </summary>
        public const string AdoptionFieldAdrStreet = "AddressStreet";

        /// <summary>
        /// Adoption field: address number
        /// </summary>
        public const string AdoptionFieldAdrNumber = "AddressNumber";

        /// <summary>
        /// Adoption field: address ZIP
        /// </summary>
        public const string AdoptionFieldAdrZIP = "AddressZIP";

        /// <summary>
        /// Adoption field: address city
        /// </summary>
        public const string AdoptionFieldAdrCity = "AddressCity";

        /// <summary>
        /// Adoption field: address country
        /// </summary>
        public const string AdoptionFieldAdrCountry = "AddressCountry";

        /// <summary>
        /// WiEReG ServicesGroupID
        /// </summary>
        public static Guid WiEReGServicesGroupId = Guid.Parse("{2FCE5723-6832-491D-BD16-48A782369A4B}");

        /// <summary>
        /// TypeGroupId for WR
        /// </summary>
        public static Guid WRTypeGroupId = Guid.Parse("{6FAB70AA-2E05-4E9E-9C3F-716CF618D27E}");

        /// <summary>
        /// TypegroupID for WiEReG Auszug
        /// </summary>
        public static Guid AuszugTypeInfoId = Guid.Parse("{8C47D308-D9E2-47A3-898E-AAA17BCFBD01}");

        /// <summary>
        /// ActionGroup ID for Services/WiEReG
        /// </summary>
        public static Guid WRActionGroupId = Guid.Parse("{B7710287-8FC5-4CF6-ADA0-E76EF5376A8C}");

        /// <summary>
        /// AuszugActionId
        /// </summary>
        public static Guid AuszugActionId = Guid.Parse("{2872C25A-5B9B-4C10-BEA0-8E703FA77CF9}");

        /// <summary>
        /// AdoptionDataId
        /// </summary>
        public static Guid AuszugPersonAdoptionId = Guid.Parse("{D695E78B-2C21-48E6-8A94-00B44C0EED5A}");


        /// <summary>
        /// ExtendedRequestId
        /// </summary>
        public static Guid ExtendedRequestId = Guid.Parse("{79BBA2F2-53AA-4D6C-BD33-892CDF12E64B}");

        /// <summary>
        /// LicenseId for WiEReG-Module
        /// </summary>
        public static Guid WiEReGLicenseId = Guid.Parse("{FACEAE4F-9115-4568-9707-EBF757691CCC}");

        /// <summary>
        /// Price for Useware-Product
        /// </summary>
        public const decimal WiEReGAuszugUseware = 0.97M;

        /// <summary>
        /// TypegroupID for ServiceProviderInfo
        /// </summary>
        public static Guid ServiceProviderSupportInfoId = Guid.Parse("{4D12F821-B08A-497F-9776-5D5C3C1DE7D4}");
    }
}
