namespace Garnodex.Services.UVSt.RENROTRO.Resources {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder-Klasse
    // über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen vorzunehmen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der Option /str erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class RENROTRORes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RENROTRORes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Services.UVSt.RENROTRO.Resources.RENROTRORes", typeof(RENROTRORes).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die All products ähnelt.
        /// </summary>
        public static string AllProducts {
            get {
                return ResourceManager.GetString("AllProducts", resourceCulture);
            }
        }
        
        public static string AppSoftwareHerstellerId {
            get {
                return ResourceManager.GetString("AppSoftwareHerstellerId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cancelled by user ähnelt.
        /// </summary>
        public static string CancelledByUser {
            get {
                return ResourceManager.GetString("CancelledByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Certificate ähnelt.
        /// </summary>
        public static string Certificate {
            get {
                return ResourceManager.GetString("Certificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Certificate password ähnelt.
        /// </summary>
        public static string CertificatePassword {
            get {
                return ResourceManager.GetString("CertificatePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RenroTro Archive ähnelt.
        /// </summary>
        public static string CommandArchiveDialog {
            get {
                return ResourceManager.GetString("CommandArchiveDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No &apos;Entgeltliche Leistung&apos; group was found in the RENROTRO file(s) selected for sync. Check your UVSt systemId. ähnelt.
        /// </summary>
        public static string EntgeltIdNotFound {
            get {
                return ResourceManager.GetString("EntgeltIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text for help about RENROTRO settings group. ähnelt.
        /// </summary>
        public static string HelpRenrotroSettingsGroupText {
            get {
                return ResourceManager.GetString("HelpRenrotroSettingsGroupText", resourceCulture);
            }
        }
        
        public static string HelpRenrotroSettingsGroupUri {
            get {
                return ResourceManager.GetString("HelpRenrotroSettingsGroupUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfedatei zu diese Einstellung ähnelt.
        /// </summary>
        public static string HelpRENROTROVersionText {
            get {
                return ResourceManager.GetString("HelpRENROTROVersionText", resourceCulture);
            }
        }
        
        public static string HelpRENROTROVersionUri {
            get {
                return ResourceManager.GetString("HelpRENROTROVersionUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfedatei zu diese Einstellung ähnelt.
        /// </summary>
        public static string HelpZENSATROStateCheckEnabledText {
            get {
                return ResourceManager.GetString("HelpZENSATROStateCheckEnabledText", resourceCulture);
            }
        }
        
        public static string HelpZENSATROStateCheckEnabledUri {
            get {
                return ResourceManager.GetString("HelpZENSATROStateCheckEnabledUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfedatei zu diese Einstellung ähnelt.
        /// </summary>
        public static string HelpZENSATROStateCheckIntervalText {
            get {
                return ResourceManager.GetString("HelpZENSATROStateCheckIntervalText", resourceCulture);
            }
        }
        
        public static string HelpZENSATROStateCheckIntervalUri {
            get {
                return ResourceManager.GetString("HelpZENSATROStateCheckIntervalUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text for help about the UVSt password. ähnelt.
        /// </summary>
        public static string HelpPasswordText {
            get {
                return ResourceManager.GetString("HelpPasswordText", resourceCulture);
            }
        }
        
        public static string HelpPasswordUri {
            get {
                return ResourceManager.GetString("HelpPasswordUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfedatei zu diese Einstellung ähnelt.
        /// </summary>
        public static string HelpSyncEnabledText {
            get {
                return ResourceManager.GetString("HelpSyncEnabledText", resourceCulture);
            }
        }
        
        public static string HelpSyncEnabledUri {
            get {
                return ResourceManager.GetString("HelpSyncEnabledUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfedatei zu diese Einstellung ähnelt.
        /// </summary>
        public static string HelpSyncIntervalText {
            get {
                return ResourceManager.GetString("HelpSyncIntervalText", resourceCulture);
            }
        }
        
        public static string HelpSyncIntervalUri {
            get {
                return ResourceManager.GetString("HelpSyncIntervalUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text for help about the username. ähnelt.
        /// </summary>
        public static string HelpUserNameText {
            get {
                return ResourceManager.GetString("HelpUserNameText", resourceCulture);
            }
        }
        
        public static string HelpUserNameUri {
            get {
                return ResourceManager.GetString("HelpUserNameUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfedatei zu diese Einstellung ähnelt.
        /// </summary>
        public static string HelpUseTestserverText {
            get {
                return ResourceManager.GetString("HelpUseTestserverText", resourceCulture);
            }
        }
        
        public static string HelpUseTestserverUri {
            get {
                return ResourceManager.GetString("HelpUseTestserverUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RenroTro ähnelt.
        /// </summary>
        public static string RenrotroActionGroupName {
            get {
                return ResourceManager.GetString("RenrotroActionGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RenroTro ähnelt.
        /// </summary>
        public static string RenrotroActionGroupTileName {
            get {
                return ResourceManager.GetString("RenrotroActionGroupTileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Archive from RenroTro ähnelt.
        /// </summary>
        public static string RenrotroArchiveActionName {
            get {
                return ResourceManager.GetString("RenrotroArchiveActionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Import ähnelt.
        /// </summary>
        public static string RenrotroArchiveActionTileName {
            get {
                return ResourceManager.GetString("RenrotroArchiveActionTileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RenroTro Information ähnelt.
        /// </summary>
        public static string RENROTROSupportInfoGroup {
            get {
                return ResourceManager.GetString("RENROTROSupportInfoGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Differences with RENROTRO:  ähnelt.
        /// </summary>
        public static string RENROTROSyncEnabledSetting {
            get {
                return ResourceManager.GetString("RENROTROSyncEnabledSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RENROTRO check interval in seconds: ähnelt.
        /// </summary>
        public static string RENROTROSyncInterval {
            get {
                return ResourceManager.GetString("RENROTROSyncInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatic (based on RENROTRO file) ähnelt.
        /// </summary>
        public static string RENROTROVersionAutomatic {
            get {
                return ResourceManager.GetString("RENROTROVersionAutomatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 300 ähnelt.
        /// </summary>
        public static string RENROTROVersionV1 {
            get {
                return ResourceManager.GetString("RENROTROVersionV1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 301 ähnelt.
        /// </summary>
        public static string RENROTROVersionV2 {
            get {
                return ResourceManager.GetString("RENROTROVersionV2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Last sucessfull synchonization: ähnelt.
        /// </summary>
        public static string LastSyncDateTime {
            get {
                return ResourceManager.GetString("LastSyncDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RENROTRO file(s) could not be locked for sync. Try again in a few moments. ähnelt.
        /// </summary>
        public static string LockingFailed {
            get {
                return ResourceManager.GetString("LockingFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enable RENROTRO check: ähnelt.
        /// </summary>
        public static string ZENSATROStateCheckEnabledSetting {
            get {
                return ResourceManager.GetString("ZENSATROStateCheckEnabledSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Check interval in seconds: ähnelt.
        /// </summary>
        public static string ZENSATROStateCheckInterval {
            get {
                return ResourceManager.GetString("ZENSATROStateCheckInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Talravo ähnelt.
        /// </summary>
        public static string TalravoSync {
            get {
                return ResourceManager.GetString("TalravoSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Garnodex.Services.UVSt.RENROTRO ähnelt.
        /// </summary>
        public static string ModuleName {
            get {
                return ResourceManager.GetString("ModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die NTX ähnelt.
        /// </summary>
        public static string NtxSupportInfoName {
            get {
                return ResourceManager.GetString("NtxSupportInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter &quot;{0}&quot; must be a {1} ähnelt.
        /// </summary>
        public static string ParameterMustBeOfTypeX {
            get {
                return ResourceManager.GetString("ParameterMustBeOfTypeX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UVSt password ähnelt.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string PluginSoftwareHerstellerId {
            get {
                return ResourceManager.GetString("PluginSoftwareHerstellerId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die [A] wait until app closed, [B] revalidate user id, [C] stop validation for user ähnelt.
        /// </summary>
        public static string RevalidateUsersysIdMessage {
            get {
                return ResourceManager.GetString("RevalidateUsersysIdMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RENROTRO Version: ähnelt.
        /// </summary>
        public static string SchemaVersionSetting {
            get {
                return ResourceManager.GetString("SchemaVersionSetting", resourceCulture);
            }
        }
        
        public static string ServiceProviderName {
            get {
                return ResourceManager.GetString("ServiceProviderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RENROTRO ähnelt.
        /// </summary>
        public static string SettingsGroupName {
            get {
                return ResourceManager.GetString("SettingsGroupName", resourceCulture);
            }
        }
        
        public static string SoftwareHerstellerId {
            get {
                return ResourceManager.GetString("SoftwareHerstellerId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die start with import: ähnelt.
        /// </summary>
        public static string StateStartGroup {
            get {
                return ResourceManager.GetString("StateStartGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Id of your UVSt system: ähnelt.
        /// </summary>
        public static string SystemId {
            get {
                return ResourceManager.GetString("SystemId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UVSt test support ähnelt.
        /// </summary>
        public static string TestSystemSupportInfoName {
            get {
                return ResourceManager.GetString("TestSystemSupportInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UVSt username ähnelt.
        /// </summary>
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UVSt user support ähnelt.
        /// </summary>
        public static string UsernameSupportInfoName {
            get {
                return ResourceManager.GetString("UsernameSupportInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Test server ähnelt.
        /// </summary>
        public static string UseTestserver {
            get {
                return ResourceManager.GetString("UseTestserver", resourceCulture);
            }
        }
        
        public static string UVStLoadDataAddress {
            get {
                return ResourceManager.GetString("UVStLoadDataAddress", resourceCulture);
            }
        }
        
        public static string UVStPortAddress {
            get {
                return ResourceManager.GetString("UVStPortAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text for help about UVSt switched. ähnelt.
        /// </summary>
        public static string UVStSwitchedHelpText {
            get {
                return ResourceManager.GetString("UVStSwitchedHelpText", resourceCulture);
            }
        }
        
        public static string UVStSwitchedHelpUri {
            get {
                return ResourceManager.GetString("UVStSwitchedHelpUri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Switched UVSt ähnelt.
        /// </summary>
        public static string UVStSwitchedSetting {
            get {
                return ResourceManager.GetString("UVStSwitchedSetting", resourceCulture);
            }
        }
        
        public static string UVStTempLoadDataAddress {
            get {
                return ResourceManager.GetString("UVStTempLoadDataAddress", resourceCulture);
            }
        }
        
        public static string UVStTempPortAddress {
            get {
                return ResourceManager.GetString("UVStTempPortAddress", resourceCulture);
            }
        }
        
        public static string UVStTempTestLoadDataAddress {
            get {
                return ResourceManager.GetString("UVStTempTestLoadDataAddress", resourceCulture);
            }
        }
        
        public static string UVStTempTestPortAddress {
            get {
                return ResourceManager.GetString("UVStTempTestPortAddress", resourceCulture);
            }
        }
        
        public static string UVStTestLoadDataAddress {
            get {
                return ResourceManager.GetString("UVStTestLoadDataAddress", resourceCulture);
            }
        }
        
        public static string UVStTestPortAddress {
            get {
                return ResourceManager.GetString("UVStTestPortAddress", resourceCulture);
            }
        }
    }
}
