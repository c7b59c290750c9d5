using System;

namespace Garnodex
{
    /// <summary>
    /// Liste der in Garnodex-Admin vorkommenden Konstanten.
    /// </summary>
    public static class GarnodexConsts
    {

        /// <summary>
        /// Message ID to force execution
        /// of the command line parser.
        /// </summary>
        public const int ParseCommandLineMessage = 0x0401;

        /// <summary>
        /// XML Namespace of the user information XML data file.
        /// Changing this value may break older user info files.
        /// </summary>
        public const string UserInfosXmlNamespace = "http://schemas.example/Garnodex/UserInfos";

        /// <summary>
        /// Token that is replaced in the ProductTelemetryDatabaseConnectionString
        /// for the actual telemetry database ID.
        /// </summary>
        public const string TelemetryDatabaseIdToken = "TelemetryDatabaseId";

        /// <summary>
        /// Upper-case key string, with no XML doc comment unlike the other members. It is a const,
        /// so its value is copied into every assembly that references it at build time; changing it
        /// requires those assemblies to be rebuilt, or they keep using the old text. Renaming the
        /// string also stops a previously saved entry under the old key from being found. Unlike
        /// the setting IDs below it, it is a string rather than a Guid, so any lookup under it
        /// works by text, not by GUID.
        /// </summary>
        public const String DisableDataBaseBackup = "DISABLEDATABASEBACKUP";

        #region Garnodex Folder TypeInfoIds

        /// <summary>
        /// TypeInfoId für Folders (Default Mappe)
        /// </summary>
        public static readonly Guid FolderTypeInfoId = new Guid("{37E7EA06-13A0-44B8-8977-D034F3B2C4FF}");

        /// <summary>
        /// Default user rights
        /// </summary>
        public static readonly Guid UserDefaultRights = new Guid("{6636e032-6c8d-4a78-8a7a-99bfa11f2f86}");

        /// <summary>
        /// TypeInfoId für Excerpts (Textauszug)
        /// </summary>
        public static readonly Guid ExcerptsTypeInfoId = new Guid("{4AF8A339-EC20-4B2F-A19E-D5F29E6F5D93}");

        /// <summary>
        /// Setting ID for the Top Setting of the Window.
        /// </summary>
        public static readonly Guid WindowTopSettingId = new Guid("{CDB8E654-8A54-4133-A7AD-C3FDC9F86705}");

        /// <summary>
        /// Setting ID for the Left Setting of the Window.
        /// </summary>
        public static readonly Guid WindowLeftSettingId = new Guid("{AD147449-E7F8-4337-8808-BC7EBA39DF3E}");

        /// <summary>
        /// Setting ID for the Setting of the Height of the Window.
        /// </summary>
        public static readonly Guid WindowHeightSettingId = new Guid("{62577173-82D0-472D-BE90-C701B2006B22}");

        /// <summary>
        /// Setting ID for the Setting of the Width of the Window.
        /// </summary>
        public static readonly Guid WindowWidthSettingId = new Guid("{EA931069-DDA2-49D8-8A62-DA2EDBD6C857}");

        /// <summary>
        /// Setting ID if the window should maximize on next launch (value is GUID of Boolean).
        /// </summary>
        public static readonly Guid WindowIsMaximizedSettingId = new Guid("{7120721e-8a76-4cec-a2c8-d2276ccc2fbc}");

        /// <summary>
        /// Setting ID for the saved Width of the NavigationBar when open.
        /// </summary>
        public static readonly Guid WindowNavBarWidthSettingId = new Guid("{17BB77F6-949F-4828-8EA0-144240C29EB4}");

        /// <summary>
        /// Setting ID for the maximum number of history items.
        /// </summary>
        public static readonly Guid HistoryMaxItemsSettingId = new Guid("{7ab945f2-3875-457d-ac70-f4cc5665c1a5}");

        /// <summary>
        /// Setting ID for the last user.
        /// </summary>
        public static readonly Guid LastUserSettingId = new Guid("{D595940B-1323-4F2C-85C5-C9403D51A46E}");

        /// <summary>
        /// Setting id for the print layout settings GUID.
        /// </summary>
        public static readonly Guid PrintLayoutSettingsId = new Guid("{c8cc7224-0f68-4f25-9c3e-b21fd38c62b0}");

        /// <summary>
        /// Setting ID for the ID of the last user's layout settings.
        /// </summary>
        public static readonly Guid LastUserLayoutSettingsId = new Guid("{80c8fcbb-968f-4750-ace3-5e7f329afc73}");

        /// <summary>
        /// Setting ID for the ID of the SingleTabbedNavigation Mode.
        /// </summary>
        public static readonly Guid SingleTabbedNavigationModeSettingsId = new Guid("{ca4f99fc-b542-4459-ae35-268122965857}");

        /// <summary>
        /// Setting ID for the ID of the last Updater Run.
        /// </summary>
        public static readonly Guid LastUpdaterSettingsTimeStampSid = new Guid("{0989D7C2-A338-4242-8852-61327F0EAAAE}");

        /// <summary>
        /// Settingid für Disable Remote Tool
        /// </summary>
        public static readonly Guid DisableRemoteToolSettingsId = new Guid("{FC51DACE-E453-4C61-B10F-9E9EA138CBFE}");

        /// <summary>
        /// Settingid für Disable UP Tool
        /// </summary>
        public static readonly Guid DisableUpToolSettingsId = new Guid("{4F1E5374-68F0-4C86-B8ED-B7954D618DE0}");

        /// <summary>
        /// Setting ID for the last selected search node.
        /// </summary>
        public static readonly Guid LastSelectedSearchNodeSettingsId = new Guid("{05F77ACE-C406-4C1F-952A-24EE8B0941BA}");

        /// <summary>
        /// Setting ID for the last search filter.
        /// </summary>
        public static readonly Guid LastSearchFilterSettingsId = new Guid("{74D32E98-0679-40AC-B0E6-B7571A9F117C}");

        #region Help Settings

        /// <summary>
        /// Setting ID for the shown help settings group
        /// </summary>
        public static readonly Guid HelpSettingsGroupId = new Guid("{304040BA-1802-4C9B-AA26-754334F779BE}");

        /// <summary>
        /// Setting ID for the HelpOpenOnMouseEnterEnabled
        /// </summary>
        public static readonly Guid HelpOpenOnMouseEnterId = new Guid("{43231142-C95C-4BE2-8B23-DB0745F25191}");

        /// <summary>
        /// Setting ID for the HelpCloseOnMouseLeaveEnabled
        /// </summary>
        public static readonly Guid HelpCloseOnMouseLeaveId = new Guid("{B5A3D471-2936-49C6-AA4C-A8D3B79DE3B7}");

        /// <summary>
        /// Setting ID for the HelpCloseTimeOut
        /// </summary>
        public static readonly Guid HelpCloseTimeoutId = new Guid("{D331561C-D5EA-4E9D-97D3-D6EC7A829466}");

        #endregion Help Settings

        /// <summary>
        /// Setting ID for the shown help management settings group
        /// </summary>
        public static readonly Guid HelpManagementSettingsGroupId = new Guid("{8F033175-AE9F-4B5E-8416-3D52C367B8E0}");

        /// <summary>
        /// Link ID for the Garnodex Folder where the Source Resources are stored
        /// </summary>
        public static readonly Guid GarnodexSourceFolderId = new Guid("{ABFCC15A-893F-4CF8-88FC-A5ED7F99E38D}");


        /// <summary>
        /// Setting ID for the HelpEditMode (editing or viewing link targets)
        /// </summary>
        public static readonly Guid HelpEditModeId = new Guid("{70880E68-7655-4767-B95E-8C0CA5848FDE}");

        #region Debugging Settings

        /// <summary>
        /// Setting ID for the shown debugging settings group
        /// </summary>
        public static readonly Guid DebuggingSettingsGroupId = new Guid("{048a12c4-3ffc-4d9e-aeac-bbe503a04237}");

        /// <summary>
        /// Setting ID for the TracePath setting
        /// </summary>
        public static readonly Guid TracePathSettingsId = new Guid("{8d31a463-a8bb-4fcd-b5a2-f99c2ca76cf5}");

        /// <summary>
        /// Setting ID for the System.Net trace level setting
        /// </summary>
        public static readonly Guid NetSourceTraceLevelSettingsId = new Guid("{F1DF6CA6-C887-4BDE-B657-944195A2D370}");

        /// <summary>
        /// Setting ID for the Message Logging trace level setting
        /// </summary>
        public static readonly Guid MessageLoggingSourceTraceLevelSettingsId = new Guid("{e3f3ffeb-a608-4830-878e-6f95321c99a9}");

        /// <summary>
        /// Setting ID for the System.ServiceModel trace level setting
        /// </summary>
        public static readonly Guid ServiceModelSourceTraceLevelSettingsId = new Guid("{f883ffc3-0298-475e-9680-6fff1e40a37d}");

        /// <summary>
        /// Setting ID for the Custom Text Message Encoding trace level setting
        /// </summary>
        public static readonly Guid CustomTextMessageEncoderSourceTraceLevelSettingsId = new Guid("{e033dd8b-72a5-46ca-a303-e2b0c2fbfe94}");

        /// <summary>
        /// Setting ID for the Firebird SQL trace level setting.
        /// </summary>
        public static readonly Guid FirebirdTraceLevelSettingsId = new Guid("{964FCC31-CF0A-47BC-AFFD-9389DFC31816}");

        /// <summary>
        /// Setting ID for the Source Switches Level Setting
        /// </summary>
        public static readonly Guid SourceSwitchTraceLevelSettingsId = new Guid("{775ed536-aea7-4832-a0d3-f38e8b345de6}");

        /// <summary>
        /// Setting ID for the Garnodex EnableTracing setting
        /// </summary>
        public static readonly Guid EnableTracingSettingsId = new Guid("{4f37ecfb-b823-44f6-874a-68fce4dea14f}");

        #endregion Debugging Settings

        #region DocStore Settings

        /// <summary>
        /// Setting ID for the shown DocStore settings group.
        /// </summary>
        public static readonly Guid DocStoreSettingsGroupId = new Guid("{0F38399E-FC71-4751-AA4F-8F35E646E732}");

        /// <summary>
        /// Setting ID for the portable database setting.
        /// </summary>
        public static readonly Guid PortableDatabaseSettingsId = new Guid("{578DCE52-B63E-4E9F-B472-4769A63B163D}");

        /// <summary>
        /// Settings ID for the global portable DocStore database's
        /// connection string.
        /// </summary>
        public static readonly Guid DocStoreConnectionStringSi = new Guid("{9E231AF7-C0B8-49B9-BBC8-80AFBED8CB01}");

        #endregion DocStore Settings

        #region Sidebar Settings

        /// <summary>
        /// Settings ID for Sidebar's SnappingEnabled setting.
        /// </summary>
        public static readonly Guid SidebarSnappingSi = new Guid("{4D74D2B7-C782-4DD5-BD37-6F33141034CD}");

        #endregion Sidebar Settings

        #region Autodelete Settings

        /// <summary>
        /// Setting ID for the shown autodelete settings group.
        /// </summary>
        public static readonly Guid AutoDeleteSettingsGroupId = new Guid("{98E4D7DA-1627-4157-93BF-CA02F04C9910}");

        /// <summary>
        /// Setting ID for the autodelete enabled setting
        /// </summary>
        public static readonly Guid AutoDeleteEnabledSettingsId = new Guid("{38FE5E0D-2700-4533-929C-EED585B0996D}");

        /// <summary>
        /// Setting ID for the autodelete process action on after days setting
        /// </summary>
        public static readonly Guid AutoDeleteMarkAfterSettingsId = new Guid("{1BB9744E-BD0A-4525-AEDA-E7ACA26D7D8F}");

        /// <summary>
        /// Setting ID for the autodelete override previously changed on after days setting
        /// </summary>
        public static readonly Guid AutoDeleteOverrideMarkAfterSettingsId = new Guid("{09598611-AA39-4F7E-BA96-4EEBA41D3A66}");

        /// <summary>
        /// Setting ID for the autodelete process action invisible after days setting
        /// </summary>
        public static readonly Guid AutoDeleteDeleteAfterSettingsId = new Guid("{99C5C5C9-45FB-464A-A0B1-BAB26ACFD3B5}");

        /// <summary>
        /// Setting ID for the autodelete override  previously changed delete after days setting
        /// </summary>
        public static readonly Guid AutoDeleteOverrideDeleteAfterSettingsId = new Guid("{28833A6D-19D6-44C0-8B7B-CD70D9852BAF}");

        /// <summary>
        /// Setting ID of last autodelete process
        /// </summary>
        public static readonly Guid AutoDeleteLastRunSettingsId = new Guid("{91E22C31-9471-49E3-AAAF-CA8ECDE2BE0A}");

        /// <summary>
        /// Settings ID for the list of types that the autodelete process applies to.
        /// </summary>
        public static readonly Guid AutoDeleteTypesSettingsId = new Guid("{8730C556-EAE6-4136-8BF2-3C7B03AC6897}");


        #endregion Autodelete Settings

        #region BackToWork Commands

        /// <summary>
        /// Link ID for the back to work topmenucommand
        /// </summary>
        public static readonly Guid BackToWorkMenuCommandId = new Guid("{6E95A346-7E0B-437D-B100-E6E52F8218D4}");

        #endregion BackToWork Commands

        /// <summary>
        /// Admin setting ID for the user infos read setting.
        /// </summary>
        public static readonly Guid UserInfosReadSi = new Guid("{AC159CE6-D78F-4EA4-BE38-BAFD5436D788}");

        /// <summary>
        /// Server setting group ID for the jx plugin settings.
        /// </summary>
        public static readonly Guid JxPluginSgi = new Guid("{638BA9E1-A900-4D7E-B036-42C73DD784F3}");

        /// <summary>
        /// Setting ID for the IsStandalone setting
        /// </summary>
        public static readonly Guid IsStandaloneSi = new Guid("{1D1EA5A1-0566-4719-8897-66DA5DFD244E}");


        #region Telemetry
        /// <summary>
        /// Setting ID whether sending telemetry data is allowed.
        /// </summary>
        public static readonly Guid TelemetryDataAllowedSettingsId = new Guid("{AF513B4C-FF21-4FCE-AC9D-06AE342781F5}");

        #endregion


        /// <summary>
        /// Setting ID for the Autostart setting
        /// </summary>
        public static readonly Guid AutostartSettingsId = new Guid("{D124ED25-EFE6-4679-9C81-D943F39F701C}");

        /// <summary>
        /// Setting ID for the Close Behavior setting
        /// </summary>
        public static readonly Guid CloseBehaviorSettingsId = new Guid("{61A14C43-6DFB-4AF3-80C6-699A231A1A3D}");

        #endregion

        /// <summary>
        /// The date of a run that never happened (the default of the last auto-delete run).
        /// </summary>
        public static readonly DateTime MinDateTime = DateTime.MinValue;
    }
}
