namespace Garnodex.Base.GUI.Layout.ConfigControls {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class VariableRessources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VariableRessources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte, von dieser Klasse verwendete ResourceManager-Instanz zurück.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.Base.GUI.Layout.ConfigControls.VariableRessources", typeof(VariableRessources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen mit der Klasse "VariableRessources", indem diese Eigenschaft festgelegt wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Charge ähnelt.
        /// </summary>
        internal static string Charge {
            get {
                return ResourceManager.GetString("Charge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommentar ähnelt.
        /// </summary>
        internal static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelles Datum + Uhrzeit ähnelt.
        /// </summary>
        internal static string CurrentDateTime {
            get {
                return ResourceManager.GetString("CurrentDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelle Seite ähnelt.
        /// </summary>
        internal static string CurrentPage {
            get {
                return ResourceManager.GetString("CurrentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelle Seite ohne Deckblätter ähnelt.
        /// </summary>
        internal static string CurrentPageWithoutCovers {
            get {
                return ResourceManager.GetString("CurrentPageWithoutCovers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktueller Benutzer ähnelt.
        /// </summary>
        internal static string CurrentUser {
            get {
                return ResourceManager.GetString("CurrentUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum ähnelt.
        /// </summary>
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum lang ähnelt.
        /// </summary>
        internal static string DateLong {
            get {
                return ResourceManager.GetString("DateLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum lang + Uhrzeit lang ähnelt.
        /// </summary>
        internal static string DateLongTimeLong {
            get {
                return ResourceManager.GetString("DateLongTimeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum lang + Uhrzeit kurz ähnelt.
        /// </summary>
        internal static string DateLongTimeShort {
            get {
                return ResourceManager.GetString("DateLongTimeShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum kurz ähnelt.
        /// </summary>
        internal static string DateShort {
            get {
                return ResourceManager.GetString("DateShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum kurz + Uhrzeit lang ähnelt.
        /// </summary>
        internal static string DateShortTimeLong {
            get {
                return ResourceManager.GetString("DateShortTimeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum kurz + Uhrzeit kurz ähnelt.
        /// </summary>
        internal static string DateShortTimeShort {
            get {
                return ResourceManager.GetString("DateShortTimeShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gebühr ähnelt.
        /// </summary>
        internal static string Fee {
            get {
                return ResourceManager.GetString("Fee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ordner P1 ähnelt.
        /// </summary>
        internal static string FolderP1 {
            get {
                return ResourceManager.GetString("FolderP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die f2 ähnelt.
        /// </summary>
        internal static string FormatCurrency {
            get {
                return ResourceManager.GetString("FormatCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die d ähnelt.
        /// </summary>
        internal static string FormatDecimal {
            get {
                return ResourceManager.GetString("FormatDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die e ähnelt.
        /// </summary>
        internal static string FormatExponential {
            get {
                return ResourceManager.GetString("FormatExponential", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die f ähnelt.
        /// </summary>
        internal static string FormatFixedPoint {
            get {
                return ResourceManager.GetString("FormatFixedPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die g ähnelt.
        /// </summary>
        internal static string FormatGeneral {
            get {
                return ResourceManager.GetString("FormatGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die n ähnelt.
        /// </summary>
        internal static string FormatNumber {
            get {
                return ResourceManager.GetString("FormatNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die p ähnelt.
        /// </summary>
        internal static string FormatProcent {
            get {
                return ResourceManager.GetString("FormatProcent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auftrag ähnelt.
        /// </summary>
        internal static string GroupCleartext {
            get {
                return ResourceManager.GetString("GroupCleartext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die x ähnelt.
        /// </summary>
        internal static string Hexadecimal {
            get {
                return ResourceManager.GetString("Hexadecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Monat.Tag ähnelt.
        /// </summary>
        internal static string MonthDay {
            get {
                return ResourceManager.GetString("MonthDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein ähnelt.
        /// </summary>
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Objektname ähnelt.
        /// </summary>
        internal static string ObjectName {
            get {
                return ResourceManager.GetString("ObjectName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gesamtanzahl ähnelt.
        /// </summary>
        internal static string PageCount {
            get {
                return ResourceManager.GetString("PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gesamtanzahl ohne Deckblätter ähnelt.
        /// </summary>
        internal static string PageCountWithoutCovers {
            get {
                return ResourceManager.GetString("PageCountWithoutCovers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anfordernder ähnelt.
        /// </summary>
        internal static string RequestingUser {
            get {
                return ResourceManager.GetString("RequestingUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die r ähnelt.
        /// </summary>
        internal static string RFC1123 {
            get {
                return ResourceManager.GetString("RFC1123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufschlag ähnelt.
        /// </summary>
        internal static string Surcharge {
            get {
                return ResourceManager.GetString("Surcharge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Uhrzeit lang ähnelt.
        /// </summary>
        internal static string TimeLong {
            get {
                return ResourceManager.GetString("TimeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Uhrzeit kurz ähnelt.
        /// </summary>
        internal static string TimeShort {
            get {
                return ResourceManager.GetString("TimeShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kosten (ohne MwSt.) ähnelt.
        /// </summary>
        internal static string TotalCostsExcludingVAT {
            get {
                return ResourceManager.GetString("TotalCostsExcludingVAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kosten (inkl. MwSt.) ähnelt.
        /// </summary>
        internal static string TotalCostsIncludingVAT {
            get {
                return ResourceManager.GetString("TotalCostsIncludingVAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Empfänger ähnelt.
        /// </summary>
        internal static string UserCleartext {
            get {
                return ResourceManager.GetString("UserCleartext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenzkosten ähnelt.
        /// </summary>
        internal static string UsewareCosts {
            get {
                return ResourceManager.GetString("UsewareCosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MwSt. ähnelt.
        /// </summary>
        internal static string VAT {
            get {
                return ResourceManager.GetString("VAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ossystem-Pfad ähnelt.
        /// </summary>
        internal static string VirtualPath {
            get {
                return ResourceManager.GetString("VirtualPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jahr.Monat ähnelt.
        /// </summary>
        internal static string YearMonth {
            get {
                return ResourceManager.GetString("YearMonth", resourceCulture);
            }
        }
    }
}
