namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ZensatroCrifRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ZensatroCrifRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Services.UVSt.ZENSATRO.Crif.Resources.ZensatroCrifRes", typeof(ZensatroCrifRes).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte wählen Sie einen Kandidaten aus ähnelt.
        /// </summary>
        public static string ChooseDialogTitle {
            get {
                return ResourceManager.GetString("ChooseDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ArchiveAddress ähnelt.
        /// </summary>
        public static string CrifArchiveAddress {
            get {
                return ResourceManager.GetString("CrifArchiveAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CompanyEntryPoint ähnelt.
        /// </summary>
        public static string CrifBrowserCompanyEntryPoint {
            get {
                return ResourceManager.GetString("CrifBrowserCompanyEntryPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PersonEntryPoint ähnelt.
        /// </summary>
        public static string CrifBrowserPersonEntryPoint {
            get {
                return ResourceManager.GetString("CrifBrowserPersonEntryPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TestCompanyEntryPoint ähnelt.
        /// </summary>
        public static string CrifBrowserTestCompanyEntryPoint {
            get {
                return ResourceManager.GetString("CrifBrowserTestCompanyEntryPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TestPersonEntryPoint ähnelt.
        /// </summary>
        public static string CrifBrowserTestPersonEntryPoint {
            get {
                return ResourceManager.GetString("CrifBrowserTestPersonEntryPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DownloadAddress ähnelt.
        /// </summary>
        public static string CrifDownloadAddress {
            get {
                return ResourceManager.GetString("CrifDownloadAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PortAddress ähnelt.
        /// </summary>
        public static string CrifPortAddress {
            get {
                return ResourceManager.GetString("CrifPortAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zensatro Crif – Crif Wirtschaftsauskunft (Parameter) ähnelt.
        /// </summary>
        public static string CrifServiceZensatro {
            get {
                return ResourceManager.GetString("CrifServiceZensatro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TestArchiveAddress ähnelt.
        /// </summary>
        public static string CrifTestArchiveAddress {
            get {
                return ResourceManager.GetString("CrifTestArchiveAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TestDownloadAddress ähnelt.
        /// </summary>
        public static string CrifTestDownloadAddress {
            get {
                return ResourceManager.GetString("CrifTestDownloadAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TestPortAddress ähnelt.
        /// </summary>
        public static string CrifTestPortAddress {
            get {
                return ResourceManager.GetString("CrifTestPortAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler während der Datenabholung ähnelt.
        /// </summary>
        public static string ErrorWhileFetchingData {
            get {
                return ResourceManager.GetString("ErrorWhileFetchingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ort ähnelt.
        /// </summary>
        public static string HelpCityText {
            get {
                return ResourceManager.GetString("HelpCityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name ähnelt.
        /// </summary>
        public static string HelpNameText {
            get {
                return ResourceManager.GetString("HelpNameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Telefonnummer ähnelt.
        /// </summary>
        public static string HelpNumberText {
            get {
                return ResourceManager.GetString("HelpNumberText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geben Sie hier Ihr Passwort ein ähnelt.
        /// </summary>
        public static string HelpPasswordText {
            get {
                return ResourceManager.GetString("HelpPasswordText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge mit der Adresse der Seite zum Zurücksetzen des Passworts.
        /// </summary>
        public static string HelpPasswordUri {
            get {
                return ResourceManager.GetString("HelpPasswordUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Registernummer ähnelt.
        /// </summary>
        public static string HelpRegNumberText {
            get {
                return ResourceManager.GetString("HelpRegNumberText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Straße ähnelt.
        /// </summary>
        public static string HelpStreetText {
            get {
                return ResourceManager.GetString("HelpStreetText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzername ähnelt.
        /// </summary>
        public static string HelpUserNameText {
            get {
                return ResourceManager.GetString("HelpUserNameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge mit der Adresse der Seite zum Bearbeiten des Benutzerkontos.
        /// </summary>
        public static string HelpUserNameUri {
            get {
                return ResourceManager.GetString("HelpUserNameUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PLZ ähnelt.
        /// </summary>
        public static string HelpZIPText {
            get {
                return ResourceManager.GetString("HelpZIPText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für die Haushalt Identifiziert Person wird keine Firmenbonität angeboten ähnelt.
        /// </summary>
        public static string HouseholdIdentifietErrorMessage {
            get {
                return ResourceManager.GetString("HouseholdIdentifietErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei "nur Haus" muss eine Nummer angegeben werden ähnelt.
        /// </summary>
        public static string HouseOnlyErrorMessage {
            get {
                return ResourceManager.GetString("HouseOnlyErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die angegebenen Suchdaten sind nicht ausreichend ähnelt.
        /// </summary>
        public static string InsufficientSearchdata {
            get {
                return ResourceManager.GetString("InsufficientSearchdata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zum Verwenden dieses Dienstes benötigen Sie einen RENROTRO Service Account und eine Lizenz für Zensatro Crif – Crif Wirtschaftsauskünfte ähnelt.
        /// </summary>
        public static string MissingRenrotroAccountOrLicense {
            get {
                return ResourceManager.GetString("MissingRenrotroAccountOrLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MultipleHitsDetail ähnelt.
        /// </summary>
        public static string MultipleHitsDetails {
            get {
                return ResourceManager.GetString("MultipleHitsDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurden mehrere Treffer gefunden ähnelt.
        /// </summary>
        public static string MultipleHitsMessage {
            get {
                return ResourceManager.GetString("MultipleHitsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte wählen Sie einen Kandidaten aus der Liste aus ähnelt.
        /// </summary>
        public static string NoCandidateSelected {
            get {
                return ResourceManager.GetString("NoCandidateSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurden keine Dactendatensätze für die angegebenen Kriterien gefunden ähnelt.
        /// </summary>
        public static string NoHitErrorMessage {
            get {
                return ResourceManager.GetString("NoHitErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zu den gegebenen Daten konnte kein Requester gefunden werden. ähnelt.
        /// </summary>
        public static string NoRequester {
            get {
                return ResourceManager.GetString("NoRequester", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort ähnelt.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei "nur Ort" muss eine Straße angegeben werden ähnelt.
        /// </summary>
        public static string PlaceOnlyErrorMessage {
            get {
                return ResourceManager.GetString("PlaceOnlyErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CrifInformation ähnelt.
        /// </summary>
        public static string SettingsGroupName {
            get {
                return ResourceManager.GetString("SettingsGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei "nur Straße" muss ein Ort angegeben werden ähnelt.
        /// </summary>
        public static string StreetOnlyErrorMessage {
            get {
                return ResourceManager.GetString("StreetOnlyErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei "nur Firma" muss ein Ort angegeben werden ähnelt.
        /// </summary>
        public static string SurnameOnlyErrorMessage {
            get {
                return ResourceManager.GetString("SurnameOnlyErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzername ähnelt.
        /// </summary>
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
    }
}
