namespace Garnodex.Persons.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc. (written for PersonsRes.resx,
    ///   whose designer file the code base lacks; the edit groups also look up their help texts by name through it).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PersonsRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal PersonsRes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Persons.Resources.PersonsRes", typeof(PersonsRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string AttentionCaption {
            get {
                return ResourceManager.GetString("AttentionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete {0}: &apos;{1}&apos;?.
        /// </summary>
        public static string DeletePersonMessageP2 {
            get {
                return ResourceManager.GetString("DeletePersonMessageP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Justizdienststelle.
        /// </summary>
        public static string Justizdienststelle {
            get {
                return ResourceManager.GetString("Justizdienststelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Justizdienststellen.
        /// </summary>
        public static string JustizdienststelleTile {
            get {
                return ResourceManager.GetString("JustizdienststelleTile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creates a new person.
        /// </summary>
        public static string NewPersonDescription {
            get {
                return ResourceManager.GetString("NewPersonDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New {0}.
        /// </summary>
        public static string NewPersonNameP1 {
            get {
                return ResourceManager.GetString("NewPersonNameP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New person.
        /// </summary>
        public static string NewPersonTile {
            get {
                return ResourceManager.GetString("NewPersonTile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person.
        /// </summary>
        public static string Person {
            get {
                return ResourceManager.GetString("Person", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} objects still belong to this {0}. Delete it anyway?.
        /// </summary>
        public static string PersonNotEmptyMessageP2 {
            get {
                return ResourceManager.GetString("PersonNotEmptyMessageP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redact references.
        /// </summary>
        public static string PersonRedactAllCaption {
            get {
                return ResourceManager.GetString("PersonRedactAllCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redact all.
        /// </summary>
        public static string PersonRedactAllCommandLabel {
            get {
                return ResourceManager.GetString("PersonRedactAllCommandLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redact &apos;{0}&apos; in all objects that refer to it?.
        /// </summary>
        public static string PersonRedactAllMessageP1 {
            get {
                return ResourceManager.GetString("PersonRedactAllMessageP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redact reference.
        /// </summary>
        public static string PersonRedactSingleCaption {
            get {
                return ResourceManager.GetString("PersonRedactSingleCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redact &apos;{0}&apos; in &apos;{1}&apos;?.
        /// </summary>
        public static string PersonRedactSingleMessageP2 {
            get {
                return ResourceManager.GetString("PersonRedactSingleMessageP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Persons.
        /// </summary>
        public static string Persons {
            get {
                return ResourceManager.GetString("Persons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Persons.
        /// </summary>
        public static string PersonsTile {
            get {
                return ResourceManager.GetString("PersonsTile", resourceCulture);
            }
        }
    }
}
