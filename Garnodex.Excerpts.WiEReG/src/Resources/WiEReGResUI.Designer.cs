namespace Garnodex.Excerpts.WiEReG.Resources {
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
    public class WiEReGResUI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WiEReGResUI() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte von ResourceManager verwendete ResourceManager-Instanz zurück.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Excerpts.WiEReG.Resources.WiEReGResUI", typeof(WiEReGResUI).Assembly);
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
        
        public static string AbfrageGroupLabel {
            get {
                return ResourceManager.GetString("AbfrageGroupLabel", resourceCulture);
            }
        }
        
        public static string AdvancedLabel {
            get {
                return ResourceManager.GetString("AdvancedLabel", resourceCulture);
            }
        }
        
        public static string BenutzerIdLabel {
            get {
                return ResourceManager.GetString("BenutzerIdLabel", resourceCulture);
            }
        }
        
        public static string BirthdateLabel {
            get {
                return ResourceManager.GetString("BirthdateLabel", resourceCulture);
            }
        }
        
        public static string HistoricLabel {
            get {
                return ResourceManager.GetString("HistoricLabel", resourceCulture);
            }
        }
        
        public static string MiscGroupLabel {
            get {
                return ResourceManager.GetString("MiscGroupLabel", resourceCulture);
            }
        }
        
        public static string NachnameLabel {
            get {
                return ResourceManager.GetString("NachnameLabel", resourceCulture);
            }
        }
        
        public static string StammzahlGroupLabel {
            get {
                return ResourceManager.GetString("StammzahlGroupLabel", resourceCulture);
            }
        }
        
        public static string StammzahlLabel {
            get {
                return ResourceManager.GetString("StammzahlLabel", resourceCulture);
            }
        }
        
        public static string VornameLabel {
            get {
                return ResourceManager.GetString("VornameLabel", resourceCulture);
            }
        }
    }
}
