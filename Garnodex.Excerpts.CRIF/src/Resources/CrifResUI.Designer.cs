namespace Garnodex.Excerpts.CRIF.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CrifResUI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CrifResUI() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Excerpts.CRIF.Resources.CrifResUI", typeof(CrifResUI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungssuchen, die diese stark typisierte Ressourcenklasse verwenden.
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
        
        public static string ArchiveIDCaption {
            get {
                return ResourceManager.GetString("ArchiveIDCaption", resourceCulture);
            }
        }
        
        public static string AsImageInClipboardToolTip {
            get {
                return ResourceManager.GetString("AsImageInClipboardToolTip", resourceCulture);
            }
        }
        
        public static string AtLeastOneMore {
            get {
                return ResourceManager.GetString("AtLeastOneMore", resourceCulture);
            }
        }
        
        public static string AtLeastOneMoreCaption {
            get {
                return ResourceManager.GetString("AtLeastOneMoreCaption", resourceCulture);
            }
        }
        
        public static string CCAmount {
            get {
                return ResourceManager.GetString("CCAmount", resourceCulture);
            }
        }
        
        public static string CCAmountOpen {
            get {
                return ResourceManager.GetString("CCAmountOpen", resourceCulture);
            }
        }
        
        public static string CCBillingDate {
            get {
                return ResourceManager.GetString("CCBillingDate", resourceCulture);
            }
        }
        
        public static string CCCaseID {
            get {
                return ResourceManager.GetString("CCCaseID", resourceCulture);
            }
        }
        
        public static string CCCourtDate {
            get {
                return ResourceManager.GetString("CCCourtDate", resourceCulture);
            }
        }
        
        public static string CCExecDate {
            get {
                return ResourceManager.GetString("CCExecDate", resourceCulture);
            }
        }
        
        public static string CCLastUpdate {
            get {
                return ResourceManager.GetString("CCLastUpdate", resourceCulture);
            }
        }
        
        public static string ChooseResultBirthYearHeader {
            get {
                return ResourceManager.GetString("ChooseResultBirthYearHeader", resourceCulture);
            }
        }
        
        public static string ChooseResultDialogLabel {
            get {
                return ResourceManager.GetString("ChooseResultDialogLabel", resourceCulture);
            }
        }
        
        public static string ChooseResultNameHeader {
            get {
                return ResourceManager.GetString("ChooseResultNameHeader", resourceCulture);
            }
        }
        
        public static string ChooseResultPlaceHeader {
            get {
                return ResourceManager.GetString("ChooseResultPlaceHeader", resourceCulture);
            }
        }
        
        public static string ChooseResultRegistrationNumberHeader {
            get {
                return ResourceManager.GetString("ChooseResultRegistrationNumberHeader", resourceCulture);
            }
        }
        
        public static string ChooseResultZipCodeHeader {
            get {
                return ResourceManager.GetString("ChooseResultZipCodeHeader", resourceCulture);
            }
        }
        
        public static string CityCaption {
            get {
                return ResourceManager.GetString("CityCaption", resourceCulture);
            }
        }
        
        public static string CompanyBirthDayCaption {
            get {
                return ResourceManager.GetString("CompanyBirthDayCaption", resourceCulture);
            }
        }
        
        public static string CompanyBirthDayHelp {
            get {
                return ResourceManager.GetString("CompanyBirthDayHelp", resourceCulture);
            }
        }
        
        public static string CompanyBirthDayHelpUri {
            get {
                return ResourceManager.GetString("CompanyBirthDayHelpUri", resourceCulture);
            }
        }
        
        public static string CompanyFirstNameCaption {
            get {
                return ResourceManager.GetString("CompanyFirstNameCaption", resourceCulture);
            }
        }
        
        public static string CompanyNameCaption {
            get {
                return ResourceManager.GetString("CompanyNameCaption", resourceCulture);
            }
        }
        
        public static string CompanyNameHelp {
            get {
                return ResourceManager.GetString("CompanyNameHelp", resourceCulture);
            }
        }
        
        public static string CompanyNameHelpUri {
            get {
                return ResourceManager.GetString("CompanyNameHelpUri", resourceCulture);
            }
        }
        
        public static string CompanyRegistrationNumberCaption {
            get {
                return ResourceManager.GetString("CompanyRegistrationNumberCaption", resourceCulture);
            }
        }
        
        public static string CountryCaption {
            get {
                return ResourceManager.GetString("CountryCaption", resourceCulture);
            }
        }
        
        public static string CrifBrowserNewSearchToolTip {
            get {
                return ResourceManager.GetString("CrifBrowserNewSearchToolTip", resourceCulture);
            }
        }
        
        public static string CrifBrowserStarterSearchGroupHeader {
            get {
                return ResourceManager.GetString("CrifBrowserStarterSearchGroupHeader", resourceCulture);
            }
        }
        
        public static string CrifBrowserStartSearchLabel {
            get {
                return ResourceManager.GetString("CrifBrowserStartSearchLabel", resourceCulture);
            }
        }
        
        public static string CrifCSCOrganigrammMessage {
            get {
                return ResourceManager.GetString("CrifCSCOrganigrammMessage", resourceCulture);
            }
        }
        
        public static string CRIFIDCaption {
            get {
                return ResourceManager.GetString("CRIFIDCaption", resourceCulture);
            }
        }
        
        public static string GreaterZero {
            get {
                return ResourceManager.GetString("GreaterZero", resourceCulture);
            }
        }
        
        public static string HouseNumberCaption {
            get {
                return ResourceManager.GetString("HouseNumberCaption", resourceCulture);
            }
        }
        
        public static string LayoutToggleToolTip {
            get {
                return ResourceManager.GetString("LayoutToggleToolTip", resourceCulture);
            }
        }
        
        public static string LoginButtonCaption {
            get {
                return ResourceManager.GetString("LoginButtonCaption", resourceCulture);
            }
        }
        
        public static string MonochromeToggleToolTip {
            get {
                return ResourceManager.GetString("MonochromeToggleToolTip", resourceCulture);
            }
        }
        
        public static string NoHits {
            get {
                return ResourceManager.GetString("NoHits", resourceCulture);
            }
        }
        
        public static string OpenOnlineCaption {
            get {
                return ResourceManager.GetString("OpenOnlineCaption", resourceCulture);
            }
        }
        
        public static string OpenPDFReportCaption {
            get {
                return ResourceManager.GetString("OpenPDFReportCaption", resourceCulture);
            }
        }
        
        public static string PrivateBirthDateCaption {
            get {
                return ResourceManager.GetString("PrivateBirthDateCaption", resourceCulture);
            }
        }
        
        public static string PrivateFirstNameCaption {
            get {
                return ResourceManager.GetString("PrivateFirstNameCaption", resourceCulture);
            }
        }
        
        public static string PrivateMaidenNameCaption {
            get {
                return ResourceManager.GetString("PrivateMaidenNameCaption", resourceCulture);
            }
        }
        
        public static string PrivateNameCaption {
            get {
                return ResourceManager.GetString("PrivateNameCaption", resourceCulture);
            }
        }
        
        public static string PrivateNationalityCaption {
            get {
                return ResourceManager.GetString("PrivateNationalityCaption", resourceCulture);
            }
        }
        
        public static string PrivateSexCaption {
            get {
                return ResourceManager.GetString("PrivateSexCaption", resourceCulture);
            }
        }
        
        public static string PrivateSexFemale {
            get {
                return ResourceManager.GetString("PrivateSexFemale", resourceCulture);
            }
        }
        
        public static string PrivateSexMale {
            get {
                return ResourceManager.GetString("PrivateSexMale", resourceCulture);
            }
        }
        
        public static string ReportResultCaption {
            get {
                return ResourceManager.GetString("ReportResultCaption", resourceCulture);
            }
        }
        
        public static string ReportTypeCaption {
            get {
                return ResourceManager.GetString("ReportTypeCaption", resourceCulture);
            }
        }
        
        public static string ReportValueCaption {
            get {
                return ResourceManager.GetString("ReportValueCaption", resourceCulture);
            }
        }
        
        public static string ResearchNameCaption {
            get {
                return ResourceManager.GetString("ResearchNameCaption", resourceCulture);
            }
        }
        
        public static string SaveAsImageToolTip {
            get {
                return ResourceManager.GetString("SaveAsImageToolTip", resourceCulture);
            }
        }
        
        public static string SaveAsPDFLabel {
            get {
                return ResourceManager.GetString("SaveAsPDFLabel", resourceCulture);
            }
        }
        
        public static string SaveAsPDFToolTip {
            get {
                return ResourceManager.GetString("SaveAsPDFToolTip", resourceCulture);
            }
        }
        
        public static string SearchButtonLabel {
            get {
                return ResourceManager.GetString("SearchButtonLabel", resourceCulture);
            }
        }
        
        public static string SearchFieldRequired {
            get {
                return ResourceManager.GetString("SearchFieldRequired", resourceCulture);
            }
        }
        
        public static string SearchWhichType {
            get {
                return ResourceManager.GetString("SearchWhichType", resourceCulture);
            }
        }
        
        public static string SendImageLabel {
            get {
                return ResourceManager.GetString("SendImageLabel", resourceCulture);
            }
        }
        
        public static string SendImageToolTop {
            get {
                return ResourceManager.GetString("SendImageToolTop", resourceCulture);
            }
        }
        
        public static string StaatAfghanistan {
            get {
                return ResourceManager.GetString("StaatAfghanistan", resourceCulture);
            }
        }
        
        public static string StaatÄgypten {
            get {
                return ResourceManager.GetString("StaatÄgypten", resourceCulture);
            }
        }
        
        public static string StaatAlandinseln {
            get {
                return ResourceManager.GetString("StaatAlandinseln", resourceCulture);
            }
        }
        
        public static string StaatAlbanien {
            get {
                return ResourceManager.GetString("StaatAlbanien", resourceCulture);
            }
        }
        
        public static string StaatAlgerien {
            get {
                return ResourceManager.GetString("StaatAlgerien", resourceCulture);
            }
        }
        
        public static string StaatAmerikanischeJungferninseln {
            get {
                return ResourceManager.GetString("StaatAmerikanischeJungferninseln", resourceCulture);
            }
        }
        
        public static string StaatAmerikanischOzeanien {
            get {
                return ResourceManager.GetString("StaatAmerikanischOzeanien", resourceCulture);
            }
        }
        
        public static string StaatAmerikanischSamoa {
            get {
                return ResourceManager.GetString("StaatAmerikanischSamoa", resourceCulture);
            }
        }
        
        public static string StaatAndorra {
            get {
                return ResourceManager.GetString("StaatAndorra", resourceCulture);
            }
        }
        
        public static string StaatAngola {
            get {
                return ResourceManager.GetString("StaatAngola", resourceCulture);
            }
        }
        
        public static string StaatAnguilla {
            get {
                return ResourceManager.GetString("StaatAnguilla", resourceCulture);
            }
        }
        
        public static string StaatAntarktis {
            get {
                return ResourceManager.GetString("StaatAntarktis", resourceCulture);
            }
        }
        
        public static string StaatAntiguaundBarbuda {
            get {
                return ResourceManager.GetString("StaatAntiguaundBarbuda", resourceCulture);
            }
        }
        
        public static string StaatÄquatorialguinea {
            get {
                return ResourceManager.GetString("StaatÄquatorialguinea", resourceCulture);
            }
        }
        
        public static string StaatArgentinien {
            get {
                return ResourceManager.GetString("StaatArgentinien", resourceCulture);
            }
        }
        
        public static string StaatArmenien {
            get {
                return ResourceManager.GetString("StaatArmenien", resourceCulture);
            }
        }
        
        public static string StaatAruba {
            get {
                return ResourceManager.GetString("StaatAruba", resourceCulture);
            }
        }
        
        public static string StaatAscension {
            get {
                return ResourceManager.GetString("StaatAscension", resourceCulture);
            }
        }
        
        public static string StaatAserbaidschan {
            get {
                return ResourceManager.GetString("StaatAserbaidschan", resourceCulture);
            }
        }
        
        public static string StaatÄthiopien {
            get {
                return ResourceManager.GetString("StaatÄthiopien", resourceCulture);
            }
        }
        
        public static string StaatÄußeresOzeanien {
            get {
                return ResourceManager.GetString("StaatÄußeresOzeanien", resourceCulture);
            }
        }
        
        public static string StaatAustralien {
            get {
                return ResourceManager.GetString("StaatAustralien", resourceCulture);
            }
        }
        
        public static string StaatBahamas {
            get {
                return ResourceManager.GetString("StaatBahamas", resourceCulture);
            }
        }
        
        public static string StaatBahrain {
            get {
                return ResourceManager.GetString("StaatBahrain", resourceCulture);
            }
        }
        
        public static string StaatBangladesch {
            get {
                return ResourceManager.GetString("StaatBangladesch", resourceCulture);
            }
        }
        
        public static string StaatBarbados {
            get {
                return ResourceManager.GetString("StaatBarbados", resourceCulture);
            }
        }
        
        public static string StaatBelarus {
            get {
                return ResourceManager.GetString("StaatBelarus", resourceCulture);
            }
        }
        
        public static string StaatBelgien {
            get {
                return ResourceManager.GetString("StaatBelgien", resourceCulture);
            }
        }
        
        public static string StaatBelize {
            get {
                return ResourceManager.GetString("StaatBelize", resourceCulture);
            }
        }
        
        public static string StaatBenin {
            get {
                return ResourceManager.GetString("StaatBenin", resourceCulture);
            }
        }
        
        public static string StaatBermuda {
            get {
                return ResourceManager.GetString("StaatBermuda", resourceCulture);
            }
        }
        
        public static string StaatBhutan {
            get {
                return ResourceManager.GetString("StaatBhutan", resourceCulture);
            }
        }
        
        public static string StaatBolivien {
            get {
                return ResourceManager.GetString("StaatBolivien", resourceCulture);
            }
        }
        
        public static string StaatBosnienundHerzegowina {
            get {
                return ResourceManager.GetString("StaatBosnienundHerzegowina", resourceCulture);
            }
        }
        
        public static string StaatBotsuana {
            get {
                return ResourceManager.GetString("StaatBotsuana", resourceCulture);
            }
        }
        
        public static string StaatBouvetinsel {
            get {
                return ResourceManager.GetString("StaatBouvetinsel", resourceCulture);
            }
        }
        
        public static string StaatBrasilien {
            get {
                return ResourceManager.GetString("StaatBrasilien", resourceCulture);
            }
        }
        
        public static string StaatBritischeJungferninseln {
            get {
                return ResourceManager.GetString("StaatBritischeJungferninseln", resourceCulture);
            }
        }
        
        public static string StaatBritischesTerritoriumimIndischenOzean {
            get {
                return ResourceManager.GetString("StaatBritischesTerritoriumimIndischenOzean", resourceCulture);
            }
        }
        
        public static string StaatBruneiDarussalam {
            get {
                return ResourceManager.GetString("StaatBruneiDarussalam", resourceCulture);
            }
        }
        
        public static string StaatBulgarien {
            get {
                return ResourceManager.GetString("StaatBulgarien", resourceCulture);
            }
        }
        
        public static string StaatBurkinaFaso {
            get {
                return ResourceManager.GetString("StaatBurkinaFaso", resourceCulture);
            }
        }
        
        public static string StaatBurundi {
            get {
                return ResourceManager.GetString("StaatBurundi", resourceCulture);
            }
        }
        
        public static string StaatCeutaundMelilla {
            get {
                return ResourceManager.GetString("StaatCeutaundMelilla", resourceCulture);
            }
        }
        
        public static string StaatChile {
            get {
                return ResourceManager.GetString("StaatChile", resourceCulture);
            }
        }
        
        public static string StaatChina {
            get {
                return ResourceManager.GetString("StaatChina", resourceCulture);
            }
        }
        
        public static string StaatClippertonInsel {
            get {
                return ResourceManager.GetString("StaatClippertonInsel", resourceCulture);
            }
        }
        
        public static string StaatCookinseln {
            get {
                return ResourceManager.GetString("StaatCookinseln", resourceCulture);
            }
        }
        
        public static string StaatCostaRica {
            get {
                return ResourceManager.GetString("StaatCostaRica", resourceCulture);
            }
        }
        
        public static string StaatDänemark {
            get {
                return ResourceManager.GetString("StaatDänemark", resourceCulture);
            }
        }
        
        public static string StaatDemokratischeVolksrepublikKorea {
            get {
                return ResourceManager.GetString("StaatDemokratischeVolksrepublikKorea", resourceCulture);
            }
        }
        
        public static string StaatDeutschland {
            get {
                return ResourceManager.GetString("StaatDeutschland", resourceCulture);
            }
        }
        
        public static string StaatDiegoGarcia {
            get {
                return ResourceManager.GetString("StaatDiegoGarcia", resourceCulture);
            }
        }
        
        public static string StaatDominica {
            get {
                return ResourceManager.GetString("StaatDominica", resourceCulture);
            }
        }
        
        public static string StaatDominikanischeRepublik {
            get {
                return ResourceManager.GetString("StaatDominikanischeRepublik", resourceCulture);
            }
        }
        
        public static string StaatDschibuti {
            get {
                return ResourceManager.GetString("StaatDschibuti", resourceCulture);
            }
        }
        
        public static string StaatEcuador {
            get {
                return ResourceManager.GetString("StaatEcuador", resourceCulture);
            }
        }
        
        public static string StaatElfenbeinküste {
            get {
                return ResourceManager.GetString("StaatElfenbeinküste", resourceCulture);
            }
        }
        
        public static string StaatElSalvador {
            get {
                return ResourceManager.GetString("StaatElSalvador", resourceCulture);
            }
        }
        
        public static string StaatEritrea {
            get {
                return ResourceManager.GetString("StaatEritrea", resourceCulture);
            }
        }
        
        public static string StaatEstland {
            get {
                return ResourceManager.GetString("StaatEstland", resourceCulture);
            }
        }
        
        public static string StaatEuropäischeUnion {
            get {
                return ResourceManager.GetString("StaatEuropäischeUnion", resourceCulture);
            }
        }
        
        public static string StaatFalklandinseln {
            get {
                return ResourceManager.GetString("StaatFalklandinseln", resourceCulture);
            }
        }
        
        public static string StaatFäröer {
            get {
                return ResourceManager.GetString("StaatFäröer", resourceCulture);
            }
        }
        
        public static string StaatFidschi {
            get {
                return ResourceManager.GetString("StaatFidschi", resourceCulture);
            }
        }
        
        public static string StaatFinnland {
            get {
                return ResourceManager.GetString("StaatFinnland", resourceCulture);
            }
        }
        
        public static string StaatFrankreich {
            get {
                return ResourceManager.GetString("StaatFrankreich", resourceCulture);
            }
        }
        
        public static string StaatFranzösischeSüdundAntarktisgebiete {
            get {
                return ResourceManager.GetString("StaatFranzösischeSüdundAntarktisgebiete", resourceCulture);
            }
        }
        
        public static string StaatFranzösischGuayana {
            get {
                return ResourceManager.GetString("StaatFranzösischGuayana", resourceCulture);
            }
        }
        
        public static string StaatFranzösischPolynesien {
            get {
                return ResourceManager.GetString("StaatFranzösischPolynesien", resourceCulture);
            }
        }
        
        public static string StaatGabun {
            get {
                return ResourceManager.GetString("StaatGabun", resourceCulture);
            }
        }
        
        public static string StaatGambia {
            get {
                return ResourceManager.GetString("StaatGambia", resourceCulture);
            }
        }
        
        public static string StaatGeorgien {
            get {
                return ResourceManager.GetString("StaatGeorgien", resourceCulture);
            }
        }
        
        public static string StaatGhana {
            get {
                return ResourceManager.GetString("StaatGhana", resourceCulture);
            }
        }
        
        public static string StaatGibraltar {
            get {
                return ResourceManager.GetString("StaatGibraltar", resourceCulture);
            }
        }
        
        public static string StaatGrenada {
            get {
                return ResourceManager.GetString("StaatGrenada", resourceCulture);
            }
        }
        
        public static string StaatGriechenland {
            get {
                return ResourceManager.GetString("StaatGriechenland", resourceCulture);
            }
        }
        
        public static string StaatGrönland {
            get {
                return ResourceManager.GetString("StaatGrönland", resourceCulture);
            }
        }
        
        public static string StaatGuadeloupe {
            get {
                return ResourceManager.GetString("StaatGuadeloupe", resourceCulture);
            }
        }
        
        public static string StaatGuam {
            get {
                return ResourceManager.GetString("StaatGuam", resourceCulture);
            }
        }
        
        public static string StaatGuatemala {
            get {
                return ResourceManager.GetString("StaatGuatemala", resourceCulture);
            }
        }
        
        public static string StaatGuernsey {
            get {
                return ResourceManager.GetString("StaatGuernsey", resourceCulture);
            }
        }
        
        public static string StaatGuinea {
            get {
                return ResourceManager.GetString("StaatGuinea", resourceCulture);
            }
        }
        
        public static string StaatGuineaBissau {
            get {
                return ResourceManager.GetString("StaatGuineaBissau", resourceCulture);
            }
        }
        
        public static string StaatGuyana {
            get {
                return ResourceManager.GetString("StaatGuyana", resourceCulture);
            }
        }
        
        public static string StaatHaiti {
            get {
                return ResourceManager.GetString("StaatHaiti", resourceCulture);
            }
        }
        
        public static string StaatHeardundMcDonaldInseln {
            get {
                return ResourceManager.GetString("StaatHeardundMcDonaldInseln", resourceCulture);
            }
        }
        
        public static string StaatHonduras {
            get {
                return ResourceManager.GetString("StaatHonduras", resourceCulture);
            }
        }
        
        public static string StaatHongkong {
            get {
                return ResourceManager.GetString("StaatHongkong", resourceCulture);
            }
        }
        
        public static string StaatIndien {
            get {
                return ResourceManager.GetString("StaatIndien", resourceCulture);
            }
        }
        
        public static string StaatIndonesien {
            get {
                return ResourceManager.GetString("StaatIndonesien", resourceCulture);
            }
        }
        
        public static string StaatIrak {
            get {
                return ResourceManager.GetString("StaatIrak", resourceCulture);
            }
        }
        
        public static string StaatIran {
            get {
                return ResourceManager.GetString("StaatIran", resourceCulture);
            }
        }
        
        public static string StaatIrland {
            get {
                return ResourceManager.GetString("StaatIrland", resourceCulture);
            }
        }
        
        public static string StaatIsland {
            get {
                return ResourceManager.GetString("StaatIsland", resourceCulture);
            }
        }
        
        public static string StaatIsleofMan {
            get {
                return ResourceManager.GetString("StaatIsleofMan", resourceCulture);
            }
        }
        
        public static string StaatIsrael {
            get {
                return ResourceManager.GetString("StaatIsrael", resourceCulture);
            }
        }
        
        public static string StaatItalien {
            get {
                return ResourceManager.GetString("StaatItalien", resourceCulture);
            }
        }
        
        public static string StaatJamaika {
            get {
                return ResourceManager.GetString("StaatJamaika", resourceCulture);
            }
        }
        
        public static string StaatJapan {
            get {
                return ResourceManager.GetString("StaatJapan", resourceCulture);
            }
        }
        
        public static string StaatJemen {
            get {
                return ResourceManager.GetString("StaatJemen", resourceCulture);
            }
        }
        
        public static string StaatJersey {
            get {
                return ResourceManager.GetString("StaatJersey", resourceCulture);
            }
        }
        
        public static string StaatJordanien {
            get {
                return ResourceManager.GetString("StaatJordanien", resourceCulture);
            }
        }
        
        public static string StaatKaimaninseln {
            get {
                return ResourceManager.GetString("StaatKaimaninseln", resourceCulture);
            }
        }
        
        public static string StaatKambodscha {
            get {
                return ResourceManager.GetString("StaatKambodscha", resourceCulture);
            }
        }
        
        public static string StaatKamerun {
            get {
                return ResourceManager.GetString("StaatKamerun", resourceCulture);
            }
        }
        
        public static string StaatKanada {
            get {
                return ResourceManager.GetString("StaatKanada", resourceCulture);
            }
        }
        
        public static string StaatKanarischeInseln {
            get {
                return ResourceManager.GetString("StaatKanarischeInseln", resourceCulture);
            }
        }
        
        public static string StaatKapVerde {
            get {
                return ResourceManager.GetString("StaatKapVerde", resourceCulture);
            }
        }
        
        public static string StaatKasachstan {
            get {
                return ResourceManager.GetString("StaatKasachstan", resourceCulture);
            }
        }
        
        public static string StaatKatar {
            get {
                return ResourceManager.GetString("StaatKatar", resourceCulture);
            }
        }
        
        public static string StaatKenia {
            get {
                return ResourceManager.GetString("StaatKenia", resourceCulture);
            }
        }
        
        public static string StaatKirgisistan {
            get {
                return ResourceManager.GetString("StaatKirgisistan", resourceCulture);
            }
        }
        
        public static string StaatKiribati {
            get {
                return ResourceManager.GetString("StaatKiribati", resourceCulture);
            }
        }
        
        public static string StaatKokosinseln {
            get {
                return ResourceManager.GetString("StaatKokosinseln", resourceCulture);
            }
        }
        
        public static string StaatKolumbien {
            get {
                return ResourceManager.GetString("StaatKolumbien", resourceCulture);
            }
        }
        
        public static string StaatKomoren {
            get {
                return ResourceManager.GetString("StaatKomoren", resourceCulture);
            }
        }
        
        public static string StaatKongoDemokratischeRepublik {
            get {
                return ResourceManager.GetString("StaatKongoDemokratischeRepublik", resourceCulture);
            }
        }
        
        public static string StaatKongoRepublik {
            get {
                return ResourceManager.GetString("StaatKongoRepublik", resourceCulture);
            }
        }
        
        public static string StaatKroatien {
            get {
                return ResourceManager.GetString("StaatKroatien", resourceCulture);
            }
        }
        
        public static string StaatKuba {
            get {
                return ResourceManager.GetString("StaatKuba", resourceCulture);
            }
        }
        
        public static string StaatKuwait {
            get {
                return ResourceManager.GetString("StaatKuwait", resourceCulture);
            }
        }
        
        public static string StaatLaos {
            get {
                return ResourceManager.GetString("StaatLaos", resourceCulture);
            }
        }
        
        public static string StaatLesotho {
            get {
                return ResourceManager.GetString("StaatLesotho", resourceCulture);
            }
        }
        
        public static string StaatLettland {
            get {
                return ResourceManager.GetString("StaatLettland", resourceCulture);
            }
        }
        
        public static string StaatLibanon {
            get {
                return ResourceManager.GetString("StaatLibanon", resourceCulture);
            }
        }
        
        public static string StaatLiberia {
            get {
                return ResourceManager.GetString("StaatLiberia", resourceCulture);
            }
        }
        
        public static string StaatLibyen {
            get {
                return ResourceManager.GetString("StaatLibyen", resourceCulture);
            }
        }
        
        public static string StaatLiechtenstein {
            get {
                return ResourceManager.GetString("StaatLiechtenstein", resourceCulture);
            }
        }
        
        public static string StaatLitauen {
            get {
                return ResourceManager.GetString("StaatLitauen", resourceCulture);
            }
        }
        
        public static string StaatLuxemburg {
            get {
                return ResourceManager.GetString("StaatLuxemburg", resourceCulture);
            }
        }
        
        public static string StaatMacao {
            get {
                return ResourceManager.GetString("StaatMacao", resourceCulture);
            }
        }
        
        public static string StaatMadagaskar {
            get {
                return ResourceManager.GetString("StaatMadagaskar", resourceCulture);
            }
        }
        
        public static string StaatMalawi {
            get {
                return ResourceManager.GetString("StaatMalawi", resourceCulture);
            }
        }
        
        public static string StaatMalaysia {
            get {
                return ResourceManager.GetString("StaatMalaysia", resourceCulture);
            }
        }
        
        public static string StaatMalediven {
            get {
                return ResourceManager.GetString("StaatMalediven", resourceCulture);
            }
        }
        
        public static string StaatMali {
            get {
                return ResourceManager.GetString("StaatMali", resourceCulture);
            }
        }
        
        public static string StaatMalta {
            get {
                return ResourceManager.GetString("StaatMalta", resourceCulture);
            }
        }
        
        public static string StaatMarokko {
            get {
                return ResourceManager.GetString("StaatMarokko", resourceCulture);
            }
        }
        
        public static string StaatMarshallinseln {
            get {
                return ResourceManager.GetString("StaatMarshallinseln", resourceCulture);
            }
        }
        
        public static string StaatMartinique {
            get {
                return ResourceManager.GetString("StaatMartinique", resourceCulture);
            }
        }
        
        public static string StaatMauretanien {
            get {
                return ResourceManager.GetString("StaatMauretanien", resourceCulture);
            }
        }
        
        public static string StaatMauritius {
            get {
                return ResourceManager.GetString("StaatMauritius", resourceCulture);
            }
        }
        
        public static string StaatMayotte {
            get {
                return ResourceManager.GetString("StaatMayotte", resourceCulture);
            }
        }
        
        public static string StaatMazedonien {
            get {
                return ResourceManager.GetString("StaatMazedonien", resourceCulture);
            }
        }
        
        public static string StaatMexiko {
            get {
                return ResourceManager.GetString("StaatMexiko", resourceCulture);
            }
        }
        
        public static string StaatMikronesien {
            get {
                return ResourceManager.GetString("StaatMikronesien", resourceCulture);
            }
        }
        
        public static string StaatMonaco {
            get {
                return ResourceManager.GetString("StaatMonaco", resourceCulture);
            }
        }
        
        public static string StaatMongolei {
            get {
                return ResourceManager.GetString("StaatMongolei", resourceCulture);
            }
        }
        
        public static string StaatMontenegro {
            get {
                return ResourceManager.GetString("StaatMontenegro", resourceCulture);
            }
        }
        
        public static string StaatMontserrat {
            get {
                return ResourceManager.GetString("StaatMontserrat", resourceCulture);
            }
        }
        
        public static string StaatMosambik {
            get {
                return ResourceManager.GetString("StaatMosambik", resourceCulture);
            }
        }
        
        public static string StaatMyanmar {
            get {
                return ResourceManager.GetString("StaatMyanmar", resourceCulture);
            }
        }
        
        public static string StaatNamibia {
            get {
                return ResourceManager.GetString("StaatNamibia", resourceCulture);
            }
        }
        
        public static string StaatNauru {
            get {
                return ResourceManager.GetString("StaatNauru", resourceCulture);
            }
        }
        
        public static string StaatNepal {
            get {
                return ResourceManager.GetString("StaatNepal", resourceCulture);
            }
        }
        
        public static string StaatNeukaledonien {
            get {
                return ResourceManager.GetString("StaatNeukaledonien", resourceCulture);
            }
        }
        
        public static string StaatNeuseeland {
            get {
                return ResourceManager.GetString("StaatNeuseeland", resourceCulture);
            }
        }
        
        public static string StaatNicaragua {
            get {
                return ResourceManager.GetString("StaatNicaragua", resourceCulture);
            }
        }
        
        public static string StaatNiederlande {
            get {
                return ResourceManager.GetString("StaatNiederlande", resourceCulture);
            }
        }
        
        public static string StaatNiederländischeAntillen {
            get {
                return ResourceManager.GetString("StaatNiederländischeAntillen", resourceCulture);
            }
        }
        
        public static string StaatNiger {
            get {
                return ResourceManager.GetString("StaatNiger", resourceCulture);
            }
        }
        
        public static string StaatNigeria {
            get {
                return ResourceManager.GetString("StaatNigeria", resourceCulture);
            }
        }
        
        public static string StaatNiue {
            get {
                return ResourceManager.GetString("StaatNiue", resourceCulture);
            }
        }
        
        public static string StaatNördlicheMarianen {
            get {
                return ResourceManager.GetString("StaatNördlicheMarianen", resourceCulture);
            }
        }
        
        public static string StaatNorfolkinsel {
            get {
                return ResourceManager.GetString("StaatNorfolkinsel", resourceCulture);
            }
        }
        
        public static string StaatNorwegen {
            get {
                return ResourceManager.GetString("StaatNorwegen", resourceCulture);
            }
        }
        
        public static string StaatOman {
            get {
                return ResourceManager.GetString("StaatOman", resourceCulture);
            }
        }
        
        public static string StaatÖsterreich {
            get {
                return ResourceManager.GetString("StaatÖsterreich", resourceCulture);
            }
        }
        
        public static string StaatOsttimor {
            get {
                return ResourceManager.GetString("StaatOsttimor", resourceCulture);
            }
        }
        
        public static string StaatPakistan {
            get {
                return ResourceManager.GetString("StaatPakistan", resourceCulture);
            }
        }
        
        public static string StaatPalästinensischeAutonomiegebiete {
            get {
                return ResourceManager.GetString("StaatPalästinensischeAutonomiegebiete", resourceCulture);
            }
        }
        
        public static string StaatPalau {
            get {
                return ResourceManager.GetString("StaatPalau", resourceCulture);
            }
        }
        
        public static string StaatPanama {
            get {
                return ResourceManager.GetString("StaatPanama", resourceCulture);
            }
        }
        
        public static string StaatPapuaNeuguinea {
            get {
                return ResourceManager.GetString("StaatPapuaNeuguinea", resourceCulture);
            }
        }
        
        public static string StaatParaguay {
            get {
                return ResourceManager.GetString("StaatParaguay", resourceCulture);
            }
        }
        
        public static string StaatPeru {
            get {
                return ResourceManager.GetString("StaatPeru", resourceCulture);
            }
        }
        
        public static string StaatPhilippinen {
            get {
                return ResourceManager.GetString("StaatPhilippinen", resourceCulture);
            }
        }
        
        public static string StaatPitcairn {
            get {
                return ResourceManager.GetString("StaatPitcairn", resourceCulture);
            }
        }
        
        public static string StaatPolen {
            get {
                return ResourceManager.GetString("StaatPolen", resourceCulture);
            }
        }
        
        public static string StaatPortugal {
            get {
                return ResourceManager.GetString("StaatPortugal", resourceCulture);
            }
        }
        
        public static string StaatPuertoRico {
            get {
                return ResourceManager.GetString("StaatPuertoRico", resourceCulture);
            }
        }
        
        public static string StaatRepublikKorea {
            get {
                return ResourceManager.GetString("StaatRepublikKorea", resourceCulture);
            }
        }
        
        public static string StaatRepublikMoldau {
            get {
                return ResourceManager.GetString("StaatRepublikMoldau", resourceCulture);
            }
        }
        
        public static string StaatRéunion {
            get {
                return ResourceManager.GetString("StaatRéunion", resourceCulture);
            }
        }
        
        public static string StaatRuanda {
            get {
                return ResourceManager.GetString("StaatRuanda", resourceCulture);
            }
        }
        
        public static string StaatRumänien {
            get {
                return ResourceManager.GetString("StaatRumänien", resourceCulture);
            }
        }
        
        public static string StaatRussischeFöderation {
            get {
                return ResourceManager.GetString("StaatRussischeFöderation", resourceCulture);
            }
        }
        
        public static string StaatSalomonen {
            get {
                return ResourceManager.GetString("StaatSalomonen", resourceCulture);
            }
        }
        
        public static string StaatSambia {
            get {
                return ResourceManager.GetString("StaatSambia", resourceCulture);
            }
        }
        
        public static string StaatSamoa {
            get {
                return ResourceManager.GetString("StaatSamoa", resourceCulture);
            }
        }
        
        public static string StaatSanMarino {
            get {
                return ResourceManager.GetString("StaatSanMarino", resourceCulture);
            }
        }
        
        public static string StaatSãoToméundPríncipe {
            get {
                return ResourceManager.GetString("StaatSãoToméundPríncipe", resourceCulture);
            }
        }
        
        public static string StaatSaudiArabien {
            get {
                return ResourceManager.GetString("StaatSaudiArabien", resourceCulture);
            }
        }
        
        public static string StaatSchweden {
            get {
                return ResourceManager.GetString("StaatSchweden", resourceCulture);
            }
        }
        
        public static string StaatSchweiz {
            get {
                return ResourceManager.GetString("StaatSchweiz", resourceCulture);
            }
        }
        
        public static string StaatSenegal {
            get {
                return ResourceManager.GetString("StaatSenegal", resourceCulture);
            }
        }
        
        public static string StaatSerbien {
            get {
                return ResourceManager.GetString("StaatSerbien", resourceCulture);
            }
        }
        
        public static string StaatSerbienundMontenegro {
            get {
                return ResourceManager.GetString("StaatSerbienundMontenegro", resourceCulture);
            }
        }
        
        public static string StaatSeychellen {
            get {
                return ResourceManager.GetString("StaatSeychellen", resourceCulture);
            }
        }
        
        public static string StaatSierraLeone {
            get {
                return ResourceManager.GetString("StaatSierraLeone", resourceCulture);
            }
        }
        
        public static string StaatSimbabwe {
            get {
                return ResourceManager.GetString("StaatSimbabwe", resourceCulture);
            }
        }
        
        public static string StaatSingapur {
            get {
                return ResourceManager.GetString("StaatSingapur", resourceCulture);
            }
        }
        
        public static string StaatSlowakei {
            get {
                return ResourceManager.GetString("StaatSlowakei", resourceCulture);
            }
        }
        
        public static string StaatSlowenien {
            get {
                return ResourceManager.GetString("StaatSlowenien", resourceCulture);
            }
        }
        
        public static string StaatSomalia {
            get {
                return ResourceManager.GetString("StaatSomalia", resourceCulture);
            }
        }
        
        public static string StaatSpanien {
            get {
                return ResourceManager.GetString("StaatSpanien", resourceCulture);
            }
        }
        
        public static string StaatSriLanka {
            get {
                return ResourceManager.GetString("StaatSriLanka", resourceCulture);
            }
        }
        
        public static string StaatStBarthélemy {
            get {
                return ResourceManager.GetString("StaatStBarthélemy", resourceCulture);
            }
        }
        
        public static string StaatStHelena {
            get {
                return ResourceManager.GetString("StaatStHelena", resourceCulture);
            }
        }
        
        public static string StaatStKittsundNevis {
            get {
                return ResourceManager.GetString("StaatStKittsundNevis", resourceCulture);
            }
        }
        
        public static string StaatStLucia {
            get {
                return ResourceManager.GetString("StaatStLucia", resourceCulture);
            }
        }
        
        public static string StaatStMartin {
            get {
                return ResourceManager.GetString("StaatStMartin", resourceCulture);
            }
        }
        
        public static string StaatStPierreundMiquelon {
            get {
                return ResourceManager.GetString("StaatStPierreundMiquelon", resourceCulture);
            }
        }
        
        public static string StaatStVincentunddieGrenadinen {
            get {
                return ResourceManager.GetString("StaatStVincentunddieGrenadinen", resourceCulture);
            }
        }
        
        public static string StaatSüdafrika {
            get {
                return ResourceManager.GetString("StaatSüdafrika", resourceCulture);
            }
        }
        
        public static string StaatSudan {
            get {
                return ResourceManager.GetString("StaatSudan", resourceCulture);
            }
        }
        
        public static string StaatSüdgeorgienunddieSüdlichenSandwichinseln {
            get {
                return ResourceManager.GetString("StaatSüdgeorgienunddieSüdlichenSandwichinseln", resourceCulture);
            }
        }
        
        public static string StaatSuriname {
            get {
                return ResourceManager.GetString("StaatSuriname", resourceCulture);
            }
        }
        
        public static string StaatSvalbardundJanMayen {
            get {
                return ResourceManager.GetString("StaatSvalbardundJanMayen", resourceCulture);
            }
        }
        
        public static string StaatSwasiland {
            get {
                return ResourceManager.GetString("StaatSwasiland", resourceCulture);
            }
        }
        
        public static string StaatSyrien {
            get {
                return ResourceManager.GetString("StaatSyrien", resourceCulture);
            }
        }
        
        public static string StaatTadschikistan {
            get {
                return ResourceManager.GetString("StaatTadschikistan", resourceCulture);
            }
        }
        
        public static string StaatTaiwan {
            get {
                return ResourceManager.GetString("StaatTaiwan", resourceCulture);
            }
        }
        
        public static string StaatTansania {
            get {
                return ResourceManager.GetString("StaatTansania", resourceCulture);
            }
        }
        
        public static string StaatThailand {
            get {
                return ResourceManager.GetString("StaatThailand", resourceCulture);
            }
        }
        
        public static string StaatTogo {
            get {
                return ResourceManager.GetString("StaatTogo", resourceCulture);
            }
        }
        
        public static string StaatTokelau {
            get {
                return ResourceManager.GetString("StaatTokelau", resourceCulture);
            }
        }
        
        public static string StaatTonga {
            get {
                return ResourceManager.GetString("StaatTonga", resourceCulture);
            }
        }
        
        public static string StaatTrinidadundTobago {
            get {
                return ResourceManager.GetString("StaatTrinidadundTobago", resourceCulture);
            }
        }
        
        public static string StaatTristandaCunha {
            get {
                return ResourceManager.GetString("StaatTristandaCunha", resourceCulture);
            }
        }
        
        public static string StaatTschad {
            get {
                return ResourceManager.GetString("StaatTschad", resourceCulture);
            }
        }
        
        public static string StaatTschechischeRepublik {
            get {
                return ResourceManager.GetString("StaatTschechischeRepublik", resourceCulture);
            }
        }
        
        public static string StaatTunesien {
            get {
                return ResourceManager.GetString("StaatTunesien", resourceCulture);
            }
        }
        
        public static string StaatTürkei {
            get {
                return ResourceManager.GetString("StaatTürkei", resourceCulture);
            }
        }
        
        public static string StaatTurkmenistan {
            get {
                return ResourceManager.GetString("StaatTurkmenistan", resourceCulture);
            }
        }
        
        public static string StaatTurksundCaicosinseln {
            get {
                return ResourceManager.GetString("StaatTurksundCaicosinseln", resourceCulture);
            }
        }
        
        public static string StaatTuvalu {
            get {
                return ResourceManager.GetString("StaatTuvalu", resourceCulture);
            }
        }
        
        public static string StaatUganda {
            get {
                return ResourceManager.GetString("StaatUganda", resourceCulture);
            }
        }
        
        public static string StaatUkraine {
            get {
                return ResourceManager.GetString("StaatUkraine", resourceCulture);
            }
        }
        
        public static string StaatUnbekannt {
            get {
                return ResourceManager.GetString("StaatUnbekannt", resourceCulture);
            }
        }
        
        public static string StaatUngarn {
            get {
                return ResourceManager.GetString("StaatUngarn", resourceCulture);
            }
        }
        
        public static string StaatUruguay {
            get {
                return ResourceManager.GetString("StaatUruguay", resourceCulture);
            }
        }
        
        public static string StaatUsbekistan {
            get {
                return ResourceManager.GetString("StaatUsbekistan", resourceCulture);
            }
        }
        
        public static string StaatVanuatu {
            get {
                return ResourceManager.GetString("StaatVanuatu", resourceCulture);
            }
        }
        
        public static string StaatVatikanstadt {
            get {
                return ResourceManager.GetString("StaatVatikanstadt", resourceCulture);
            }
        }
        
        public static string StaatVenezuela {
            get {
                return ResourceManager.GetString("StaatVenezuela", resourceCulture);
            }
        }
        
        public static string StaatVereinigteArabischeEmirate {
            get {
                return ResourceManager.GetString("StaatVereinigteArabischeEmirate", resourceCulture);
            }
        }
        
        public static string StaatVereinigtesKönigreich {
            get {
                return ResourceManager.GetString("StaatVereinigtesKönigreich", resourceCulture);
            }
        }
        
        public static string StaatVereinigteStaaten {
            get {
                return ResourceManager.GetString("StaatVereinigteStaaten", resourceCulture);
            }
        }
        
        public static string StaatVietnam {
            get {
                return ResourceManager.GetString("StaatVietnam", resourceCulture);
            }
        }
        
        public static string StaatWallisundFutuna {
            get {
                return ResourceManager.GetString("StaatWallisundFutuna", resourceCulture);
            }
        }
        
        public static string StaatWeihnachtsinsel {
            get {
                return ResourceManager.GetString("StaatWeihnachtsinsel", resourceCulture);
            }
        }
        
        public static string StaatWestsahara {
            get {
                return ResourceManager.GetString("StaatWestsahara", resourceCulture);
            }
        }
        
        public static string StaatZentralafrikanischeRepublik {
            get {
                return ResourceManager.GetString("StaatZentralafrikanischeRepublik", resourceCulture);
            }
        }
        
        public static string StaatZypern {
            get {
                return ResourceManager.GetString("StaatZypern", resourceCulture);
            }
        }
        
        public static string StreetCaption {
            get {
                return ResourceManager.GetString("StreetCaption", resourceCulture);
            }
        }
        
        public static string StreetHouseNumberCaption {
            get {
                return ResourceManager.GetString("StreetHouseNumberCaption", resourceCulture);
            }
        }
        
        public static string SuchtypPerson {
            get {
                return ResourceManager.GetString("SuchtypPerson", resourceCulture);
            }
        }
        
        public static string SuchtypUnternehmen {
            get {
                return ResourceManager.GetString("SuchtypUnternehmen", resourceCulture);
            }
        }
        
        public static string TestButtonCaption {
            get {
                return ResourceManager.GetString("TestButtonCaption", resourceCulture);
            }
        }
        
        public static string ZipCaption {
            get {
                return ResourceManager.GetString("ZipCaption", resourceCulture);
            }
        }
        
        public static string ZipCityCaption {
            get {
                return ResourceManager.GetString("ZipCityCaption", resourceCulture);
            }
        }
    }
}
