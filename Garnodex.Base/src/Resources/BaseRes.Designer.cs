namespace Garnodex.Base.Resources {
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
    public class BaseRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BaseRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Base.Resources.BaseRes", typeof(BaseRes).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Eine Inline-Textbox für Editoren ist ähnelt.
        /// </summary>
        public static string BlockControlDescription {
            get {
                return ResourceManager.GetString("BlockControlDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die InlineText ähnelt.
        /// </summary>
        public static string BlockControlName {
            get {
                return ResourceManager.GetString("BlockControlName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zertifikat ähnelt.
        /// </summary>
        public static string CertificateCaption {
            get {
                return ResourceManager.GetString("CertificateCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zertifikatauswahl ähnelt.
        /// </summary>
        public static string CertificateDialogTitle {
            get {
                return ResourceManager.GetString("CertificateDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Zertifikat ähnelt.
        /// </summary>
        public static string CertificateEmptyCaption {
            get {
                return ResourceManager.GetString("CertificateEmptyCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die beiden Passwörter stimmen nicht überein! Überprüfen Sie Ihre Eingaben anhand der Markierung rechts neben den Textfeldern und versuchen Sie es erneut! ähnelt.
        /// </summary>
        public static string ChangePasswordNotEqual {
            get {
                return ResourceManager.GetString("ChangePasswordNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort wurde nicht geändert ähnelt.
        /// </summary>
        public static string ChangePasswordNotEqualCaption {
            get {
                return ResourceManager.GetString("ChangePasswordNotEqualCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Passwort (Wiederholung) unterscheidet sich von Neues Passwort ähnelt.
        /// </summary>
        public static string ChangePasswordRepeatNotEqual {
            get {
                return ResourceManager.GetString("ChangePasswordRepeatNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwortwiederholung ähnelt.
        /// </summary>
        public static string ChangePasswordRepeatNotEqualCaption {
            get {
                return ResourceManager.GetString("ChangePasswordRepeatNotEqualCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standartpasswort ähnelt.
        /// </summary>
        public static string DefaultPasswordLabel {
            get {
                return ResourceManager.GetString("DefaultPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Löschen ähnelt.
        /// </summary>
        public static string DeleteGridCommandName {
            get {
                return ResourceManager.GetString("DeleteGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unwiderruflich löschen ähnelt.
        /// </summary>
        public static string DeleteIrrevocablyCommandName {
            get {
                return ResourceManager.GetString("DeleteIrrevocablyCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grund ähnelt.
        /// </summary>
        public static string DependencyKindNeeded {
            get {
                return ResourceManager.GetString("DependencyKindNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eine oder mehr von ähnelt.
        /// </summary>
        public static string DependencyKindOneOrMoreOfGroup {
            get {
                return ResourceManager.GetString("DependencyKindOneOrMoreOfGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nur man von ähnelt.
        /// </summary>
        public static string DependencyKindOnlyOneOfGroup {
            get {
                return ResourceManager.GetString("DependencyKindOnlyOneOfGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Löschen ähnelt.
        /// </summary>
        public static string DestroyCaption {
            get {
                return ResourceManager.GetString("DestroyCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Destroy ähnelt.
        /// </summary>
        public static string DestroyCommandName {
            get {
                return ResourceManager.GetString("DestroyCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string DestroyErrorCaption {
            get {
                return ResourceManager.GetString("DestroyErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die  wurde nicht gelöscht! ähnelt.
        /// </summary>
        public static string DestroyFailMessageP1 {
            get {
                return ResourceManager.GetString("DestroyFailMessageP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Möchten Sie  löschen? ähnelt.
        /// </summary>
        public static string DestroyMessageP1 {
            get {
                return ResourceManager.GetString("DestroyMessageP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lösche ähnelt.
        /// </summary>
        public static string DestroyProgressStartText {
            get {
                return ResourceManager.GetString("DestroyProgressStartText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die  ähnelt.
        /// </summary>
        public static string DestroyProgressTextP2 {
            get {
                return ResourceManager.GetString("DestroyProgressTextP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Möchten Sie diesen Datensatz  löschen? ähnelt.
        /// </summary>
        public static string DestroySingleMessage {
            get {
                return ResourceManager.GetString("DestroySingleMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die XPS Dateien ähnelt.
        /// </summary>
        public static string DialogFilterXPS {
            get {
                return ResourceManager.GetString("DialogFilterXPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zip Dateien ähnelt.
        /// </summary>
        public static string DialogFilterZip {
            get {
                return ResourceManager.GetString("DialogFilterZip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nur in Datenbank ähnelt.
        /// </summary>
        public static string DocStoreModeDBBased {
            get {
                return ResourceManager.GetString("DocStoreModeDBBased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deaktiviert ähnelt.
        /// </summary>
        public static string DocStoreModeDeaktivated {
            get {
                return ResourceManager.GetString("DocStoreModeDeaktivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenbank + Dateisystem ähnelt.
        /// </summary>
        public static string DocStoreModeFileBased {
            get {
                return ResourceManager.GetString("DocStoreModeFileBased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die .Net-Version ähnelt.
        /// </summary>
        public static string DotNetSupportInfoName {
            get {
                return ResourceManager.GetString("DotNetSupportInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximale Öffnungsdauer für Detaildokumenten ähnelt.
        /// </summary>
        public static string EmbeddedViewerTimeoutSetting {
            get {
                return ResourceManager.GetString("EmbeddedViewerTimeoutSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geben Sie an, wie viele Tage nicht geöffnete Detaildokumente maximal geöffnet bleiben. Danach werden diese vom System wieder geschlossen. Ein Wert von 0 deaktiviert diese Funktion. ähnelt.
        /// </summary>
        public static string EmbeddedViewerTimeoutSettingHelpText {
            get {
                return ResourceManager.GetString("EmbeddedViewerTimeoutSettingHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge für die Hilfe-Adresse.
        /// </summary>
        public static string EmbeddedViewerTimeoutSettingHelpUri {
            get {
                return ResourceManager.GetString("EmbeddedViewerTimeoutSettingHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zusatzmenü ähnelt.
        /// </summary>
        public static string ExtraActionGroupName {
            get {
                return ResourceManager.GetString("ExtraActionGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zusatzmenü Tiles ähnelt.
        /// </summary>
        public static string ExtraActionGroupTileName {
            get {
                return ResourceManager.GetString("ExtraActionGroupTileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UND ähnelt.
        /// </summary>
        public static string FilterOperationAnd {
            get {
                return ResourceManager.GetString("FilterOperationAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ODER ähnelt.
        /// </summary>
        public static string FilterOperationOr {
            get {
                return ResourceManager.GetString("FilterOperationOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bilder und Vektorgrafiken ähnelt.
        /// </summary>
        public static string ImageControlDescription {
            get {
                return ResourceManager.GetString("ImageControlDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bild ähnelt.
        /// </summary>
        public static string ImageControlName {
            get {
                return ResourceManager.GetString("ImageControlName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Bilder|*.*|Windows Bitmap (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|Icon (*.ico)|*.ico|JPEG (*.jpeg;*.jpg)|*.jpeg;*.jpg|Portable Network Graphics (*.png)|*.png|Tagged Image File Format (*.tif)|*.tif|Tagged Image File Format (*.tiff)|*.tiff|Enhanced Metafile (*.emf)|*.emf ähnelt.
        /// </summary>
        public static string ImageOpenFileDialogFilter {
            get {
                return ResourceManager.GetString("ImageOpenFileDialogFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte einen Text eingeben, der dann verarbeitet wird ähnelt.
        /// </summary>
        public static string InputBoxDefaultInfoText {
            get {
                return ResourceManager.GetString("InputBoxDefaultInfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eingabe ähnelt.
        /// </summary>
        public static string InputBoxDefaultInputLabelCaption {
            get {
                return ResourceManager.GetString("InputBoxDefaultInputLabelCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eingabe ähnelt.
        /// </summary>
        public static string InputBoxDefaultTitle {
            get {
                return ResourceManager.GetString("InputBoxDefaultTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ein Anderer Benutzer ist dabei bearbeitet dieses Layout. Bitte wenden sie sich an die Systemverwaltung des Datenbankservers! ähnelt.
        /// </summary>
        public static string LayoutDesingerLocked {
            get {
                return ResourceManager.GetString("LayoutDesingerLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die: Diese Layout ist noch von anderen Benutzern in Verwendung. ähnelt.
        /// </summary>
        public static string LayoutsInUseMessage {
            get {
                return ResourceManager.GetString("LayoutsInUseMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Lizenz ist nicht aktiviert (WPC-ID: ähnelt.
        /// </summary>
        public static string LicenseDeactivated {
            get {
                return ResourceManager.GetString("LicenseDeactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Lizenz ist seit dem ähnelt.
        /// </summary>
        public static string LicenseExpired {
            get {
                return ResourceManager.GetString("LicenseExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenz gültig bis zum ähnelt.
        /// </summary>
        public static string LicenseExpires {
            get {
                return ResourceManager.GetString("LicenseExpires", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Lizenz ist nicht gültig (WPC-ID: ähnelt.
        /// </summary>
        public static string LicenseInvalid {
            get {
                return ResourceManager.GetString("LicenseInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Anzahl der registrierten Datenbanken überschreitet die maximale Anzahl der Datenbanken die in Ihrer Lizenz vergeben werden. Bitte aktualisieren Sie Ihre Lizenz, wenn Sie mehr Datenbanken registrieren wollen. ähnelt.
        /// </summary>
        public static string LicenseMaximumDatabasesRegistered {
            get {
                return ResourceManager.GetString("LicenseMaximumDatabasesRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Anzahl der angemeldeten Benutzer überschreitet die maximale Anzahl der aktive Benutzern konfiguriert in Ihrer Lizenz. ähnelt.
        /// </summary>
        public static string LicenseMaxUsers {
            get {
                return ResourceManager.GetString("LicenseMaxUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugelassene Module ähnelt.
        /// </summary>
        public static string LicenseModules {
            get {
                return ResourceManager.GetString("LicenseModules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unbekannt ähnelt.
        /// </summary>
        public static string LicenseModuleUnknown {
            get {
                return ResourceManager.GetString("LicenseModuleUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenz gültig ähnelt.
        /// </summary>
        public static string LicenseValid {
            get {
                return ResourceManager.GetString("LicenseValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eine Horizontale Linie für Editoren ist ähnelt.
        /// </summary>
        public static string LineControlDescription {
            get {
                return ResourceManager.GetString("LineControlDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Linie ähnelt.
        /// </summary>
        public static string LineControlName {
            get {
                return ResourceManager.GetString("LineControlName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei das Speichervorgang des Objekttyps ist ein Fehler aufgetreten! Details: ähnelt.
        /// </summary>
        public static string LxUiMethodsExceptionWhileCommitP1 {
            get {
                return ResourceManager.GetString("LxUiMethodsExceptionWhileCommitP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei Sperren des Objekttyps ist ein Fehler aufgetreten! Details: ähnelt.
        /// </summary>
        public static string LxUiMethodsExceptionWhileLockP1 {
            get {
                return ResourceManager.GetString("LxUiMethodsExceptionWhileLockP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei der Rollback des Objekttyps ist ein Fehler aufgetreten! Details: ähnelt.
        /// </summary>
        public static string LxUiMethodsExceptionWhileRollbackP1 {
            get {
                return ResourceManager.GetString("LxUiMethodsExceptionWhileRollbackP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei Entsperren des Objekttyps ist ein Fehler aufgetreten! Details: ähnelt.
        /// </summary>
        public static string LxUiMethodsExceptionWhileUnlockP1 {
            get {
                return ResourceManager.GetString("LxUiMethodsExceptionWhileUnlockP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihnen fehlen die Schreibrechte für den Objekttyp!
        ///
        ///Bitte wenden sie sich an den Systemverantwortlichen für eine Berechtigungserweiterung. ähnelt.
        /// </summary>
        public static string LxUiMethodsMissingWritingRights {
            get {
                return ResourceManager.GetString("LxUiMethodsMissingWritingRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieses Objekttyp kann nicht gesperrt werden!
        ///
        ///Grund: ähnelt.
        /// </summary>
        public static string LxUiMethodsObjectCannotBeLocked {
            get {
                return ResourceManager.GetString("LxUiMethodsObjectCannotBeLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieses Objekttyp kann nicht entperrt werden!
        ///
        ///Grund: ähnelt.
        /// </summary>
        public static string LxUiMethodsObjectCannotBeUnlocked {
            get {
                return ResourceManager.GetString("LxUiMethodsObjectCannotBeUnlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie können für diese Objekttyp keine  Änderungen speichern, weil das Speichervorgang ist nicht aktiviert!
        ///
        ///Die nach dem Speichervorgang zu überprüfende Bedingung schlägt Fehl. ähnelt.
        /// </summary>
        public static string LxUiMethodsObjectCannotCommit {
            get {
                return ResourceManager.GetString("LxUiMethodsObjectCannotCommit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie können für diese Objekttyp keine Änderungen rückgängig machen, weil die Änderungen rückgängig zu machen ist nicht aktiviert!
        ///
        ///Die nach der Rollback zu überprüfende Bedingung schlägt Fehl. ähnelt.
        /// </summary>
        public static string LxUiMethodsObjectCannotRollback {
            get {
                return ResourceManager.GetString("LxUiMethodsObjectCannotRollback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ungelesen markieren ähnelt.
        /// </summary>
        public static string MarkUnViewedGridCommandName {
            get {
                return ResourceManager.GetString("MarkUnViewedGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gelesen markieren ähnelt.
        /// </summary>
        public static string MarkViewedGridCommandName {
            get {
                return ResourceManager.GetString("MarkViewedGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Talravo5-Defaults ähnelt.
        /// </summary>
        public static string Talravo5DefaultPrintJob {
            get {
                return ResourceManager.GetString("Talravo5DefaultPrintJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ist in der Liste von: ähnelt.
        /// </summary>
        public static string MethodsContains {
            get {
                return ResourceManager.GetString("MethodsContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die endet mit ähnelt.
        /// </summary>
        public static string MethodsEndsWith {
            get {
                return ResourceManager.GetString("MethodsEndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gleich ähnelt.
        /// </summary>
        public static string MethodsEquals {
            get {
                return ResourceManager.GetString("MethodsEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Größer ähnelt.
        /// </summary>
        public static string MethodsGreater {
            get {
                return ResourceManager.GetString("MethodsGreater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Größer oder Gleich ähnelt.
        /// </summary>
        public static string MethodsGreaterOrEqual {
            get {
                return ResourceManager.GetString("MethodsGreaterOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Leer ähnelt.
        /// </summary>
        public static string MethodsIsNull {
            get {
                return ResourceManager.GetString("MethodsIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kleiner ähnelt.
        /// </summary>
        public static string MethodsLess {
            get {
                return ResourceManager.GetString("MethodsLess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kleiner oder Gleich ähnelt.
        /// </summary>
        public static string MethodsLessOrEqual {
            get {
                return ResourceManager.GetString("MethodsLessOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ungleich ähnelt.
        /// </summary>
        public static string MethodsNotEqual {
            get {
                return ResourceManager.GetString("MethodsNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die beginnt mit ähnelt.
        /// </summary>
        public static string MethodsStartWith {
            get {
                return ResourceManager.GetString("MethodsStartWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die verschieben ähnelt.
        /// </summary>
        public static string MoveGridCommandName {
            get {
                return ResourceManager.GetString("MoveGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wählen Sie ein Layout ähnelt.
        /// </summary>
        public static string NoLayoutSelected {
            get {
                return ResourceManager.GetString("NoLayoutSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht verfügbar ähnelt.
        /// </summary>
        public static string NotImplemented {
            get {
                return ResourceManager.GetString("NotImplemented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Objektzugriffe ähnelt.
        /// </summary>
        public static string ObjectAccessCommandGroup {
            get {
                return ResourceManager.GetString("ObjectAccessCommandGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieses Verhalten lässt sich konfigurieren, indem die Version von MS Office gewählt wird. (Standard: Microsoft Word 2016, Microsoft Excel 2016, Microsoft PowerPoint 2016).
        ///Bitte Klicken Sie auf den, Hilfe-Link, um weitere Informationen zu diesem Verhalten zu erhalten. ähnelt.
        /// </summary>
        public static string OfficeVersionSettingDesc {
            get {
                return ResourceManager.GetString("OfficeVersionSettingDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie können auch die jeweils gewünschte Version von MS Office manuell angeben, durch das Setzen einer das Verhalten kontrollierenden Umgebungsvariable,
        ///ein Registry-Schlüssel oder mittels einer seitlich platzierten Datei. Weitere Informationen hierzu finden Sie auf der Seite. ähnelt.
        /// </summary>
        public static string OfficeVersionSettingHelpText {
            get {
                return ResourceManager.GetString("OfficeVersionSettingHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge für die Hilfe-Adresse.
        /// </summary>
        public static string OfficeVersionSettingHelpUri {
            get {
                return ResourceManager.GetString("OfficeVersionSettingHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zertifikat-Archive ähnelt.
        /// </summary>
        public static string OpenDialogCertificateFiles {
            get {
                return ResourceManager.GetString("OpenDialogCertificateFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zertifikat Datei öffnen ähnelt.
        /// </summary>
        public static string OpenDialogCertificateTitle {
            get {
                return ResourceManager.GetString("OpenDialogCertificateTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffnen ähnelt.
        /// </summary>
        public static string OpenGridCommandName {
            get {
                return ResourceManager.GetString("OpenGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Im Hintergrund öffnen ähnelt.
        /// </summary>
        public static string OpenTabGridCommandName {
            get {
                return ResourceManager.GetString("OpenTabGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffne XML-Icon ähnelt.
        /// </summary>
        public static string OpenXmlGridCommandName {
            get {
                return ResourceManager.GetString("OpenXmlGridCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OS-Version ähnelt.
        /// </summary>
        public static string OSSupportInfoName {
            get {
                return ResourceManager.GetString("OSSupportInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Passwort ähnelt.
        /// </summary>
        public static string PasswordDialogTitle {
            get {
                return ResourceManager.GetString("PasswordDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ein Druck Vorgang wird gerade bearbeitet! ähnelt.
        /// </summary>
        public static string PrintInProgress {
            get {
                return ResourceManager.GetString("PrintInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Talravo-Version ähnelt.
        /// </summary>
        public static string ProductVersionSupportInfoName {
            get {
                return ResourceManager.GetString("ProductVersionSupportInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die lesen: ähnelt.
        /// </summary>
        public static string ReadObject {
            get {
                return ResourceManager.GetString("ReadObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Restore ähnelt.
        /// </summary>
        public static string RestoreLxObjectCommandName {
            get {
                return ResourceManager.GetString("RestoreLxObjectCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Edit Benutzer Einstellungen für ähnelt.
        /// </summary>
        public static string SelectUserTitle {
            get {
                return ResourceManager.GetString("SelectUserTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Legt die initiale Ansicht des Benutzereinstellungsdialogs fest. Wenn keine Benutzer einstellungen hinterlegt sind, wird der Dialog im globalen Ansicht initial dargestellt.
        ///Das erleichtert das Einrichten von einzelnen Benutzern durch den Administrator. ähnelt.
        /// </summary>
        public static string ShowUserAsDefaultSettingDescription {
            get {
                return ResourceManager.GetString("ShowUserAsDefaultSettingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge für die Hilfe-Adresse.
        /// </summary>
        public static string ShowUserAsDefaultSettingHelp {
            get {
                return ResourceManager.GetString("ShowUserAsDefaultSettingHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge für die Hilfe-Adresse.
        /// </summary>
        public static string ShowUserAsDefaultSettingHelpUri {
            get {
                return ResourceManager.GetString("ShowUserAsDefaultSettingHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tasks ähnelt.
        /// </summary>
        public static string TasksActionGroupName {
            get {
                return ResourceManager.GetString("TasksActionGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tasks-Symbole ähnelt.
        /// </summary>
        public static string TasksActionGroupTileName {
            get {
                return ResourceManager.GetString("TasksActionGroupTileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ein Textfeld für Editoren ist ähnelt.
        /// </summary>
        public static string TextBlockControlDescription {
            get {
                return ResourceManager.GetString("TextBlockControlDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text ähnelt.
        /// </summary>
        public static string TextBlockControlName {
            get {
                return ResourceManager.GetString("TextBlockControlName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gesamt ähnelt.
        /// </summary>
        public static string TimeSpansAll {
            get {
                return ResourceManager.GetString("TimeSpansAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Letzten Monat ähnelt.
        /// </summary>
        public static string TimeSpansLastMonth {
            get {
                return ResourceManager.GetString("TimeSpansLastMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Letzte Woche ähnelt.
        /// </summary>
        public static string TimeSpansLastWeek {
            get {
                return ResourceManager.GetString("TimeSpansLastWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diesen Monat ähnelt.
        /// </summary>
        public static string TimeSpansThisMonth {
            get {
                return ResourceManager.GetString("TimeSpansThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese Woche ähnelt.
        /// </summary>
        public static string TimeSpansThisWeek {
            get {
                return ResourceManager.GetString("TimeSpansThisWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Heute ähnelt.
        /// </summary>
        public static string TimeSpansToday {
            get {
                return ResourceManager.GetString("TimeSpansToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gestern ähnelt.
        /// </summary>
        public static string TimeSpansYesterday {
            get {
                return ResourceManager.GetString("TimeSpansYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die schreiben: ähnelt.
        /// </summary>
        public static string WriteObject {
            get {
                return ResourceManager.GetString("WriteObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text ähnelt.
        /// </summary>
        public static string TextBlockItemSubPageVm_Text_Text {
            get {
                return ResourceManager.GetString("TextBlockItemSubPageVm_Text_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Variablen ähnelt.
        /// </summary>
        public static string Variables {
            get {
                return ResourceManager.GetString("Variables", resourceCulture);
            }
        }
    }
}
