namespace Garnodex.Excerpts.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ExcerptsRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExcerptsRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Excerpts.Resources.ExcerptsRes", typeof(ExcerptsRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string ActionMenuExcerpts {
            get {
                return ResourceManager.GetString("ActionMenuExcerpts", resourceCulture);
            }
        }
        
        public static string ActionMenuExcerptsRequest {
            get {
                return ResourceManager.GetString("ActionMenuExcerptsRequest", resourceCulture);
            }
        }
        
        public static string ActionMenuImportM3Stack {
            get {
                return ResourceManager.GetString("ActionMenuImportM3Stack", resourceCulture);
            }
        }
        
        public static string AdditionalActionGroup {
            get {
                return ResourceManager.GetString("AdditionalActionGroup", resourceCulture);
            }
        }
        
        public static string AdditionalActionGroupTile {
            get {
                return ResourceManager.GetString("AdditionalActionGroupTile", resourceCulture);
            }
        }
        
        public static string AdditionalNameFieldFileCaption {
            get {
                return ResourceManager.GetString("AdditionalNameFieldFileCaption", resourceCulture);
            }
        }
        
        public static string AdditionalNameFieldFilename {
            get {
                return ResourceManager.GetString("AdditionalNameFieldFilename", resourceCulture);
            }
        }
        
        public static string AdditionalNameFieldFilePDFA {
            get {
                return ResourceManager.GetString("AdditionalNameFieldFilePDFA", resourceCulture);
            }
        }
        
        public static string AdditionalNameFieldFilePDFAShort {
            get {
                return ResourceManager.GetString("AdditionalNameFieldFilePDFAShort", resourceCulture);
            }
        }
        
        public static string AdoptionDeletedCaption {
            get {
                return ResourceManager.GetString("AdoptionDeletedCaption", resourceCulture);
            }
        }
        
       public static string AdoptionDeletedMessage {
            get {
                return ResourceManager.GetString("AdoptionDeletedMessage", resourceCulture);
            }
        }
        
        public static string AdoptionExplanation {
            get {
                return ResourceManager.GetString("AdoptionExplanation", resourceCulture);
            }
        }
        
        public static string AdoptionInfoTextMoreHitsP1 {
            get {
                return ResourceManager.GetString("AdoptionInfoTextMoreHitsP1", resourceCulture);
            }
        }
        
        public static string AdoptionInfoTextNoHit {
            get {
                return ResourceManager.GetString("AdoptionInfoTextNoHit", resourceCulture);
            }
        }
        
        public static string AdoptionInfoTextOneHit {
            get {
                return ResourceManager.GetString("AdoptionInfoTextOneHit", resourceCulture);
            }
        }
        
       public static string AdoptionsHelpText {
            get {
                return ResourceManager.GetString("AdoptionsHelpText", resourceCulture);
            }
        }
        
        public static string AdoptionsHelpUri {
            get {
                return ResourceManager.GetString("AdoptionsHelpUri", resourceCulture);
            }
        }
        
        public static string AllowAllUserCopySt {
            get {
                return ResourceManager.GetString("AllowAllUserCopySt", resourceCulture);
            }
        }
        
        public static string AnotherQueryMethodName {
            get {
                return ResourceManager.GetString("AnotherQueryMethodName", resourceCulture);
            }
        }
        
        public static string ApplVerzeichnis {
            get {
                return ResourceManager.GetString("ApplVerzeichnis", resourceCulture);
            }
        }
        
        public static string AutoDruckAuszug {
            get {
                return ResourceManager.GetString("AutoDruckAuszug", resourceCulture);
            }
        }
        
        public static string AutoDruckHilfsdateien {
            get {
                return ResourceManager.GetString("AutoDruckHilfsdateien", resourceCulture);
            }
        }
        
        public static string AutoDruckLogs {
            get {
                return ResourceManager.GetString("AutoDruckLogs", resourceCulture);
            }
        }
        
        public static string AutoExport {
            get {
                return ResourceManager.GetString("AutoExport", resourceCulture);
            }
        }
        
        public static string AutoExportEncloser {
            get {
                return ResourceManager.GetString("AutoExportEncloser", resourceCulture);
            }
        }
        
        public static string AutoExportEncloserText {
            get {
                return ResourceManager.GetString("AutoExportEncloserText", resourceCulture);
            }
        }
        
        public static string AutoExportEncloserUri {
            get {
                return ResourceManager.GetString("AutoExportEncloserUri", resourceCulture);
            }
        }
        
        public static string AutoExportFormat {
            get {
                return ResourceManager.GetString("AutoExportFormat", resourceCulture);
            }
        }
        
        public static string AutoExportFormatText {
            get {
                return ResourceManager.GetString("AutoExportFormatText", resourceCulture);
            }
        }
        
        public static string AutoExportFormatUri {
            get {
                return ResourceManager.GetString("AutoExportFormatUri", resourceCulture);
            }
        }
        
        public static string AutoExportGroup {
            get {
                return ResourceManager.GetString("AutoExportGroup", resourceCulture);
            }
        }
        
        public static string AutoExportHeaders {
            get {
                return ResourceManager.GetString("AutoExportHeaders", resourceCulture);
            }
        }
        
        public static string AutoExportHeadersText {
            get {
                return ResourceManager.GetString("AutoExportHeadersText", resourceCulture);
            }
        }
        
        public static string AutoExportHeadersUri {
            get {
                return ResourceManager.GetString("AutoExportHeadersUri", resourceCulture);
            }
        }
        
        public static string AutoExportLastNum {
            get {
                return ResourceManager.GetString("AutoExportLastNum", resourceCulture);
            }
        }
        
        public static string AutoExportLastNumText {
            get {
                return ResourceManager.GetString("AutoExportLastNumText", resourceCulture);
            }
        }
        
        public static string AutoExportLastNumUri {
            get {
                return ResourceManager.GetString("AutoExportLastNumUri", resourceCulture);
            }
        }
        
        public static string AutoExportLineTerminator {
            get {
                return ResourceManager.GetString("AutoExportLineTerminator", resourceCulture);
            }
        }
        
        public static string AutoExportLineTerminatorText {
            get {
                return ResourceManager.GetString("AutoExportLineTerminatorText", resourceCulture);
            }
        }
        
        public static string AutoExportLineTerminatorUri {
            get {
                return ResourceManager.GetString("AutoExportLineTerminatorUri", resourceCulture);
            }
        }
        
        public static string AutoExportM3Format {
            get {
                return ResourceManager.GetString("AutoExportM3Format", resourceCulture);
            }
        }
        
        public static string AutoExportM3FormatText {
            get {
                return ResourceManager.GetString("AutoExportM3FormatText", resourceCulture);
            }
        }
        
        public static string AutoExportM3FormatUri {
            get {
                return ResourceManager.GetString("AutoExportM3FormatUri", resourceCulture);
            }
        }
        
        public static string AutoExportPath {
            get {
                return ResourceManager.GetString("AutoExportPath", resourceCulture);
            }
        }
        
        public static string AutoExportPathText {
            get {
                return ResourceManager.GetString("AutoExportPathText", resourceCulture);
            }
        }
        
        public static string AutoExportPathUri {
            get {
                return ResourceManager.GetString("AutoExportPathUri", resourceCulture);
            }
        }
        
        public static string AutoExportSeparator {
            get {
                return ResourceManager.GetString("AutoExportSeparator", resourceCulture);
            }
        }
        
        public static string AutoExportSeparatorText {
            get {
                return ResourceManager.GetString("AutoExportSeparatorText", resourceCulture);
            }
        }
        
        public static string AutoExportSeparatorUri {
            get {
                return ResourceManager.GetString("AutoExportSeparatorUri", resourceCulture);
            }
        }
        
        public static string AutoExportSingleXMLFile {
            get {
                return ResourceManager.GetString("AutoExportSingleXMLFile", resourceCulture);
            }
        }
        
        public static string AutoExportSingleXMLFileText {
            get {
                return ResourceManager.GetString("AutoExportSingleXMLFileText", resourceCulture);
            }
        }
        
        public static string AutoExportSingleXMLFileUri {
            get {
                return ResourceManager.GetString("AutoExportSingleXMLFileUri", resourceCulture);
            }
        }
        
        public static string AutoExportText {
            get {
                return ResourceManager.GetString("AutoExportText", resourceCulture);
            }
        }
        
        public static string AutoExportUri {
            get {
                return ResourceManager.GetString("AutoExportUri", resourceCulture);
            }
        }
        
        public static string AutoGenerateEntireHierachyCostInfo {
            get {
                return ResourceManager.GetString("AutoGenerateEntireHierachyCostInfo", resourceCulture);
            }
        }
        
        public static string AutoGenerateEntireHierachyHelpText {
            get {
                return ResourceManager.GetString("AutoGenerateEntireHierachyHelpText", resourceCulture);
            }
        }
        
        public static string AutoGenerateEntireHierachyHelpUri {
            get {
                return ResourceManager.GetString("AutoGenerateEntireHierachyHelpUri", resourceCulture);
            }
        }
        
        public static string AutoGenerateOneLevelCostInfo {
            get {
                return ResourceManager.GetString("AutoGenerateOneLevelCostInfo", resourceCulture);
            }
        }
        
        public static string AutoGenerateOneLevelCostInfoHelpText {
            get {
                return ResourceManager.GetString("AutoGenerateOneLevelCostInfoHelpText", resourceCulture);
            }
        }
        
        public static string AutoGenerateOneLevelCostInfoHelpUri {
            get {
                return ResourceManager.GetString("AutoGenerateOneLevelCostInfoHelpUri", resourceCulture);
            }
        }
        
        public static string AutoProxy {
            get {
                return ResourceManager.GetString("AutoProxy", resourceCulture);
            }
        }
        
        public static string BackToAdoption {
            get {
                return ResourceManager.GetString("BackToAdoption", resourceCulture);
            }
        }
        
        public static string BackToBaseExcerpt {
            get {
                return ResourceManager.GetString("BackToBaseExcerpt", resourceCulture);
            }
        }
        
        public static string CannotCopyObjectCaption {
            get {
                return ResourceManager.GetString("CannotCopyObjectCaption", resourceCulture);
            }
        }
        
        public static string CannotCopyObjectMessageP1 {
            get {
                return ResourceManager.GetString("CannotCopyObjectMessageP1", resourceCulture);
            }
        }
        
        public static string CaptionCloseExcerpt {
            get {
                return ResourceManager.GetString("CaptionCloseExcerpt", resourceCulture);
            }
        }
        
        public static string CaptionFetchResult {
            get {
                return ResourceManager.GetString("CaptionFetchResult", resourceCulture);
            }
        }
        
        public static string CaptionStartQuery {
            get {
                return ResourceManager.GetString("CaptionStartQuery", resourceCulture);
            }
        }
        
        public static string CNAPass {
            get {
                return ResourceManager.GetString("CNAPass", resourceCulture);
            }
        }
        
        public static string CNAUser {
            get {
                return ResourceManager.GetString("CNAUser", resourceCulture);
            }
        }
        
        public static string CommandImportM3Stack {
            get {
                return ResourceManager.GetString("CommandImportM3Stack", resourceCulture);
            }
        }
        
        public static string CommandRequestExcerpt {
            get {
                return ResourceManager.GetString("CommandRequestExcerpt", resourceCulture);
            }
        }
        
        public static string CommandSaveFiles {
            get {
                return ResourceManager.GetString("CommandSaveFiles", resourceCulture);
            }
        }
        
        public static string CommandSaveObjectXml {
            get {
                return ResourceManager.GetString("CommandSaveObjectXml", resourceCulture);
            }
        }
        
        public static string ConvertingImageToDocument {
            get {
                return ResourceManager.GetString("ConvertingImageToDocument", resourceCulture);
            }
        }
        
        public static string CopyGridCommandName {
            get {
                return ResourceManager.GetString("CopyGridCommandName", resourceCulture);
            }
        }
        
        public static string CopyTabGridCommandName {
            get {
                return ResourceManager.GetString("CopyTabGridCommandName", resourceCulture);
            }
        }
        
        public static string CostInfo {
            get {
                return ResourceManager.GetString("CostInfo", resourceCulture);
            }
        }
        
        public static string CostInfoAccurateInfo {
            get {
                return ResourceManager.GetString("CostInfoAccurateInfo", resourceCulture);
            }
        }
        
        public static string CostInfoCaptionEnitreHierachy {
            get {
                return ResourceManager.GetString("CostInfoCaptionEnitreHierachy", resourceCulture);
            }
        }
        
        public static string CostInfoCaptionOneLevel {
            get {
                return ResourceManager.GetString("CostInfoCaptionOneLevel", resourceCulture);
            }
        }
        
        public static string CostInfoFolderExtensionName {
            get {
                return ResourceManager.GetString("CostInfoFolderExtensionName", resourceCulture);
            }
        }
        
        public static string CostInfoPages {
            get {
                return ResourceManager.GetString("CostInfoPages", resourceCulture);
            }
        }
        
        public static string CostInfoPrintingType {
            get {
                return ResourceManager.GetString("CostInfoPrintingType", resourceCulture);
            }
        }
        
        public static string CostInfoRoundedInfo {
            get {
                return ResourceManager.GetString("CostInfoRoundedInfo", resourceCulture);
            }
        }
        
        public static string CostInfoRoundedPrefix {
            get {
                return ResourceManager.GetString("CostInfoRoundedPrefix", resourceCulture);
            }
        }
        
        public static string CouldNotResolveUNCPath {
            get {
                return ResourceManager.GetString("CouldNotResolveUNCPath", resourceCulture);
            }
        }
        
        public static string CreateCostInfoGridCommandName {
            get {
                return ResourceManager.GetString("CreateCostInfoGridCommandName", resourceCulture);
            }
        }
        
        public static string CreateCostInfoMessage {
            get {
                return ResourceManager.GetString("CreateCostInfoMessage", resourceCulture);
            }
        }
        
        public static string CreateExcerptFor {
            get {
                return ResourceManager.GetString("CreateExcerptFor", resourceCulture);
            }
        }
        
        public static string CreatingImage {
            get {
                return ResourceManager.GetString("CreatingImage", resourceCulture);
            }
        }
        
        public static string CreatingPDF {
            get {
                return ResourceManager.GetString("CreatingPDF", resourceCulture);
            }
        }
        
        public static string CurrentPaperSizeMissingMessage {
            get {
                return ResourceManager.GetString("CurrentPaperSizeMissingMessage", resourceCulture);
            }
        }
        
        public static string DatakomPass {
            get {
                return ResourceManager.GetString("DatakomPass", resourceCulture);
            }
        }
        
        public static string DatakomUser {
            get {
                return ResourceManager.GetString("DatakomUser", resourceCulture);
            }
        }
        
        public static string DefaultDocumentInfoName {
            get {
                return ResourceManager.GetString("DefaultDocumentInfoName", resourceCulture);
            }
        }
        
        public static string DeleteObjectsCaption {
            get {
                return ResourceManager.GetString("DeleteObjectsCaption", resourceCulture);
            }
        }
        
        public static string DeleteObjectsMessageP1 {
            get {
                return ResourceManager.GetString("DeleteObjectsMessageP1", resourceCulture);
            }
        }
        
        public static string DeleteServiceFailed {
            get {
                return ResourceManager.GetString("DeleteServiceFailed", resourceCulture);
            }
        }
        
        public static string DeleteServiceFailedP1 {
            get {
                return ResourceManager.GetString("DeleteServiceFailedP1", resourceCulture);
            }
        }
        
        public static string DialogFilterDXF {
            get {
                return ResourceManager.GetString("DialogFilterDXF", resourceCulture);
            }
        }
        
        public static string DialogFilterPDF {
            get {
                return ResourceManager.GetString("DialogFilterPDF", resourceCulture);
            }
        }
        
        public static string DialogFilterPNG {
            get {
                return ResourceManager.GetString("DialogFilterPNG", resourceCulture);
            }
        }
        
        public static string DialogFilterTXT {
            get {
                return ResourceManager.GetString("DialogFilterTXT", resourceCulture);
            }
        }
        
        public static string DocumentsHelpText {
            get {
                return ResourceManager.GetString("DocumentsHelpText", resourceCulture);
            }
        }
        
        public static string DocumentsHelpUri {
            get {
                return ResourceManager.GetString("DocumentsHelpUri", resourceCulture);
            }
        }
        
        public static string DoneExcerpts {
            get {
                return ResourceManager.GetString("DoneExcerpts", resourceCulture);
            }
        }
        
        public static string DoneRequestNavbarItemButtonCaption {
            get {
                return ResourceManager.GetString("DoneRequestNavbarItemButtonCaption", resourceCulture);
            }
        }
        
        public static string DownloadlinkToClipboardOk {
            get {
                return ResourceManager.GetString("DownloadlinkToClipboardOk", resourceCulture);
            }
        }
        
        public static string DownloadlinkToClipboardWarningP1 {
            get {
                return ResourceManager.GetString("DownloadlinkToClipboardWarningP1", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerCity {
            get {
                return ResourceManager.GetString("DSGVOCustomerCity", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerEmail {
            get {
                return ResourceManager.GetString("DSGVOCustomerEmail", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerHouseNumber {
            get {
                return ResourceManager.GetString("DSGVOCustomerHouseNumber", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerIndustry {
            get {
                return ResourceManager.GetString("DSGVOCustomerIndustry", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerName {
            get {
                return ResourceManager.GetString("DSGVOCustomerName", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerRegNumber {
            get {
                return ResourceManager.GetString("DSGVOCustomerRegNumber", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerStreet {
            get {
                return ResourceManager.GetString("DSGVOCustomerStreet", resourceCulture);
            }
        }
        
        public static string DSGVOCustomerZIP {
            get {
                return ResourceManager.GetString("DSGVOCustomerZIP", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryAgricultureAndForestry {
            get {
                return ResourceManager.GetString("DSGVOIndustryAgricultureAndForestry", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryBanks {
            get {
                return ResourceManager.GetString("DSGVOIndustryBanks", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryCommunity {
            get {
                return ResourceManager.GetString("DSGVOIndustryCommunity", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryConstructionCompany {
            get {
                return ResourceManager.GetString("DSGVOIndustryConstructionCompany", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryDataProcessing {
            get {
                return ResourceManager.GetString("DSGVOIndustryDataProcessing", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryInsurance {
            get {
                return ResourceManager.GetString("DSGVOIndustryInsurance", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryLawyer {
            get {
                return ResourceManager.GetString("DSGVOIndustryLawyer", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryNotary {
            get {
                return ResourceManager.GetString("DSGVOIndustryNotary", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryOther {
            get {
                return ResourceManager.GetString("DSGVOIndustryOther", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryPrivate {
            get {
                return ResourceManager.GetString("DSGVOIndustryPrivate", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryRealEstate {
            get {
                return ResourceManager.GetString("DSGVOIndustryRealEstate", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryServiceProvider {
            get {
                return ResourceManager.GetString("DSGVOIndustryServiceProvider", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryTaxConsultant {
            get {
                return ResourceManager.GetString("DSGVOIndustryTaxConsultant", resourceCulture);
            }
        }
        
        public static string DSGVOIndustryUnknown {
            get {
                return ResourceManager.GetString("DSGVOIndustryUnknown", resourceCulture);
            }
        }
        
        public static string DSGVOInvalidFieldsCaption {
            get {
                return ResourceManager.GetString("DSGVOInvalidFieldsCaption", resourceCulture);
            }
        }
        
        public static string DSGVOInvalidFieldsMessage {
            get {
                return ResourceManager.GetString("DSGVOInvalidFieldsMessage", resourceCulture);
            }
        }
        
        public static string DSGVOValidateCaption {
            get {
                return ResourceManager.GetString("DSGVOValidateCaption", resourceCulture);
            }
        }
        
        public static string DSGVOValidateMessage {
            get {
                return ResourceManager.GetString("DSGVOValidateMessage", resourceCulture);
            }
        }
        
        public static string DSGVOWizardName {
            get {
                return ResourceManager.GetString("DSGVOWizardName", resourceCulture);
            }
        }
        
        public static string DvAktBg {
            get {
                return ResourceManager.GetString("DvAktBg", resourceCulture);
            }
        }
        
        public static string DvDkmMer {
            get {
                return ResourceManager.GetString("DvDkmMer", resourceCulture);
            }
        }
        
        public static string DvDkmMode {
            get {
                return ResourceManager.GetString("DvDkmMode", resourceCulture);
            }
        }
        
        public static string DvEdiBg {
            get {
                return ResourceManager.GetString("DvEdiBg", resourceCulture);
            }
        }
        
        public static string DvExeBg {
            get {
                return ResourceManager.GetString("DvExeBg", resourceCulture);
            }
        }
        
        public static string DvFreitext {
            get {
                return ResourceManager.GetString("DvFreitext", resourceCulture);
            }
        }
        
        public static string DvWisRechercheType {
            get {
                return ResourceManager.GetString("DvWisRechercheType", resourceCulture);
            }
        }
        
        public static string DvZgrSuchArt {
            get {
                return ResourceManager.GetString("DvZgrSuchArt", resourceCulture);
            }
        }
        
        public static string DvZmrEindeutig {
            get {
                return ResourceManager.GetString("DvZmrEindeutig", resourceCulture);
            }
        }
        
        public static string EditCommandName {
            get {
                return ResourceManager.GetString("EditCommandName", resourceCulture);
            }
        }
        
        public static string EmptyExcerptProfileName {
            get {
                return ResourceManager.GetString("EmptyExcerptProfileName", resourceCulture);
            }
        }
        
        public static string EmptySaveFilesPath {
            get {
                return ResourceManager.GetString("EmptySaveFilesPath", resourceCulture);
            }
        }
        
        public static string ErrorWhileGeneratingTempFile {
            get {
                return ResourceManager.GetString("ErrorWhileGeneratingTempFile", resourceCulture);
            }
        }
        
        public static string ExcerptAlreadyExportedWarningCaption {
            get {
                return ResourceManager.GetString("ExcerptAlreadyExportedWarningCaption", resourceCulture);
            }
        }
        
        public static string ExcerptAlreadyExportedWarningText {
            get {
                return ResourceManager.GetString("ExcerptAlreadyExportedWarningText", resourceCulture);
            }
        }
        
        public static string ExcerptArchivePathSetting {
            get {
                return ResourceManager.GetString("ExcerptArchivePathSetting", resourceCulture);
            }
        }
        
        public static string ExcerptBackgroundTaskProcessInfoP1 {
            get {
                return ResourceManager.GetString("ExcerptBackgroundTaskProcessInfoP1", resourceCulture);
            }
        }
        
        public static string ExcerptCopy {
            get {
                return ResourceManager.GetString("ExcerptCopy", resourceCulture);
            }
        }
        
        public static string ExcerptExportMethodNotFound {
            get {
                return ResourceManager.GetString("ExcerptExportMethodNotFound", resourceCulture);
            }
        }
        
        public static string ExcerptPrintingType {
            get {
                return ResourceManager.GetString("ExcerptPrintingType", resourceCulture);
            }
        }
        
        public static string ExcerptProvider {
            get {
                return ResourceManager.GetString("ExcerptProvider", resourceCulture);
            }
        }
        
        public static string ExcerptQueryInterval {
            get {
                return ResourceManager.GetString("ExcerptQueryInterval", resourceCulture);
            }
        }
        
        public static string ExcerptRequestIsRequesting {
            get {
                return ResourceManager.GetString("ExcerptRequestIsRequesting", resourceCulture);
            }
        }
        
        public static string ExcerptsActionGroupName {
            get {
                return ResourceManager.GetString("ExcerptsActionGroupName", resourceCulture);
            }
        }
        
        public static string ExcerptsActionGroupTileName {
            get {
                return ResourceManager.GetString("ExcerptsActionGroupTileName", resourceCulture);
            }
        }
        
        public static string ExcerptsCommandGroup {
            get {
                return ResourceManager.GetString("ExcerptsCommandGroup", resourceCulture);
            }
        }
        
        public static string ExcerptsDefaultCostsInfoAccuracy {
            get {
                return ResourceManager.GetString("ExcerptsDefaultCostsInfoAccuracy", resourceCulture);
            }
        }
        
        public static string ExcerptSendCommentSettingP1 {
            get {
                return ResourceManager.GetString("ExcerptSendCommentSettingP1", resourceCulture);
            }
        }
        
        public static string ExcerptsFolderExtensionName {
            get {
                return ResourceManager.GetString("ExcerptsFolderExtensionName", resourceCulture);
            }
        }
        
        public static string ExcerptsForceAssignmentP1 {
            get {
                return ResourceManager.GetString("ExcerptsForceAssignmentP1", resourceCulture);
            }
        }
        
        public static string ExcerptShowAdoptionRelation {
            get {
                return ResourceManager.GetString("ExcerptShowAdoptionRelation", resourceCulture);
            }
        }
        
        public static string ExcerptShowAdoptionRelationUri {
            get {
                return ResourceManager.GetString("ExcerptShowAdoptionRelationUri", resourceCulture);
            }
        }
        
        public static string ExcerptsM3Settings {
            get {
                return ResourceManager.GetString("ExcerptsM3Settings", resourceCulture);
            }
        }
        
        public static string ExcerptsProviderBaseSettings {
            get {
                return ResourceManager.GetString("ExcerptsProviderBaseSettings", resourceCulture);
            }
        }
        
        public static string ExcerptsProviderSettings {
            get {
                return ResourceManager.GetString("ExcerptsProviderSettings", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveFilesAllModulesSameSt {
            get {
                return ResourceManager.GetString("ExcerptsSaveFilesAllModulesSameSt", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveFilesCostsAccuracySt {
            get {
                return ResourceManager.GetString("ExcerptsSaveFilesCostsAccuracySt", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveFilesCostsSt {
            get {
                return ResourceManager.GetString("ExcerptsSaveFilesCostsSt", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveFilesFormatSt {
            get {
                return ResourceManager.GetString("ExcerptsSaveFilesFormatSt", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveFilesLastNumSt {
            get {
                return ResourceManager.GetString("ExcerptsSaveFilesLastNumSt", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveFilesPathSt {
            get {
                return ResourceManager.GetString("ExcerptsSaveFilesPathSt", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveFilesSg {
            get {
                return ResourceManager.GetString("ExcerptsSaveFilesSg", resourceCulture);
            }
        }
        
        public static string ExcerptsSaveRawData {
            get {
                return ResourceManager.GetString("ExcerptsSaveRawData", resourceCulture);
            }
        }
        
        public static string ExcerptsSendFullPathSetting {
            get {
                return ResourceManager.GetString("ExcerptsSendFullPathSetting", resourceCulture);
            }
        }
        
        public static string ExcerptsSettings {
            get {
                return ResourceManager.GetString("ExcerptsSettings", resourceCulture);
            }
        }
        
        public static string ExcerptsStartGroup {
            get {
                return ResourceManager.GetString("ExcerptsStartGroup", resourceCulture);
            }
        }
        
        public static string ExcerptsTypeGroup {
            get {
                return ResourceManager.GetString("ExcerptsTypeGroup", resourceCulture);
            }
        }
        
        public static string ExcerptSupportInfoHeader {
            get {
                return ResourceManager.GetString("ExcerptSupportInfoHeader", resourceCulture);
            }
        }
        
        public static string ExcerptsWizard {
            get {
                return ResourceManager.GetString("ExcerptsWizard", resourceCulture);
            }
        }
        
        public static string ExcerptsWizardUserMayNotChangeGroup {
            get {
                return ResourceManager.GetString("ExcerptsWizardUserMayNotChangeGroup", resourceCulture);
            }
        }
        
        public static string ExCommentLong {
            get {
                return ResourceManager.GetString("ExCommentLong", resourceCulture);
            }
        }
        
        public static string ExCommentShort {
            get {
                return ResourceManager.GetString("ExCommentShort", resourceCulture);
            }
        }
        
        public static string ExCommentUri {
            get {
                return ResourceManager.GetString("ExCommentUri", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVColumnNameHelp {
            get {
                return ResourceManager.GetString("ExportDialogCSVColumnNameHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVColumnNameHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogCSVColumnNameHelpUri", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVEncloserHelp {
            get {
                return ResourceManager.GetString("ExportDialogCSVEncloserHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVEncloserHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogCSVEncloserHelpUri", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVFormatHelp {
            get {
                return ResourceManager.GetString("ExportDialogCSVFormatHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVFormatHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogCSVFormatHelpUri", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVNewLineHelp {
            get {
                return ResourceManager.GetString("ExportDialogCSVNewLineHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVNewLineHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogCSVNewLineHelpUri", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVSeperatorHelp {
            get {
                return ResourceManager.GetString("ExportDialogCSVSeperatorHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogCSVSeperatorHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogCSVSeperatorHelpUri", resourceCulture);
            }
        }
        
        public static string ExportDialogEncodingsHelp {
            get {
                return ResourceManager.GetString("ExportDialogEncodingsHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogEncodingsHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogEncodingsHelpUri", resourceCulture);
            }
        }
        
        public static string ExportDialogXMLFormatHelp {
            get {
                return ResourceManager.GetString("ExportDialogXMLFormatHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogXMLFormatHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogXMLFormatHelpUri", resourceCulture);
            }
        }
        
        public static string ExportDialogXMLSingleFileHelp {
            get {
                return ResourceManager.GetString("ExportDialogXMLSingleFileHelp", resourceCulture);
            }
        }
        
        public static string ExportDialogXMLSingleFileHelpUri {
            get {
                return ResourceManager.GetString("ExportDialogXMLSingleFileHelpUri", resourceCulture);
            }
        }
        
        public static string ExportFilesFailedP1 {
            get {
                return ResourceManager.GetString("ExportFilesFailedP1", resourceCulture);
            }
        }
        
        public static string FieldDescComment {
            get {
                return ResourceManager.GetString("FieldDescComment", resourceCulture);
            }
        }
        
        public static string FieldDescDate {
            get {
                return ResourceManager.GetString("FieldDescDate", resourceCulture);
            }
        }
        
        public static string FieldDescRequestCredentials {
            get {
                return ResourceManager.GetString("FieldDescRequestCredentials", resourceCulture);
            }
        }
        
        public static string FieldDescState {
            get {
                return ResourceManager.GetString("FieldDescState", resourceCulture);
            }
        }
        
        public static string FieldDescTotalCostsExcludingVAT {
            get {
                return ResourceManager.GetString("FieldDescTotalCostsExcludingVAT", resourceCulture);
            }
        }
        
        public static string FieldDescTotalCostsIncludingVAT {
            get {
                return ResourceManager.GetString("FieldDescTotalCostsIncludingVAT", resourceCulture);
            }
        }
        
        public static string FilterTextPlaceHolder {
            get {
                return ResourceManager.GetString("FilterTextPlaceHolder", resourceCulture);
            }
        }
        
        public static string Firewall {
            get {
                return ResourceManager.GetString("Firewall", resourceCulture);
            }
        }
        
        public static string FirewallName {
            get {
                return ResourceManager.GetString("FirewallName", resourceCulture);
            }
        }
        
        public static string FirewallPass {
            get {
                return ResourceManager.GetString("FirewallPass", resourceCulture);
            }
        }
        
        public static string FirewallTyp {
            get {
                return ResourceManager.GetString("FirewallTyp", resourceCulture);
            }
        }
        
        public static string FirewallUser {
            get {
                return ResourceManager.GetString("FirewallUser", resourceCulture);
            }
        }
        
        public static string FolderExtensionName {
            get {
                return ResourceManager.GetString("FolderExtensionName", resourceCulture);
            }
        }
        
        public static string FoldersP1 {
            get {
                return ResourceManager.GetString("FoldersP1", resourceCulture);
            }
        }
        
        public static string ForceCommentLong {
            get {
                return ResourceManager.GetString("ForceCommentLong", resourceCulture);
            }
        }
        
        public static string ForceCommentShort {
            get {
                return ResourceManager.GetString("ForceCommentShort", resourceCulture);
            }
        }
        
        public static string FreitextName {
            get {
                return ResourceManager.GetString("FreitextName", resourceCulture);
            }
        }
        
        public static string FreitextUpload {
            get {
                return ResourceManager.GetString("FreitextUpload", resourceCulture);
            }
        }
        
        public static string GrafikDruckerName {
            get {
                return ResourceManager.GetString("GrafikDruckerName", resourceCulture);
            }
        }
        
        public static string GrafikDruckerOrientierung {
            get {
                return ResourceManager.GetString("GrafikDruckerOrientierung", resourceCulture);
            }
        }
        
        public static string GrafikDruckerStandard {
            get {
                return ResourceManager.GetString("GrafikDruckerStandard", resourceCulture);
            }
        }
        
        public static string GraphicPrintingType {
            get {
                return ResourceManager.GetString("GraphicPrintingType", resourceCulture);
            }
        }
        
        public static string GroupVersion {
            get {
                return ResourceManager.GetString("GroupVersion", resourceCulture);
            }
        }
        
        public static string HeadersRequiredMessage {
            get {
                return ResourceManager.GetString("HeadersRequiredMessage", resourceCulture);
            }
        }
        
        public static string HelpAdditionalActionGroupsText {
            get {
                return ResourceManager.GetString("HelpAdditionalActionGroupsText", resourceCulture);
            }
        }
        
        public static string HelpAdditionalActionGroupsUri {
            get {
                return ResourceManager.GetString("HelpAdditionalActionGroupsUri", resourceCulture);
            }
        }
        
        public static string HelpAllowAllUserCopyText {
            get {
                return ResourceManager.GetString("HelpAllowAllUserCopyText", resourceCulture);
            }
        }
        
        public static string HelpAllowAllUserCopyTextP1 {
            get {
                return ResourceManager.GetString("HelpAllowAllUserCopyTextP1", resourceCulture);
            }
        }
        
        public static string HelpAllowAllUserCopyUri {
            get {
                return ResourceManager.GetString("HelpAllowAllUserCopyUri", resourceCulture);
            }
        }
        
        public static string HelpAutoExportGroupText {
            get {
                return ResourceManager.GetString("HelpAutoExportGroupText", resourceCulture);
            }
        }
        
        public static string HelpAutoExportGroupUri {
            get {
                return ResourceManager.GetString("HelpAutoExportGroupUri", resourceCulture);
            }
        }
        
        public static string HelpCityText {
            get {
                return ResourceManager.GetString("HelpCityText", resourceCulture);
            }
        }
        
        public static string HelpCityUri {
            get {
                return ResourceManager.GetString("HelpCityUri", resourceCulture);
            }
        }
        
        public static string HelpEmailText {
            get {
                return ResourceManager.GetString("HelpEmailText", resourceCulture);
            }
        }
        
        public static string HelpEmailUri {
            get {
                return ResourceManager.GetString("HelpEmailUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptForceAssignmentText {
            get {
                return ResourceManager.GetString("HelpExcerptForceAssignmentText", resourceCulture);
            }
        }
        
        public static string HelpExcerptForceAssignmentTextP1 {
            get {
                return ResourceManager.GetString("HelpExcerptForceAssignmentTextP1", resourceCulture);
            }
        }
        
        public static string HelpExcerptForceAssignmentUri {
            get {
                return ResourceManager.GetString("HelpExcerptForceAssignmentUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptProviderText {
            get {
                return ResourceManager.GetString("HelpExcerptProviderText", resourceCulture);
            }
        }
        
        public static string HelpExcerptProviderUri {
            get {
                return ResourceManager.GetString("HelpExcerptProviderUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptQueryIntervalText {
            get {
                return ResourceManager.GetString("HelpExcerptQueryIntervalText", resourceCulture);
            }
        }
        
        public static string HelpExcerptQueryIntervalUri {
            get {
                return ResourceManager.GetString("HelpExcerptQueryIntervalUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptSaveArchivePathText {
            get {
                return ResourceManager.GetString("HelpExcerptSaveArchivePathText", resourceCulture);
            }
        }
        
        public static string HelpExcerptSaveArchivePathUri {
            get {
                return ResourceManager.GetString("HelpExcerptSaveArchivePathUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsDefaultCostsInfoAccuracyText {
            get {
                return ResourceManager.GetString("HelpExcerptsDefaultCostsInfoAccuracyText", resourceCulture);
            }
        }

        public static string HelpExcerptsDefaultCostsInfoAccuracyUri {
            get {
                return ResourceManager.GetString("HelpExcerptsDefaultCostsInfoAccuracyUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptSendCommentText {
            get {
                return ResourceManager.GetString("HelpExcerptSendCommentText", resourceCulture);
            }
        }
        
        public static string HelpExcerptSendCommentTextP1 {
            get {
                return ResourceManager.GetString("HelpExcerptSendCommentTextP1", resourceCulture);
            }
        }
        
        public static string HelpExcerptSendCommentUri {
            get {
                return ResourceManager.GetString("HelpExcerptSendCommentUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsProviderBaseGroupText {
            get {
                return ResourceManager.GetString("HelpExcerptsProviderBaseGroupText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsProviderBaseGroupUri {
            get {
                return ResourceManager.GetString("HelpExcerptsProviderBaseGroupUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsProviderGroupText {
            get {
                return ResourceManager.GetString("HelpExcerptsProviderGroupText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsProviderGroupUri {
            get {
                return ResourceManager.GetString("HelpExcerptsProviderGroupUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsRestrictionText {
            get {
                return ResourceManager.GetString("HelpExcerptsRestrictionText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsRestrictionUri {
            get {
                return ResourceManager.GetString("HelpExcerptsRestrictionUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesCostsAccuracyHelpUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesCostsAccuracyHelpUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesCostsAccuracyText {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesCostsAccuracyText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesCostsAccuracyUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesCostsAccuracyUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesCostsText {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesCostsText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesCostsUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesCostsUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesFormatText {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesFormatText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesFormatUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesFormatUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesGroupText {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesGroupText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesGroupUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesGroupUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesLastNumText {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesLastNumText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesLastNumUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesLastNumUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesPathText {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesPathText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveFilesPathUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveFilesPathUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveRawDataText {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveRawDataText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSaveRawDataUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSaveRawDataUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSchemaVersionsText {
            get {
                return ResourceManager.GetString("HelpExcerptsSchemaVersionsText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSchemaVersionsUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSchemaVersionsUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSendFullPathText {
            get {
                return ResourceManager.GetString("HelpExcerptsSendFullPathText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSendFullPathTextP1 {
            get {
                return ResourceManager.GetString("HelpExcerptsSendFullPathTextP1", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSendFullPathUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSendFullPathUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSettingsText {
            get {
                return ResourceManager.GetString("HelpExcerptsSettingsText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsSettingsUri {
            get {
                return ResourceManager.GetString("HelpExcerptsSettingsUri", resourceCulture);
            }
        }
        
        public static string HelpExcerptsShowAllGroupsText {
            get {
                return ResourceManager.GetString("HelpExcerptsShowAllGroupsText", resourceCulture);
            }
        }
        
        public static string HelpExcerptsShowAllGroupsTextUri {
            get {
                return ResourceManager.GetString("HelpExcerptsShowAllGroupsTextUri", resourceCulture);
            }
        }
        
        public static string HelpExFolderTextP1 {
            get {
                return ResourceManager.GetString("HelpExFolderTextP1", resourceCulture);
            }
        }
        
        public static string HelpExFolderUri {
            get {
                return ResourceManager.GetString("HelpExFolderUri", resourceCulture);
            }
        }
        
        public static string HelpHideCostInfoText {
            get {
                return ResourceManager.GetString("HelpHideCostInfoText", resourceCulture);
            }
        }
        
        public static string HelpHideCostInfoUri {
            get {
                return ResourceManager.GetString("HelpHideCostInfoUri", resourceCulture);
            }
        }
        
        public static string HelpImageViewerControlText {
            get {
                return ResourceManager.GetString("HelpImageViewerControlText", resourceCulture);
            }
        }
        
        public static string HelpImageViewerControlUri {
            get {
                return ResourceManager.GetString("HelpImageViewerControlUri", resourceCulture);
            }
        }
        
        public static string HelpImageViewerPaperSizeText {
            get {
                return ResourceManager.GetString("HelpImageViewerPaperSizeText", resourceCulture);
            }
        }
        
        public static string HelpImageViewerPaperSizeUri {
            get {
                return ResourceManager.GetString("HelpImageViewerPaperSizeUri", resourceCulture);
            }
        }
        
        public static string HelpImageViewerPrinterText {
            get {
                return ResourceManager.GetString("HelpImageViewerPrinterText", resourceCulture);
            }
        }
        
        public static string HelpImageViewerPrinterUri {
            get {
                return ResourceManager.GetString("HelpImageViewerPrinterUri", resourceCulture);
            }
        }
        
        public static string HelpImageViewerScaleText {
            get {
                return ResourceManager.GetString("HelpImageViewerScaleText", resourceCulture);
            }
        }
        
        public static string HelpImageViewerScaleUri {
            get {
                return ResourceManager.GetString("HelpImageViewerScaleUri", resourceCulture);
            }
        }
        
        public static string HelpIndustryText {
            get {
                return ResourceManager.GetString("HelpIndustryText", resourceCulture);
            }
        }
        
        public static string HelpIndustryUri {
            get {
                return ResourceManager.GetString("HelpIndustryUri", resourceCulture);
            }
        }
        
        public static string HelpNameText {
            get {
                return ResourceManager.GetString("HelpNameText", resourceCulture);
            }
        }
        
        public static string HelpNameUri {
            get {
                return ResourceManager.GetString("HelpNameUri", resourceCulture);
            }
        }
        
        public static string HelpNotificationPopupSettingText {
            get {
                return ResourceManager.GetString("HelpNotificationPopupSettingText", resourceCulture);
            }
        }
        
        public static string HelpNotificationPopupSettingUri {
            get {
                return ResourceManager.GetString("HelpNotificationPopupSettingUri", resourceCulture);
            }
        }
        
        public static string HelpNumberText {
            get {
                return ResourceManager.GetString("HelpNumberText", resourceCulture);
            }
        }
        
        public static string HelpNumberUri {
            get {
                return ResourceManager.GetString("HelpNumberUri", resourceCulture);
            }
        }
        
        public static string HelpRegNumberText {
            get {
                return ResourceManager.GetString("HelpRegNumberText", resourceCulture);
            }
        }
        
        public static string HelpRegNumberUri {
            get {
                return ResourceManager.GetString("HelpRegNumberUri", resourceCulture);
            }
        }
        
        public static string HelpServiceRecordingActiveText {
            get {
                return ResourceManager.GetString("HelpServiceRecordingActiveText", resourceCulture);
            }
        }
        
        public static string HelpServiceRecordingActiveUri {
            get {
                return ResourceManager.GetString("HelpServiceRecordingActiveUri", resourceCulture);
            }
        }
        
        public static string HelpServiceRecordingOpenText {
            get {
                return ResourceManager.GetString("HelpServiceRecordingOpenText", resourceCulture);
            }
        }
        
        public static string HelpServiceRecordingOpenUri {
            get {
                return ResourceManager.GetString("HelpServiceRecordingOpenUri", resourceCulture);
            }
        }
        
        public static string HelpShowRawFilesText {
            get {
                return ResourceManager.GetString("HelpShowRawFilesText", resourceCulture);
            }
        }
        
        public static string HelpShowRawFilesUri {
            get {
                return ResourceManager.GetString("HelpShowRawFilesUri", resourceCulture);
            }
        }
        
        public static string HelpStreetText {
            get {
                return ResourceManager.GetString("HelpStreetText", resourceCulture);
            }
        }
        
        public static string HelpStreetUri {
            get {
                return ResourceManager.GetString("HelpStreetUri", resourceCulture);
            }
        }
        
        public static string HelpWarnOnDoubleRequestText {
            get {
                return ResourceManager.GetString("HelpWarnOnDoubleRequestText", resourceCulture);
            }
        }
        
        public static string HelpWarnOnDoubleRequestUri {
            get {
                return ResourceManager.GetString("HelpWarnOnDoubleRequestUri", resourceCulture);
            }
        }
        
        public static string HelpZIPText {
            get {
                return ResourceManager.GetString("HelpZIPText", resourceCulture);
            }
        }
        
        public static string HelpZIPUri {
            get {
                return ResourceManager.GetString("HelpZIPUri", resourceCulture);
            }
        }
        
        public static string HideCostInfoSetting {
            get {
                return ResourceManager.GetString("HideCostInfoSetting", resourceCulture);
            }
        }
        
        public static string RENROTROPass {
            get {
                return ResourceManager.GetString("RENROTROPass", resourceCulture);
            }
        }
        
        public static string RENROTROUser {
            get {
                return ResourceManager.GetString("RENROTROUser", resourceCulture);
            }
        }
        
        public static string ImportFileFromObjectDialogTitle {
            get {
                return ResourceManager.GetString("ImportFileFromObjectDialogTitle", resourceCulture);
            }
        }
        
        public static string InfoGroupName {
            get {
                return ResourceManager.GetString("InfoGroupName", resourceCulture);
            }
        }
        
        public static string JxAdoptionCaption {
            get {
                return ResourceManager.GetString("JxAdoptionCaption", resourceCulture);
            }
        }
        
        public static string JxExceptionExcerptNotCreated {
            get {
                return ResourceManager.GetString("JxExceptionExcerptNotCreated", resourceCulture);
            }
        }
        
        public static string JxPluginQueryNoAdoptionsFoundExceptionP1 {
            get {
                return ResourceManager.GetString("JxPluginQueryNoAdoptionsFoundExceptionP1", resourceCulture);
            }
        }
        
        public static string JxPluginQueryTypeNotFoundExceptionP2 {
            get {
                return ResourceManager.GetString("JxPluginQueryTypeNotFoundExceptionP2", resourceCulture);
            }
        }
        
        public static string KostenProAuszug {
            get {
                return ResourceManager.GetString("KostenProAuszug", resourceCulture);
            }
        }
        
        public static string LastExcerptsStartGroup {
            get {
                return ResourceManager.GetString("LastExcerptsStartGroup", resourceCulture);
            }
        }
        
        public static string LockingFailed {
            get {
                return ResourceManager.GetString("LockingFailed", resourceCulture);
            }
        }
        
        public static string LX_0420 {
            get {
                return ResourceManager.GetString("LX_0420", resourceCulture);
            }
        }
        
        public static string LX_0421P1 {
            get {
                return ResourceManager.GetString("LX_0421P1", resourceCulture);
            }
        }
        
        public static string LX_0422 {
            get {
                return ResourceManager.GetString("LX_0422", resourceCulture);
            }
        }
        
        public static string LX_0423 {
            get {
                return ResourceManager.GetString("LX_0423", resourceCulture);
            }
        }
        
        public static string LX_0424 {
            get {
                return ResourceManager.GetString("LX_0424", resourceCulture);
            }
        }
        
        public static string LX_0425 {
            get {
                return ResourceManager.GetString("LX_0425", resourceCulture);
            }
        }
        
        public static string LX_0426 {
            get {
                return ResourceManager.GetString("LX_0426", resourceCulture);
            }
        }
        
        public static string LX_0427 {
            get {
                return ResourceManager.GetString("LX_0427", resourceCulture);
            }
        }
        
        public static string M3GlobalSettingsList {
            get {
                return ResourceManager.GetString("M3GlobalSettingsList", resourceCulture);
            }
        }
        
        public static string M3ImportStackFileProgressText {
            get {
                return ResourceManager.GetString("M3ImportStackFileProgressText", resourceCulture);
            }
        }
        
        public static string M3StackImportException {
            get {
                return ResourceManager.GetString("M3StackImportException", resourceCulture);
            }
        }
        
        public static string M3StackImportOpenDialogFilterName {
            get {
                return ResourceManager.GetString("M3StackImportOpenDialogFilterName", resourceCulture);
            }
        }
        
        public static string M3StackImportOpenDialogTitle {
            get {
                return ResourceManager.GetString("M3StackImportOpenDialogTitle", resourceCulture);
            }
        }
        
        public static string M3UserSettingsList {
            get {
                return ResourceManager.GetString("M3UserSettingsList", resourceCulture);
            }
        }
        
        public static string MainBodyP1 {
            get {
                return ResourceManager.GetString("MainBodyP1", resourceCulture);
            }
        }
        
        public static string MissingDSGVODataCaption {
            get {
                return ResourceManager.GetString("MissingDSGVODataCaption", resourceCulture);
            }
        }
        
        public static string MissingDSGVODataMessage {
            get {
                return ResourceManager.GetString("MissingDSGVODataMessage", resourceCulture);
            }
        }
        
        public static string MissingModuleCaption {
            get {
                return ResourceManager.GetString("MissingModuleCaption", resourceCulture);
            }
        }
        
        public static string MissingModuleMessage {
            get {
                return ResourceManager.GetString("MissingModuleMessage", resourceCulture);
            }
        }
        
        public static string MoveToDefaultP2 {
            get {
                return ResourceManager.GetString("MoveToDefaultP2", resourceCulture);
            }
        }
        
        public static string MsgUnknownError {
            get {
                return ResourceManager.GetString("MsgUnknownError", resourceCulture);
            }
        }
        
        public static string MsgWaitingForResult {
            get {
                return ResourceManager.GetString("MsgWaitingForResult", resourceCulture);
            }
        }
        
        public static string MsgWaitingForResultNew {
            get {
                return ResourceManager.GetString("MsgWaitingForResultNew", resourceCulture);
            }
        }
        
        public static string MultiAdoptionContentStringP2 {
            get {
                return ResourceManager.GetString("MultiAdoptionContentStringP2", resourceCulture);
            }
        }
        
        public static string MultiAdoptionDoneCancelStateMessage {
            get {
                return ResourceManager.GetString("MultiAdoptionDoneCancelStateMessage", resourceCulture);
            }
        }
        
        public static string MultiAdoptionDoneMessage {
            get {
                return ResourceManager.GetString("MultiAdoptionDoneMessage", resourceCulture);
            }
        }
        
        public static string MultiAdoptionDoneOkStateMessage {
            get {
                return ResourceManager.GetString("MultiAdoptionDoneOkStateMessage", resourceCulture);
            }
        }
        
        public static string MultiAdoptionProcessDescription {
            get {
                return ResourceManager.GetString("MultiAdoptionProcessDescription", resourceCulture);
            }
        }
        
        public static string MultiAdoptionProcessName {
            get {
                return ResourceManager.GetString("MultiAdoptionProcessName", resourceCulture);
            }
        }
        
        public static string MultiAdoptionTileCaptionP2 {
            get {
                return ResourceManager.GetString("MultiAdoptionTileCaptionP2", resourceCulture);
            }
        }
        
        public static string MultiAdoptionTitleTextP3 {
            get {
                return ResourceManager.GetString("MultiAdoptionTitleTextP3", resourceCulture);
            }
        }
        
        public static string MultiLinkAdoptionTileCaptionP1 {
            get {
                return ResourceManager.GetString("MultiLinkAdoptionTileCaptionP1", resourceCulture);
            }
        }
        
        public static string MultipleDownloadlinksMessage {
            get {
                return ResourceManager.GetString("MultipleDownloadlinksMessage", resourceCulture);
            }
        }
        
        public static string NameFieldDate {
            get {
                return ResourceManager.GetString("NameFieldDate", resourceCulture);
            }
        }
        
        public static string NetLog {
            get {
                return ResourceManager.GetString("NetLog", resourceCulture);
            }
        }
        
        public static string NetUser {
            get {
                return ResourceManager.GetString("NetUser", resourceCulture);
            }
        }
        
        public static string NetVersion {
            get {
                return ResourceManager.GetString("NetVersion", resourceCulture);
            }
        }
        
        public static string NewExcerptWithSameParameters {
            get {
                return ResourceManager.GetString("NewExcerptWithSameParameters", resourceCulture);
            }
        }
        
        public static string NextAdoptionCaption {
            get {
                return ResourceManager.GetString("NextAdoptionCaption", resourceCulture);
            }
        }
        
        public static string NextQueryMethodNameLast {
            get {
                return ResourceManager.GetString("NextQueryMethodNameLast", resourceCulture);
            }
        }
        
        public static string NextQueryMethodNameP2 {
            get {
                return ResourceManager.GetString("NextQueryMethodNameP2", resourceCulture);
            }
        }
        
        public static string NoFilesFound {
            get {
                return ResourceManager.GetString("NoFilesFound", resourceCulture);
            }
        }
        
        public static string NoPrinter {
            get {
                return ResourceManager.GetString("NoPrinter", resourceCulture);
            }
        }
        
        public static string NoReloaderRegistered {
            get {
                return ResourceManager.GetString("NoReloaderRegistered", resourceCulture);
            }
        }
        
        public static string NoRequesterAfterWizard {
            get {
                return ResourceManager.GetString("NoRequesterAfterWizard", resourceCulture);
            }
        }
        
        public static string NoServiceChosen {
            get {
                return ResourceManager.GetString("NoServiceChosen", resourceCulture);
            }
        }
        
        public static string NothingFoundInArchive {
            get {
                return ResourceManager.GetString("NothingFoundInArchive", resourceCulture);
            }
        }
        
        public static string NotificationPopupSetting {
            get {
                return ResourceManager.GetString("NotificationPopupSetting", resourceCulture);
            }
        }
        
        public static string NoValidatorFound {
            get {
                return ResourceManager.GetString("NoValidatorFound", resourceCulture);
            }
        }
        
        public static string ObjectDeletedMessageP1 {
            get {
                return ResourceManager.GetString("ObjectDeletedMessageP1", resourceCulture);
            }
        }
        
        public static string OegizinPass {
            get {
                return ResourceManager.GetString("OegizinPass", resourceCulture);
            }
        }
        
        public static string OegizinUser {
            get {
                return ResourceManager.GetString("OegizinUser", resourceCulture);
            }
        }
        
        public static string OLE2AutomationServer {
            get {
                return ResourceManager.GetString("OLE2AutomationServer", resourceCulture);
            }
        }
        
        public static string OpenDocumentCaption {
            get {
                return ResourceManager.GetString("OpenDocumentCaption", resourceCulture);
            }
        }
        
        public static string OpenExcerptFor {
            get {
                return ResourceManager.GetString("OpenExcerptFor", resourceCulture);
            }
        }
        
        public static string OpenExcerpts {
            get {
                return ResourceManager.GetString("OpenExcerpts", resourceCulture);
            }
        }
        
        public static string OpenRequestNavbarItemButtonCaption {
            get {
                return ResourceManager.GetString("OpenRequestNavbarItemButtonCaption", resourceCulture);
            }
        }
        
        public static string PaperSizeAndOrPrinterMissingMessage {
            get {
                return ResourceManager.GetString("PaperSizeAndOrPrinterMissingMessage", resourceCulture);
            }
        }
        
        public static string PDFExport {
            get {
                return ResourceManager.GetString("PDFExport", resourceCulture);
            }
        }
        
        public static string PDFExportPath {
            get {
                return ResourceManager.GetString("PDFExportPath", resourceCulture);
            }
        }
        
        public static string PopupMessageExcerptDoneP1 {
            get {
                return ResourceManager.GetString("PopupMessageExcerptDoneP1", resourceCulture);
            }
        }
        
        public static string PrePrintMessage {
            get {
                return ResourceManager.GetString("PrePrintMessage", resourceCulture);
            }
        }
        
        public static string PreviousCommandNameP2 {
            get {
                return ResourceManager.GetString("PreviousCommandNameP2", resourceCulture);
            }
        }
        
        public static string PrintInProgress {
            get {
                return ResourceManager.GetString("PrintInProgress", resourceCulture);
            }
        }
        
        public static string ProcessdetailsProcessResponse {
            get {
                return ResourceManager.GetString("ProcessdetailsProcessResponse", resourceCulture);
            }
        }
        
        public static string ProcessdetailsSendRequest {
            get {
                return ResourceManager.GetString("ProcessdetailsSendRequest", resourceCulture);
            }
        }
        
        public static string ProviderDKM {
            get {
                return ResourceManager.GetString("ProviderDKM", resourceCulture);
            }
        }
        
        public static string ProviderED {
            get {
                return ResourceManager.GetString("ProviderED", resourceCulture);
            }
        }
        
        public static string ProviderGRE {
            get {
                return ResourceManager.GetString("ProviderGRE", resourceCulture);
            }
        }
        
        public static string ProviderLoginFailedContinueCaption {
            get {
                return ResourceManager.GetString("ProviderLoginFailedContinueCaption", resourceCulture);
            }
        }
        
        public static string ProviderLoginFailedContinueP1 {
            get {
                return ResourceManager.GetString("ProviderLoginFailedContinueP1", resourceCulture);
            }
        }
        
        public static string ProviderLoginFailedP1 {
            get {
                return ResourceManager.GetString("ProviderLoginFailedP1", resourceCulture);
            }
        }
        
        public static string ProviderLoginSuccessCaption {
            get {
                return ResourceManager.GetString("ProviderLoginSuccessCaption", resourceCulture);
            }
        }
        
        public static string ProviderLoginSuccessP1 {
            get {
                return ResourceManager.GetString("ProviderLoginSuccessP1", resourceCulture);
            }
        }
        
        public static string ProviderWIS {
            get {
                return ResourceManager.GetString("ProviderWIS", resourceCulture);
            }
        }
        
        public static string ProviderZGR {
            get {
                return ResourceManager.GetString("ProviderZGR", resourceCulture);
            }
        }
        
        public static string ProviderZMR {
            get {
                return ResourceManager.GetString("ProviderZMR", resourceCulture);
            }
        }
        
        public static string Proxy {
            get {
                return ResourceManager.GetString("Proxy", resourceCulture);
            }
        }
        
        public static string ProxyAltAuth {
            get {
                return ResourceManager.GetString("ProxyAltAuth", resourceCulture);
            }
        }
        
        public static string ProxyBypass {
            get {
                return ResourceManager.GetString("ProxyBypass", resourceCulture);
            }
        }
        
        public static string ProxyName {
            get {
                return ResourceManager.GetString("ProxyName", resourceCulture);
            }
        }
        
        public static string ProxyPass {
            get {
                return ResourceManager.GetString("ProxyPass", resourceCulture);
            }
        }
        
        public static string ProxyUser {
            get {
                return ResourceManager.GetString("ProxyUser", resourceCulture);
            }
        }
        
        public static string PutOnStackQueryMethodName {
            get {
                return ResourceManager.GetString("PutOnStackQueryMethodName", resourceCulture);
            }
        }
        
        public static string RawDataPrintingType {
            get {
                return ResourceManager.GetString("RawDataPrintingType", resourceCulture);
            }
        }
        
        public static string RequesterHasErrors {
            get {
                return ResourceManager.GetString("RequesterHasErrors", resourceCulture);
            }
        }
        
        public static string RequesterIsCanceled {
            get {
                return ResourceManager.GetString("RequesterIsCanceled", resourceCulture);
            }
        }
        
        public static string RequesterIsFaulted {
            get {
                return ResourceManager.GetString("RequesterIsFaulted", resourceCulture);
            }
        }
        
        public static string RequesterRequesting {
            get {
                return ResourceManager.GetString("RequesterRequesting", resourceCulture);
            }
        }
        
        public static string RequesterRequestingResult {
            get {
                return ResourceManager.GetString("RequesterRequestingResult", resourceCulture);
            }
        }
        
        public static string RequesterWaitingForResult {
            get {
                return ResourceManager.GetString("RequesterWaitingForResult", resourceCulture);
            }
        }
        
        public static string RoundCostInfoGridCaption {
            get {
                return ResourceManager.GetString("RoundCostInfoGridCaption", resourceCulture);
            }
        }
        
        public static string RoundCostInfoGridMessage {
            get {
                return ResourceManager.GetString("RoundCostInfoGridMessage", resourceCulture);
            }
        }
        
        public static string RunningExcerptTrayMessageP1 {
            get {
                return ResourceManager.GetString("RunningExcerptTrayMessageP1", resourceCulture);
            }
        }
        
        public static string RunningExcerptTrayTitleP2 {
            get {
                return ResourceManager.GetString("RunningExcerptTrayTitleP2", resourceCulture);
            }
        }
        
        public static string SameForRemainingAdoptionsText {
            get {
                return ResourceManager.GetString("SameForRemainingAdoptionsText", resourceCulture);
            }
        }
        
        public static string SaveAllFilesDescription {
            get {
                return ResourceManager.GetString("SaveAllFilesDescription", resourceCulture);
            }
        }
        
        public static string SaveFilesCostAccuracyAccurate {
            get {
                return ResourceManager.GetString("SaveFilesCostAccuracyAccurate", resourceCulture);
            }
        }
        
        public static string SaveFilesCostAccuracyRounded {
            get {
                return ResourceManager.GetString("SaveFilesCostAccuracyRounded", resourceCulture);
            }
        }
        
        public static string SaveFilesCosts {
            get {
                return ResourceManager.GetString("SaveFilesCosts", resourceCulture);
            }
        }
        
        public static string SaveFilesFailedP1 {
            get {
                return ResourceManager.GetString("SaveFilesFailedP1", resourceCulture);
            }
        }
        
        public static string SaveFilesFormatNone {
            get {
                return ResourceManager.GetString("SaveFilesFormatNone", resourceCulture);
            }
        }
        
        public static string SaveFilesFormatPdf {
            get {
                return ResourceManager.GetString("SaveFilesFormatPdf", resourceCulture);
            }
        }
        
        public static string SaveFilesFormatTextAnsi {
            get {
                return ResourceManager.GetString("SaveFilesFormatTextAnsi", resourceCulture);
            }
        }
        
        public static string SaveFilesFormatTextAscii {
            get {
                return ResourceManager.GetString("SaveFilesFormatTextAscii", resourceCulture);
            }
        }
        
        public static string SaveFilesFormatTextUnicode {
            get {
                return ResourceManager.GetString("SaveFilesFormatTextUnicode", resourceCulture);
            }
        }
        
        public static string SaveFilesFormatTextUtf8 {
            get {
                return ResourceManager.GetString("SaveFilesFormatTextUtf8", resourceCulture);
            }
        }
        
        public static string SchemaVersionsSettingsGroup {
            get {
                return ResourceManager.GetString("SchemaVersionsSettingsGroup", resourceCulture);
            }
        }
        
        public static string SendDocumentCaption {
            get {
                return ResourceManager.GetString("SendDocumentCaption", resourceCulture);
            }
        }
        
        public static string ServiceNotUsed {
            get {
                return ResourceManager.GetString("ServiceNotUsed", resourceCulture);
            }
        }
        
        public static string ServiceRecordingActive {
            get {
                return ResourceManager.GetString("ServiceRecordingActive", resourceCulture);
            }
        }
        
        public static string ServiceRecordingFailed {
            get {
                return ResourceManager.GetString("ServiceRecordingFailed", resourceCulture);
            }
        }
        
        public static string ServiceRecordingFailedP1 {
            get {
                return ResourceManager.GetString("ServiceRecordingFailedP1", resourceCulture);
            }
        }
        
        public static string ServiceRecordingNotInstalled {
            get {
                return ResourceManager.GetString("ServiceRecordingNotInstalled", resourceCulture);
            }
        }
        
        public static string ServiceRecordingOpen {
            get {
                return ResourceManager.GetString("ServiceRecordingOpen", resourceCulture);
            }
        }
        
        public static string SetPersonalPath {
            get {
                return ResourceManager.GetString("SetPersonalPath", resourceCulture);
            }
        }
        
        public static string SettingsWizardMessageMissingProviderP1 {
            get {
                return ResourceManager.GetString("SettingsWizardMessageMissingProviderP1", resourceCulture);
            }
        }
        
        public static string SettingsWizardMessageNoProvider {
            get {
                return ResourceManager.GetString("SettingsWizardMessageNoProvider", resourceCulture);
            }
        }
        
        public static string SettingsWizardTitleChooseProvider {
            get {
                return ResourceManager.GetString("SettingsWizardTitleChooseProvider", resourceCulture);
            }
        }
        
        public static string SettingsWizardTitleLastPage {
            get {
                return ResourceManager.GetString("SettingsWizardTitleLastPage", resourceCulture);
            }
        }
        
        public static string SettingsWizardTitleProviderCredentialsP1 {
            get {
                return ResourceManager.GetString("SettingsWizardTitleProviderCredentialsP1", resourceCulture);
            }
        }
        
        public static string SettingsWizardTitleStartPage {
            get {
                return ResourceManager.GetString("SettingsWizardTitleStartPage", resourceCulture);
            }
        }
        
        public static string ShowProtocolLabel {
            get {
                return ResourceManager.GetString("ShowProtocolLabel", resourceCulture);
            }
        }
        
        public static string ShowRawFilesSt {
            get {
                return ResourceManager.GetString("ShowRawFilesSt", resourceCulture);
            }
        }
        
        public static string ShowServiceFailed {
            get {
                return ResourceManager.GetString("ShowServiceFailed", resourceCulture);
            }
        }
        
        public static string ShowServiceFailedP1 {
            get {
                return ResourceManager.GetString("ShowServiceFailedP1", resourceCulture);
            }
        }
        
        public static string SingleLinkAdoptionTileCaption {
            get {
                return ResourceManager.GetString("SingleLinkAdoptionTileCaption", resourceCulture);
            }
        }
        
        public static string SourceAdoptionHelpText {
            get {
                return ResourceManager.GetString("SourceAdoptionHelpText", resourceCulture);
            }
        }
        
        public static string SourceAdoptionHelpUri {
            get {
                return ResourceManager.GetString("SourceAdoptionHelpUri", resourceCulture);
            }
        }
        
        public static string StackActionDeleteCaption {
            get {
                return ResourceManager.GetString("StackActionDeleteCaption", resourceCulture);
            }
        }
        
        public static string StackActionDeleteMessage {
            get {
                return ResourceManager.GetString("StackActionDeleteMessage", resourceCulture);
            }
        }
        
        public static string StackActionDeleteProgressMessageP1 {
            get {
                return ResourceManager.GetString("StackActionDeleteProgressMessageP1", resourceCulture);
            }
        }
        
        public static string StackActionGroupName {
            get {
                return ResourceManager.GetString("StackActionGroupName", resourceCulture);
            }
        }
        
        public static string StackActionGroupTileName {
            get {
                return ResourceManager.GetString("StackActionGroupTileName", resourceCulture);
            }
        }
        
        public static string StackActionMissingModule {
            get {
                return ResourceManager.GetString("StackActionMissingModule", resourceCulture);
            }
        }
        
        public static string StackActionMissingRequestRightsMessage {
            get {
                return ResourceManager.GetString("StackActionMissingRequestRightsMessage", resourceCulture);
            }
        }
        
        public static string StackActionMissingRightMessageP1 {
            get {
                return ResourceManager.GetString("StackActionMissingRightMessageP1", resourceCulture);
            }
        }
        
        public static string StackActionNoExcerptsAvailable {
            get {
                return ResourceManager.GetString("StackActionNoExcerptsAvailable", resourceCulture);
            }
        }
        
        public static string StackActionNoExcerptsAvailableCaption {
            get {
                return ResourceManager.GetString("StackActionNoExcerptsAvailableCaption", resourceCulture);
            }
        }
        
        public static string StackActionNoExcerptsSelected {
            get {
                return ResourceManager.GetString("StackActionNoExcerptsSelected", resourceCulture);
            }
        }
        
        public static string StackActionNoExcerptsSelectedCaption {
            get {
                return ResourceManager.GetString("StackActionNoExcerptsSelectedCaption", resourceCulture);
            }
        }
        
        public static string StackActionSwitchStateCaption {
            get {
                return ResourceManager.GetString("StackActionSwitchStateCaption", resourceCulture);
            }
        }
        
        public static string StackActionSwitchStateMessage {
            get {
                return ResourceManager.GetString("StackActionSwitchStateMessage", resourceCulture);
            }
        }
        
        public static string StackActionSwitchStateProgressMessageP1 {
            get {
                return ResourceManager.GetString("StackActionSwitchStateProgressMessageP1", resourceCulture);
            }
        }
        
        public static string StackRequestComplete {
            get {
                return ResourceManager.GetString("StackRequestComplete", resourceCulture);
            }
        }
        
        public static string StackRequestProcessActionName {
            get {
                return ResourceManager.GetString("StackRequestProcessActionName", resourceCulture);
            }
        }
        
        public static string StackRequestProcessNameP1 {
            get {
                return ResourceManager.GetString("StackRequestProcessNameP1", resourceCulture);
            }
        }
        
        public static string StackSet {
            get {
                return ResourceManager.GetString("StackSet", resourceCulture);
            }
        }
        
        public static string StackStartTrayMessage {
            get {
                return ResourceManager.GetString("StackStartTrayMessage", resourceCulture);
            }
        }
        
        public static string StartQueryThoughServiceRecordingNotAvailableP1 {
            get {
                return ResourceManager.GetString("StartQueryThoughServiceRecordingNotAvailableP1", resourceCulture);
            }
        }
        
        public static string StatusFinishedError {
            get {
                return ResourceManager.GetString("StatusFinishedError", resourceCulture);
            }
        }
        
        public static string StatusFinishedOK {
            get {
                return ResourceManager.GetString("StatusFinishedOK", resourceCulture);
            }
        }
        
        public static string StatusNewRequest {
            get {
                return ResourceManager.GetString("StatusNewRequest", resourceCulture);
            }
        }
        
        public static string StatusOnStack {
            get {
                return ResourceManager.GetString("StatusOnStack", resourceCulture);
            }
        }
        
        public static string StatusRequesting {
            get {
                return ResourceManager.GetString("StatusRequesting", resourceCulture);
            }
        }
        
        public static string StatusRequestingResult {
            get {
                return ResourceManager.GetString("StatusRequestingResult", resourceCulture);
            }
        }
        
        public static string StatusWaitingForResult {
            get {
                return ResourceManager.GetString("StatusWaitingForResult", resourceCulture);
            }
        }
        
        public static string SubuserSet {
            get {
                return ResourceManager.GetString("SubuserSet", resourceCulture);
            }
        }
        
        public static string TargetMultiAdoptionHintP1 {
            get {
                return ResourceManager.GetString("TargetMultiAdoptionHintP1", resourceCulture);
            }
        }
        
        public static string TargetSingleAdoptionHint {
            get {
                return ResourceManager.GetString("TargetSingleAdoptionHint", resourceCulture);
            }
        }
        
        public static string TelekomPass {
            get {
                return ResourceManager.GetString("TelekomPass", resourceCulture);
            }
        }
        
        public static string TelekomUser {
            get {
                return ResourceManager.GetString("TelekomUser", resourceCulture);
            }
        }
        
        public static string TextDruckerName {
            get {
                return ResourceManager.GetString("TextDruckerName", resourceCulture);
            }
        }
        
        public static string TextDruckerOrientierung {
            get {
                return ResourceManager.GetString("TextDruckerOrientierung", resourceCulture);
            }
        }
        
        public static string TextDruckerStandard {
            get {
                return ResourceManager.GetString("TextDruckerStandard", resourceCulture);
            }
        }
        
        public static string TextFilesFilterName {
            get {
                return ResourceManager.GetString("TextFilesFilterName", resourceCulture);
            }
        }
        
        public static string ToggleActionRowCommandName {
            get {
                return ResourceManager.GetString("ToggleActionRowCommandName", resourceCulture);
            }
        }
        
        public static string TooManyItemsForReportCaption {
            get {
                return ResourceManager.GetString("TooManyItemsForReportCaption", resourceCulture);
            }
        }
        
        public static string TooManyItemsForReportMessageP1 {
            get {
                return ResourceManager.GetString("TooManyItemsForReportMessageP1", resourceCulture);
            }
        }
        
        public static string TrayExcerptToolTipFinishedError {
            get {
                return ResourceManager.GetString("TrayExcerptToolTipFinishedError", resourceCulture);
            }
        }
        
        public static string TrayExcerptToolTipFinishedOk {
            get {
                return ResourceManager.GetString("TrayExcerptToolTipFinishedOk", resourceCulture);
            }
        }
        
        public static string TrayExcerptToolTipWaitingForResult {
            get {
                return ResourceManager.GetString("TrayExcerptToolTipWaitingForResult", resourceCulture);
            }
        }
        
        public static string UnableToGetPrinterMargin {
            get {
                return ResourceManager.GetString("UnableToGetPrinterMargin", resourceCulture);
            }
        }
        
        public static string UserNotAllowed {
            get {
                return ResourceManager.GetString("UserNotAllowed", resourceCulture);
            }
        }
        
        public static string UserRootVerzeichnis {
            get {
                return ResourceManager.GetString("UserRootVerzeichnis", resourceCulture);
            }
        }
        
        public static string ValidationErrorLocationComment {
            get {
                return ResourceManager.GetString("ValidationErrorLocationComment", resourceCulture);
            }
        }
        
        public static string ValidationErrorLocationFolderP1 {
            get {
                return ResourceManager.GetString("ValidationErrorLocationFolderP1", resourceCulture);
            }
        }
        
        public static string ValidationErrorMessageComment {
            get {
                return ResourceManager.GetString("ValidationErrorMessageComment", resourceCulture);
            }
        }
        
        public static string ValidationErrorMessageFolderP1 {
            get {
                return ResourceManager.GetString("ValidationErrorMessageFolderP1", resourceCulture);
            }
        }
        
        public static string ValidityCheckFailedCaption {
            get {
                return ResourceManager.GetString("ValidityCheckFailedCaption", resourceCulture);
            }
        }
        
        public static string ValidityCheckFailedErrorItemP2 {
            get {
                return ResourceManager.GetString("ValidityCheckFailedErrorItemP2", resourceCulture);
            }
        }
        
        public static string ValidityCheckFailedMessageP2 {
            get {
                return ResourceManager.GetString("ValidityCheckFailedMessageP2", resourceCulture);
            }
        }
        
        public static string VariableNiceScaleName {
            get {
                return ResourceManager.GetString("VariableNiceScaleName", resourceCulture);
            }
        }
        
        public static string Verzeichnis {
            get {
                return ResourceManager.GetString("Verzeichnis", resourceCulture);
            }
        }
        
        public static string ViewXpsFailedErrorMessage {
            get {
                return ResourceManager.GetString("ViewXpsFailedErrorMessage", resourceCulture);
            }
        }
        
        public static string WarnOnDoubleRequestSt {
            get {
                return ResourceManager.GetString("WarnOnDoubleRequestSt", resourceCulture);
            }
        }
        
        public static string WarnOnDoubleRequestTime {
            get {
                return ResourceManager.GetString("WarnOnDoubleRequestTime", resourceCulture);
            }
        }
        
        public static string WarnOnDoubleRequestTimeHelp {
            get {
                return ResourceManager.GetString("WarnOnDoubleRequestTimeHelp", resourceCulture);
            }
        }
        
        public static string WarnOnDoubleRequestTimeUri {
            get {
                return ResourceManager.GetString("WarnOnDoubleRequestTimeUri", resourceCulture);
            }
        }
        
        public static string WentPass {
            get {
                return ResourceManager.GetString("WentPass", resourceCulture);
            }
        }
        
        public static string WentUser {
            get {
                return ResourceManager.GetString("WentUser", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandAddService {
            get {
                return ResourceManager.GetString("WorkMenuCommandAddService", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandCopyDownloadlink {
            get {
                return ResourceManager.GetString("WorkMenuCommandCopyDownloadlink", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandCopyNewItem {
            get {
                return ResourceManager.GetString("WorkMenuCommandCopyNewItem", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandDeleteService {
            get {
                return ResourceManager.GetString("WorkMenuCommandDeleteService", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandExport {
            get {
                return ResourceManager.GetString("WorkMenuCommandExport", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandExportToJurXpert {
            get {
                return ResourceManager.GetString("WorkMenuCommandExportToJurXpert", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandLoadFromArchive {
            get {
                return ResourceManager.GetString("WorkMenuCommandLoadFromArchive", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandModifyService {
            get {
                return ResourceManager.GetString("WorkMenuCommandModifyService", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandReparse {
            get {
                return ResourceManager.GetString("WorkMenuCommandReparse", resourceCulture);
            }
        }
        
        public static string WorkMenuCommandShowService {
            get {
                return ResourceManager.GetString("WorkMenuCommandShowService", resourceCulture);
            }
        }
        
        public static string WrongUserOrPasswordCaption {
            get {
                return ResourceManager.GetString("WrongUserOrPasswordCaption", resourceCulture);
            }
        }
        
        public static string WrongUserOrPasswordMessage {
            get {
                return ResourceManager.GetString("WrongUserOrPasswordMessage", resourceCulture);
            }
        }

        public static string ExcerptRequestedForTooLong {
            get {
                return ResourceManager.GetString("ExcerptRequestedForTooLong", resourceCulture);
            }
        }
    }
}
