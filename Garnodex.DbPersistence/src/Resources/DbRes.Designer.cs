namespace Garnodex.DbPersistence.Resources {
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
    public class DbRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DbRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.DbPersistence.Resources.DbRes", typeof(DbRes).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string CommentFieldDesc {
            get {
                return ResourceManager.GetString("CommentFieldDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Clear Text ähnelt.
        /// </summary>
        public static string FieldDescObjectName {
            get {
                return ResourceManager.GetString("FieldDescObjectName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GetSingleObject: The query to get a single object of type &apos;{0}&apos;provided more than one object ähnelt.
        /// </summary>
        public static string GetSingleObjectMoreThanOne {
            get {
                return ResourceManager.GetString("GetSingleObjectMoreThanOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GetSingleObject: The query to get a single object of type &apos;{0}&apos; provided no objects ähnelt.
        /// </summary>
        public static string GetSingleObjectNoObjectFound {
            get {
                return ResourceManager.GetString("GetSingleObjectNoObjectFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string LastModificationDateFieldDesc {
            get {
                return ResourceManager.GetString("LastModificationDateFieldDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Modul &apos;{0}&apos; in der Datenbank ist neuer als das vorhandene Modul &apos;{1}&apos;.
        ///Eine Herunterstufung wird nicht unterstützt. ähnelt.
        /// </summary>
        public static string ModuleNewerMsgP3 {
            get {
                return ResourceManager.GetString("ModuleNewerMsgP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Modul &apos;{0}&apos; ist nicht registriert. ähnelt.
        /// </summary>
        public static string ModuleNotRegisteredP1 {
            get {
                return ResourceManager.GetString("ModuleNotRegisteredP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Datenbankversion  ({1}) des Moduls &apos;{0}&apos; ist älter als die zu installierende Version ({2}). ähnelt.
        /// </summary>
        public static string ModuleOlderMsgP3 {
            get {
                return ResourceManager.GetString("ModuleOlderMsgP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Datenbank für das Modul &apos;{0}&apos; ist auf dem aktuellen Stand ({1}). ähnelt.
        /// </summary>
        public static string ModuleSameMsgP2 {
            get {
                return ResourceManager.GetString("ModuleSameMsgP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Updates können nicht durchgeführt werden, da die Datenbank von noch aktiven Sitzungen verwendet wird:\n\n ähnelt.
        /// </summary>
        public static string UpdateSessionsActiveP1 {
            get {
                return ResourceManager.GetString("UpdateSessionsActiveP1", resourceCulture);
            }
        }
    }
}
