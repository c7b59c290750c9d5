/*
 * Holds fixed identifiers and defaults for the ERV module: Guids, TimeSpan defaults, numeric type
 * ids, template paths, flag strings and licensing values, with no behavior of its own. The Guid
 * and TimeSpan members are static readonly because neither type can be a C# const. They are built
 * once, when the class is first touched. If any Guid.Parse call here got a malformed string, it
 * would throw during type initialization, and every later access to any member would then fail
 * with TypeInitializationException.
 */
using System;
using Garnodex.Base;

namespace Garnodex.ERV
{
    /// <summary>
    /// The const members are copied into each assembly that uses them at compile time, so changing
    /// one needs those callers recompiled. The static readonly members are read at run time and
    /// have no such need.
    /// </summary>
    public static class Constants
    {
        //settings
        public static readonly Guid ErvSettingsGroupId = Guid.Parse("9D3F959D-D3A1-4D1D-B0AC-978021B202AB");
        public static readonly Guid ErvCodesSettingsGroupId = Guid.Parse("8238BE58-BEA3-4E48-B560-318F55B5C626");
        public static readonly Guid ErvSerializersSettingsGroupId = Guid.Parse("D8ABDC87-7B91-48B9-8A45-278EFEAA204D");
        public static readonly Guid ErvCodeIdListSid = Guid.Parse("9D90193A-DA66-4E80-9146-EF72ADF812C9");

        public static readonly Guid ErvCodeSid = Guid.Parse("4A3523F0-66B4-415A-B784-D58AD1E175D8");
        public static readonly Guid ErvUsernameSid = Guid.Parse("C0A26CEA-6BAE-4638-9E1A-D4576168A5ED");
        public static readonly Guid ErvPasswordSid = Guid.Parse("FEE34E14-914A-41FA-B49C-9EEB17B6A463");
        public static readonly Guid ErvCertificateSid = Guid.Parse("083F640C-E155-455C-BDE3-81FAC39A10B2");
        public static readonly Guid ErvCertificatePasswordSid = Guid.Parse("2726D8D1-9668-462E-8031-1BA69CE2A91E");
        public static readonly Guid ErvServiceIdSid = Guid.Parse("E98C11C8-C4B4-4230-ACA1-B6C6763D85BA");
        public static readonly Guid ErvParentCodeIdSid = Guid.Parse("CA2F79A2-6A71-4867-A03C-A28E28B1497E");
        public static readonly Guid ErvGroupAdminSid = Guid.Parse("69DEB5BA-A609-4975-A9C0-D8035141829B");
        public static readonly Guid ErvTestServerSid = Guid.Parse("9310DAED-ABB5-4A7D-9392-EDB2D7F2159B");
        public static readonly Guid ErvCodePersonIdSid = Guid.Parse("9C89CDF4-0BDB-42E9-8DFD-0FEF5D3BBF7E");
        public static readonly Guid ErvAppVersionInfoIdSid = Guid.Parse("FA4198ED-6840-4E60-8965-5629A62F9446");
        /// <summary>
        /// Guid.Parse accepts both the braced and the bare hyphenated form, so the braces in this
        /// and later members do not change the parsed value.
        /// </summary>
        public static readonly Guid ErvStartupDialogExecuted = Guid.Parse("{D870E959-A8D1-4152-A28D-43B3F4435AC4}");

        public static readonly Guid ErvBackgroundChecksIntervalSid = Guid.Parse("E7431DEC-8FBA-4B56-9330-66688E016C50");
        public static readonly Guid ErvBackgroundChecksIntervalIncomingSid = Guid.Parse("D0F25021-C2A6-4A01-BB0D-2D9AE34FAD29");

        public static readonly TimeSpan ErvBackgroundChecksIntervalDefVal = TimeSpan.FromMinutes(5);
        public static readonly TimeSpan ErvBackgroundChecksIntervalIncomingDefVal = TimeSpan.FromMinutes(30);

        public static readonly Guid ErvMaxDegreeOfParallelismSid = Guid.Parse("A87AD564-F23F-4591-89E6-42E0B575CF14");
        public static readonly Guid ErvBackgroundChecksPauseSid = Guid.Parse("CB9E60EF-A7EA-4544-ABBA-2B5279363687");

        /// <summary>
        /// Holds the same thirty-minute span as the incoming default, but it is a separate field,
        /// so the two can be changed independently.
        /// </summary>
        public static readonly TimeSpan ErvBackgroundChecksPauseSuggestedVal = TimeSpan.FromMinutes(30);

        //groups
        public static readonly Guid ErvTypeGroupId = Guid.Parse("{2EACA7E6-0112-4303-BAD2-C488DACF23B1}");
        public static readonly Guid ErvOutgoingTypeGroupId = Guid.Parse("{B90F88F9-7296-49FE-BE2E-4D4702320AEF}");
        public static readonly Guid ErvIncomingTypeGroupId = Guid.Parse("{2AD05D06-0FA7-481D-9B68-4F00A4567CC3}");
        public static readonly Guid ErvActionGroupId = Guid.Parse("{0270F898-B4E1-4C5F-8E58-B96442536E40}");
        public static readonly Guid ErvTasksActionGroupId = Guid.Parse("4922D240-EF38-4676-B61E-47F7DFF09A59");
        public static readonly Guid ErvTransmissionActionGroupId = Guid.Parse("{A99220C4-C228-47C4-B8B6-D4BAD44EB772}");
        public static readonly Guid ErvSendActionId = Guid.Parse("{66F709A7-B095-4B74-9639-3338C7EEE7E6}");
        public static readonly Guid ErvReceiveActionId = Guid.Parse("{029D0E69-9175-491F-B78B-23752E8992C7}");
        public static readonly Guid ErvDocumentStartGroupId = Guid.Parse("{CEB50DCD-6AC6-4073-AC07-0FC5983EAD0F}");
        public static readonly Guid ErvTransmissionStartGroupId = Guid.Parse("{B77C7E62-5277-479E-908E-4EF4C9C54B81}");

        //correspondencers
        public static readonly Guid SendErvCorrespondenceCid = Guid.Parse("A7368BCE-A0EF-4DDC-9CE0-01DC0B9698A2");
        public static readonly Guid ReceiveErvCorrespondenceCid = Guid.Parse("457AE602-0088-4AD3-B4AE-666F5D4F087A");
        public static readonly Guid ModifyErvCorrespondenceCid = Guid.Parse("5ABFE869-0BFA-4FF5-9A73-E6ADF2362E73");
        public static readonly Guid ReadErvCorrespondenceCid = Guid.Parse("A703FC0C-547E-4454-913B-5F4863A201BC");
        public static readonly Guid ApproveErvCorrespondenceCid = Guid.Parse("3B579436-DC27-40BD-9D53-4F275735F6DC");

        public static readonly Guid ErvBackgroundTaskId = Guid.Parse("F55BAD28-E684-42E5-8ED9-EB802229E07A");
        public static readonly Guid ErvBackgroundTaskTrayId = Guid.Parse("499245AF-5038-4778-87A9-A641E1F12C5A");

        public const string XmlNamespace = "http://vendor.example/Garnodex/ERV";

        /// <summary>
        /// Data contract namespace of the ERV objects and sub-objects, the one Schriftsatz and History carry.
        /// </summary>
        public const string GarnodexERVNamespace = "http://garnodex.at/Garnodex/ERV";

        /// <summary>
        /// A plain int const, so its value is compiled into every caller.
        /// </summary>
        public const int SchriftsatzTypeId = 110000;

        public const int UnspezifischerRueckverkehrTypeId = 119999;

        public const int ErvProtocolTypeId = 120000;

        public const int ERVBoxReferenceTypeId = 120100;

        /// <summary>
        /// This id is a separate value from SchriftsatzTypeId, even though the two numbers are
        /// close together.
        /// </summary>
        public const int BeteiligterRefId = 110002;

        public static readonly Guid UnspezifischerRueckverkehrTypeInfoId = Guid.Parse("{075BB221-7AC7-4C38-9D59-F50573096674}");
        public static readonly Guid ErvProtocolTypeInfoId = Guid.Parse("0B15ED30-B82B-4329-B89E-DF289D4BEEBA");

        public static readonly Guid SaveFilesWorkMenuId = Guid.Parse("{26E07BC6-F3DA-4280-8299-8A647D64030C}");
        /// <summary>
        /// Guid parsing ignores hex letter case, so this lowercase string parses the same way an
        /// uppercase one would.
        /// </summary>
        public static readonly Guid ResetStateWorkMenuId = Guid.Parse("{dd6345aa-f5a1-404b-87b3-71b5df4d8bd3}");

        public static readonly Guid FolderExtensionId = Guid.Parse("{D8DDACA5-CE77-44E8-99EA-22F8A0B05217}");

        /// <summary>
        /// These are verbatim strings, so each backslash is a literal path separator and not an
        /// escape. The paths are relative and carry no drive or root.
        /// </summary>
        public const string ErvSchriftsatzTemplate = @"Template\Garnodex.ERV.Schriftsatz.xaml";
        public const string ErvUnspezifischerRueckverkehrTemplate = @"Template\Garnodex.ERV.UnspezifischerRueckverkehr.xaml";
        public const string ErvProtocolTemplate = @"Template\Garnodex.ERV.Protocol.xaml";
        public const string FolderExtensionTemplate = @"Template\Garnodex.ERV.FolderExtension.xaml";

        public const string SurpressErvWizardRuntimeFlag = @"SURPRESSERVWIZARD";

        public const string SurpressDSGVORuntimeFlag = @"SURPRESSDSGVOWIZARD";

        public const int ErvMaxDegreeOfParallelismDefVal = 9;

        public const string ErvCriticalTaskType = @"ERV";

        public const string ErvEmbeddedFolderPage = @"ErvEmbeddedFolderPage";

        public const int ErvLicenseProgramId = 3;

        public const int ErvLicenseModuleId = 1;

        public const string ErvUsewareProgram = @"TALRAVO";

        public static readonly Guid ErvLicenseId = Guid.Parse("{01ABBEB3-C48C-4CAE-97F7-34C0C61CF37F}");

        public static readonly Guid ErvHinverkehrLpId = Guid.Parse("{1F808AA2-1527-412D-A8EA-7119A6B41406}");

        public static readonly Guid ErvRueckverkehrLpId = Guid.Parse("{60328F5A-D4BB-4CCC-83E6-90B5EDB09EF9}");

        /// <summary>
        /// The M suffix makes this a decimal literal, so 1.15 is stored exactly in base ten, with
        /// none of the binary rounding a double would bring.
        /// </summary>
        public const decimal ErvUsewareHinverkehr = 1.15M;

        /// <summary>
        /// A decimal literal like the one above, so 0.37 is exact as well.
        /// </summary>
        public const decimal ErvUsewareRueckverkehr = 0.37M;
    }
}
