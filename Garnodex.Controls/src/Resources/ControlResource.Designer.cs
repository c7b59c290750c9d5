namespace Garnodex.Controls.Resources {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder-Klasse
    // über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus oder erstellen Sie Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ControlResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ControlResource() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Controls.Resources.ControlResource", typeof(ControlResource).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Hilfedatei konnte nicht gelesen werden: {0} ähnelt.
        /// </summary>
        public static string CalloutHelpRessourceFileErrorP1 {
            get {
                return ResourceManager.GetString("CalloutHelpRessourceFileErrorP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name fehlt ähnelt.
        /// </summary>
        public static string CaptionEmptyLayoutName {
            get {
                return ResourceManager.GetString("CaptionEmptyLayoutName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name des Briefpapiers ähnelt.
        /// </summary>
        public static string CaptionLetterPaperName {
            get {
                return ResourceManager.GetString("CaptionLetterPaperName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schließen ähnelt.
        /// </summary>
        public static string CloseCaption {
            get {
                return ResourceManager.GetString("CloseCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Pfad {0} konnte nicht in einen UNC-Pfad aufgelöst werden. ähnelt.
        /// </summary>
        public static string CouldNotResolveUNCPath {
            get {
                return ResourceManager.GetString("CouldNotResolveUNCPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Druckdokument wird erstellt ... ähnelt.
        /// </summary>
        public static string CreateGridItemsDocumentText {
            get {
                return ResourceManager.GetString("CreateGridItemsDocumentText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Briefpapier anlegen ähnelt.
        /// </summary>
        public static string CreateLetterPaperCaption {
            get {
                return ResourceManager.GetString("CreateLetterPaperCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Löschen ähnelt.
        /// </summary>
        public static string DeleteCaption {
            get {
                return ResourceManager.GetString("DeleteCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Briefpapier bearbeiten: {0} ähnelt.
        /// </summary>
        public static string EditLetterPaperP1 {
            get {
                return ResourceManager.GetString("EditLetterPaperP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (ohne Namen) ähnelt.
        /// </summary>
        public static string EmptyName {
            get {
                return ResourceManager.GetString("EmptyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Layout ähnelt.
        /// </summary>
        public static string Layout {
            get {
                return ResourceManager.GetString("Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ein Briefpapier mit diesem Namen ist bereits vorhanden. ähnelt.
        /// </summary>
        public static string LetterPaperNameExists {
            get {
                return ResourceManager.GetString("LetterPaperNameExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die für alle Benutzer der Datenbank ähnelt.
        /// </summary>
        public static string LockedSettingGlobal {
            get {
                return ResourceManager.GetString("LockedSettingGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nur auf diesem Rechner ähnelt.
        /// </summary>
        public static string LockedSettingOwnUser {
            get {
                return ResourceManager.GetString("LockedSettingOwnUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nur für den jeweiligen Benutzer ähnelt.
        /// </summary>
        public static string LockedSettingSingleUser {
            get {
                return ResourceManager.GetString("LockedSettingSingleUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese Einstellung kann hier nicht geändert werden. Sie gilt  ähnelt.
        /// </summary>
        public static string LockedSettingTextStart {
            get {
                return ResourceManager.GetString("LockedSettingTextStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die . ähnelt.
        /// </summary>
        public static string LockedSettingTextEnd {
            get {
                return ResourceManager.GetString("LockedSettingTextEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Soll {0} "{1}" wirklich gelöscht werden? ähnelt.
        /// </summary>
        public static string MessageDeleteP2 {
            get {
                return ResourceManager.GetString("MessageDeleteP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte geben Sie einen Namen ein. ähnelt.
        /// </summary>
        public static string MessageEmptyLayoutName {
            get {
                return ResourceManager.GetString("MessageEmptyLayoutName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Modul nicht installiert ähnelt.
        /// </summary>
        public static string ModuleNotInstalled {
            get {
                return ResourceManager.GetString("ModuleNotInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellung je Benutzer ähnelt.
        /// </summary>
        public static string MultiEditSettingsDialogCaption {
            get {
                return ResourceManager.GetString("MultiEditSettingsDialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es ist keine Vorlage ausgewählt. ähnelt.
        /// </summary>
        public static string NoPredefinedLayoutSelected {
            get {
                return ResourceManager.GetString("NoPredefinedLayoutSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Treffer ähnelt.
        /// </summary>
        public static string NoSuggestionHits {
            get {
                return ResourceManager.GetString("NoSuggestionHits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seite einrichten ähnelt.
        /// </summary>
        public static string PageConfigurationTitle {
            get {
                return ResourceManager.GetString("PageConfigurationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A3 quer ähnelt.
        /// </summary>
        public static string PaperSizeA3Horizontal {
            get {
                return ResourceManager.GetString("PaperSizeA3Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A3 hoch ähnelt.
        /// </summary>
        public static string PaperSizeA3Vertical {
            get {
                return ResourceManager.GetString("PaperSizeA3Vertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A4 quer ähnelt.
        /// </summary>
        public static string PaperSizeA4Horizontal {
            get {
                return ResourceManager.GetString("PaperSizeA4Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A4 hoch ähnelt.
        /// </summary>
        public static string PaperSizeA4Vertical {
            get {
                return ResourceManager.GetString("PaperSizeA4Vertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Liste drucken ähnelt.
        /// </summary>
        public static string PrintGridCommandName {
            get {
                return ResourceManager.GetString("PrintGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Briefpapier umbenennen ähnelt.
        /// </summary>
        public static string RenameLetterPaperCaption {
            get {
                return ResourceManager.GetString("RenameLetterPaperCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechte ähnelt.
        /// </summary>
        public static string RightsPageTitle {
            get {
                return ResourceManager.GetString("RightsPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Änderungen speichern? ähnelt.
        /// </summary>
        public static string SaveMessage {
            get {
                return ResourceManager.GetString("SaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte wählen Sie einen Ordner. ähnelt.
        /// </summary>
        public static string SettingsChooseFolderDescription {
            get {
                return ResourceManager.GetString("SettingsChooseFolderDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Druckränder konnten nicht ermittelt werden. ähnelt.
        /// </summary>
        public static string UnableToGetPrintMargin {
            get {
                return ResourceManager.GetString("UnableToGetPrintMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle ähnelt.
        /// </summary>
        public static string RMAll {
            get {
                return ResourceManager.GetString("RMAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Gruppen des Eigentümers ähnelt.
        /// </summary>
        public static string RMAllGroups {
            get {
                return ResourceManager.GetString("RMAllGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Einschränkung ähnelt.
        /// </summary>
        public static string RMIgnore {
            get {
                return ResourceManager.GetString("RMIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle anderen ähnelt.
        /// </summary>
        public static string RMOther {
            get {
                return ResourceManager.GetString("RMOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eigentümer ähnelt.
        /// </summary>
        public static string RMOwner {
            get {
                return ResourceManager.GetString("RMOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgewählte Gruppen ähnelt.
        /// </summary>
        public static string RMSpecificGroups {
            get {
                return ResourceManager.GetString("RMSpecificGroups", resourceCulture);
            }
        }
    }
}
