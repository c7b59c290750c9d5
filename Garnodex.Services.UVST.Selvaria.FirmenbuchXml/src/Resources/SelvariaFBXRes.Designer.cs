namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen vorzunehmen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SelvariaFBXRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SelvariaFBXRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Resources.SelvariaFBXRes", typeof(SelvariaFBXRes).Assembly);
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
        
        public static string CancelledByUser {
            get {
                return ResourceManager.GetString("CancelledByUser", resourceCulture);
            }
        }
        
        public static string FirmenbuchServiceGroup {
            get {
                return ResourceManager.GetString("FirmenbuchServiceGroup", resourceCulture);
            }
        }
        
        public static string FirmenbuchServiceSelvaria {
            get {
                return ResourceManager.GetString("FirmenbuchServiceSelvaria", resourceCulture);
            }
        }
        
        public static string FirmenbuchXmlPortAddress {
            get {
                return ResourceManager.GetString("FirmenbuchXmlPortAddress", resourceCulture);
            }
        }
        
        public static string FirmenbuchXmlTestPortAddress {
            get {
                return ResourceManager.GetString("FirmenbuchXmlTestPortAddress", resourceCulture);
            }
        }
        
        public static string NoLicenseDetails {
            get {
                return ResourceManager.GetString("NoLicenseDetails", resourceCulture);
            }
        }
        
        public static string NoLicenseMessage {
            get {
                return ResourceManager.GetString("NoLicenseMessage", resourceCulture);
            }
        }
        
        public static string NoRequester {
            get {
                return ResourceManager.GetString("NoRequester", resourceCulture);
            }
        }
        
        public static string ParameterMustBeOfTypeX {
            get {
                return ResourceManager.GetString("ParameterMustBeOfTypeX", resourceCulture);
            }
        }
        
        public static string SettingsGroupName {
            get {
                return ResourceManager.GetString("SettingsGroupName", resourceCulture);
            }
        }
    }
}
