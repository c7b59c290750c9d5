namespace Garnodex.ObjectUI.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ObjectUiRes {
        
        private static global::System.
            Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ObjectUiRes() {
        }

        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.ObjectUI.Resources.ObjectUiRes", typeof(ObjectUiRes).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuweisungen, die diese stark typisierte Ressourcenklasse verwenden.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Nein ähnelt.
        /// </summary>
        public static string BoolPropertyNo {
            get {
                return ResourceManager.GetString("BoolPropertyNo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (Nicht festgelegt) ähnelt.
        /// </summary>
        public static string BoolPropertyNull {
            get {
                return ResourceManager.GetString("BoolPropertyNull", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ja ähnelt.
        /// </summary>
        public static string BoolPropertyYes {
            get {
                return ResourceManager.GetString("BoolPropertyYes", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfe für sofortiges Einordnen von Communications ähnelt.
        /// </summary>
        public static string DetailedMessageHelp {
            get {
                return ResourceManager.GetString("DetailedMessageHelp", resourceCulture);
            }
        }

        public static string DetailedMessageHelpUri {
            get {
                return ResourceManager.GetString("DetailedMessageHelpUri", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PDF-Dateien *.pdf ähnelt.
        /// </summary>
        public static string DialogFilterPDF {
            get {
                return ResourceManager.GetString("DialogFilterPDF", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TXT-Dateien *.xml ähnelt.
        /// </summary>
        public static string DialogFilterTXT {
            get {
                return ResourceManager.GetString("DialogFilterTXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehlermeldung ähnelt.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kritischer Programmfehler ähnelt.
        /// </summary>
        public static string FatalError {
            get {
                return ResourceManager.GetString("FatalError", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Datei wurde noch nicht benannt. ähnelt.
        /// </summary>
        public static string FileCaptionNotSet {
            get {
                return ResourceManager.GetString("FileCaptionNotSet", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweis ähnelt.
        /// </summary>
        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Während des Programmablaufs sind folgende Probleme aufgetreten ähnelt.
        /// </summary>
        public static string MainBodyP1 {
            get {
                return ResourceManager.GetString("MainBodyP1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (Kein) ähnelt.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die PDFA-Datei wird erzeugt ähnelt.
        /// </summary>
        public static string PdfACreationInProgress {
            get {
                return ResourceManager.GetString("PdfACreationInProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die PDF-Datei wird erzeugt ähnelt.
        /// </summary>
        public static string PdfCreationInProgress {
            get {
                return ResourceManager.GetString("PdfCreationInProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfe für Personen ähnelt.
        /// </summary>
        public static string PersonReferenceHelp {
            get {
                return ResourceManager.GetString("PersonReferenceHelp", resourceCulture);
            }
        }

        public static string PersonReferenceHelpUri {
            get {
                return ResourceManager.GetString("PersonReferenceHelpUri", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckvorgang ist in Bearbeitung ähnelt.
        /// </summary>
        public static string PrintInProgress {
            get {
                return ResourceManager.GetString("PrintInProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Speicherung wurde erfolgreich abgeschlossen ähnelt.
        /// </summary>
        public static string SuccessMessage {
            get {
                return ResourceManager.GetString("SuccessMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannt ähnelt.
        /// </summary>
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
