namespace Garnodex.Infrastructure.Resources {
    using System;
    
    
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
    public class InfrastructureRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InfrastructureRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Infrastructure.Resources.InfrastructureRes", typeof(InfrastructureRes).Assembly);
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CustomerId nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultCustomerIdNotMatching {
            get {
                return ResourceManager.GetString("CheckLicenseResultCustomerIdNotMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenbank nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultDatabaseKeyNotFound {
            get {
                return ResourceManager.GetString("CheckLicenseResultDatabaseKeyNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Anfrage für den LicenseCheck kam leer nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultEmptyRequest {
            get {
                return ResourceManager.GetString("CheckLicenseResultEmptyRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es ist ein unerwarteter Exception aufgetreten nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultException {
            get {
                return ResourceManager.GetString("CheckLicenseResultException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LicenseDefinition nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultLicenseDefinitionNotFound {
            get {
                return ResourceManager.GetString("CheckLicenseResultLicenseDefinitionNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenz ist nicht aktiv nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultLicenseDisabled {
            get {
                return ResourceManager.GetString("CheckLicenseResultLicenseDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenz nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultLicenseNotFound {
            get {
                return ResourceManager.GetString("CheckLicenseResultLicenseNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max Datenbanken überschritten nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultMaxDatabasesExceeded {
            get {
                return ResourceManager.GetString("CheckLicenseResultMaxDatabasesExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max Anzahl Benutzungen überschritten nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultMaxUsageExceeded {
            get {
                return ResourceManager.GetString("CheckLicenseResultMaxUsageExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LicenseDefinition für das Modul nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultModuleNotFound {
            get {
                return ResourceManager.GetString("CheckLicenseResultModuleNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für den Benutzer existiert keine Mietlizenz nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultNotRented {
            get {
                return ResourceManager.GetString("CheckLicenseResultNotRented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mindestens eine gültige Lizenz für den Benutzer zu finden nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultNoValidLicensesFound {
            get {
                return ResourceManager.GetString("CheckLicenseResultNoValidLicensesFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gültige Lizenz gefunden nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultOk {
            get {
                return ResourceManager.GetString("CheckLicenseResultOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LicenseDefinition für das Produkt ähnelt.
        /// </summary>
        public static string CheckLicenseResultProductLicenseDefinitionNotFound {
            get {
                return ResourceManager.GetString("CheckLicenseResultProductLicenseDefinitionNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unspezifizierter Nachrichten-Typ nicht erkannt ähnelt.
        /// </summary>
        public static string CheckLicenseResultUnspecified {
            get {
                return ResourceManager.GetString("CheckLicenseResultUnspecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string CheckUpdateResultDatabaseNewer {
            get {
                return ResourceManager.GetString("CheckUpdateResultDatabaseNewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string CheckUpdateResultNewDataBase {
            get {
                return ResourceManager.GetString("CheckUpdateResultNewDataBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string CheckUpdateResultUpdateInProgressElsewhere {
            get {
                return ResourceManager.GetString("CheckUpdateResultUpdateInProgressElsewhere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string CheckUpdateResultUpdateNeeded {
            get {
                return ResourceManager.GetString("CheckUpdateResultUpdateNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string CheckUpdateResultUpdateNotNeeded {
            get {
                return ResourceManager.GetString("CheckUpdateResultUpdateNotNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string CheckUpdateResultUsersLoggedIn {
            get {
                return ResourceManager.GetString("CheckUpdateResultUsersLoggedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitte ähnelt.
        /// </summary>
        public static string HorizontalAlignmentCenter {
            get {
                return ResourceManager.GetString("HorizontalAlignmentCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Links ähnelt.
        /// </summary>
        public static string HorizontalAlignmentLeft {
            get {
                return ResourceManager.GetString("HorizontalAlignmentLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechts ähnelt.
        /// </summary>
        public static string HorizontalAlignmentRight {
            get {
                return ResourceManager.GetString("HorizontalAlignmentRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Global ähnelt.
        /// </summary>
        public static string LayoutGlobal {
            get {
                return ResourceManager.GetString("LayoutGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lokal ähnelt.
        /// </summary>
        public static string LayoutNone {
            get {
                return ResourceManager.GetString("LayoutNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer ähnelt.
        /// </summary>
        public static string LayoutUser {
            get {
                return ResourceManager.GetString("LayoutUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer =&gt; Global =&gt; Lokal ähnelt.
        /// </summary>
        public static string LayoutUserThanGlobalThanNone {
            get {
                return ResourceManager.GetString("LayoutUserThanGlobalThanNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string MessageTypeError {
            get {
                return ResourceManager.GetString("MessageTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information ähnelt.
        /// </summary>
        public static string MessageTypeInformation {
            get {
                return ResourceManager.GetString("MessageTypeInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string MessageTypeWarning {
            get {
                return ResourceManager.GetString("MessageTypeWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppe ähnelt.
        /// </summary>
        public static string NameFieldGroup {
            get {
                return ResourceManager.GetString("NameFieldGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Letzte Änderung ähnelt.
        /// </summary>
        public static string NameFieldLastModificationDate {
            get {
                return ResourceManager.GetString("NameFieldLastModificationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Objektname ähnelt.
        /// </summary>
        public static string NameFieldObjectName {
            get {
                return ResourceManager.GetString("NameFieldObjectName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Besitzer ähnelt.
        /// </summary>
        public static string NameFieldOwner {
            get {
                return ResourceManager.GetString("NameFieldOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Status ähnelt.
        /// </summary>
        public static string NameFieldState {
            get {
                return ResourceManager.GetString("NameFieldState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Letztes Login ähnelt.
        /// </summary>
        public static string NameFieldUser {
            get {
                return ResourceManager.GetString("NameFieldUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gelöscht ähnelt.
        /// </summary>
        public static string ObjectStateDeleted {
            get {
                return ResourceManager.GetString("ObjectStateDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die In Archiv ähnelt.
        /// </summary>
        public static string ObjectStateInArchive {
            get {
                return ResourceManager.GetString("ObjectStateInArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neu ähnelt.
        /// </summary>
        public static string ObjectStateNew {
            get {
                return ResourceManager.GetString("ObjectStateNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Veraltet ähnelt.
        /// </summary>
        public static string ObjectStateObsolete {
            get {
                return ResourceManager.GetString("ObjectStateObsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ähnelt.
        /// </summary>
        public static string ObjectStatePersistent {
            get {
                return ResourceManager.GetString("ObjectStatePersistent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A3 hoch ähnelt.
        /// </summary>
        public static string PaperSizeA3Hoch {
            get {
                return ResourceManager.GetString("PaperSizeA3Hoch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A3 quer ähnelt.
        /// </summary>
        public static string PaperSizeA3Quer {
            get {
                return ResourceManager.GetString("PaperSizeA3Quer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A4 hoch ähnelt.
        /// </summary>
        public static string PaperSizeA4Hoch {
            get {
                return ResourceManager.GetString("PaperSizeA4Hoch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A4 quer ähnelt.
        /// </summary>
        public static string PaperSizeA4Quer {
            get {
                return ResourceManager.GetString("PaperSizeA4Quer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbestimmt ähnelt.
        /// </summary>
        public static string PaperSizeNone {
            get {
                return ResourceManager.GetString("PaperSizeNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abgebrochen ähnelt.
        /// </summary>
        public static string PCanceled {
            get {
                return ResourceManager.GetString("PCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string PCritical {
            get {
                return ResourceManager.GetString("PCritical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gelöscht ähnelt.
        /// </summary>
        public static string PDisposed {
            get {
                return ResourceManager.GetString("PDisposed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fertig ähnelt.
        /// </summary>
        public static string PFinished {
            get {
                return ResourceManager.GetString("PFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pausiert ähnelt.
        /// </summary>
        public static string PPaused {
            get {
                return ResourceManager.GetString("PPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Über Adobe Reader/Acrobat ähnelt.
        /// </summary>
        public static string PrintMethodAdobe {
            get {
                return ResourceManager.GetString("PrintMethodAdobe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzerdefiniert ähnelt.
        /// </summary>
        public static string PrintMethodCostum {
            get {
                return ResourceManager.GetString("PrintMethodCostum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Direkt über Framework ähnelt.
        /// </summary>
        public static string PrintMethodDirect {
            get {
                return ResourceManager.GetString("PrintMethodDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach Erstelldatum ähnelt.
        /// </summary>
        public static string PrintOrder0 {
            get {
                return ResourceManager.GetString("PrintOrder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach Textbezug ähnelt.
        /// </summary>
        public static string PrintOrder1 {
            get {
                return ResourceManager.GetString("PrintOrder1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach internen Belegnummern ähnelt.
        /// </summary>
        public static string PrintOrder16 {
            get {
                return ResourceManager.GetString("PrintOrder16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach Debitoren ähnelt.
        /// </summary>
        public static string PrintOrder2 {
            get {
                return ResourceManager.GetString("PrintOrder2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach Betrag ähnelt.
        /// </summary>
        public static string PrintOrder4 {
            get {
                return ResourceManager.GetString("PrintOrder4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach Zahlmittel ähnelt.
        /// </summary>
        public static string PrintOrder8 {
            get {
                return ResourceManager.GetString("PrintOrder8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Laufend ähnelt.
        /// </summary>
        public static string PRunning {
            get {
                return ResourceManager.GetString("PRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppe Lesen ähnelt.
        /// </summary>
        public static string RightsGroupRead {
            get {
                return ResourceManager.GetString("RightsGroupRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppe Bearbeiten ähnelt.
        /// </summary>
        public static string RightsGroupWrite {
            get {
                return ResourceManager.GetString("RightsGroupWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Andere Lesen ähnelt.
        /// </summary>
        public static string RightsOthersRead {
            get {
                return ResourceManager.GetString("RightsOthersRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Andere Bearbeiten ähnelt.
        /// </summary>
        public static string RightsOthersWrite {
            get {
                return ResourceManager.GetString("RightsOthersWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer Lesen ähnelt.
        /// </summary>
        public static string RightsUserRead {
            get {
                return ResourceManager.GetString("RightsUserRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer Bearbeiten ähnelt.
        /// </summary>
        public static string RightsUserWrite {
            get {
                return ResourceManager.GetString("RightsUserWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1000 ähnelt.
        /// </summary>
        public static string Scale1000 {
            get {
                return ResourceManager.GetString("Scale1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 2000 ähnelt.
        /// </summary>
        public static string Scale2000 {
            get {
                return ResourceManager.GetString("Scale2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 500 ähnelt.
        /// </summary>
        public static string Scale500 {
            get {
                return ResourceManager.GetString("Scale500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 5000 ähnelt.
        /// </summary>
        public static string Scale5000 {
            get {
                return ResourceManager.GetString("Scale5000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unten ähnelt.
        /// </summary>
        public static string VerticalAlignmentBottom {
            get {
                return ResourceManager.GetString("VerticalAlignmentBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitte ähnelt.
        /// </summary>
        public static string VerticalAlignmentCenter {
            get {
                return ResourceManager.GetString("VerticalAlignmentCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oben ähnelt.
        /// </summary>
        public static string VerticalAlignmentTop {
            get {
                return ResourceManager.GetString("VerticalAlignmentTop", resourceCulture);
            }
        }
    }
}
