namespace Garnodex.Excerpts.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ExcerptsResourcesUI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExcerptsResourcesUI() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Excerpts.Resources.ExcerptsResourcesUI", typeof(ExcerptsResourcesUI).Assembly);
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

        public static string AdditionalFunctionsToolTip {
            get {
                return ResourceManager.GetString("AdditionalFunctionsToolTip", resourceCulture);
            }
        }
        
        public static string AdoptionsCloseToolTip {
            get {
                return ResourceManager.GetString("AdoptionsCloseToolTip", resourceCulture);
            }
        }
        
        public static string AdoptionsLabel {
            get {
                return ResourceManager.GetString("AdoptionsLabel", resourceCulture);
            }
        }
        
        public static string AdoptionsOpenToolTip {
            get {
                return ResourceManager.GetString("AdoptionsOpenToolTip", resourceCulture);
            }
        }
        
        public static string CanOpenExternalyMessage {
            get {
                return ResourceManager.GetString("CanOpenExternalyMessage", resourceCulture);
            }
        }
        
        public static string ChooseBackingPaperButtonToolTip {
            get {
                return ResourceManager.GetString("ChooseBackingPaperButtonToolTip", resourceCulture);
            }
        }
        
        public static string ChoosePageLabel {
            get {
                return ResourceManager.GetString("ChoosePageLabel", resourceCulture);
            }
        }
        
        public static string CopyAsTextToClipboardToolTip {
            get {
                return ResourceManager.GetString("CopyAsTextToClipboardToolTip", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAdoptionsLabel {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAdoptionsLabel", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAdoptionsRoundedLabel {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAdoptionsRoundedLabel", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAdoptionsRoundedToolTip {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAdoptionsRoundedToolTip", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAdoptionsToolTip {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAdoptionsToolTip", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAllAdoptionsLabel {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAllAdoptionsLabel", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAllAdoptionsRoundedLabel {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAllAdoptionsRoundedLabel", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAllAdoptionsRoundedToolTip {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAllAdoptionsRoundedToolTip", resourceCulture);
            }
        }
        
        public static string CreateCostInfoWithAllAdoptionsToolTip {
            get {
                return ResourceManager.GetString("CreateCostInfoWithAllAdoptionsToolTip", resourceCulture);
            }
        }
        
        public static string CreateSingleCostInfoLabel {
            get {
                return ResourceManager.GetString("CreateSingleCostInfoLabel", resourceCulture);
            }
        }
        
        public static string CreateSingleCostInfoRoundedLabel {
            get {
                return ResourceManager.GetString("CreateSingleCostInfoRoundedLabel", resourceCulture);
            }
        }
        
        public static string CreateSingleCostInfoRoundedToolTip {
            get {
                return ResourceManager.GetString("CreateSingleCostInfoRoundedToolTip", resourceCulture);
            }
        }
        
        public static string CreateSingleCostInfoToolTip {
            get {
                return ResourceManager.GetString("CreateSingleCostInfoToolTip", resourceCulture);
            }
        }
        
        public static string DocumentsCloseToolTip {
            get {
                return ResourceManager.GetString("DocumentsCloseToolTip", resourceCulture);
            }
        }
        
        public static string DocumentsLabel {
            get {
                return ResourceManager.GetString("DocumentsLabel", resourceCulture);
            }
        }
        
        public static string DocumentsOpenToolTip {
            get {
                return ResourceManager.GetString("DocumentsOpenToolTip", resourceCulture);
            }
        }
        
        public static string EnterFilterHere {
            get {
                return ResourceManager.GetString("EnterFilterHere", resourceCulture);
            }
        }
        
        public static string ErrorWhileViewingMessage {
            get {
                return ResourceManager.GetString("ErrorWhileViewingMessage", resourceCulture);
            }
        }
        
        public static string ExcerptProfileLabel {
            get {
                return ResourceManager.GetString("ExcerptProfileLabel", resourceCulture);
            }
        }
        
        public static string ExcerptProfileTooltip {
            get {
                return ResourceManager.GetString("ExcerptProfileTooltip", resourceCulture);
            }
        }
        
        public static string ExportButtonContent {
            get {
                return ResourceManager.GetString("ExportButtonContent", resourceCulture);
            }
        }
        
        public static string ExportButtonToolTip {
            get {
                return ResourceManager.GetString("ExportButtonToolTip", resourceCulture);
            }
        }
        
        public static string FitToWindowWidthToolTip {
            get {
                return ResourceManager.GetString("FitToWindowWidthToolTip", resourceCulture);
            }
        }
        
        public static string FitWholePageToWindowToolTip {
            get {
                return ResourceManager.GetString("FitWholePageToWindowToolTip", resourceCulture);
            }
        }
        
        public static string LegendButtonToolTip {
            get {
                return ResourceManager.GetString("LegendButtonToolTip", resourceCulture);
            }
        }
        
        public static string OpenCurrentViewButtonContent {
            get {
                return ResourceManager.GetString("OpenCurrentViewButtonContent", resourceCulture);
            }
        }
        
        public static string OpenCurrentViewButtonToolTip {
            get {
                return ResourceManager.GetString("OpenCurrentViewButtonToolTip", resourceCulture);
            }
        }
        
        public static string OpenExternalImageButtonContent {
            get {
                return ResourceManager.GetString("OpenExternalImageButtonContent", resourceCulture);
            }
        }
        
        public static string OpenExternalImageButtonToolTip {
            get {
                return ResourceManager.GetString("OpenExternalImageButtonToolTip", resourceCulture);
            }
        }
        
        public static string OpenOriginalViewButtonContent {
            get {
                return ResourceManager.GetString("OpenOriginalViewButtonContent", resourceCulture);
            }
        }
        
        public static string OpenOriginalViewButtonToolTip {
            get {
                return ResourceManager.GetString("OpenOriginalViewButtonToolTip", resourceCulture);
            }
        }
        
        public static string OutputDataLabel {
            get {
                return ResourceManager.GetString("OutputDataLabel", resourceCulture);
            }
        }
        
        public static string PrintButtonLabel {
            get {
                return ResourceManager.GetString("PrintButtonLabel", resourceCulture);
            }
        }
        
        public static string PrintButtonToolTip {
            get {
                return ResourceManager.GetString("PrintButtonToolTip", resourceCulture);
            }
        }
        
        public static string PrinterLabel {
            get {
                return ResourceManager.GetString("PrinterLabel", resourceCulture);
            }
        }
        
        public static string SaveAsOriginalLabel {
            get {
                return ResourceManager.GetString("SaveAsOriginalLabel", resourceCulture);
            }
        }
        
        public static string SaveAsOriginalToolTip {
            get {
                return ResourceManager.GetString("SaveAsOriginalToolTip", resourceCulture);
            }
        }
        
        public static string SaveAsPDFALabel {
            get {
                return ResourceManager.GetString("SaveAsPDFALabel", resourceCulture);
            }
        }
        
        public static string SaveAsPDFAToolTip {
            get {
                return ResourceManager.GetString("SaveAsPDFAToolTip", resourceCulture);
            }
        }
        
        public static string SaveAsPDFWithLayoutToolTip {
            get {
                return ResourceManager.GetString("SaveAsPDFWithLayoutToolTip", resourceCulture);
            }
        }
        
        public static string SaveAsTextLabel {
            get {
                return ResourceManager.GetString("SaveAsTextLabel", resourceCulture);
            }
        }
        
        public static string SaveAsTextToolTip {
            get {
                return ResourceManager.GetString("SaveAsTextToolTip", resourceCulture);
            }
        }
        
        public static string SaveButtonToolTip {
            get {
                return ResourceManager.GetString("SaveButtonToolTip", resourceCulture);
            }
        }
        
        public static string SaveCurrentImageAsPdfContent {
            get {
                return ResourceManager.GetString("SaveCurrentImageAsPdfContent", resourceCulture);
            }
        }
        
        public static string SaveCurrentImageAsPdfToolTip {
            get {
                return ResourceManager.GetString("SaveCurrentImageAsPdfToolTip", resourceCulture);
            }
        }
        
        public static string SaveCurrentImageButtonContent {
            get {
                return ResourceManager.GetString("SaveCurrentImageButtonContent", resourceCulture);
            }
        }
        
        public static string SaveCurrentImageButtonToolTip {
            get {
                return ResourceManager.GetString("SaveCurrentImageButtonToolTip", resourceCulture);
            }
        }
        
        public static string SaveLabel {
            get {
                return ResourceManager.GetString("SaveLabel", resourceCulture);
            }
        }
        
        public static string SaveOriginalAllButtonContent {
            get {
                return ResourceManager.GetString("SaveOriginalAllButtonContent", resourceCulture);
            }
        }
        
        public static string SaveOriginalAllButtonToolTip {
            get {
                return ResourceManager.GetString("SaveOriginalAllButtonToolTip", resourceCulture);
            }
        }
        
        public static string SaveOriginalAllWithAdoptionsButtonContent {
            get {
                return ResourceManager.GetString("SaveOriginalAllWithAdoptionsButtonContent", resourceCulture);
            }
        }
        
        public static string SaveOriginalAllWithAdoptionsButtonToolTip {
            get {
                return ResourceManager.GetString("SaveOriginalAllWithAdoptionsButtonToolTip", resourceCulture);
            }
        }
        
        public static string SaveOriginalImageButtonContent {
            get {
                return ResourceManager.GetString("SaveOriginalImageButtonContent", resourceCulture);
            }
        }
        
        public static string SaveOriginalImageButtonToolTip {
            get {
                return ResourceManager.GetString("SaveOriginalImageButtonToolTip", resourceCulture);
            }
        }
        
        public static string ScaleLabel {
            get {
                return ResourceManager.GetString("ScaleLabel", resourceCulture);
            }
        }
        
        public static string SendCurrentViewAsPdfButtonContent {
            get {
                return ResourceManager.GetString("SendCurrentViewAsPdfButtonContent", resourceCulture);
            }
        }
        
        public static string SendCurrentViewAsPdfButtonToolTip {
            get {
                return ResourceManager.GetString("SendCurrentViewAsPdfButtonToolTip", resourceCulture);
            }
        }
        
        public static string SendCurrentViewButtonContent {
            get {
                return ResourceManager.GetString("SendCurrentViewButtonContent", resourceCulture);
            }
        }
        
        public static string SendCurrentViewButtonToolTip {
            get {
                return ResourceManager.GetString("SendCurrentViewButtonToolTip", resourceCulture);
            }
        }
        
        public static string SendMailButtonToolTip {
            get {
                return ResourceManager.GetString("SendMailButtonToolTip", resourceCulture);
            }
        }
        
        public static string SendOriginalButtonContent {
            get {
                return ResourceManager.GetString("SendOriginalButtonContent", resourceCulture);
            }
        }
        
        public static string SendOriginalButtonToolTip {
            get {
                return ResourceManager.GetString("SendOriginalButtonToolTip", resourceCulture);
            }
        }
        
        public static string SendOriginalLabel {
            get {
                return ResourceManager.GetString("SendOriginalLabel", resourceCulture);
            }
        }
        
        public static string SendOriginalToolTip {
            get {
                return ResourceManager.GetString("SendOriginalToolTip", resourceCulture);
            }
        }
        
        public static string SendPDFAAsMailLabel {
            get {
                return ResourceManager.GetString("SendPDFAAsMailLabel", resourceCulture);
            }
        }
        
        public static string SendPDFAAsMailToolTip {
            get {
                return ResourceManager.GetString("SendPDFAAsMailToolTip", resourceCulture);
            }
        }
        
        public static string SendPDFLabel {
            get {
                return ResourceManager.GetString("SendPDFLabel", resourceCulture);
            }
        }
        
        public static string SendPDFToolTip {
            get {
                return ResourceManager.GetString("SendPDFToolTip", resourceCulture);
            }
        }
        
        public static string SettingsValidateButtonContent {
            get {
                return ResourceManager.GetString("SettingsValidateButtonContent", resourceCulture);
            }
        }
        
        public static string SetupPageButtonToolTip {
            get {
                return ResourceManager.GetString("SetupPageButtonToolTip", resourceCulture);
            }
        }
        
        public static string SourceAdoptionCloseToolTip {
            get {
                return ResourceManager.GetString("SourceAdoptionCloseToolTip", resourceCulture);
            }
        }
        
        public static string SourceAdoptionLabel {
            get {
                return ResourceManager.GetString("SourceAdoptionLabel", resourceCulture);
            }
        }
        
        public static string SourceAdoptionOpenToolTip {
            get {
                return ResourceManager.GetString("SourceAdoptionOpenToolTip", resourceCulture);
            }
        }
        
        public static string ViewBackButtonToolTip {
            get {
                return ResourceManager.GetString("ViewBackButtonToolTip", resourceCulture);
            }
        }
        
        public static string ZoomInToolTip {
            get {
                return ResourceManager.GetString("ZoomInToolTip", resourceCulture);
            }
        }
        
        public static string ZoomOutToolTip {
            get {
                return ResourceManager.GetString("ZoomOutToolTip", resourceCulture);
            }
        }
        
        public static string ZoomUsageTipText {
            get {
                return ResourceManager.GetString("ZoomUsageTipText", resourceCulture);
            }
        }
    }
}
