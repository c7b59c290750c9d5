/*
 * Holds the fixed identifiers and values of the CRIF excerpt module as public constants: a XML
 * namespace, Guids for action groups, type infos, actions, adoptions and licenses, integer type
 * ids, short excerpt codes, per-query useware prices, error ids, adoption field names and program
 * and module numbers. The literal strings, numbers and decimals are declared const, so the C#
 * compiler copies their values into every assembly that uses them, and changing one needs those
 * callers rebuilt too. The Guids are static readonly and are parsed once at run time when the
 * class is first initialized. A malformed Guid literal would make Guid.Parse throw there, and
 * every later access to the class would then fail with a TypeInitializationException.
 */
using System;

namespace Garnodex.Excerpts.CRIF
{
    /// <summary>
    /// Public Konstantenklasse des Garnodex Excerpts Crif Projekt.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Xml-Namespace des Crif Dokumenttypen
        /// </summary>
        public const string XmlNamespace = "http://garnodex.example/Garnodex/Excerpts/Crif";

        /// <summary>
        /// Guids der Aktionsgruppe der Kreditabfrage.
        /// </summary>
        public static readonly Guid CrifExcerptActionGroupId = System.Guid.Parse("{6df71945-df63-4fbc-9f4e-66f5782cb2a8}");

        /// <summary>
        /// Typ der Aktionsgruppe der Kreditabfrage.
        /// </summary>
        public static readonly Guid CrifExcerptTypeGroupId = System.Guid.Parse("{2342ab9e-10be-4615-a534-58e387f95070}");

        /// <summary>
        /// Guids der Typen der Aktionsgruppe der Kreditabfrage.
        /// </summary>
        public static readonly Guid CrifAMLTypeInfoId = System.Guid.Parse("{3e3dd73e-cf02-4cf5-88bc-18137044b860}");

        /// <summary>
        /// Guid.Parse accepts the braced form and ignores letter case, so the mixed upper and lower
        /// case spellings in this class give ordinary Guid values that compare by value only.
        /// </summary>
        public static readonly Guid CrifCollectionCheckTypeInfoId = System.Guid.Parse("{e731107d-06bb-4cd5-93db-04ab16995e03}");

        public static readonly Guid CrifCreditCheckTypeInfoId = System.Guid.Parse("{5c368077-277c-4048-a0f4-d7fa1b398bc6}");

        public static readonly Guid CrifRiskCheckTypeInfoId = System.Guid.Parse("{ee621400-ad58-4dc3-bede-ef6746ae726c}");

        /// <summary>
        /// This id is a different value from CrifCreditCheckTypeInfoId even though the two share
        /// every character but the last, so a slip in that final digit silently selects the other
        /// type.
        /// </summary>
        public static readonly Guid CrifCreditCheckBusinessTypeInfoId = System.Guid.Parse("{5c368077-277c-4048-a0f4-d7fa1b398bc0}");
        public static readonly Guid CrifQuickCheckBusinessTypeInfoId = System.Guid.Parse("{dd9b2028-8b6c-4489-95e6-7c802fcf4370}");

        /// <summary>
        /// The birthday and address type info ids likewise differ only in their final character, so
        /// copy them whole when reusing one.
        /// </summary>
        public static readonly Guid CrifBirthdaycheckTypeInfoId = System.Guid.Parse("{06ae53df-3109-4edd-bb12-3c27e40f9c4d}");
        public static readonly Guid CrifAddressCheckTypeInfoId = System.Guid.Parse("{06ae53df-3109-4edd-bb12-3c27e40f9c4e}");

        public static readonly Guid CrifCompanyStructureCheckTypeInfoId = System.Guid.Parse("{0EA9B143-B338-4BEF-B0F0-5691FBC304D9}");
        public static readonly Guid CrifBeneficialOwnerCheckTypeInfoId = System.Guid.Parse("{403AE187-1CA3-44B8-A9D3-78A62A719C7B}");

        public static readonly Guid CrifCSCOrganigrammTypeInfoId = System.Guid.Parse("{BC69BE7A-0242-4AC3-9E97-E7993B21AA3D}");

        public static readonly Guid CrifImmoCheckTypeInfoId = System.Guid.Parse("{29403D6A-B822-4C93-A3BA-DB54E422E33B}");
        public static readonly Guid CrifImmoCheckBusinessTypeInfoId = System.Guid.Parse("{AC01B25A-720D-41E4-A67D-31F91A307E42}");

        /// <summary>
        /// The integer type ids are all distinct. The subtype ids rise above this base value in
        /// steps of ten or twenty, so a new type needs a number not yet taken in this run.
        /// </summary>
        public const int CrifTypeId = 304000;

        /// <summary>
        /// Each id here is unique, and CrifPersonBaseTypeId and CrifCompanyBaseTypeId sit in the
        /// same numbering run as the check types.
        /// </summary>
        public const int CrifAMLTypeId = 304020;
        public const int CrifQCCTypeId = 304040;
        public const int CrifCollectionCheckTypeId = 304050;
        public const int CrifCreditCheckBTypeId = 304060;
        public const int CrifCreditCheckCTypeId = 304070;
        public const int CrifRiskCheckTypeId = 304080;

        public const int CrifPersonBaseTypeId = 304090;
        public const int CrifCompanyBaseTypeId = 304100;

        public const int CrifBirthdayCheckTypeId = 304110;
        public const int CrifAddressCheckTypeId = 304120;

        public const int CrifCompanyStructureCheckTypeId = 304130;
        public const int CrifBeneficialOwnerCheckTypeId = 304140;

        public const int CrifCSCOrganigrammTypeId = 304150;

        public const int CrifImmoCheckTypeId = 304160;

        /// <summary>
        /// The short excerpt codes are all different strings and are compared as exact text, so
        /// their case matters to any string comparison that uses them.
        /// </summary>
        public const string CrifRegisterCode = "CRIF";
        public const string AMLExcerptCode = "AML";
        public const string RiskCheckExcerptCode = "RC";
        public const string CollectionCheckExcerptCode = "COC";
        public const string AddressCheckExcerptCode = "AC";
        public const string BirthdayCheckExcerptCode = "BC";
        public const string QuickCheckExcerptCode = "QC";
        public const string CreditCheckExcerptCode = "CC";
        public const string CompanyStructureCheckExcerptCode = "CSC";
        public const string BeneficialOwnerCheckExcerptCode = "BO";
        public const string CSCOrganigrammExcerptCode = "CSCORG";
        public const string ImmoCheckExcerptCode = "IC";

        /// <summary>
        /// Guids der Aktionstypen der Kreditabfrage.
        /// </summary>
        public static readonly Guid CrifAMLActionId = System.Guid.Parse("{0db7db84-7a93-4b4d-84ef-513ec48b6b1b}");
        /// <summary>
        /// Each action id is a separate value from the type info id and the adoption id of the same
        /// check, so the three kinds must not be swapped.
        /// </summary>
        public static readonly Guid CrifCollectionCheckActionId = System.Guid.Parse("{23362c47-1a40-43eb-b721-00b3cc68a54d}");
        public static readonly Guid CrifCreditCheckActionId = System.Guid.Parse("{50c1040d-462f-416d-a143-67db754c0dda}");
        public static readonly Guid CrifRiskCheckActionId = System.Guid.Parse("{1bb303e3-48a9-4201-ad6b-760a3573d300}");
        public static readonly Guid CrifBirthdaycheckActionId = System.Guid.Parse("{f090371d-9987-4191-85d4-02e54f96136b}");
        /// <summary>
        /// Like the type info ids, the address and birthday action ids differ only in the last
        /// character.
        /// </summary>
        public static readonly Guid CrifAddressCheckActionId = System.Guid.Parse("{f090371d-9987-4191-85d4-02e54f96136e}");
        public static readonly Guid CrifCompanyStructureCheckActionId = System.Guid.Parse("{8AA8139B-98B9-4E9E-ADBF-F22BE546EE3C}");
        public static readonly Guid CrifBeneficialOwnerCheckActionId = System.Guid.Parse("{CA759786-6C6C-4E02-9DBA-87AD10252C47}");
        /// <summary>
        /// The organigramm action id shares all but its final character with
        /// CrifCompanyStructureCheckActionId, yet it is a separate value.
        /// </summary>
        public static readonly Guid CrifCSCOrganigrammActionId = System.Guid.Parse("{8AA8139B-98B9-4E9E-ADBF-F22BE546EE3D}");
        public static readonly Guid CrifImmoCheckActionId = System.Guid.Parse("{3555A165-338F-43B0-B871-F393AEB6D768}");

        /// <summary>
        /// Guids der Kreditabfrage.
        /// </summary>
        public static readonly Guid CrifAMLAdoptionId = System.Guid.Parse("{EC829ECD-0784-47DE-BDA8-8029C3B37319}");
        public static readonly Guid CrifCollectionAdoptionId = System.Guid.Parse("{7708C846-DB7F-4238-A2A6-CB0E3688FA09}");
        public static readonly Guid CrifCreditCheckAdoptionId = System.Guid.Parse("{19DF668F-791E-485C-8AA3-CF867D53D500}");
        public static readonly Guid CrifRiskCheckAdoptionId = System.Guid.Parse("{324EAF54-5147-46DA-BA48-E459B948AD44}");
        public static readonly Guid CrifBirthdayCheckAdoptionId = System.Guid.Parse("{f26feee0-d28a-4c14-bae0-fb47165ecc9f}");
        /// <summary>
        /// The address check adoption id differs from the birthday check adoption id only at the
        /// end.
        /// </summary>
        public static readonly Guid CrifAddressCheckAdoptionId = System.Guid.Parse("{f26feee0-d28a-4c14-bae0-fb47165ecca0}");
        public static readonly Guid CrifCompanyStructureCheckAdoptionId = System.Guid.Parse("{7817C659-91D8-47ED-8545-202BC03447E6}");
        public static readonly Guid CrifBeneficialOwnerCheckAdoptionId = System.Guid.Parse("{9438AB9D-BD15-420D-9074-B11A5B73543F}");
        public static readonly Guid CrifCSCOrganigrammAdoptionId = System.Guid.Parse("{83695959-3F97-4359-8AC9-5A5F3DAEF71C}");

        /// <summary>
        /// These group and license Guids are separate from the per-check ids above.
        /// </summary>
        public static readonly Guid CrifServicesGroupId = System.Guid.Parse("{54D73E8A-54EF-4F44-9D51-9C27E5E04DB8}");
        public static readonly Guid CrifLicenseId = System.Guid.Parse("{45E3F5EC-AE02-4DC0-85E6-F6ACD1168245}");
        public static readonly Guid CrifCreditRatingLicenseId = System.Guid.Parse("{BEB63243-8E3A-4BD3-AE26-1F88C65E2942}");

        /// <summary>
        /// Usewarekosten der Kreditabfragen.
        /// </summary>
        public const decimal CrifAMLUseware = 0.55m;
        /// <summary>
        /// The prices use the decimal type with the m suffix, so sums of them stay exact in base
        /// ten. For example, 4.50m + 9.90m gives exactly 14.40m, with none of the rounding error
        /// that double would bring.
        /// </summary>
        public const decimal CrifBCUseware = 4.50m;
        public const decimal CrifACUseware = 4.50m;
        public const decimal CrifQCBUseware = 6.00m;
        public const decimal CrifColCUseware = 9.90m;
        public const decimal CrifCCCUseware = 9.90m;
        public const decimal CrifRCUseware = 13.90m;
        public const decimal CrifCCBUseware = 25.90m;
        public const decimal CrifCSCUseware = 5.50m;
        public const decimal CrifBOUseware = 6.50m;
        public const decimal CrifCSCOrganigrammUseware = 2.00m;
        public const decimal CrifICUseware = 9.90m;
        public const decimal CrifICBUseware = 13.90m;

        /// <summary>
        /// The error ids are plain const strings matched as text, so their exact spelling is the
        /// value.
        /// </summary>
        public const string MultipleHitsErrorId = "LX-5234";

        public const string CrifMissingAGB = "LX_CRIF_1002";

        /// <summary>
        /// The adoption field constants are key strings. Where a constant's name and its value
        /// differ, the value is the key that is used.
        /// </summary>
        public const string AdoptionFieldArchiveID = "ArchiveID";
        public const string AdoptionFieldSearchType = "SearchType";
        public const string AdoptionFieldPersonName = "PersonName";
        public const string AdoptionFieldPersonGivenName = "PersonGivenName";
        public const string AdoptionFieldPersonMaidenName = "PersonMaidenName";


        public const string AdoptionFieldPersonDateOfBirth = "PersonDateOfBirth";
        public const string AdoptionFieldLegalPersonName = "LegalPersonName";
        public const string AdoptionFieldPersonNationality = "PersonNationality";
        public const string AdoptionFieldPersonGender = "PersonGender";
        /// <summary>
        /// The value here is "LegalPersonRegisterNumber" even though the constant is named
        /// AdoptionFieldRegNumber.
        /// </summary>
        public const string AdoptionFieldRegNumber = "LegalPersonRegisterNumber";
        public const string AdoptionFieldAdrStreet = "AddressStreet";
        public const string AdoptionFieldAdrNumber = "AddressNumber";
        public const string AdoptionFieldAdrZIP = "AddressZIP";
        public const string AdoptionFieldAdrCity = "AddressCity";
        public const string AdoptionFieldAdrCountry = "AddressCountry";

        /// <summary>
        /// Only these two keys carry the collection check invoice data.
        /// </summary>
        public const string AdoptionFieldCocInvoiceAmount = "InvoiceAmount";
        public const string AdoptionFieldCocInvoiceOpen = "InvoiceOpen";

        public const string AdoptionFieldCrifID = "CRIFID";
        public const string AdoptionFieldWebID = "WebID";

        /// <summary>
        /// The field key "CSCOrganigrammData" and the file type "CSCOrganigramm" are different
        /// strings and are not interchangeable.
        /// </summary>
        public const string AdoptionFieldOrganigrammData = "CSCOrganigrammData";

        public const string CSCOrganigrammFiletype = "CSCOrganigramm";

        /// <summary>
        /// Program and module numbers are const ints. The credit rating module has its own number,
        /// separate from the main module number.
        /// </summary>
        public const int CrifProgramId = 1;
        public const int CrifModuleId = 17;
        public const int CrifCreditRatingModuleId = 23;

        /// <summary>
        /// Programm-, AGB- und Moduldaten.
        /// </summary>
        public const string CrifAGBType = "crif";
        /// <summary>
        /// The AGB type "crif" is lower case while CrifRegisterCode is "CRIF", so an ordinal
        /// comparison does not treat the two as equal.
        /// </summary>
        public const string CrifUsewareProgram = "MDX";
    }
}
