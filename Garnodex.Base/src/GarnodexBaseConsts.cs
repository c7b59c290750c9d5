/*
 * Central table of shared identifiers for the base module: integer type and state ids, string
 * keys, date formats, and fixed Guids that name users, groups, settings, commands, navigation bars
 * and print controls. Members are either compile-time constants, static readonly Guids parsed once
 * when the class is initialized, or layout and font values fetched from ConstantFromResources by
 * key. Some resource values are read once during type initialization and others on every property
 * access. The class has no methods; other code compares its own data against these values, so
 * editing any value changes what existing stored data and lookups match.
 */
using System;
using System.Windows;
using Garnodex.Base.Resources;

namespace Garnodex.Base
{
	/// <summary>
	/// Static holder with no constructor: the runtime initializes the static fields below in
	/// textual order at some point before the first static field is read. Reading a const member
	/// does not trigger that initialization, because const values are copied into the calling code
	/// when it is compiled.
	/// </summary>
	public static class GarnodexBaseConsts
	{
		#region XML

		/// <summary>
		/// Namespace URIs act only as identifiers. XML matches them character for character, so
		/// documents written with this exact string stop matching if it changes.
		/// </summary>
		public const string XmlNamespace = @"http://garnodex.example/Garnodex/Base";
		/// <summary>
		/// Differs from XmlNamespace only by the trailing "/Filter" segment, which keeps filter
		/// elements in their own namespace.
		/// </summary>
		public const string XmlFilterNamespace = @"http://garnodex.example/Garnodex/Base/Filter";

		#endregion

		#region BaseType IDs

		/// <summary>
		/// Integer type ids are const, so every assembly that uses them holds its own copy of the
		/// number. After changing one, all consumers must be recompiled or they keep the old value.
		/// </summary>
		public const int UserTypeId = 1100;
		public const int UserGroupTypeId = 1200;
		public const int FolderTypeId = 6100;

		#endregion IDs

		#region venator

		public const string UpdateByAdminCtt = "UpdateByAdmin";

		#endregion venator

		#region Runtime

		public const string RuntimeInitialized = "RuntimeInitialized";

		#endregion Runtime

		#region Objectstate Ids

		/// <summary>
		/// Two distinct object state ids, 1 and 2. As consts they follow the same recompile rule as
		/// the type ids above.
		/// </summary>
		public const int UnreadState = 1;
		public const int ExportedState = 2;

		#endregion

		#region Userlevels

		/// <summary>
		/// Id of UserGroupCompounds (treegridview refid)
		/// </summary>
		public const int UserGroupCompoundsRefId = 1101;

		#endregion

		#region Formats

		/// <summary>
		/// Custom .NET format: "dd" and "MM" are zero-padded day and month (capital M means month,
		/// lowercase m means minute), "HH" is a 24-hour clock. A time of quarter past nine in the
		/// morning comes out as "09:15:00", and ParseExact accepts only text in this exact layout.
		/// </summary>
		public const string DefaultDateTimeFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// Date-only form, identical to the first part of DefaultDateTimeFormat, so both produce
		/// the same day and month text.
		/// </summary>
		public const string DefaultDateFormat = "dd.MM.yyyy";

		#endregion Formats

		#region Database

		/// <summary>
		/// Provider name kept as a const string, so any code that compares against it gets it
		/// inlined at compile time.
		/// </summary>
		public const string FirebirdProviderName = "FirebirdSql.Data.FirebirdClient";

		#endregion Database

		#region Views

		/// <summary>
		/// View key string; callers that look the view up by this name must use the same spelling.
		/// </summary>
		public const string PrintPageConfiguratorView = "PrintPageConfiguratorView";

		#endregion Views

		#region TileSize

		/// <summary>
		/// Calls ConstantFromResources on every get, so each read sees the current resource value.
		/// The double is narrowed to float, which can drop precision (for example, a repeating
		/// fraction such as 13.333… is stored as the nearest float).
		/// </summary>
		public static float TileFontSizeOneLine
		{
			get { return (float)ConstantFromResources.GetConstant<double>("TileOneLineFontSize"); }
		}

		/// <summary>
		/// Unlike the property above, this is a plain static field. It is read from resources once
		/// during type initialization and keeps that value afterwards. It is not readonly, so any
		/// code can assign to it.
		/// </summary>
		public static float TileFontSizeMoreLines = (float)ConstantFromResources.GetConstant<double>("TileMoreLinesFontSize");

		#endregion TileSize

		#region Permissions

		#region user and usergroup

		/// <summary>
		/// Guid.Parse accepts the braced and unbraced forms and either hex case, so the mixed
		/// styles in this class all parse. If a literal failed to parse, the type initializer would
		/// throw, and every later use of any static field would raise TypeInitializationException.
		/// </summary>
		public static readonly Guid DatabaseUserId = Guid.Parse("{1B7E591F-C2B1-4167-9F08-429C40FCB6A3}");
		public static readonly Guid SystemUserId = Guid.Parse("{1C00B5D9-EE88-4FEB-8F47-28D8CE51F855}");
		public static readonly Guid SystemGroupId = Guid.Parse("{10CFE40C-DDD6-4BF0-82F0-BC44B54A6051}");
		public static readonly Guid AdminUserId = Guid.Parse("{843AD854-D2F3-468E-952B-D7351EBD1C84}");
		public static readonly Guid AdminGroupId = Guid.Parse("{FF795EEA-386B-4150-B2A9-BF2ED1266C78}");
		public static readonly Guid ManagerGroupId = Guid.Parse("{B1532120-133F-44A5-BAEE-B29B5CE23CFD}");
		public static readonly Guid UserGroupId = Guid.Parse("{8781C125-AAAB-4FEC-A8CA-5945325D540B}");
		public static readonly Guid GuestGroupId = Guid.Parse("{ABCF8155-F234-4C63-9BF4-4845689F0F6B}");

		#endregion user and usergroup

		#region Maint folder

		/// <summary>
		/// static readonly rather than const because Guid cannot be a compile-time constant. The
		/// value is fixed after type initialization, and consumers read the same shared instance of
		/// the field.
		/// </summary>
		public static readonly Guid MainFolderId = Guid.Parse("{C222F03A-5564-4931-9819-16B5E52F0F89}");

		#endregion Maint folder

		#region Lexicon

		/// <summary>
		/// Lexicon root identifier, parsed once like the other Guids; the lowercase literal parses
		/// to the same value an uppercase one would.
		/// </summary>
		public static readonly Guid RootTypeGroupId = Guid.Parse("{c9697b9e-794f-47da-a3a7-abd28d5e9f25}");

		#endregion Lexicon

		#region Runtime

		/// <summary>
		/// Runtime settings identifier, separate from the RuntimeInitialized string key above.
		/// </summary>
		public static readonly Guid SingleTabbedModeSettingsId = Guid.Parse("{3aeb4e33-91fc-4b60-a81d-8303c5339472}");

		#endregion Runtime

		#region Print

		/// <summary>
		/// Print content identifier. It is distinct from PageConfigurationSettingId further down,
		/// although both concern page configuration.
		/// </summary>
		public static readonly Guid PageConfigurationContentId = Guid.Parse("{5382BBF5-A36E-4FFF-832F-3E856877FAE5}");

		#endregion Print

		#region WorkLine

		/// <summary>
		/// The two command group ids and two command ids form the WorkLine permission set; they are
		/// compared as whole Guid values, not by their names.
		/// </summary>
		public static readonly Guid ObjectAccessCommandGroupId = Guid.Parse("{CF14A570-17C0-4BBD-810D-05C3DA918A63}");
		public static readonly Guid ExtraCommandGroupId = Guid.Parse("{6FCFA2A7-314F-4945-87E6-96D65D92EBC4}");
		public static readonly Guid ReadObjectCommandId = Guid.Parse("{2EE3F09F-8779-46E6-B5C3-D4B09DCCDB4C}");
		public static readonly Guid WriteObjectCommandId = Guid.Parse("{A5DF0A86-CAF7-4267-B4F0-8147D19394FB}");

		#endregion WorkLine

		#region Ware

		/// <summary>
		/// Ware permission command ids. Both braced and unbraced literals are used below and in
		/// later regions, and both parse the same way.
		/// </summary>
		public static readonly Guid CheckForUpdatesCommandId = Guid.Parse("{F957CCED-7C3B-4DA6-9388-8D7973F67E27}");
		public static readonly Guid CheckDataInfosCommandId = Guid.Parse("{0bc48424-7c7d-40d7-ab0a-1bab0554f958}");
		public static readonly Guid GetUsewareCommandId = Guid.Parse("{9abf684e-3887-4c36-a1c1-307ee995f809}");
		public static readonly Guid DownloadDataSetCommandId = Guid.Parse("{732ce398-7bec-401a-a92a-7dec0c579483}");

		#endregion Ware

		#endregion Permissions

		#region Settings

		#region License
		/// <summary>
		/// A settings group id followed by the setting ids that belong to it under the same License
		/// region. The grouping is expressed only by placement in this file.
		/// </summary>
		public static readonly Guid LicenseSettingsGroupId = Guid.Parse("{642D1961-C114-46CC-9DED-DCB88F16B07A}");
		public static readonly Guid LicenseCodesSettingId = Guid.Parse("{73E40ECE-94D1-4B79-B36C-64793FD3EFEF}");
		public static readonly Guid LicenseUsersSettingId = Guid.Parse("{CC97C4E9-A6A6-4252-8493-6AB912D63891}");
		public static readonly Guid LicenseUsewareSettingId = Guid.Parse("{765ec593-11d3-45e9-8afd-a21206cf0a4b}");
		#endregion License

		#region General

		/// <summary>
		/// General setting id for restricting history to the current user.
		/// </summary>
		public static readonly Guid HistoryCurrentUserOnlySettingId = Guid.Parse("{65991CCE-66A4-499B-A163-5CD44B9C632C}");

		#endregion General

		#region Settings Dialog


		/// <summary>
		/// Group id for the settings dialog, listed beside the setting id that follows it.
		/// </summary>
		public static readonly Guid GeneralSettingsGroupId = Guid.Parse("{37de6ff1-5e86-435a-8387-85cd53d9dfed}");
		public static readonly Guid ShowUserAsDefaultSettingsId = Guid.Parse("{65991CCE-66A4-499B-A163-5CD44B9C632C}");

		#endregion Settings Dialog

		#region SupportInfo

		/// <summary>
		/// Three support-info group ids come first, then the individual support-info item ids.
		/// </summary>
		public static readonly Guid DatabaseSupportInfoGroupId = Guid.Parse("{03889772-D67B-4436-B982-C4798FB5FA9F}");
		public static readonly Guid GeneralSupportInfoGroupId = Guid.Parse("{1B915A41-49CB-40A4-9000-13860E9EDA80}");
		public static readonly Guid ModuleSupportInfoGroupId = Guid.Parse("{7C4AE700-C032-435C-8003-55D576766EE1}");

		/// <summary>
		/// Per-item support-info ids. The names cover database, sessions, client count, document
		/// store, operating system, .NET and product version.
		/// </summary>
		public static readonly Guid DatabaseSupportInfoId = Guid.Parse("{E7305EE5-262D-4F4F-9145-413B697EF8C0}");
		public static readonly Guid ActiveSessionsSupportInfoId = Guid.Parse("{29AA1740-6F55-4472-BB97-F3BAF8C0E4E1}");
		public static readonly Guid ClientCountSupportInfoId = Guid.Parse("{F0ED6D4B-670B-49DE-A826-B2AC8CAD0335}");
		public static readonly Guid DocStoreSupportInfoId = Guid.Parse("{B0221F8C-435F-4CF0-8C99-F33254262442}");
		public static readonly Guid OSSupportInfoId = Guid.Parse("{2951D8C0-216D-4626-ADE7-3D1E42F022C0}");
		public static readonly Guid DotNetSupportInfoId = Guid.Parse("{092944A1-6B16-4415-81FB-2DE8382BF6EE}");
		public static readonly Guid ProductVersionSupportInfoId = Guid.Parse("{51449588-3A9F-4A8B-96F8-517F62C0232F}");

		#endregion ProductInformation

		#region Communication

		/// <summary>
		/// Communication settings are written without braces. Guid.Parse reads the 36-character "D"
		/// form the same way it reads the braced "B" form.
		/// </summary>
		public static readonly Guid CommunicationSettingsGroupId = Guid.Parse("1A438773-E25D-4DF1-8FEB-BBA7F1B4A68B");
		public static readonly Guid UseProxyId = Guid.Parse("0894C6AC-BB30-4EFC-9A38-003F8933EA52");
		public static readonly Guid UseDefaultProxyId = Guid.Parse("830F8710-A491-4519-8240-491392B0C23E");
		public static readonly Guid BypassOnLocalAddressesId = Guid.Parse("37D811D5-37D7-4C5F-97D0-A39173004362");
		public static readonly Guid ProxyAddressId = Guid.Parse("214B5AA9-9A71-48E9-A13D-347B85638EE6");
		public static readonly Guid ProxyAuthenticationSchemeId = Guid.Parse("C0B29A53-54DD-4954-AE53-BB6EA201659E");
		public static readonly Guid ProxyUsernameId = Guid.Parse("DAEC37CC-6B04-4BBF-96B0-38106785A1EE");
		public static readonly Guid ProxyPasswordId = Guid.Parse("8CD27465-9A47-45AC-8E34-6AA967E12D07");
		public static readonly Guid ProxyDomainId = Guid.Parse("FB9C7036-A61A-4A49-8719-E040AD748527");
		public static readonly Guid UseDefaultCredentialsId = Guid.Parse("FB6D198D-7822-4129-97A4-A7FE65DE3230");
		/// <summary>
		/// The four timeout ids (send, receive, open, close) are separate settings, so each timeout
		/// is stored and changed on its own.
		/// </summary>
		public static readonly Guid SendTimeoutId = Guid.Parse("31453D64-0740-4EA6-B45C-E6ABE5C691C7");
		public static readonly Guid ReceiveTimeoutId = Guid.Parse("25DB8BB1-43FD-4857-BE49-19F582493570");
		public static readonly Guid OpenTimeoutId = Guid.Parse("7ECE20FC-5C23-4EEF-BC6E-CF93CB3B21B6");
		public static readonly Guid CloseTimeoutId = Guid.Parse("83D1716F-6EBA-4981-AC6F-2F69E6372E56");
		public static readonly Guid CommunicationLogActiveId = Guid.Parse("A2216BAC-C729-4A3B-9C86-533AD9DD56D5");
		public static readonly Guid CommunicationLogDirId = Guid.Parse("15ED2E57-924F-4CCE-9F48-8AC6B0BB0BE1");
		/// <summary>
		/// From here on the region switches to the "...SettingsID" suffix with braces. Lookups
		/// depend only on the Guid value, not on the suffix.
		/// </summary>
		public static readonly Guid CheckRevocationListSettingsID = Guid.Parse("{D49B0664-91F1-4AC4-93A6-2F83A8C11B33}");
        public static readonly Guid CertificateHostIgnoreListSettingsID = Guid.Parse("{CEE098B4-81EC-472B-A267-2DC0B0E94D82}");
        public static readonly Guid MaxConnectionSettingsID = Guid.Parse("{1AAB3961-C54F-4BD4-BD83-A8185AD202EA}");
        public static readonly Guid ExpectContinueSettingsID = Guid.Parse("{D7D953B2-1DC3-41CC-BDD2-D1E3D74DAFC5}");
        #endregion Communication

        #region Update

		/// <summary>
		/// Update service group id, followed by its setting ids. The first four literals are
		/// unbraced and the rest braced.
		/// </summary>
		public static readonly Guid UpdateServiceSettingsGroupId = Guid.Parse("FE43C94C-E819-4F9C-B6CD-F70FCCF0B2B2");
		public static readonly Guid GetBetaVersionsId = Guid.Parse("EAF2F881-CC47-4AFA-95D2-2DE4C4EB379F");
		public static readonly Guid InfoUriId = Guid.Parse("B31F8CE1-9435-4E0C-9391-5464B7BA291B");
		public static readonly Guid InfoUriBetaId = Guid.Parse("689F1F53-9276-4847-8D92-25241623EE7D");
		/// <summary>
		/// Unlike most neighbors, these update setting fields carry no "Id" suffix, but they are
		/// Guids used the same way.
		/// </summary>
		public static readonly Guid UpdateRecommendation = Guid.Parse("{21A4F8EE-362F-43BC-8B2E-F04BF59D02EE}");
		public static readonly Guid UpdateAdditionalPackages = Guid.Parse("{3C6D5EE4-FACB-4451-B687-D7643E32A1FF}");
		public static readonly Guid UpdateExcludedPackages = Guid.Parse("{3BE4A62F-9423-4103-8034-C599E1BE15C5}");
		public static readonly Guid UpdateUseDefaultRepository = Guid.Parse("{40403B58-11C9-4ECA-9BD0-E9919D28A04F}");
		public static readonly Guid UpdateAdditionalRepositories = Guid.Parse("{30A1257A-AC24-49F5-B89E-9E5D315CD7ED}");
		public static readonly Guid UpdateUseCache = Guid.Parse("{EB062939-6B56-4F32-81F2-AAD1D1571B9F}");
		public static readonly Guid UpdateCachePath = Guid.Parse("{4E67610B-6D4D-4A51-B247-F5BD6A24A7AF}");
		public static readonly Guid UpdateCopyElevated = Guid.Parse("{B5448EC1-6D0F-4E43-A33B-D0FFFD6CA72F}");
		#endregion Update

		/// <summary>
		/// Three ungrouped setting ids sit between the Update and Print regions, outside any region
		/// block.
		/// </summary>
		public static readonly Guid DatabaseKeySid = Guid.Parse("{9EA6F3D8-03A5-41A3-8C44-D08B96DD29A9}");
		public static readonly Guid SaveMessageBoxResultSettingsID = Guid.Parse("{3E8F10B9-1BB3-4C28-9859-0AB1B0B7C984}");
		public static readonly Guid OfficeVersionSettingsId = Guid.Parse("{5046C139-C4AB-42C2-AD98-0F17FB7DD149}");

		#region Print

		/// <summary>
		/// Print settings group id. It is separate from the Print permission region's
		/// PageConfigurationContentId above.
		/// </summary>
		public static readonly Guid PrintSettingsGroupId = Guid.Parse("{fe13d03a-0008-4a89-bd62-38adf81106b3}");

		public static readonly Guid PrintMethodSettingsId = Guid.Parse("{c58a0f91-5093-4476-8120-ae6ee0a77b3b}");
		public static readonly Guid PrintCostumPathId = Guid.Parse("{9697e8f8-c5c9-459f-9bb7-0766726a6992}");
		public static readonly Guid PrintCostumArgumentId = Guid.Parse("{54f7a29a-9589-416c-879a-9d9658ef9fcf}");
		public static readonly Guid PrinterConfigurationId = Guid.Parse("{0257eb39-f7f5-4635-ba5e-50a858fbf08b}");

		/// <summary>
		/// Layout-related print setting ids: last used layout, page configuration, and layout
		/// conversion.
		/// </summary>
		public static readonly Guid LastUsedLayoutSettingId = Guid.Parse("{a219f863-cab2-4a8b-bf08-c3818be348f0}");
		public static readonly Guid PageConfigurationSettingId = Guid.Parse("{1259A33E-F560-457C-B91A-D95480A296D8}");
		public static readonly Guid LayoutConvertedSettingId = Guid.Parse("{005ce3bd-f263-4285-8149-d165ca7f4d3c}");

		#endregion Print

		#region Auto Update
		/// <summary>
		/// Auto-update settings group, followed by the interval, admin-only, last-check and
		/// bugfix-notice setting ids.
		/// </summary>
		public static readonly Guid AutoupdateSettingsGroupId = Guid.Parse("{8AEA816F-FB1F-4150-8EAF-8360032F425A}");
		public static readonly Guid AutoupdateIntervalSettingId = Guid.Parse("{2131056B-A615-49FE-A291-CA47046DD062}");
		public static readonly Guid AutoupdateAdminOnlySettingId = Guid.Parse("{27BD11BC-7BCD-4C32-9B3B-CE4D10AED411}");
		public static readonly Guid AutoupdateLastUpdateCheckSettingId = Guid.Parse("{AC7B82A7-2526-48F8-8F4F-FAC60CDD152A}");
		public static readonly Guid AutoupdateInformAboutBugfixesSettingId = Guid.Parse("{39A7AD4B-2717-4142-B16C-05160FEFAD3B}");
		#endregion Auto Update

		#region TalravoInfos
		/// <summary>
		/// TalravoInfos settings group with its last-check and check-interval setting ids.
		/// </summary>
		public static readonly Guid TalravoInfosSettingsGroupId = Guid.Parse("{8C9B0A35-98AA-462C-A239-995CCA0A4490}");
		public static readonly Guid TalravoInfosLastCheckSettingId = Guid.Parse("{988A240A-7791-4033-8F9E-7ED3FDE36BEA}");
		public static readonly Guid TalravoInfosCheckIntervalSettingId = Guid.Parse("{AF8FA782-1BBB-4560-9A44-AFAEDF4D81A7}");

		#endregion

		#region Toolsetting
		/// <summary>
		/// Single group id for tool settings.
		/// </summary>
		public static readonly Guid OpenDesginerSettingsGroupId = Guid.Parse("{5E2381BC-9060-4D38-8E3E-77799EF21F02}");
		#endregion Toolsetting

		#region Embedded Viewer
		/// <summary>
		/// Timeout setting id for the embedded viewer.
		/// </summary>
		public static readonly Guid EmbeddedViewerTimeoutSettingsId = Guid.Parse("{2E0E6841-50F8-4469-9378-7EA7C2B5418A}");
		#endregion Embedded Viewer

		#region Actions

		/// <summary>
		/// Actions settings group and its usage setting id.
		/// </summary>
		public static readonly Guid ActionsSettingsGroupId = Guid.Parse("{3C7D9ED3-E8B2-460B-83EA-29A3B3BE2119}");
		public static readonly Guid ActionsUsageSettingId = Guid.Parse("{2E890255-2B06-4D6E-801E-CED970EDB9EF}");

		#endregion Actions
		#region UserDefined Actions
		/// <summary>
		/// Group ids for user-defined actions. They are distinct values from ActionsSettingsGroupId
		/// above.
		/// </summary>
		public static readonly Guid ExtraActionGroupId = Guid.Parse("{7E954A09-4BB4-4F35-86D4-61C61ADE16D6}");
		public static readonly Guid TasksActionGroupId = Guid.Parse("{3512A591-95E4-4DA6-BA2A-5DF9D399C213}");
		#endregion UserDefined Actions

		#region Favorites & Recent

		/// <summary>
		/// Start group settings: a group id plus enabled and position setting ids.
		/// </summary>
		public static readonly Guid StartGroupsSettingsGroupId = Guid.Parse("{07144286-3696-401F-896A-59C5330C9293}");
		public static readonly Guid StartGroupEnabledSettingId = Guid.Parse("{4F10AD0A-5121-4EB4-B572-F5DAF3C50FEE}");
		public static readonly Guid StartGroupPositionSettingId = Guid.Parse("{027B4C20-D0E4-4DBB-95B4-8FD58946A4A6}");

		#endregion Favorites & Recent
		#region Registration
		/// <summary>
		/// Registration setting ids for name and code, written in lowercase hex.
		/// </summary>
		public static readonly Guid MDXREGNameID = Guid.Parse("{a21bc9e8-0ee0-4e6d-b33f-af18b2c4933a}");

		public static readonly Guid MDXREGCodeID = Guid.Parse("{bf04633a-a913-4c74-86dc-45297667afb6}");
		#endregion Registration
		#region FormRenderer Layout Constants

		/// <summary>
		/// Layout widths are static readonly doubles, fetched from resources once when the class
		/// initializes and never refreshed. The key strings must match the resource names exactly.
		/// </summary>
		public static readonly double EditPageWidth = ConstantFromResources.GetConstant<double>("EditPageWidth");
		public static readonly double EditGroupWidth = ConstantFromResources.GetConstant<double>("EditGroupWidth");
		public static readonly double EditColumnWidth = ConstantFromResources.GetConstant<double>("EditColumnWidth");

		/// <summary>
		/// Label column widths come from four separate resource keys. The class does not enforce
		/// any size relation among them.
		/// </summary>
		public static readonly double DoubleLabelColumnWidth = ConstantFromResources.GetConstant<double>("DoubleLabelColumnWidth");
		public static readonly double LabelColumnWidth = ConstantFromResources.GetConstant<double>("LabelColumnWidth");
		public static readonly double HalfLabelColumnWidth = ConstantFromResources.GetConstant<double>("HalfLabelColumnWidth");
		/// <summary>
		/// Thickness and GridLength are structs, so each read hands out a copy. They are read on
		/// each access (properties, not fields), so this class loads where no WPF exists (Mono,
		/// non-UI runs).
		/// </summary>
		public static Thickness InputThickness => ConstantFromResources.GetConstant<Thickness>("InputThickness");
		/// <summary>
		/// None of these field initializers reads another field, so their textual order does not
		/// affect their values.
		/// </summary>
		public static readonly double ExtraShortLabelColumnWidth = ConstantFromResources.GetConstant<double>("ExtraShortLabelColumnWidth");

		public static readonly double ShortLabelColumnWidth = ConstantFromResources.GetConstant<double>("ShortLabelColumnWidth");
		public static GridLength LabelGridWidth => ConstantFromResources.GetConstant<GridLength>("LabelGridWidth");

		/// <summary>
		/// Input width limits, read once from resources like the other double fields in this
		/// region.
		/// </summary>
		public static readonly double MaxInputWidth = ConstantFromResources.GetConstant<double>("MaxInputWidth");
		public static readonly double HalfInputWidth = ConstantFromResources.GetConstant<double>("HalfInputWidth");
		public static readonly double OneThirdInputWidth = ConstantFromResources.GetConstant<double>("OneThirdInputWidth");
		public static readonly double TwoThirdsInputWidth = ConstantFromResources.GetConstant<double>("TwoThirdsInputWidth");

		#endregion FormRenderer Layout Constants

		#region Print Renderer
		/// <summary>
		/// Print control type ids. BasePrintControlID is the only one here written in uppercase
		/// hex.
		/// </summary>
		public static readonly Guid BlockControlID = Guid.Parse("{5fb722ca-8b0d-4a09-83de-c4451e046ab4}");
		public static readonly Guid ImageControlID = Guid.Parse("{ac2c7b46-dd15-4f87-85bc-9b62001a692c}");
		public static readonly Guid LineControlID = Guid.Parse("{71cba735-6481-4f4d-9d56-1148e45f911b}");
		public static readonly Guid TextBlockControlID = Guid.Parse("{e741ed48-2b43-4f64-bd96-d3f14097c135}");
		public static readonly Guid BasePrintControlID = Guid.Parse("{3CE44747-7B76-46BC-A20A-38B4F301C2BA}");
		#endregion Print Renderer

		#region Phonebook
		/// <summary>
		/// Phonebook URL format setting id.
		/// </summary>
		public static readonly Guid PhoneUrlFormatSettingsId = Guid.Parse("{81C300C9-4032-49D2-AD28-A9F6C4AC587F}");
		#endregion Phonebook



        #endregion Settings

        #region Filter
        /// <summary>
        /// Filter settings id, outside the Settings region.
        /// </summary>
        public static readonly Guid FilterSettingsId = Guid.Parse("{3c3a1b7d-401f-48a0-a0af-629f20f9c298}");
        #endregion Filter

        #region NavBar (Ribbonbar)

        /// <summary>
        /// Navigation bar ids. Each bar is identified only by its Guid, so these values must stay
        /// stable for stored references to keep matching.
        /// </summary>
        public static readonly Guid ActionNavBarId = Guid.Parse("{A89F6EC1-321B-4D52-A7B4-4362E23535E3}");
		public static readonly Guid StartNavBarId = Guid.Parse("{27268592-149C-4C5E-A904-B898AEAA72FE}");
		public static readonly Guid FolderNavBarId = Guid.Parse("{A543A3A7-C8A7-4E1F-8739-E4C6C666EEF0}");
		public static readonly Guid SearchNavBarId = Guid.Parse("{8C209D37-DE5A-48EA-B006-8E03403A0AC9}");
		public static readonly Guid PluginSearchNavBarId = Guid.Parse("{C4F3F62C-DD8D-4DE8-932B-CF5FC327B97D}");
		public static readonly Guid ErvTasksNavBarId = Guid.Parse("{CEF76229-993E-45B6-B53B-1BE39C6A4BBF}");

		public static readonly Guid TasksNavBarId = Guid.Parse("{881DEA7C-C8E4-44B8-BAFE-BFD3F64291BD}");

		#endregion NavBar

		#region WorkMenuItems

		/// <summary>
		/// Work menu item ids for rights, help, revisions, folder navigation and comments.
		/// </summary>
		public static readonly Guid ChangeRightsWorkMenuId = Guid.Parse("{8DE84B3A-BC55-4CE0-8BDF-D82B8B66F596}");
		public static readonly Guid HelpManagerWorkMenuId = Guid.Parse("{565F6DAD-6B1C-4FD1-85AC-FCF2F0C1D082}");
		public static readonly Guid RevisionManagerWorkMenuId = Guid.Parse("{0A0C0342-5AF5-4CC7-9C75-D4A0979F2134}");
		public static readonly Guid RestoreRevisionWorkMenuId = Guid.Parse("{926FD27D-7B2B-476D-B91E-2AA3C8709301}");
		public static readonly Guid GotoFolderWorkMenuId = Guid.Parse("{5C51BA29-AA7D-48C6-92D1-B66782469244}");
		/// <summary>
		/// A separate id from GotoFolderWorkMenuId, so opening a folder in a new tab is a distinct
		/// menu item.
		/// </summary>
		public static readonly Guid GotoFolderNewTabWorkMenuId = Guid.Parse("{1EE49F1D-FE59-4A83-8CA0-3E9B9C7B3C61}");
		public static readonly Guid ChangeFolderWorkMenuId = Guid.Parse("{6C7330B2-EBDF-4D86-98F0-D0B6790F8757}");
		public static readonly Guid ChangeCommentWorkMenuId = Guid.Parse("{E3DEF108-807A-4A45-BFEC-37011606071F}");

		#endregion WorkMenuItems

		#region DocStore

		/// <summary>
		/// Document store setting ids, using the "Si" suffix instead of "Id".
		/// </summary>
		public static readonly Guid DocStoreModeSi = Guid.Parse("{11E9E080-AED7-4BD2-BF7A-899AEF72DEFD}");

		public static readonly Guid FileBasedDocStorePathSi = Guid.Parse("{77860C0B-C822-42F2-99A7-3FAEC5122855}");

		#endregion DocStore

		#region GridCommands

		/// <summary>
		/// Grid command ids. Delete, delete irrevocably and destroy each have their own id, so each
		/// can be handled separately.
		/// </summary>
		public static readonly Guid OpenGridCommandId = Guid.Parse("{95433322-6BE7-44FB-BC0C-5590D8D749A3}");
		public static readonly Guid OpenTabGridCommandId = Guid.Parse("{0B39EB64-DD1F-45F6-978D-3E2CF246BB8C}");
		public static readonly Guid MoveGridCommandId = Guid.Parse("{96E698C5-4D29-4747-AF20-F97299EAE65E}");
		public static readonly Guid DeleteGridCommandId = Guid.Parse("{46F65EE2-ABCB-464E-8C85-538147DBFFC4}");
		public static readonly Guid DeleteIrrevocablyCommandId = Guid.Parse("{768222C4-86E6-4F83-9BD7-CD7676CA2C94}");
		public static readonly Guid DestroyCommandId = Guid.Parse("{5A1147B4-1E7E-488B-937F-F85B21BC0816}");
		public static readonly Guid RestoreGridCommandId = Guid.Parse("{D4BCE93C-CA4B-460D-984E-D5D49F69135B}");
		/// <summary>
		/// Mark-viewed and mark-unviewed are two distinct commands rather than one toggle id.
		/// </summary>
		public static readonly Guid MarkViewedGridCommandId = Guid.Parse("{57FB1B8F-21D5-45CE-8BEB-EED61E5402BA}");
		public static readonly Guid MarkUnViewedGridCommandId = Guid.Parse("{6682A34A-A4BC-4A61-BE23-163E9283216D}");

		/// <summary>
		/// Grid command id for opening XML, kept apart from the other grid commands.
		/// </summary>
		public static readonly Guid OpenXmlGridCommandId = Guid.Parse("{B4BD9A22-D731-493D-B744-5CD8A0F3669A}");

		/// <summary>
		/// Category string constant. Code that matches on it must use this exact spelling,
		/// including its letter order.
		/// </summary>
		public const string ChronikGridCommandCategory = "ChronikCategroy";

		#endregion GridCommands

		#region Dialog Additional Actions
		/// <summary>
		/// Setting id for the software renderer option.
		/// </summary>
		public static readonly Guid SoftwareRendererSettingsId = Guid.Parse("{5CF745D2-B192-4240-B536-E26B8DBEF794}");
		#endregion Dialog Additional Actions
	}
}
