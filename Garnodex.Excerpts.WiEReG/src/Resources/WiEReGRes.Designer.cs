namespace Garnodex.Excerpts.WiEReG.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ".ResX"-Datei und führen dann ResGen
    // mit der /str-Option erneut aus oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WiEReGRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WiEReGRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Excerpts.WiEReG.Resources.WiEReGRes", typeof(WiEReGRes).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die erweiterte.
        /// </summary>
        public static string ExtendedRequest {
            get {
                return ResourceManager.GetString("ExtendedRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HelpActionGroupText ähnelt.
        /// </summary>
        public static string HelpActionGroupText {
            get {
                return ResourceManager.GetString("HelpActionGroupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HelpActionGroupUri ähnelt.
        /// </summary>
        public static string HelpActionGroupUri {
            get {
                return ResourceManager.GetString("HelpActionGroupUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HelpActionWiEReGAuszugText ähnelt.
        /// </summary>
        public static string HelpActionWiEReGAuszugText {
            get {
                return ResourceManager.GetString("HelpActionWiEReGAuszugText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HelpActionWiEReGAuszugUri ähnelt.
        /// </summary>
        public static string HelpActionWiEReGAuszugUri {
            get {
                return ResourceManager.GetString("HelpActionWiEReGAuszugUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stammzahl einer ERsB suchen ähnelt.
        /// </summary>
        public static string JuristischeNummerTypERJ {
            get {
                return ResourceManager.GetString("JuristischeNummerTypERJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nummer eines Firmenbuches ähnelt.
        /// </summary>
        public static string JuristischeNummerTypFBN {
            get {
                return ResourceManager.GetString("JuristischeNummerTypFBN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kurzbezeichnung ähnelt.
        /// </summary>
        public static string JuristischeNummerTypKUR {
            get {
                return ResourceManager.GetString("JuristischeNummerTypKUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sonstige ähnelt.
        /// </summary>
        public static string JuristischeNummerTypNone {
            get {
                return ResourceManager.GetString("JuristischeNummerTypNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ZVR-Zahl ähnelt.
        /// </summary>
        public static string JuristischeNummerTypZVR {
            get {
                return ResourceManager.GetString("JuristischeNummerTypZVR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WiEReG ähnelt.
        /// </summary>
        public static string ModuleName {
            get {
                return ResourceManager.GetString("ModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SZ ähnelt.
        /// </summary>
        public static string NamefieldSZ {
            get {
                return ResourceManager.GetString("NamefieldSZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parsing der WiEReG-Antwort fehlgeschlagen ähnelt.
        /// </summary>
        public static string ParsingFailed {
            get {
                return ResourceManager.GetString("ParsingFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WiEReG ähnelt.
        /// </summary>
        public static string ServiceGroupName {
            get {
                return ResourceManager.GetString("ServiceGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WiEReG ähnelt.
        /// </summary>
        public static string ServiceProviderSupportInfoName {
            get {
                return ResourceManager.GetString("ServiceProviderSupportInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nachname muss im Falle einer natürlichen Person angegeben werden ähnelt.
        /// </summary>
        public static string ValidatorNachnameMessage {
            get {
                return ResourceManager.GetString("ValidatorNachnameMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stammzahl muss 12-stellig und gültig sein ähnelt.
        /// </summary>
        public static string ValidatorStammzahlInvalidMessage {
            get {
                return ResourceManager.GetString("ValidatorStammzahlInvalidMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stammzahl muss angegeben werden ähnelt.
        /// </summary>
        public static string ValidatorStammzahlMessage {
            get {
                return ResourceManager.GetString("ValidatorStammzahlMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UserID immer mit Geburtsdatum angeben atm. UserID alleine nicht möglich ähnelt.
        /// </summary>
        public static string ValidatorUserIdOrBirthDateMessage {
            get {
                return ResourceManager.GetString("ValidatorUserIdOrBirthDateMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorname muss im Falle einer natürlichen Person angegeben werden ähnelt.
        /// </summary>
        public static string ValidatorVornameMessage {
            get {
                return ResourceManager.GetString("ValidatorVornameMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WiEReG ähnelt.
        /// </summary>
        public static string WiEReG {
            get {
                return ResourceManager.GetString("WiEReG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Persönliche Verwendung ähnelt.
        /// </summary>
        public static string WiEReGAuszug {
            get {
                return ResourceManager.GetString("WiEReGAuszug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Personenverzeichnis ähnelt.
        /// </summary>
        public static string WiEReGAuszugTile {
            get {
                return ResourceManager.GetString("WiEReGAuszugTile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WiEReG ähnelt.
        /// </summary>
        public static string WiEReGTile {
            get {
                return ResourceManager.GetString("WiEReGTile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Im erweiterten Panel können Sie noch zusätzliche Daten angeben. ähnelt.
        /// </summary>
        public static string WRAsuzugAdvancedHelpText {
            get {
                return ResourceManager.GetString("WRAsuzugAdvancedHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 13.wr#erweitert ähnelt.
        /// </summary>
        public static string WRAsuzugAdvancedHelpUri {
            get {
                return ResourceManager.GetString("WRAsuzugAdvancedHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geben Sie hier die Benutzer-Identifikationsnummer der natürlichen Person an. ähnelt.
        /// </summary>
        public static string WRAsuzugBenutzerIdHelpText {
            get {
                return ResourceManager.GetString("WRAsuzugBenutzerIdHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 13.wr#benutzerid ähnelt.
        /// </summary>
        public static string WRAsuzugBenutzerIdHelpUri {
            get {
                return ResourceManager.GetString("WRAsuzugBenutzerIdHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geben Sie hier das Geburtsdatum der natürlichen Person an. ähnelt.
        /// </summary>
        public static string WRAsuzugBirthDateHelpText {
            get {
                return ResourceManager.GetString("WRAsuzugBirthDateHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 13.wr#geburtsdatum ähnelt.
        /// </summary>
        public static string WRAsuzugBirthDateHelpUri {
            get {
                return ResourceManager.GetString("WRAsuzugBirthDateHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geben Sie hier den Nachnamen der natürlichen Person an, die Sie suchen. ähnelt.
        /// </summary>
        public static string WRAsuzugNachnameHelpText {
            get {
                return ResourceManager.GetString("WRAsuzugNachnameHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 13.wr#nachname ähnelt.
        /// </summary>
        public static string WRAsuzugNachnameHelpUri {
            get {
                return ResourceManager.GetString("WRAsuzugNachnameHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geben Sie hier die Stammzahl der natürlichen Person an die Sie suchen. ähnelt.
        /// </summary>
        public static string WRAsuzugStammzahlHelpText {
            get {
                return ResourceManager.GetString("WRAsuzugStammzahlHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 13.wr#stammzahl ähnelt.
        /// </summary>
        public static string WRAsuzugStammzahlHelpUri {
            get {
                return ResourceManager.GetString("WRAsuzugStammzahlHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Im erweiterten Panel können Sie noch zusätzliche Daten angeben. ähnelt.
        /// </summary>
        public static string WRAuszugHistoricHelpText {
            get {
                return ResourceManager.GetString("WRAuszugHistoricHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 13.wr#historisch ähnelt.
        /// </summary>
        public static string WRAuszugHistoricHelpUri {
            get {
                return ResourceManager.GetString("WRAuszugHistoricHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geben Sie hier den Vornamen der natürlichen Person an, die Sie suchen. ähnelt.
        /// </summary>
        public static string WRAuszugVornameHelpText {
            get {
                return ResourceManager.GetString("WRAuszugVornameHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 13.wr#vorname ähnelt.
        /// </summary>
        public static string WRAuszugVornameHelpUri {
            get {
                return ResourceManager.GetString("WRAuszugVornameHelpUri", resourceCulture);
            }
        }
    }
}
