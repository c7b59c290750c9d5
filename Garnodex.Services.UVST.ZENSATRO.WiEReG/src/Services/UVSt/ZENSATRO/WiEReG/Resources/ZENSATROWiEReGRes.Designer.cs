namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ZENSATROWiEReGRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ZENSATROWiEReGRes() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Services.UVSt.ZENSATRO.WiEReG.Resources.ZENSATROWiEReGRes", typeof(ZENSATROWiEReGRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Birthdate {
            get {
                return ResourceManager.GetString("Birthdate", resourceCulture);
            }
        }
        
        public static string CancelledByUser {
            get {
                return ResourceManager.GetString("CancelledByUser", resourceCulture);
            }
        }
        
        public static string DebugSettingsGroupName {
            get {
                return ResourceManager.GetString("DebugSettingsGroupName", resourceCulture);
            }
        }
        
        public static string FamilyName {
            get {
                return ResourceManager.GetString("FamilyName", resourceCulture);
            }
        }
        
        public static string GivenName {
            get {
                return ResourceManager.GetString("GivenName", resourceCulture);
            }
        }
        
        public static string HelpBirthdateText {
            get {
                return ResourceManager.GetString("HelpBirthdateText", resourceCulture);
            }
        }
        
        public static string HelpBirthdateUri {
            get {
                return ResourceManager.GetString("HelpBirthdateUri", resourceCulture);
            }
        }
        
        public static string HelpFamilyNameText {
            get {
                return ResourceManager.GetString("HelpFamilyNameText", resourceCulture);
            }
        }
        
        public static string HelpFamilyNameUri {
            get {
                return ResourceManager.GetString("HelpFamilyNameUri", resourceCulture);
            }
        }
        
        public static string HelpGivenNameText {
            get {
                return ResourceManager.GetString("HelpGivenNameText", resourceCulture);
            }
        }
        
        public static string HelpGivenNameUri {
            get {
                return ResourceManager.GetString("HelpGivenNameUri", resourceCulture);
            }
        }
        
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
        
        public static string HelpUserIdText {
            get {
                return ResourceManager.GetString("HelpUserIdText", resourceCulture);
            }
        }
        
        public static string HelpUserIdUri {
            get {
                return ResourceManager.GetString("HelpUserIdUri", resourceCulture);
            }
        }
        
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
        
        public static string HelpWiEReGSettingsGroupText {
            get {
                return ResourceManager.GetString("HelpWiEReGSettingsGroupText", resourceCulture);
            }
        }
        
        public static string HelpWiEReGSettingsGroupUri {
            get {
                return ResourceManager.GetString("HelpWiEReGSettingsGroupUri", resourceCulture);
            }
        }
        
        public static string LockingFailed {
            get {
                return ResourceManager.GetString("LockingFailed", resourceCulture);
            }
        }
        
        public static string LoginFailedMessage {
            get {
                return ResourceManager.GetString("LoginFailedMessage", resourceCulture);
            }
        }
        
        public static string NoIdentificationAttached {
            get {
                return ResourceManager.GetString("NoIdentificationAttached", resourceCulture);
            }
        }
        
        public static string NoPdfAttached {
            get {
                return ResourceManager.GetString("NoPdfAttached", resourceCulture);
            }
        }
        
        public static string NoRequester {
            get {
                return ResourceManager.GetString("NoRequester", resourceCulture);
            }
        }
        
        public static string NoWiEReGLoginDataMessage {
            get {
                return ResourceManager.GetString("NoWiEReGLoginDataMessage", resourceCulture);
            }
        }
        
        public static string NoWiEReGRequesterDataMessage {
            get {
                return ResourceManager.GetString("NoWiEReGRequesterDataMessage", resourceCulture);
            }
        }
        
        public static string ParameterMustBeOfTypeX {
            get {
                return ResourceManager.GetString("ParameterMustBeOfTypeX", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string ReturnCodeNotFinished {
            get {
                return ResourceManager.GetString("ReturnCodeNotFinished", resourceCulture);
            }
        }
        
        public static string ReturnCodeTechnicalError {
            get {
                return ResourceManager.GetString("ReturnCodeTechnicalError", resourceCulture);
            }
        }
        
        public static string ReturnCodeTestUser {
            get {
                return ResourceManager.GetString("ReturnCodeTestUser", resourceCulture);
            }
        }
        
        public static string ReturnCodeUnknown {
            get {
                return ResourceManager.GetString("ReturnCodeUnknown", resourceCulture);
            }
        }
        
        public static string ReturnCodeUnknownId {
            get {
                return ResourceManager.GetString("ReturnCodeUnknownId", resourceCulture);
            }
        }
        
        public static string ServiceProviderName {
            get {
                return ResourceManager.GetString("ServiceProviderName", resourceCulture);
            }
        }
        
        public static string SettingsGroupName {
            get {
                return ResourceManager.GetString("SettingsGroupName", resourceCulture);
            }
        }
        
        public static string UserId {
            get {
                return ResourceManager.GetString("UserId", resourceCulture);
            }
        }
        
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        public static string WiEReGPortAddress {
            get {
                return ResourceManager.GetString("WiEReGPortAddress", resourceCulture);
            }
        }
        
        public static string WiEReGServiceZENSATRO {
            get {
                return ResourceManager.GetString("WiEReGServiceZENSATRO", resourceCulture);
            }
        }
        
        public static string WiEReGTestPortAddress {
            get {
                return ResourceManager.GetString("WiEReGTestPortAddress", resourceCulture);
            }
        }
    }
}
