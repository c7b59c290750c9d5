using System;
using Garnodex.ERV.Firmenbuch.VivaApp;

namespace Garnodex.ERV.Firmenbuch
{
	/// <summary>
	/// Contains Constants of the ERV Firmenbuch Module
	/// </summary>
	public static class Constants
	{
        /// <summary>
        /// Xml NameSpace
        /// </summary>
        public const string XmlNamespace = "http://garnodex.at/Garnodex/ERV/Firmenbuch";

		/// <summary>
		/// Fb-Schriftsatz TypeId
		/// </summary>
		public const int FbSchriftsatzTypeId = 211000;

        /// <summary>
        /// Fb-Hinverkehr TypeId
        /// </summary>
        public const int FbHinverkehrTypeId = 211100;

		/// <summary>
		/// Fb-Rückverkehr TypeId
		/// </summary>
		public const int FbRueckverkehrTypeId = 211200;

		/// <summary>
		/// Antrag TypeId
		/// </summary>
		public const int AntragTypeId = 211110;

        /// <summary>
        /// Aktenzeichenrückmeldung TypeId
        /// </summary>
        public const int AktenzeichenrueckmeldungTypeId = 211210;

        /// <summary>
        /// Zahlung TypeId
        /// </summary>
        public const int ZahlungTypeId = 211220;

        /// <summary>
        /// Sonstiger Beschluss TypeId
        /// </summary>
        public const int SonstigerBeschlussTypeId = 211230;

        /// <summary>
        /// Xml Folder Extension File
        /// </summary>
        public const int FolderExtensionTypeId = 211901;

        /// <summary>
		/// Firmenbuch antrag TypeGroup Id
		/// </summary>
		public static readonly Guid ErvFirmenbuchTypeGroupId = Guid.Parse( "{8CD83E1C-34D1-4ABA-A405-3741B8F9BDEB}" );

		/// <summary>
		/// Firmenbuch Rück- und Hinverkehr TypeGroup Id
		/// </summary>

		public static readonly Guid ErvFirmenbuchRueckverkehrTypeGroupId = Guid.Parse( "{116CD05F-0521-47A1-971C-FFBCB681E64E}" );

        /// <summary>
		/// Fb Eintragungsantrag TypeInfo Id
		/// </summary>
		public static readonly Guid AntragTypeInfoId = Guid.Parse("{28698F00-3094-452E-9265-894E6B9BD841}");

        /// <summary>
        /// Viva FbAntrag TypeInfo Id
        /// </summary>
        public static readonly Guid VivaAntragTypeInfoId = Guid.Parse( "{F8A325C1-802D-4CC8-BB6E-E24485AE669E}" );

        /// <summary>
        /// ErvFirmenbuch Aktenzeichenrueckmeldung TypeInfo Id
        /// </summary>
        public static readonly Guid AktenzeichenrueckmeldungTypeInfoId = Guid.Parse("{ADCB20EA-3206-451E-B27A-35A28461EA5A}");

        /// <summary>
        /// ErvFirmenbuch Sonstiger Beschluss TypeInfo Id
        /// </summary>
        public static readonly Guid SonstigerBeschlussTypeInfoId = Guid.Parse("{F06088BC-110E-4357-8B6B-A8C88801D2FF}");

        /// <summary>
        /// ErvFirmenbuch Zahlung TypeInfo Id
        /// </summary>
        public static readonly Guid ZahlungTypeInfoId = Guid.Parse("{E89AB898-4D8B-4EEA-AD8E-9D8F634C65A4}");

		/// <summary>
		/// ActionGroupId of Firmenbuch actions.
		/// </summary>
		public static readonly Guid ErvFirmenbuchActionGroupId = Guid.Parse( "{4A45DBAB-7F04-4B70-A0FC-946217302FC4}" );

		/// <summary>
		/// Fb-Antrag Fb-Antrag action Id
		/// </summary>
		public static readonly Guid AntragActionId = Guid.Parse( "{92BA83AE-0ABD-4BCC-9994-459B2A2296DB}" );

        /// <summary>
        /// Viva-Firmenbuch-Antrag Action Id
        /// </summary>
        public static readonly Guid VivaAntragActionId = Guid.Parse( "{BC1AE110-599A-414F-A89A-3E0C5E54395F}" );

        /// <summary>
        /// Viva Firmenbuch Folder Extension
        /// </summary>
        public static readonly Guid FolderExtensionId = Guid.Parse("{E698E225-CB0A-4C92-9A8C-45AAA12DB949}");

        #region Settings

        /// <summary>
        /// ErvFirmenbuch Settings Group Id
        /// </summary>
        public static readonly Guid VivaSettingsGroupId = Guid.Parse("{99CB4985-BC64-4ADF-81B7-3F10FB1F8F2E}");

        /// <summary>
        /// Viva-Webservice URL Setting Id
        /// </summary>
        public static readonly Guid VivaServiceUrlSettingsId = Guid.Parse("{8AD170A8-73F4-4D71-B777-C69F95A63571}");

        /// <summary>
        /// Viva-Webservice Testbetrieb Setting Id
        /// </summary>
        public static readonly Guid VivaServiceTestSettingsId = Guid.Parse("{6D48E931-33C3-43BD-86B1-CD868A355952}");

        /// <summary>
        /// Viva-XML Schema Version Setting Id
        /// </summary>
        public static readonly Guid VivaSchemaVersionSettingId = Guid.Parse("{10F5828D-52E1-4BFA-A596-02BC20F0DAFC}");

        /// <summary>
        /// Activation dates for schema versions; the version number is in the field name. Each is a
        /// date and time, so a comparison against a date alone falls before it on the same day.
        /// </summary>
        public static readonly DateTime Activation_2_14 = new DateTime(2015, 08, 28, 15, 05, 00);
        public static readonly DateTime Activation_2_20 = new DateTime(2017, 06, 10, 12, 05, 00);
        public static readonly DateTime Activation_2_23 = new DateTime(2018, 11, 30, 12, 05, 00);
        public static readonly DateTime Activation_2_24 = new DateTime(2019, 01, 14, 12, 05, 00);
        public static readonly DateTime Activation_2_26 = new DateTime(2019, 06, 27, 12, 05, 00);
        public static readonly DateTime Activation_2_44 = new DateTime(2025, 03, 30, 12, 05, 00);
        // Start of ErvApp V9 (schema V1_9): the date is not in the code base; it must be confirmed.
        public static readonly DateTime Activation_2_49_1 = new DateTime(2025, 11, 01, 12, 05, 00);
        /// <summary>
        /// Fixed early date for use as a lower bound; it predates every activation date above.
        /// </summary>
        public static readonly DateTime PastDate = new DateTime(1900, 01, 01);

        #endregion

        #region Templates

        /// <summary>
        /// ErvFirmenbuch Schriftsatz Template
        /// </summary>
        public const string ErvFbSchriftsatzTemplate = @"Template\Garnodex.Erv.Firmenbuch.FbSchriftsatz.xaml";

		/// <summary>
		/// ErvFirmenbuch Hinverkehr PDF Form Template
		/// </summary>
		public const string ErvFbHinverkehrTemplate = @"Template\Garnodex.Erv.Firmenbuch.FbHinverkehr.xaml";

		/// <summary>
		/// ErvFirmenbuch Antrag XML Form Template
		/// </summary>
		public const string ErvAntragTemplate = @"Template\Garnodex.Erv.Firmenbuch.Antrag.xaml";

        /// <summary>
        /// Viva FbAntrag Form Template
        /// </summary>
        public const string ErvVivaFbAntragTemplate = @"Template\Garnodex.Erv.Firmenbuch.VivaFbAntrag.xaml";

		/// <summary>
		/// ErvFirmenbuch Rueckverkehr XML Form Template
		/// </summary>
		public const string ErvFbRueckverkehrTemplate = @"Template\Garnodex.Erv.Firmenbuch.FbRueckverkehr.xaml";

		/// <summary>
		/// ErvFirmenbuch Aktenzeichenrueckmeldung XML Form Template
		/// </summary>
		public const string ErvAktenzeichenrueckmeldungTemplate = @"Template\Garnodex.Erv.Firmenbuch.Aktenzeichenrueckmeldung.xaml";

        /// <summary>
		/// ErvFirmenbuch Zahlung XML Form Template
		/// </summary>
		public const string ErvZahlungTemplate = @"Template\Garnodex.Erv.Firmenbuch.Zahlung.xaml";

        /// <summary>
		/// ErvFirmenbuch SonstigerBeschluss XML Form Template
		/// </summary>
		public const string ErvSonstigerBeschlussTemplate = @"Template\Garnodex.Erv.Firmenbuch.SonstigerBeschluss.xaml";

        /// <summary>
		/// Garnodex Base File Folder Template
		/// </summary>
		public const string FolderExtensionTemplate = @"Template\Garnodex.ERV.Firmenbuch.FolderExtension.xaml";

		#endregion Templates

		#region ERV-VERA

		/// <summary>
		/// Two-letter function codes for ERV-VERA filings. The values must stay exactly as listed,
		/// since they are compared against or written as codes in the exchanged data.
		/// </summary>
		public const string VivaFunctionBW = "BW";
		public const string VivaFunctionEV = "EV";
		public const string VivaFunctionEW = "EW";
		public const string VivaFunctionIN = "IN";
		public const string VivaFunctionIW = "IW";
		public const string VivaFunctionMW = "MW";
		public const string VivaFunctionPA = "PA";
		public const string VivaFunctionPR = "PR";
		public const string VivaFunctionRK = "RK";
		public const string VivaFunctionSW = "SW";
		public const string VivaFunctionSR = "SR";
		public const string VivaFunctionTR = "TR";
		public const string VivaFunctionVN = "VN";
		public const string VivaFunctionVW = "VW";
		public const string VivaFunctionZW = "ZW";
		public const string VivaFunctionAB = "AB";
		public const string VivaFunctionAU = "AU";
		public const string VivaFunctionAM = "AM";
		public const string VivaFunctionGF = "GF";
		public const string VivaFunctionGS = "GS";
		public const string VivaFunctionGV = "GV";
		public const string VivaFunctionKK = "KK";
		public const string VivaFunctionKO = "KO";
		public const string VivaFunctionKP = "KP";

		/// <summary>
		/// Document kind identifiers for the XML application, its PDF form and the register
		/// extract. They are exchanged as plain strings, so spelling and case matter.
		/// </summary>
		public const string AntragXml = "ANTRAG";
		public const string AntragPdf = "ANTRAG_PDF";
		public const string AuszugXml = "AUSZUG";

		#endregion

		/// <summary>
		/// Type id in the same 211xxx range as the other type ids above; it must not collide with
		/// any of them.
		/// </summary>
		public const int FbBeteiligterRefId = 211001;

        /// <summary>
        /// Type id for the Viva application, placed next to the Antrag id 211110 in the Hinverkehr
        /// range 2111xx.
        /// </summary>
        public const int VivaAntragTypeId = 211120;
    }
}
