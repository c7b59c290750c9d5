/*
 * Defines the fixed values the excerpts code compares against: integer and string literals, and
 * Guid fields grouped by editor regions for export, adoption, cost-info, auto-export and DSGVO
 * entries, then commands, menus and work menus. Apart from one empty method, the class holds only
 * these values and no state that changes during a call. Literal members are const, while the Guid
 * members are fields filled by Guid.Parse when the class first initializes. The two kinds react
 * differently when this assembly is rebuilt on its own, which matters whenever a value here is
 * changed.
 */
using System;

namespace Garnodex.Excerpts
{
    /// <summary>
    /// Static, so it is never instantiated and every member is reached as Constants.Name.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Started in the background after login when the database needs an update and the user has
        /// a default folder (ExcerptsModule.AfterLoginAction). Nothing in the code base shows what it
        /// has to do there, so it does nothing.
        /// </summary>
        public static void TestMethod()
        {
        }

        /// <summary>
        /// const ints are copied into each calling assembly at compile time, so a new value here
        /// only reaches code that is rebuilt against it. Each is a plain literal; none is derived
        /// from another.
        /// </summary>
        public const int ExcerptTypeId = 101000;
        public const int StackQueryTypeId = 101002;
        public const int DataFingerprintRefId = 101001;
        /// <summary>
        /// A verbatim string, so nothing in it is escaped. XML namespace matching is an exact,
        /// case-sensitive comparison, so changing any character puts elements written under the old
        /// text into a different namespace.
        /// </summary>
        public const string XmlNamespace = @"http://garnodex.at/Garnodex/Excerpts";

        /// <summary>
        /// Each key from here to ExcerptEmbeddedFolderPage holds its own member name as text, so
        /// nameof(Constants.InputPage) and Constants.InputPage give the same string. CostCategory
        /// is the only member in this block whose text differs from its name.
        /// </summary>
        public const string InputPage = "InputPage";
        public const string ViewerPage = "ViewerPage";
        public const string PdfViewerPage = "PdfViewerPage";
        public const string PictureViewerPage = "PictureViewerPage";
        public const string ExcerptXmlViewPage = "ExcerptXmlViewPage";
        public const string ExcerptAdoptionPage = "ExcerptAdoptionPage";
        public const string ExcerptRequestedAdoptionPage = "ExcerptRequestedAdoptionPage";
        public const string ExcerptDocumentInfoEditPage = "ExcerptDocumentInfoEditPage";
        public const string StandardResultCategory = "StandardResultCategory";
        /// <summary>
        /// Because the text is not the member name, building the key from nameof(CostCategory)
        /// would never match this value.
        /// </summary>
        public const string CostCategory = "Kosteninfo";
        public const string CostInfoFolderExtensionCategory = "CostInfoFolderExtensionCategory";
        public const string ExcerptAlternativeResultPage = "ExcerptAlternativeResultPage";
        public const string ExcerptEmbeddedFolderPage = "ExcerptEmbeddedFolderPage";

        /// <summary>
        /// The text is upper-case and differs from the member name. Default .NET string equality is
        /// case-sensitive, so a lower-case spelling compared with == or Equals would not match.
        /// </summary>
        public const string SurpressDSGVORuntimeFlag = "SURPRESSDSGVOWIZARD";
        //warning codes
        public const string MissingDSGVO = "LX_DSGVO_1001";
        public const string AttemptedForTooLong = "LX_EXCERPT_4001";
        /// <summary>
        /// As with CostCategory, the text differs from the member name.
        /// </summary>
        public const string ExcerptFolderGridCommandCategory = "ExcerptsFolderCategory";
        /// <summary>
        /// A verbatim string, so the backslash is a literal Windows path separator. The path is
        /// relative and carries no drive or root of its own.
        /// </summary>
        public const string FolderExtensionTemplate = @"Template\Garnodex.Excerpts.FolderExtension.xaml";
        public const string ParsingErrorCode = "EXCERPT_1020";
        public const string AdoptionFieldHyperlink = "Hyperlink";
        public const string ExcerptStateChanged = "ExcerptStateChanged";
        /// <summary>
        /// From here on, ids are static readonly Guid fields rather than consts, because Guid has
        /// no compile-time constant form. Each is parsed once during static initialization. A
        /// malformed literal would make the first access to any non-const member throw
        /// TypeInitializationException, and const members would still work.
        /// </summary>
        public static readonly Guid CostInfoPrintingTypeId = Guid.Parse("{07116AD1-8431-4EEB-A0F7-196816A03047}");
        public static readonly Guid ExcerptPrintingTypeId = Guid.Parse("{C773234D-6A35-41F2-9BD8-6A7F87BEFD94}");
        public static readonly Guid RawDataPrintingTypeId = Guid.Parse("{9AD3FFB9-3FF8-4A1D-B631-BEF4630BB0AC}");
        public static readonly Guid GraphicPrintingTypeId = Guid.Parse("{BC71BA9C-1A4D-4D0A-B25A-D065FABAB73E}");

        public static readonly Guid ExcerptBackgroundTaskId = Guid.Parse("{3c6056d7-0068-4618-b0d5-1ecd8396267d}");

        /// <summary>
        /// Guid.Parse accepts the digits with or without braces and in either letter case. This
        /// unbraced, upper-case literal yields a value equal to a braced, lower-case spelling of
        /// the same digits, so the mixed styles across the class have no effect.
        /// </summary>
        public static readonly Guid GarnodexExcerptsKosteninfoSettingId = Guid.Parse("DFC2C1E1-41FA-46C7-A777-D62C531643C3");
        /// <summary>
        /// Only the trailing s separates this name from the one above, yet the two fields hold
        /// different Guids. Swapping the names silently points code at the other id.
        /// </summary>
        public static readonly Guid GarnodexExcerptsKosteninfosSettingId = Guid.Parse("{FA2DFCF0-E0C1-4407-B12F-6E3EDB897F4C}");
        public static readonly Guid ExcerptsTypeGroupId = Guid.Parse("{4AF8A339-EC20-4B2F-A19E-D5F29E6F5D93}");
        public static readonly Guid StackActionTypeInfoId = Guid.Parse("{06125900-C53E-451C-8E22-4B1900A0A3EB}");
        public static readonly Guid LastUserLayoutSettingsId = Guid.Parse("{80c8fcbb-968f-4750-ace3-5e7f329afc73}"); 
        public static readonly Guid NotificationPopupTimeSettingsId = Guid.Parse("{739CA006-FAA0-4434-9837-ACC3980F1B3B}");
        public static readonly Guid CostInfoFolderExtensionId = Guid.Parse("{30735B47-12CC-456B-B293-EB0A7D8FB4E8}");
        
        /// <summary>
        /// LoadAll and LastUsed are separate ids, and neither is computed from the other.
        /// </summary>
        public static readonly Guid LoadAllAutoAdoptionSettingsId = Guid.Parse("{05FE2029-C7F6-4222-84CB-2C1B1F936F4E}");
        public static readonly Guid LastUsedAutoAdoptionSettingsId = Guid.Parse("{081BF71A-A6DA-4C57-B5B2-8A9388890EAC}");

        public static readonly Guid ServiceNotUsedId = Guid.Parse("{93A8C47F-C3F5-4332-B70B-37272D226112}");

        public static readonly Guid LastUsedQueryMethodSettingsId = Guid.Parse("{657D36E5-D53E-4D0A-BC69-E31E53F71BA9}");

        #region ExportSettings
        /// <summary>
        /// Each member in this region has a counterpart in AutoExportSettings with the Auto prefix.
        /// Every pair holds different Guids, so the two sets never compare equal even where the
        /// names match after the prefix.
        /// </summary>
        public static readonly Guid ExportFormatSettingsId = Guid.Parse("{0C207924-9300-4BC3-ABB3-D9DE4386EA3D}");
        public static readonly Guid ExportCSVSeparatorSettingsId = Guid.Parse("{A4B6C9E5-2E8C-462D-96FC-07B548984449}");
        public static readonly Guid ExportCSVLineTerminatorSettingsId = Guid.Parse("{F65BB5CB-C379-4B4B-83EE-A027F8C678B7}");
        public static readonly Guid ExportCSVExportHeadersSettingsId = Guid.Parse("{465A78B6-E3AA-4216-A240-CCDC2E7E4131}");
        public static readonly Guid ExportCSVEncloserSettingsId = Guid.Parse("{9771C8DD-A304-4319-95C7-05224AEDF1C8}");
        public static readonly Guid ExportXMLSingleFileSettingsId = Guid.Parse("{6FAFB4ED-53A8-42C1-90BF-7D082A7D6C74}");
        public static readonly Guid ExportXMLM3FormatSettingsId = Guid.Parse("{719BA0C8-729F-4E28-9C27-2B708DED3574}");
        public static readonly Guid ExportPathSettingsId = Guid.Parse("{DB4E4A63-B770-4278-B0D3-EA415BA8DAFE}");
        #endregion

        #region AdoptionSettings
        /// <summary>
        /// Regions only fold the editor view. They create no grouping the code can see, so which
        /// region a field sits in means nothing at run time.
        /// </summary>
        public static readonly Guid ShowSourceAdoptionsSettingsId = Guid.Parse("{52869483-D1DA-47EB-BA50-581AF59C5B8E}");
        public static readonly Guid ShowTargetAdoptionsSettingsId = Guid.Parse("{F72ED706-ECDF-4D76-892C-5FFDCA9804C6}");
        public static readonly Guid ShowDocumentsSettingsId = Guid.Parse("{4DCCDC85-E1FB-4F38-A51B-23FB9725BB1D}");
        #endregion

        #region AutoCreateCostInfo
        public static readonly Guid AutoGenerateOneLevelCostInfoSettingsId = Guid.Parse("{F8A6257A-CAAD-40DB-9757-A544C12EEB37}");
        /// <summary>
        /// The name is spelled Hierachy. References must use that exact spelling.
        /// </summary>
        public static readonly Guid AutoGenerateEntireHierachyCostInfoSettingsId = Guid.Parse("{85101E86-3619-46BC-B4D2-A95D2718EFE4}");
        #endregion

        #region AutoExportSettings
        /// <summary>
        /// Beyond its counterparts of the export ids, this region adds a group id, a LastNum id and
        /// its own settings id.
        /// </summary>
        public static readonly Guid AutoExportSettingsGroupId = Guid.Parse("{927F8857-7F07-46BF-9ED3-F9D5A8EA2323}");
        public static readonly Guid AutoExportLastNumSettingsId = Guid.Parse("{B4FF3671-065E-4C88-9C9C-F997A467B812}");
        public static readonly Guid AutoExportSettingsId = Guid.Parse("{5070D981-A860-4CE1-B29D-37D4BBAE336B}");
        public static readonly Guid AutoExportFormatSettingsId = Guid.Parse("{961CFDD6-8D3B-4DCD-B06F-D2C2C40E431C}");
        public static readonly Guid AutoExportCSVSeparatorSettingsId = Guid.Parse("{532CE08B-F13D-4C31-8EA3-823AA28367C8}");
        public static readonly Guid AutoExportCSVLineTerminatorSettingsId = Guid.Parse("{3B5EEB44-D74F-4F7B-8DB6-7A46C9F12536}");
        public static readonly Guid AutoExportCSVExportHeadersSettingsId = Guid.Parse("{1869DF64-FDBF-4E65-8C72-2635A450744D}");
        public static readonly Guid AutoExportCSVEncloserSettingsId = Guid.Parse("{00BCE4AF-F39B-4BBD-9883-050B063D936D}");
        public static readonly Guid AutoExportXMLSingleFileSettingsId = Guid.Parse("{AB99A54A-CEEE-40B1-8842-812CE36D96DD}");
        public static readonly Guid AutoExportXMLM3FormatSettingsId = Guid.Parse("{66A40708-2C1C-4EBE-8866-996A0EC2F1FD}");
        public static readonly Guid AutoExportPathSettingsId = Guid.Parse("{91E19FE5-3FD2-46CE-8A96-12B16CF4E7FC}");

        #endregion

        #region DSGVO Settings

        /// <summary>
        /// Unlike the fields above, this region's fields have no readonly modifier. Their values
        /// come from Guid.Parse at static initialization, but any code can reassign them later, and
        /// readers then see the new value.
        /// </summary>
        public static Guid DSGVOCustomerInfoGroupId = Guid.Parse("{FA5B60B7-4093-4F4F-9BD0-9179173D74D3}");
        public static Guid DSGVOCustomerNameId = Guid.Parse("{3178B37F-98C6-4FD3-9233-FD23870D215F}");
        public static Guid DSGVOCustomerStreetId = Guid.Parse("{A1647651-AF57-4220-A68F-B0CB75671B6C}");
        public static Guid DSGVOCustomerHouseNumberId = Guid.Parse("{C1BA14E1-58EA-45EA-99E4-EE188DBF1C3F}");
        public static Guid DSGVOCustomerZipId = Guid.Parse("{BC739CC3-9A12-4A6B-AAD5-9C0CAE8206E8}");
        public static Guid DSGVOCustomerCityId = Guid.Parse("{545089F8-5978-414F-B187-8ECE4C717FD1}");
        public static Guid DSGVOCustomerRegNumberId = Guid.Parse("{D95D1855-2EE7-479C-A6E7-2841B640D1C0}");
        public static Guid DSGVOCustomerEmailId = Guid.Parse("{49931E3D-89B4-460C-87FE-764B2FCC59CB}");
        public static Guid DSGVOCustomerVerviedId = Guid.Parse("{2BF2F8A7-D248-4363-97A5-32C7AACBAEC0}");
        public static Guid DSGVOCustomerIndustryId = Guid.Parse("{FF5CE89B-D9F3-4C1B-8735-DD9A1A6F3610}");

        /// <summary>
        /// Also a non-readonly static field, like the customer fields above.
        /// </summary>
        public static Guid DSGVOWizardId = Guid.Parse("{0E0A2FC9-BB00-49F0-9C06-F71D8075B7E2}");

        #endregion
        /// <summary>
        /// These three share the StartGroup wording with ExcerptsStartGroupId and
        /// LastExcerptsStartGroupId further down, but all five are separate literals.
        /// </summary>
        public static readonly Guid PopupExcerptsStartGroupSettingsId = Guid.Parse("{861B4244-544C-46F8-9148-9B80DB81B399}");
        public static readonly Guid RestrictExcerptsStartGroupSettingsId = Guid.Parse("{FB829283-F3D8-4C20-A063-5E71C255F8C4}");
        public static readonly Guid AmountLastExcerptsStartGroupSettingsId = Guid.Parse("{3D09326C-624B-4054-A910-0094E4AE2045}");

        /// <summary>
        /// CreateCostInfo and CreateCostInfoFolder hold different Guids, so a handler matching one
        /// does not match the other.
        /// </summary>
        public static readonly Guid CopyGridCommandId = Guid.Parse("{D1CD332A-865A-4851-BFB1-C6B4AC172781}");
        public static readonly Guid CopyTabGridCommandId = Guid.Parse("{D51B729A-A332-4485-85FD-203D895DF2A8}");
        public static readonly Guid CreateCostInfoGridCommandId = Guid.Parse("{E659E9EC-360C-4508-A191-28F8DC7069E7}");
        public static readonly Guid CreateCostInfoFolderGridCommandId = Guid.Parse("{BA85CC46-FB68-4910-8AEB-E737D0421D24}");


        public static readonly Guid ExcerptSupportInfoId = Guid.Parse("{310D6270-F0B1-42E8-B64B-3D8B0D573727}");

        /// <summary>
        /// The literals from here to ExcerptsM3SettingsGroupId are unbraced and parse the same way
        /// as the braced ones.
        /// </summary>
        public static readonly Guid ExcerptProviderSettingId = Guid.Parse("DEB63CA8-5A17-4166-A8D9-9806E5FE6A5D");
        public static readonly Guid ExcerptsProviderBaseSettingsGroupId = Guid.Parse("A40E0F93-6C3D-44B4-ABF4-83D088BE42A8");
        public static readonly Guid ExcerptsProviderSettingsGroupId = Guid.Parse("DE342CA6-8008-4BA7-BC98-C0C01C98DC6E");
        public static readonly Guid ExcerptsM3SettingsGroupId = Guid.Parse("68874455-EAA7-4D4B-B6E1-9BB320A32EA6");
        public static readonly Guid ExcerptsSettingsGroupId = Guid.Parse("{4E6602B8-1015-4252-81F9-5019680057B0}");
        public static readonly Guid ExcerptsSendCommentId = Guid.Parse("{d2bc5c6c-9c44-4be3-b2e7-6c79aaac8f30}");
        public static readonly Guid ExcerptsSendFullPathId = Guid.Parse("{943750CA-DD62-4D47-88EA-6DC1F46E7CC1}");
        public static readonly Guid ExcerptsForceAssignmentId = Guid.Parse("5e535b68-fcb3-4401-8115-5b73a1ef42da");
        public static readonly Guid ExcerptSaveArchivePathSettingId = Guid.Parse("90191667-26FF-4AA6-843C-8E33952C38CA");
        /// <summary>
        /// The Sgid and Sid suffixes are used as they stand. The class attaches nothing to them
        /// beyond the Guid each field holds.
        /// </summary>
        public static readonly Guid ExcerptsSettingsSchemaVersionsGroupId = Guid.Parse("{22B60AC0-D17B-45EC-BE6A-0202C72B9AAC}");
        public static readonly Guid ExcerptsSaveFilesSgid = Guid.Parse("{8210E8BA-824A-40F2-8E02-F0775D45554B}");
        public static readonly Guid ExcerptsSaveFilesAllModulesSame = Guid.Parse("{09B4A0F1-E975-4270-8E5F-3FDC46D000B3}");
        public static readonly Guid ExcerptsSaveFilesPathSid = Guid.Parse("{6691780D-0813-4B65-99E0-31552D1BE568}");
        public static readonly Guid ExcerptsSaveFilesLastNumSid = Guid.Parse("{CFA65747-FD8A-449A-8A23-ACEEF0A65AB7}");
        public static readonly Guid ExcerptsSaveFilesFormatSid = Guid.Parse("{898CD6B2-AF75-407F-AD33-F72CAD069E55}");
        public static readonly Guid ExcerptsSaveFilesCostsSid = Guid.Parse("{25254C6D-B1EA-4B7A-9FAD-45A50980721F}");
        public static readonly Guid ExcerptsSaveFilesCostsAccuracySid = Guid.Parse("{AB743F46-EE6E-47E2-8521-7F6B972A693B}");
        public static readonly Guid ExcerptsSaveRawDataSid = Guid.Parse("{569b79a6-4510-4e2c-bd8b-4813ebff80a8}");
        public static readonly Guid BackgroundTaskIntervalSid = Guid.Parse("{2541c9f1-cb86-4c21-875c-effed7fc6fe5}");
        public static readonly Guid ExcerptsWizardId = Guid.Parse("{26F317B5-F866-4715-87E7-5E7587735923}");
        public static readonly Guid HideCostsSid = Guid.Parse("{1e87d9b5-4eb8-4c14-ae99-0a0dd1f99a93}");
        /// <summary>
        /// The request id and its Time counterpart are separate fields with separate values.
        /// </summary>
        public static readonly Guid WarnOnDoubleRequestSid = Guid.Parse("{cc3cdff8-ac79-4bad-933a-4848e2ccce4a}");
        public static readonly Guid WarnOnDoubleRequestTimeSid = Guid.Parse("{EA38F685-5815-4F10-B0A7-5E2BDB8033B0}");
        public static readonly Guid AllowAllUserCopySid = Guid.Parse("{47e83a4e-e85a-48ca-a19a-f65d16e99a7e}");

        public static readonly Guid ServiceRecordingActiveSid = Guid.Parse("{F44743BC-CEB0-4317-A473-6660A511A183}");
        public static readonly Guid ServiceRecordingOpenSid = Guid.Parse("{3C1B6721-2D09-4990-ABA2-1BE3BFAF04B5}");

        public static readonly Guid ActionRowEnabledSid = Guid.Parse("{295048B1-24D9-403C-84E1-BC7268ACA2DF}");
        public static readonly Guid ShowRawFilesSid = Guid.Parse("{4A843763-2687-4D6A-BA5C-AA4F0F7C428C}");
        public static readonly Guid ExcerptsDefaultCostsInfoAccuracySid = Guid.Parse("{DA42CB3A-A108-4748-9550-21CDE9D256AB}");
        

        /// <summary>
        /// Mixed unbraced upper-case and lower-case literals in this group all parse to ordinary
        /// Guid values.
        /// </summary>
        public static readonly Guid ExcerptsCommandGroupId = Guid.Parse("1CC0B465-6FCD-4784-BC1D-8959C84EF89E");
        public static readonly Guid RequestExcerptCommandId = Guid.Parse("7FEDEFE5-5836-4897-8EE4-C195996B80B9");
        public static readonly Guid SaveFilesCommandId = Guid.Parse("63D29B59-C57B-4C5A-B355-ECB75FF25FA1");
        public static readonly Guid SaveObjectXmlCommandId = Guid.Parse("c77f78e3-2633-4b12-a0e0-1bcda3418863");
        

        public static readonly Guid ExcerptsMenuItemId = Guid.Parse("1AE1F6DD-DFDD-49A0-91F3-6603FEE400C8");
        public static readonly Guid ExcerptsActionGroupId = Guid.Parse("{7A9F5848-5CB1-4A62-A577-FE8F9D855284}");
        
        /// <summary>
        /// StackActionGroupId is a different field from StackActionTypeInfoId declared earlier,
        /// despite the similar name.
        /// </summary>
        public static readonly Guid StackActionGroupId = Guid.Parse("{47fcf040-9a47-46ef-ab45-40897ae21a5b}");
        public static readonly Guid StackActionLiveTileId = Guid.Parse("{B2B38313-F17B-4FBD-80FF-8A81D3C36D4B}");
        public static readonly Guid ExcerptsStartGroupId = Guid.Parse("{33D25FC7-B768-4DEF-8CA8-42B5B7F8E309}");
        public static readonly Guid LastExcerptsStartGroupId = Guid.Parse("{B75717CB-C86F-4503-A223-013C36AEB5E4}");

        /// <summary>
        /// Each work-menu field from here to ActionRowToggleWorkMenuId holds its own literal.
        /// </summary>
        public static readonly Guid SaveFilesWorkMenuId = Guid.Parse("{B4A4ABC6-6985-4E0A-9B22-2C015E5F9016}");
        public static readonly Guid ParseWorkMenuId = Guid.Parse("{A4545D05-511D-43C6-A16F-D3935C0F8F6D}");
        public static readonly Guid ImportWorkMenuId = Guid.Parse("{B1EE355A-EB0D-4B33-AEE5-AC2A73D11F59}");
        public static readonly Guid ResetStateWorkMenuId = Guid.Parse("{51A07EF1-5476-42A9-BC61-EE8C19815262}");
        public static readonly Guid AddServiceWorkMenuId = Guid.Parse("{BB728467-518E-4756-A669-F185AD138609}");
        public static readonly Guid ModifyServiceWorkMenuId = Guid.Parse("{FBAA97F2-D39E-4211-A642-F951EAF3B6AA}");
        public static readonly Guid ShowServiceWorkMenuId = Guid.Parse("{3DA15C3A-2CE8-4C1B-BE85-DAA381EC910F}");
        public static readonly Guid DeleteServiceWorkMenuId = Guid.Parse("{B19DA1BE-9107-4DBC-A168-AF92FA5B92F0}");
        public static readonly Guid CopyDownloadLinkWorkMenuId = Guid.Parse("{0F4149E3-080D-4F9F-AAB6-694D56B67A1E}");
        public static readonly Guid CopyNewItemWorkMenuId = Guid.Parse("{57E46A82-AFE3-4BFC-B8F7-555AC15175EE}");
        public static readonly Guid ExportWorkMenuId = Guid.Parse("{9375E0E4-6596-4D09-B79A-A077A4E0A11C}");
        public static readonly Guid LoadFromArchiveWorkMenuId = Guid.Parse("{8B83FD9C-461D-4D21-89FD-5BB351CEFD49}");
        public static readonly Guid ExportToJurXpertWorkMenuId = Guid.Parse("{ECA6FF6D-28F3-456B-A28B-5C744B627442}");
        public static readonly Guid ActionRowToggleWorkMenuId = Guid.Parse("{A51DAB2F-F2B2-4986-BDC6-4713930317E5}");

        /// <summary>
        /// This name lacks the Id suffix but is a readonly Guid field like its neighbours.
        /// </summary>
        public static readonly Guid BackToBaseExcerpt = Guid.Parse("{1D6EC956-7C2A-4227-96C4-35408C07F4A9}");

        /// <summary>
        /// This field is distinct from CostInfoFolderExtensionId (a Guid) and
        /// FolderExtensionTemplate (a string). Only this one is a bare folder-extension Guid.
        /// </summary>
        public static readonly Guid FolderExtensionId = Guid.Parse("{2F0C3833-84BE-4B7D-A1E4-A50BC259DD1B}");

        /// <summary>
        /// Comparing this Guid with the string AdoptionFieldHyperlink would never be equal, because
        /// they are different types.
        /// </summary>
        public static readonly Guid HyperlinkTypeInfoId = Guid.Parse("{E4B3B947-2BCC-44BE-8C04-83853E72E3B6}");

        
    }


}
