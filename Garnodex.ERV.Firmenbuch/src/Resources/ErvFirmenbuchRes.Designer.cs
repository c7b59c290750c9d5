namespace Garnodex.ERV.Firmenbuch.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ".ResX"-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ErvFirmenbuchRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Initialisiert eine neue Instanz der ErvFirmenbuchRes-Klasse.
        /// </summary>
        public ErvFirmenbuchRes() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garnodex.ERV.Firmenbuch.Resources.ErvFirmenbuchRes", typeof(ErvFirmenbuchRes).Assembly);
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
            get;set;
        }

        public static string A001 {
            get {
                return ResourceManager.GetString("A001", Culture);
            }
        }
        
        public static string Berichtigung {
            get {
                return ResourceManager.GetString("Berichtigung", Culture);
            }
        }

        public static string Ergaenzungsregister {
            get {
                return ResourceManager.GetString("Ergaenzungsregister", Culture);
            }
        }
        
        public static string Erstvorlage {
            get {
                return ResourceManager.GetString("Erstvorlage", Culture);
            }
        }
        
        public static string ErvFirmenbuch {
            get {
                return ResourceManager.GetString("ErvFirmenbuch", Culture);
            }
        }
        
        public static string ErvFirmenbuchTile {
            get {
                return ResourceManager.GetString("ErvFirmenbuchTile", Culture);
            }
        }
        
        public static string FBAntragDescription {
            get {
                return ResourceManager.GetString("FBAntragDescription", Culture);
            }
        }
        
        public static string FBAntragDescriptionTile {
            get {
                return ResourceManager.GetString("FBAntragDescriptionTile", Culture);
            }
        }
        
        public static string FbSerializerGroup {
            get {
                return ResourceManager.GetString("FbSerializerGroup", Culture);
            }
        }

        public static string FbSerializerV1 {
            get {
                return ResourceManager.GetString("FbSerializerV1", Culture);
            }
        }
        
        public static string Firmenbuch {
            get {
                return ResourceManager.GetString("Firmenbuch", Culture);
            }
        }
        
        public static string Folgeantrag {
            get {
                return ResourceManager.GetString("Folgeantrag", Culture);
            }
        }
        
        public static string Gross {
            get {
                return ResourceManager.GetString("Gross", Culture);
            }
        }
        
        public static string HelpActionFBAntragText {
            get {
                return ResourceManager.GetString("HelpActionFBAntragText", Culture);
            }
        }
        
        public static string HelpActionFBAntragUri {
            get {
                return ResourceManager.GetString("HelpActionFBAntragUri", Culture);
            }
        }
        
        public static string Jahresabschluss {
            get {
                return ResourceManager.GetString("Jahresabschluss", Culture);
            }
        }
        
        public static string KeinRegister {
            get {
                return ResourceManager.GetString("KeinRegister", Culture);
            }
        }
        
        public static string Klein {
            get {
                return ResourceManager.GetString("Klein", Culture);
            }
        }
        
        public static string Liquidationsschlussbilanz {
            get {
                return ResourceManager.GetString("Liquidationsschlussbilanz", Culture);
            }
        }

        public static string Mittel {
            get {
                return ResourceManager.GetString("Mittel", Culture);
            }
        }
        
        public static string Neueintragung {
            get {
                return ResourceManager.GetString("Neueintragung", Culture);
            }
        }
        
        public static string NeuerAntragZuBestehenderFirma {
            get {
                return ResourceManager.GetString("NeuerAntragZuBestehenderFirma", Culture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", Culture);
            }
        }

        public static string SonstigesRegister {
            get {
                return ResourceManager.GetString("SonstigesRegister", Culture);
            }
        }
        
        public static string Verbesserung {
            get {
                return ResourceManager.GetString("Verbesserung", Culture);
            }
        }
        
        public static string Vereinsregister {
            get {
                return ResourceManager.GetString("Vereinsregister", Culture);
            }
        }
        
        public static string Abtretungsvertrag {
            get {
                return ResourceManager.GetString("Abtretungsvertrag", Culture);
            }
        }
        
        public static string AktuelleFassungErrichtungserklaerung {
            get {
                return ResourceManager.GetString("AktuelleFassungErrichtungserklaerung", Culture);
            }
        }
        
        public static string AktuelleFassungGesellschaftsvertrag {
            get {
                return ResourceManager.GetString("AktuelleFassungGesellschaftsvertrag", Culture);
            }
        }

        public static string AktuelleFassungSatzung {
            get {
                return ResourceManager.GetString("AktuelleFassungSatzung", Culture);
            }
        }

        public static string AktuelleFassungStiftungsurkunde {
            get {
                return ResourceManager.GetString("AktuelleFassungStiftungsurkunde", Culture);
            }
        }
        
        public static string Amtsbestaetigung {
            get {
                return ResourceManager.GetString("Amtsbestaetigung", Culture);
            }
        }
        
        public static string Anbot {
            get {
                return ResourceManager.GetString("Anbot", Culture);
            }
        }
        
        public static string AnmeldungVorstand {
            get {
                return ResourceManager.GetString("AnmeldungVorstand", Culture);
            }
        }

        public static string AnmeldungEintragung {
            get {
                return ResourceManager.GetString("AnmeldungEintragung", Culture);
            }
        }
        
        public static string Annahmeerklaerung {
            get {
                return ResourceManager.GetString("Annahmeerklaerung", Culture);
            }
        }
        
        public static string AnsuchenRueckerfassung {
            get {
                return ResourceManager.GetString("AnsuchenRueckerfassung", Culture);
            }
        }
        
        public static string Antrag {
            get {
                return ResourceManager.GetString("Antrag", Culture);
            }
        }
        
        public static string AntragLoeschung {
            get {
                return ResourceManager.GetString("AntragLoeschung", Culture);
            }
        }

        public static string Bankbestaetigung {
            get {
                return ResourceManager.GetString("Bankbestaetigung", Culture);
            }
        }
        
        public static string Belegblatt {
            get {
                return ResourceManager.GetString("Belegblatt", Culture);
            }
        }
        
        public static string BerichtAufsichtsrat {
            get {
                return ResourceManager.GetString("BerichtAufsichtsrat", Culture);
            }
        }
        
        public static string Bericht {
            get {
                return ResourceManager.GetString("Bericht", Culture);
            }
        }

        public static string Bescheid {
            get {
                return ResourceManager.GetString("Bescheid", Culture);
            }
        }
        
        public static string BescheinigungSE {
            get {
                return ResourceManager.GetString("BescheinigungSE", Culture);
            }
        }
        
        public static string Beschluss {
            get {
                return ResourceManager.GetString("Beschluss", Culture);
            }
        }
        
        public static string BeschlussAufsichtsrat {
            get {
                return ResourceManager.GetString("BeschlussAufsichtsrat", Culture);
            }
        }
        
        public static string BeschlussBeguenstigte {
            get {
                return ResourceManager.GetString("BeschlussBeguenstigte", Culture);
            }
        }

        public static string BeschlussBeirat {
            get {
                return ResourceManager.GetString("BeschlussBeirat", Culture);
            }
        }
        
        public static string BeschlussGesellschafter {
            get {
                return ResourceManager.GetString("BeschlussGesellschafter", Culture);
            }
        }
        
        public static string BeschlussInsolvenzgericht {
            get {
                return ResourceManager.GetString("BeschlussInsolvenzgericht", Culture);
            }
        }
        
        public static string BeschlussStifter {
            get {
                return ResourceManager.GetString("BeschlussStifter", Culture);
            }
        }

        public static string BeschlussVerwaltungsrat {
            get {
                return ResourceManager.GetString("BeschlussVerwaltungsrat", Culture);
            }
        }
        
        public static string BeschlussVorstand {
            get {
                return ResourceManager.GetString("BeschlussVorstand", Culture);
            }
        }
        
        public static string Bestaetigung {
            get {
                return ResourceManager.GetString("Bestaetigung", Culture);
            }
        }
        
        public static string BestaetigungsvermerkJahresabschluss {
            get {
                return ResourceManager.GetString("BestaetigungsvermerkJahresabschluss", Culture);
            }
        }

        public static string BestaetigungsvermerkKonzernabschluss {
            get {
                return ResourceManager.GetString("BestaetigungsvermerkKonzernabschluss", Culture);
            }
        }
        
        public static string Bestellungsvorschlag {
            get {
                return ResourceManager.GetString("Bestellungsvorschlag", Culture);
            }
        }
        
        public static string Bezugserklaerung {
            get {
                return ResourceManager.GetString("Bezugserklaerung", Culture);
            }
        }
        
        public static string EidesstaettigeErklaerung {
            get {
                return ResourceManager.GetString("EidesstaettigeErklaerung", Culture);
            }
        }

        public static string Einantwortungsbeschluss {
            get {
                return ResourceManager.GetString("Einantwortungsbeschluss", Culture);
            }
        }
        
        public static string Einbringungsbilanz {
            get {
                return ResourceManager.GetString("Einbringungsbilanz", Culture);
            }
        }
        
        public static string Einbringungsvertrag {
            get {
                return ResourceManager.GetString("Einbringungsvertrag", Culture);
            }
        }
        
        public static string Einladung {
            get {
                return ResourceManager.GetString("Einladung", Culture);
            }
        }
        
        public static string Einspruch {
            get {
                return ResourceManager.GetString("Einspruch", Culture);
            }
        }

        public static string Einwendungen {
            get {
                return ResourceManager.GetString("Einwendungen", Culture);
            }
        }
        
        public static string EntscheidungGericht {
            get {
                return ResourceManager.GetString("EntscheidungGericht", Culture);
            }
        }
        
        public static string Eroeffnungsbilanz {
            get {
                return ResourceManager.GetString("Eroeffnungsbilanz", Culture);
            }
        }
        
        public static string Ergaenzungsantrag {
            get {
                return ResourceManager.GetString("Ergaenzungsantrag", Culture);
            }
        }

        public static string Ergebnisverwendungsbeschluss {
            get {
                return ResourceManager.GetString("Ergebnisverwendungsbeschluss", Culture);
            }
        }
        
        public static string Ergebnisverwendungsvorschlag {
            get {
                return ResourceManager.GetString("Ergebnisverwendungsvorschlag", Culture);
            }
        }
        
        public static string Erklaerung {
            get {
                return ResourceManager.GetString("Erklaerung", Culture);
            }
        }
        
        public static string ErklaerungErrichtungGesellschaft {
            get {
                return ResourceManager.GetString("ErklaerungErrichtungGesellschaft", Culture);
            }
        }

        public static string Genossenschaftsvertrag {
            get {
                return ResourceManager.GetString("Genossenschaftsvertrag", Culture);
            }
        }
        
        public static string Gesellschaftsvertrag {
            get {
                return ResourceManager.GetString("Gesellschaftsvertrag", Culture);
            }
        }
        
        public static string Gruendungsplan {
            get {
                return ResourceManager.GetString("Gruendungsplan", Culture);
            }
        }
        
        public static string Gruendungsurkunde {
            get {
                return ResourceManager.GetString("Gruendungsurkunde", Culture);
            }
        }

        public static string Grundbuchsauszug {
            get {
                return ResourceManager.GetString("Grundbuchsauszug", Culture);
            }
        }
        
        public static string Gutachten {
            get {
                return ResourceManager.GetString("Gutachten", Culture);
            }
        }
        
        public static string Heiratsurkunde {
            get {
                return ResourceManager.GetString("Heiratsurkunde", Culture);
            }
        }
        
        public static string Kaufvertrag {
            get {
                return ResourceManager.GetString("Kaufvertrag", Culture);
            }
        }

        public static string Konzernabschluss {
            get {
                return ResourceManager.GetString("Konzernabschluss", Culture);
            }
        }
        
        public static string Kostenaufstellung {
            get {
                return ResourceManager.GetString("Kostenaufstellung", Culture);
            }
        }
        
        public static string Lagebericht {
            get {
                return ResourceManager.GetString("Lagebericht", Culture);
            }
        }
        
        public static string LageberichtKonzernabschluss {
            get {
                return ResourceManager.GetString("LageberichtKonzernabschluss", Culture);
            }
        }

        public static string Liste {
            get {
                return ResourceManager.GetString("Liste", Culture);
            }
        }
        
        public static string Maengelbericht {
            get {
                return ResourceManager.GetString("Maengelbericht", Culture);
            }
        }
        
        public static string Meldebestaetigung {
            get {
                return ResourceManager.GetString("Meldebestaetigung", Culture);
            }
        }
        
        public static string Mitteilung {
            get {
                return ResourceManager.GetString("Mitteilung", Culture);
            }
        }

        public static string MitteilungGewerbebehoerde {
            get {
                return ResourceManager.GetString("MitteilungGewerbebehoerde", Culture);
            }
        }
        
        public static string MitteilungAusserstreitgericht {
            get {
                return ResourceManager.GetString("MitteilungAusserstreitgericht", Culture);
            }
        }
        
        public static string MitteilungExekutionsgericht {
            get {
                return ResourceManager.GetString("MitteilungExekutionsgericht", Culture);
            }
        }
        
        public static string Musterzeichnung {
            get {
                return ResourceManager.GetString("Musterzeichnung", Culture);
            }
        }

        public static string Nachtrag {
            get {
                return ResourceManager.GetString("Nachtrag", Culture);
            }
        }
        
        public static string NachtragAbtretungsvertrag {
            get {
                return ResourceManager.GetString("NachtragAbtretungsvertrag", Culture);
            }
        }
        
        public static string NachtragGesellschaftsvertrag {
            get {
                return ResourceManager.GetString("NachtragGesellschaftsvertrag", Culture);
            }
        }
        
        public static string NachtragErklaerungErrichtung {
            get {
                return ResourceManager.GetString("NachtragErklaerungErrichtung", Culture);
            }
        }

        public static string NachweisSicherstellung {
            get {
                return ResourceManager.GetString("NachweisSicherstellung", Culture);
            }
        }
        
        public static string NeuFoeG {
            get {
                return ResourceManager.GetString("NeuFoeG", Culture);
            }
        }
        
        public static string Pruefbericht {
            get {
                return ResourceManager.GetString("Pruefbericht", Culture);
            }
        }
        
        public static string Protokoll {
            get {
                return ResourceManager.GetString("Protokoll", Culture);
            }
        }

        public static string ProtokollDelegiertenversammlung {
            get {
                return ResourceManager.GetString("ProtokollDelegiertenversammlung", Culture);
            }
        }
        
        public static string ProtokollGeneralversammlung {
            get {
                return ResourceManager.GetString("ProtokollGeneralversammlung", Culture);
            }
        }
        
        public static string ProtokollGeneralvJahresabschluss {
            get {
                return ResourceManager.GetString("ProtokollGeneralvJahresabschluss", Culture);
            }
        }
        
        public static string ProtokollGeneralvKonzernabschluss {
            get {
                return ResourceManager.GetString("ProtokollGeneralvKonzernabschluss", Culture);
            }
        }

        public static string ProtokollGruender {
            get {
                return ResourceManager.GetString("ProtokollGruender", Culture);
            }
        }
        
        public static string ProtokollHauptversammlung {
            get {
                return ResourceManager.GetString("ProtokollHauptversammlung", Culture);
            }
        }
        
        public static string ProtokollHauptvJahresabschluss {
            get {
                return ResourceManager.GetString("ProtokollHauptvJahresabschluss", Culture);
            }
        }
        
        public static string ProtokollHauptvKonzernabschluss {
            get {
                return ResourceManager.GetString("ProtokollHauptvKonzernabschluss", Culture);
            }
        }

        public static string Ruecktrittserklaerung {
            get {
                return ResourceManager.GetString("Ruecktrittserklaerung", Culture);
            }
        }

        public static string Realteilungsvertrag {
            get {
                return ResourceManager.GetString("Realteilungsvertrag", Culture);
            }
        }
        
        public static string Rechtsmittel {
            get {
                return ResourceManager.GetString("Rechtsmittel", Culture);
            }
        }
        
        public static string Registerauszug {
            get {
                return ResourceManager.GetString("Registerauszug", Culture);
            }
        }
        
        public static string Restvermoegensaufstellung {
            get {
                return ResourceManager.GetString("Restvermoegensaufstellung", Culture);
            }
        }

        public static string Sacheinlagevertrag {
            get {
                return ResourceManager.GetString("Sacheinlagevertrag", Culture);
            }
        }
        
        public static string Satzung {
            get {
                return ResourceManager.GetString("Satzung", Culture);
            }
        }
        
        public static string Satzungsgegenueberstellung {
            get {
                return ResourceManager.GetString("Satzungsgegenueberstellung", Culture);
            }
        }
        
        public static string Schenkungsvertrag {
            get {
                return ResourceManager.GetString("Schenkungsvertrag", Culture);
            }
        }

        public static string Schlussbilanz {
            get {
                return ResourceManager.GetString("Schlussbilanz", Culture);
            }
        }
        
        public static string SelbstberechnungSteuer {
            get {
                return ResourceManager.GetString("SelbstberechnungSteuer", Culture);
            }
        }
        
        public static string SonstigesDokument {
            get {
                return ResourceManager.GetString("SonstigesDokument", Culture);
            }
        }
        
        public static string SpaltungsUebernahmsvertrag {
            get {
                return ResourceManager.GetString("SpaltungsUebernahmsvertrag", Culture);
            }
        }

        public static string Spaltungsplan {
            get {
                return ResourceManager.GetString("Spaltungsplan", Culture);
            }
        }
        
        public static string Statuten {
            get {
                return ResourceManager.GetString("Statuten", Culture);
            }
        }
        
        public static string Stellungnahme {
            get {
                return ResourceManager.GetString("Stellungnahme", Culture);
            }
        }
        
        public static string Sterbeurkunde {
            get {
                return ResourceManager.GetString("Sterbeurkunde", Culture);
            }
        }

        public static string Stiftungsurkunde {
            get {
                return ResourceManager.GetString("Stiftungsurkunde", Culture);
            }
        }
        
        public static string Stiftungszusatzurkunde {
            get {
                return ResourceManager.GetString("Stiftungszusatzurkunde", Culture);
            }
        }
        
        public static string Titelnachweis {
            get {
                return ResourceManager.GetString("Titelnachweis", Culture);
            }
        }
        
        public static string Uebernahmserklaerung {
            get {
                return ResourceManager.GetString("Uebernahmserklaerung", Culture);
            }
        }
        
        public static string Umgruendungsbilanz {
            get {
                return ResourceManager.GetString("Umgruendungsbilanz", Culture);
            }
        }

        public static string Umgruendungsplan {
            get {
                return ResourceManager.GetString("Umgruendungsplan", Culture);
            }
        }
        
        public static string Umwandlungsvertrag {
            get {
                return ResourceManager.GetString("Umwandlungsvertrag", Culture);
            }
        }
        
        public static string UnbedenklichkeitsbescheinFinanzamt {
            get {
                return ResourceManager.GetString("UnbedenklichkeitsbescheinFinanzamt", Culture);
            }
        }
        
        public static string Urkundenrueckerfassung {
            get {
                return ResourceManager.GetString("Urkundenrueckerfassung", Culture);
            }
        }

        public static string Vereinbarung {
            get {
                return ResourceManager.GetString("Vereinbarung", Culture);
            }
        }
        
        public static string Verlegungsplan {
            get {
                return ResourceManager.GetString("Verlegungsplan", Culture);
            }
        }
        
        public static string Verschmelzungsbericht {
            get {
                return ResourceManager.GetString("Verschmelzungsbericht", Culture);
            }
        }
        
        public static string Verschmelzungsbilanz {
            get {
                return ResourceManager.GetString("Verschmelzungsbilanz", Culture);
            }
        }

        public static string Verschmelzungsplan {
            get {
                return ResourceManager.GetString("Verschmelzungsplan", Culture);
            }
        }
        
        public static string Verschmelzungsvertrag {
            get {
                return ResourceManager.GetString("Verschmelzungsvertrag", Culture);
            }
        }
        
        public static string VerzeichnisBezugsrechtsausuebenden {
            get {
                return ResourceManager.GetString("VerzeichnisBezugsrechtsausuebenden", Culture);
            }
        }
        
        public static string VerzeichnisZeichner {
            get {
                return ResourceManager.GetString("VerzeichnisZeichner", Culture);
            }
        }

        public static string Verzichtserklaerung {
            get {
                return ResourceManager.GetString("Verzichtserklaerung", Culture);
            }
        }

        public static string Vollmacht {
            get {
                return ResourceManager.GetString("Vollmacht", Culture);
            }
        }

        public static string Zeichnungsbestaetigung {
            get {
                return ResourceManager.GetString("Zeichnungsbestaetigung", Culture);
            }
        }

        public static string Zeichnungsschein {
            get {
                return ResourceManager.GetString("Zeichnungsschein", Culture);
            }
        }

        public static string Zusammenschlussbilanz {
            get {
                return ResourceManager.GetString("Zusammenschlussbilanz", Culture);
            }
        }
        
        public static string Zusammenschlussvertrag {
            get {
                return ResourceManager.GetString("Zusammenschlussvertrag", Culture);
            }
        }

        public static string Zustimmungserklaerung {
            get {
                return ResourceManager.GetString("Zustimmungserklaerung", Culture);
            }
        }

        public static string Zwischenbilanz {
            get {
                return ResourceManager.GetString("Zwischenbilanz", Culture);
            }
        }

        public static string FolderExtensionName {
            get {
                return ResourceManager.GetString("FolderExtensionName", Culture);
            }
        }

        public static string AktenzeichenrueckmeldungDescription {
            get {
                return ResourceManager.GetString("AktenzeichenrueckmeldungDescription", Culture);
            }
        }
        
        public static string AktenzeichenrueckmeldungDescriptionTile {
            get {
                return ResourceManager.GetString("AktenzeichenrueckmeldungDescriptionTile", Culture);
            }
        }
        
        public static string ErvFirmenbuchRueckverkehrTypeGroupDescription {
            get {
                return ResourceManager.GetString("ErvFirmenbuchRueckverkehrTypeGroupDescription", Culture);
            }
        }

        public static string ErvFirmenbuchRueckverkehrTypeGroupDescriptionTile {
            get {
                return ResourceManager.GetString("ErvFirmenbuchRueckverkehrTypeGroupDescriptionTile", Culture);
            }
        }

        public static string SonstigerBeschlussDescription {
            get {
                return ResourceManager.GetString("SonstigerBeschlussDescription", Culture);
            }
        }
        
        public static string SonstigerBeschlussDescriptionTile {
            get {
                return ResourceManager.GetString("SonstigerBeschlussDescriptionTile", Culture);
            }
        }
        
        public static string ZahlungDescription {
            get {
                return ResourceManager.GetString("ZahlungDescription", Culture);
            }
        }

        public static string ZahlungDescriptionTile {
            get {
                return ResourceManager.GetString("ZahlungDescriptionTile", Culture);
            }
        }

        public static string AntragAllgemeineDatenAntragArtHelp {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenAntragArtHelp", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenAntragArtHelpUri {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenAntragArtHelpUri", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenAntragscodeHelp {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenAntragscodeHelp", Culture);
            }
        }

        public static string AntragAllgemeineDatenAntragscodeHelpUri {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenAntragscodeHelpUri", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenFirmenwortlautHelp {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenFirmenwortlautHelp", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenFirmenwortlautHelpUri {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenFirmenwortlautHelpUri", Culture);
            }
        }

        public static string AntragAllgemeineDatenFnHelp {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenFnHelp", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenFnHelpUri {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenFnHelpUri", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenGzHelp {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenGzHelp", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenGzHelpUri {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenGzHelpUri", Culture);
            }
        }

        public static string AntragAllgemeineDatenSitzHelp {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenSitzHelp", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenSitzHelpUri {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenSitzHelpUri", Culture);
            }
        }

        public static string FbAnhangAllgemeinArchivHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinArchivHelp", Culture);
            }
        }
        
        public static string FbAnhangAllgemeinArchivHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinArchivHelpUri", Culture);
            }
        }
        
        public static string FbAnhangAllgemeinArchivIdHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinArchivIdHelp", Culture);
            }
        }

        public static string FbAnhangAllgemeinArchivIdHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinArchivIdHelpUri", Culture);
            }
        }
        
        public static string FbAnhangAllgemeinFileHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinFileHelp", Culture);
            }
        }
        
        public static string FbAnhangAllgemeinFileHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinFileHelpUri", Culture);
            }
        }

        public static string FbAnhangAllgemeinQuelleHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinQuelleHelp", Culture);
            }
        }
        
        public static string FbAnhangAllgemeinQuelleHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinQuelleHelpUri", Culture);
            }
        }
        
        public static string FbAnhangAllgemeinTypHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinTypHelp", Culture);
            }
        }

        public static string FbAnhangAllgemeinTypHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinTypHelpUri", Culture);
            }
        }

        public static string FbBeteiligterFirmennameHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterFirmennameHelp", Culture);
            }
        }
        
        public static string FbBeteiligterFirmennameHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterFirmennameHelpUri", Culture);
            }
        }

        public static string FbBeteiligterFNrHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterFNrHelp", Culture);
            }
        }
        
        public static string FbBeteiligterFNrHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterFNrHelpUri", Culture);
            }
        }
        
        public static string FbBeteiligterGeburtsdatumHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterGeburtsdatumHelp", Culture);
            }
        }

        public static string FbBeteiligterGeburtsdatumHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterGeburtsdatumHelpUri", Culture);
            }
        }
        
        public static string FbBeteiligterNachnameHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterNachnameHelp", Culture);
            }
        }

        public static string FbBeteiligterNachnameHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterNachnameHelpUri", Culture);
            }
        }
        
        public static string FbBeteiligterPersonHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterPersonHelp", Culture);
            }
        }
        
        public static string FbBeteiligterPersonHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterPersonHelpUri", Culture);
            }
        }
        
        public static string FbBeteiligterRegisterHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterRegisterHelp", Culture);
            }
        }
        
        public static string FbBeteiligterRegisterHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterRegisterHelpUri", Culture);
            }
        }
        
        public static string FbBeteiligterRegisternummerHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterRegisternummerHelp", Culture);
            }
        }
        
        public static string FbBeteiligterRegisternummerHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterRegisternummerHelpUri", Culture);
            }
        }
        
        public static string FbBeteiligterTitelHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterTitelHelp", Culture);
            }
        }
        
        public static string FbBeteiligterTitelHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterTitelHelpUri", Culture);
            }
        }
        
        public static string FbBeteiligterVornameHelp {
            get {
                return ResourceManager.GetString("FbBeteiligterVornameHelp", Culture);
            }
        }
        
        public static string FbBeteiligterVornameHelpUri {
            get {
                return ResourceManager.GetString("FbBeteiligterVornameHelpUri", Culture);
            }
        }
        
        public static string FolderExtensionFnHelp {
            get {
                return ResourceManager.GetString("FolderExtensionFnHelp", Culture);
            }
        }
        
        public static string FolderExtensionFnHelpUri {
            get {
                return ResourceManager.GetString("FolderExtensionFnHelpUri", Culture);
            }
        }

        public static string JahresabschlussArtDerEinreichungHelp {
            get {
                return ResourceManager.GetString("JahresabschlussArtDerEinreichungHelp", Culture);
            }
        }
        
        public static string JahresabschlussArtDerEinreichungHelpUri {
            get {
                return ResourceManager.GetString("JahresabschlussArtDerEinreichungHelpUri", Culture);
            }
        }
        
        public static string JahresabschlussBilanzstichtagHelp {
            get {
                return ResourceManager.GetString("JahresabschlussBilanzstichtagHelp", Culture);
            }
        }
        
        public static string JahresabschlussBilanzstichtagHelpUri {
            get {
                return ResourceManager.GetString("JahresabschlussBilanzstichtagHelpUri", Culture);
            }
        }
        
        public static string JahresabschlussGroessenklasseHelp {
            get {
                return ResourceManager.GetString("JahresabschlussGroessenklasseHelp", Culture);
            }
        }
        
        public static string JahresabschlussGroessenklasseHelpUri {
            get {
                return ResourceManager.GetString("JahresabschlussGroessenklasseHelpUri", Culture);
            }
        }
        
        public static string KontoBezugHelp {
            get {
                return ResourceManager.GetString("KontoBezugHelp", Culture);
            }
        }
        
        public static string KontoBezugHelpUri {
            get {
                return ResourceManager.GetString("KontoBezugHelpUri", Culture);
            }
        }
        
        public static string KontoBicHelp {
            get {
                return ResourceManager.GetString("KontoBicHelp", Culture);
            }
        }
        
        public static string KontoBicHelpUri {
            get {
                return ResourceManager.GetString("KontoBicHelpUri", Culture);
            }
        }
        
        public static string KontoIbanHelp {
            get {
                return ResourceManager.GetString("KontoIbanHelp", Culture);
            }
        }
        
        public static string KontoIbanHelpUri {
            get {
                return ResourceManager.GetString("KontoIbanHelpUri", Culture);
            }
        }
        
        public static string KontoKundendatenHelp {
            get {
                return ResourceManager.GetString("KontoKundendatenHelp", Culture);
            }
        }
        
        public static string KontoKundendatenHelpUri {
            get {
                return ResourceManager.GetString("KontoKundendatenHelpUri", Culture);
            }
        }

        public static string UnterzeichnenderBeteiligterHelp {
            get {
                return ResourceManager.GetString("UnterzeichnenderBeteiligterHelp", Culture);
            }
        }
        
        public static string UnterzeichnenderBeteiligterHelpUri {
            get {
                return ResourceManager.GetString("UnterzeichnenderBeteiligterHelpUri", Culture);
            }
        }
        
        public static string UnterzeichnenderDatumUnterschriftHelp {
            get {
                return ResourceManager.GetString("UnterzeichnenderDatumUnterschriftHelp", Culture);
            }
        }
        
        public static string UnterzeichnenderDatumUnterschriftHelpUri {
            get {
                return ResourceManager.GetString("UnterzeichnenderDatumUnterschriftHelpUri", Culture);
            }
        }
        
        public static string FbAnhaengeHelp {
            get {
                return ResourceManager.GetString("FbAnhaengeHelp", Culture);
            }
        }
        
        public static string FbAnhaengeHelpUri {
            get {
                return ResourceManager.GetString("FbAnhaengeHelpUri", Culture);
            }
        }

        public static string AntragAllgemeineDatenHelp {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenHelp", Culture);
            }
        }
        
        public static string AntragAllgemeineDatenHelpUri {
            get {
                return ResourceManager.GetString("AntragAllgemeineDatenHelpUri", Culture);
            }
        }
        
        public static string JahresabschlussHelp {
            get {
                return ResourceManager.GetString("JahresabschlussHelp", Culture);
            }
        }
        
        public static string JahresabschlussHelpUri {
            get {
                return ResourceManager.GetString("JahresabschlussHelpUri", Culture);
            }
        }
        
        public static string KontoHelp {
            get {
                return ResourceManager.GetString("KontoHelp", Culture);
            }
        }
        
        public static string KontoHelpUri {
            get {
                return ResourceManager.GetString("KontoHelpUri", Culture);
            }
        }
        
        public static string UnterfertigungenHelp {
            get {
                return ResourceManager.GetString("UnterfertigungenHelp", Culture);
            }
        }
        
        public static string UnterfertigungenHelpUri {
            get {
                return ResourceManager.GetString("UnterfertigungenHelpUri", Culture);
            }
        }

        public static string UnterzeichnendeHelp {
            get {
                return ResourceManager.GetString("UnterzeichnendeHelp", Culture);
            }
        }
        
        public static string UnterzeichnendeHelpUri {
            get {
                return ResourceManager.GetString("UnterzeichnendeHelpUri", Culture);
            }
        }
        
        public static string FbSerializerV2 {
            get {
                return ResourceManager.GetString("FbSerializerV2", Culture);
            }
        }

        public static string CorporateGovernanceBericht {
            get {
                return ResourceManager.GetString("CorporateGovernanceBericht", Culture);
            }
        }
        
        public static string CorporateGovernanceBerichtKonsolidiert {
            get {
                return ResourceManager.GetString("CorporateGovernanceBerichtKonsolidiert", Culture);
            }
        }
        
        public static string ZahlungsberichtStaatlicheStellen {
            get {
                return ResourceManager.GetString("ZahlungsberichtStaatlicheStellen", Culture);
            }
        }

        public static string ZahlungsberichtStaatlicheStellenKonsolidiert {
            get {
                return ResourceManager.GetString("ZahlungsberichtStaatlicheStellenKonsolidiert", Culture);
            }
        }
        
        public static string FbSerializerV3 {
            get {
                return ResourceManager.GetString("FbSerializerV3", Culture);
            }
        }

        public static string JahresabschlussBerichtigt {
            get {
                return ResourceManager.GetString("JahresabschlussBerichtigt", Culture);
            }
        }
        
        public static string KonzernabschlussBerichtigt {
            get {
                return ResourceManager.GetString("KonzernabschlussBerichtigt", Culture);
            }
        }
        
        public static string BerichtigterJahresabschluss {
            get {
                return ResourceManager.GetString("BerichtigterJahresabschluss", Culture);
            }
        }

        public static string Mikro {
            get {
                return ResourceManager.GetString("Mikro", Culture);
            }
        }
        
        public static string FbSerializerV4 {
            get {
                return ResourceManager.GetString("FbSerializerV4", Culture);
            }
        }

        public static string AusweisAufenthaltstitel {
            get {
                return ResourceManager.GetString("AusweisAufenthaltstitel", Culture);
            }
        }

        public static string BestaetigungdesNotarsalsTreuhaender {
            get {
                return ResourceManager.GetString("BestaetigungdesNotarsalsTreuhaender", Culture);
            }
        }

        public static string MitteilungdesInsolvenzgerichts {
            get {
                return ResourceManager.GetString("MitteilungdesInsolvenzgerichts", Culture);
            }
        }

        public static string NichtfinanziellerBericht {
            get {
                return ResourceManager.GetString("NichtfinanziellerBericht", Culture);
            }
        }
        
        public static string NichtfinanziellerBerichtKonsolidiert {
            get {
                return ResourceManager.GetString("NichtfinanziellerBerichtKonsolidiert", Culture);
            }
        }
        
        public static string SonstigeAngaben {
            get {
                return ResourceManager.GetString("SonstigeAngaben", Culture);
            }
        }
        
        public static string FbSerializerV5 {
            get {
                return ResourceManager.GetString("FbSerializerV5", Culture);
            }
        }

        public static string FbSerializerV6 {
            get {
                return ResourceManager.GetString("FbSerializerV6", Culture);
            }
        }

        public static string AntragArtDerEinreichungRule {
            get {
                return ResourceManager.GetString("AntragArtDerEinreichungRule", Culture);
            }
        }
        
        public static string AntragBilanzstichtagInZukunftRule {
            get {
                return ResourceManager.GetString("AntragBilanzstichtagInZukunftRule", Culture);
            }
        }
        
        public static string AntragBilanzstichtagRule {
            get {
                return ResourceManager.GetString("AntragBilanzstichtagRule", Culture);
            }
        }

        public static string AntragChooseKindRule {
            get {
                return ResourceManager.GetString("AntragChooseKindRule", Culture);
            }
        }
        
        public static string AntragExaktAntragFBAnhangeRule {
            get {
                return ResourceManager.GetString("AntragExaktAntragFBAnhangeRule", Culture);
            }
        }
        
        public static string AntragFBAnhangeAbschlussRule {
            get {
                return ResourceManager.GetString("AntragFBAnhangeAbschlussRule", Culture);
            }
        }
        
        public static string AntragFBAnhangeRule {
            get {
                return ResourceManager.GetString("AntragFBAnhangeRule", Culture);
            }
        }
        
        public static string AntragFirmenbuchnummerRule {
            get {
                return ResourceManager.GetString("AntragFirmenbuchnummerRule", Culture);
            }
        }
        
        public static string AntragFirmenSitzRule {
            get {
                return ResourceManager.GetString("AntragFirmenSitzRule", Culture);
            }
        }
        
        public static string AntragFirmenwortlautRule {
            get {
                return ResourceManager.GetString("AntragFirmenwortlautRule", Culture);
            }
        }

        public static string AntragFRZahlFormatRule {
            get {
                return ResourceManager.GetString("AntragFRZahlFormatRule", Culture);
            }
        }
        
        public static string AntragFRZahlRule {
            get {
                return ResourceManager.GetString("AntragFRZahlRule", Culture);
            }
        }
        
        public static string AntragGroesseFBAnhangRule {
            get {
                return ResourceManager.GetString("AntragGroesseFBAnhangRule", Culture);
            }
        }

        public static string AntragGroessenklasseRule {
            get {
                return ResourceManager.GetString("AntragGroessenklasseRule", Culture);
            }
        }
        
        public static string AntragGueltigBilanzstichtagRule {
            get {
                return ResourceManager.GetString("AntragGueltigBilanzstichtagRule", Culture);
            }
        }
        
        public static string AntragInkorrekFirmenbuchnummerRule {
            get {
                return ResourceManager.GetString("AntragInkorrekFirmenbuchnummerRule", Culture);
            }
        }
        
        public static string AntragMaxAntragFBAnhangeRule {
            get {
                return ResourceManager.GetString("AntragMaxAntragFBAnhangeRule", Culture);
            }
        }

        public static string FbSerializerV7 {
            get {
                return ResourceManager.GetString("FbSerializerV7", Culture);
            }
        }

        public static string FbSerializerV8 {
            get {
                return ResourceManager.GetString("FbSerializerV8", Culture);
            }
        }

        public static string HelpActionVivaFbAntragText {
            get {
                return ResourceManager.GetString("HelpActionVivaFbAntragText", Culture);
            }
        }
        
        public static string HelpActionVivaFbAntragUri {
            get {
                return ResourceManager.GetString("HelpActionVivaFbAntragUri", Culture);
            }
        }
        
        public static string VivaFbAntrag {
            get {
                return ResourceManager.GetString("VivaFbAntrag", Culture);
            }
        }

        public static string VivaFbAntragTile {
            get {
                return ResourceManager.GetString("VivaFbAntragTile", Culture);
            }
        }

        public static string AntragFirmenDatenFirmenwortlautAnhangHelp {
            get {
                return ResourceManager.GetString("AntragFirmenDatenFirmenwortlautAnhangHelp", Culture);
            }
        }
        
        public static string AntragFirmenDatenFirmenwortlautAnhganUri {
            get {
                return ResourceManager.GetString("AntragFirmenDatenFirmenwortlautAnhganUri", Culture);
            }
        }

        public static string AntragFirmenDatenFirmenwortlautHelp {
            get {
                return ResourceManager.GetString("AntragFirmenDatenFirmenwortlautHelp", Culture);
            }
        }
        
        public static string AntragFirmenDatenFirmenwortlautUri {
            get {
                return ResourceManager.GetString("AntragFirmenDatenFirmenwortlautUri", Culture);
            }
        }
        
        public static string FirmenChooseKindRule {
            get {
                return ResourceManager.GetString("FirmenChooseKindRule", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenAntragArtHelp {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenAntragArtHelp", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenAntragArtHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenAntragArtHelpUri", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenAntragArtLabel {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenAntragArtLabel", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenFirmenArtHelp {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenFirmenArtHelp", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenFirmenArtHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenFirmenArtHelpUri", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenFirmenArtLabel {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenFirmenArtLabel", Culture);
            }
        }

        public static string VivaAntragAllgemeineDatenFirmenbuchnummerLabel {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenFirmenbuchnummerLabel", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenHelp {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenHelp", Culture);
            }
        }
        
        public static string VivaAntragAllgemeineDatenHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenHelpUri", Culture);
            }
        }

        public static string VivaAntragAllgemeineDatenViewModelHeader {
            get {
                return ResourceManager.GetString("VivaAntragAllgemeineDatenViewModelHeader", Culture);
            }
        }

        public static string VivaAntragArtAenderung {
            get {
                return ResourceManager.GetString("VivaAntragArtAenderung", Culture);
            }
        }
        
        public static string VivaAntragArtLoeschung {
            get {
                return ResourceManager.GetString("VivaAntragArtLoeschung", Culture);
            }
        }
        
        public static string VivaAntragArtNeueintragung {
            get {
                return ResourceManager.GetString("VivaAntragArtNeueintragung", Culture);
            }
        }
        
        public static string VivaAntragFirmaDatenHelp {
            get {
                return ResourceManager.GetString("VivaAntragFirmaDatenHelp", Culture);
            }
        }

        public static string VivaAntragFirmaDatenHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragFirmaDatenHelpUri", Culture);
            }
        }
        
        public static string VivaAntragFirmenDatenFirmenworklautAnhangLabel {
            get {
                return ResourceManager.GetString("VivaAntragFirmenDatenFirmenworklautAnhangLabel", Culture);
            }
        }
        
        public static string VivaAntragFirmenDatenFirmenworklautLabel {
            get {
                return ResourceManager.GetString("VivaAntragFirmenDatenFirmenworklautLabel", Culture);
            }
        }
        
        public static string VivaFirmenArtEU {
            get {
                return ResourceManager.GetString("VivaFirmenArtEU", Culture);
            }
        }
        
        public static string VivaFirmenArtGmbH {
            get {
                return ResourceManager.GetString("VivaFirmenArtGmbH", Culture);
            }
        }
        
        public static string AdresseHausnummerHelp {
            get {
                return ResourceManager.GetString("AdresseHausnummerHelp", Culture);
            }
        }
        
        public static string AdresseHausnummerHelpUri {
            get {
                return ResourceManager.GetString("AdresseHausnummerHelpUri", Culture);
            }
        }
        
        public static string AdresseHausnummerLabel {
            get {
                return ResourceManager.GetString("AdresseHausnummerLabel", Culture);
            }
        }

        public static string AdresseOrtHelp {
            get {
                return ResourceManager.GetString("AdresseOrtHelp", Culture);
            }
        }
        
        public static string AdresseOrtHelpUri {
            get {
                return ResourceManager.GetString("AdresseOrtHelpUri", Culture);
            }
        }
        
        public static string AdresseOrtLabel {
            get {
                return ResourceManager.GetString("AdresseOrtLabel", Culture);
            }
        }
        
        public static string AdressePLZObjectHelp {
            get {
                return ResourceManager.GetString("AdressePLZObjectHelp", Culture);
            }
        }
        
        public static string AdressePLZObjectHelpUri {
            get {
                return ResourceManager.GetString("AdressePLZObjectHelpUri", Culture);
            }
        }
        
        public static string AdressePLZObjectLabel {
            get {
                return ResourceManager.GetString("AdressePLZObjectLabel", Culture);
            }
        }
        
        public static string AdressePostleitzahlHelp {
            get {
                return ResourceManager.GetString("AdressePostleitzahlHelp", Culture);
            }
        }
        
        public static string AdressePostleitzahlHelpUri {
            get {
                return ResourceManager.GetString("AdressePostleitzahlHelpUri", Culture);
            }
        }
        
        public static string AdressePostleitzahlLabel {
            get {
                return ResourceManager.GetString("AdressePostleitzahlLabel", Culture);
            }
        }
        
        public static string AdresseStaatHelp {
            get {
                return ResourceManager.GetString("AdresseStaatHelp", Culture);
            }
        }
        
        public static string AdresseStaatHelpUri {
            get {
                return ResourceManager.GetString("AdresseStaatHelpUri", Culture);
            }
        }
        
        public static string AdresseStaatLabel {
            get {
                return ResourceManager.GetString("AdresseStaatLabel", Culture);
            }
        }

        public static string AdresseStiegeHelp {
            get {
                return ResourceManager.GetString("AdresseStiegeHelp", Culture);
            }
        }
        
        public static string AdresseStiegeHelpUri {
            get {
                return ResourceManager.GetString("AdresseStiegeHelpUri", Culture);
            }
        }
        
        public static string AdresseStiegeLabel {
            get {
                return ResourceManager.GetString("AdresseStiegeLabel", Culture);
            }
        }

        public static string AdresseStrasseHelp {
            get {
                return ResourceManager.GetString("AdresseStrasseHelp", Culture);
            }
        }
        
        public static string AdresseStrasseHelpUri {
            get {
                return ResourceManager.GetString("AdresseStrasseHelpUri", Culture);
            }
        }
        
        public static string AdresseStrasseLabel {
            get {
                return ResourceManager.GetString("AdresseStrasseLabel", Culture);
            }
        }

        public static string AdresseTuerHelp {
            get {
                return ResourceManager.GetString("AdresseTuerHelp", Culture);
            }
        }
        
        public static string AdresseTuerHelpUri {
            get {
                return ResourceManager.GetString("AdresseTuerHelpUri", Culture);
            }
        }
        
        public static string AdresseTuerLabel {
            get {
                return ResourceManager.GetString("AdresseTuerLabel", Culture);
            }
        }

        public static string AdresseZustellanweisungHelp {
            get {
                return ResourceManager.GetString("AdresseZustellanweisungHelp", Culture);
            }
        }
        
        public static string AdresseZustellanweisungHelpUri {
            get {
                return ResourceManager.GetString("AdresseZustellanweisungHelpUri", Culture);
            }
        }
        
        public static string AdresseZustellanweisungLabel {
            get {
                return ResourceManager.GetString("AdresseZustellanweisungLabel", Culture);
            }
        }
        
        public static string AntragFirmenDatenGeschaeftszweigHelp {
            get {
                return ResourceManager.GetString("AntragFirmenDatenGeschaeftszweigHelp", Culture);
            }
        }

        public static string AntragFirmenDatenGeschaeftszweigUri {
            get {
                return ResourceManager.GetString("AntragFirmenDatenGeschaeftszweigUri", Culture);
            }
        }

        public static string AntragFirmenDatenHomepageHelp {
            get {
                return ResourceManager.GetString("AntragFirmenDatenHomepageHelp", Culture);
            }
        }
        
        public static string AntragFirmenDatenHomepageHelpUri {
            get {
                return ResourceManager.GetString("AntragFirmenDatenHomepageHelpUri", Culture);
            }
        }
        
        public static string AntragFirmenDatenHomepageLabel {
            get {
                return ResourceManager.GetString("AntragFirmenDatenHomepageLabel", Culture);
            }
        }
        
        public static string AntragFirmenDatenSitzHelp {
            get {
                return ResourceManager.GetString("AntragFirmenDatenSitzHelp", Culture);
            }
        }
        
        public static string AntragFirmenDatenSitzHelpUri {
            get {
                return ResourceManager.GetString("AntragFirmenDatenSitzHelpUri", Culture);
            }
        }
        
        public static string AntragFirmenDatenSitzLabel {
            get {
                return ResourceManager.GetString("AntragFirmenDatenSitzLabel", Culture);
            }
        }
        
        public static string AntragSachverhaltHelp {
            get {
                return ResourceManager.GetString("AntragSachverhaltHelp", Culture);
            }
        }
        
        public static string AntragSachverhaltUri {
            get {
                return ResourceManager.GetString("AntragSachverhaltUri", Culture);
            }
        }

        public static string FirmenwortlautRequiredRule {
            get {
                return ResourceManager.GetString("FirmenwortlautRequiredRule", Culture);
            }
        }
        
        public static string FirmenwortlautToLongLineRule {
            get {
                return ResourceManager.GetString("FirmenwortlautToLongLineRule", Culture);
            }
        }
        
        public static string FirmenwortlautToManyLinesRule {
            get {
                return ResourceManager.GetString("FirmenwortlautToManyLinesRule", Culture);
            }
        }
        
        public static string GeschaeftszweigToLongLineRule {
            get {
                return ResourceManager.GetString("GeschaeftszweigToLongLineRule", Culture);
            }
        }
        
        public static string GeschaeftszweigToManyLinesRule {
            get {
                return ResourceManager.GetString("GeschaeftszweigToManyLinesRule", Culture);
            }
        }
        
        public static string SachverhaltToLongLineRule {
            get {
                return ResourceManager.GetString("SachverhaltToLongLineRule", Culture);
            }
        }
        
        public static string VivaAdresseHausnummerRequiredRule {
            get {
                return ResourceManager.GetString("VivaAdresseHausnummerRequiredRule", Culture);
            }
        }
        
        public static string VivaAdresseHausnummerToLongRule {
            get {
                return ResourceManager.GetString("VivaAdresseHausnummerToLongRule", Culture);
            }
        }
        
        public static string VivaAdresseHelp {
            get {
                return ResourceManager.GetString("VivaAdresseHelp", Culture);
            }
        }
        
        public static string VivaAdresseOrtRequiredRule {
            get {
                return ResourceManager.GetString("VivaAdresseOrtRequiredRule", Culture);
            }
        }
        
        public static string VivaAdresseOrtToLongRule {
            get {
                return ResourceManager.GetString("VivaAdresseOrtToLongRule", Culture);
            }
        }
        
        public static string VivaAdressePLZOrtRequiredRule {
            get {
                return ResourceManager.GetString("VivaAdressePLZOrtRequiredRule", Culture);
            }
        }
        
        public static string VivaAdressePostleitzahlRequiredRule {
            get {
                return ResourceManager.GetString("VivaAdressePostleitzahlRequiredRule", Culture);
            }
        }
        
        public static string VivaAdressePostleitzahlToLongRule {
            get {
                return ResourceManager.GetString("VivaAdressePostleitzahlToLongRule", Culture);
            }
        }
        
        public static string VivaAdressepUri {
            get {
                return ResourceManager.GetString("VivaAdressepUri", Culture);
            }
        }
        
        public static string VivaAdresseStaatRequiredRule {
            get {
                return ResourceManager.GetString("VivaAdresseStaatRequiredRule", Culture);
            }
        }
        
        public static string VivaAdresseStiegeLengthRule {
            get {
                return ResourceManager.GetString("VivaAdresseStiegeLengthRule", Culture);
            }
        }
        
        public static string VivaAdresseStrasseRequiredRule {
            get {
                return ResourceManager.GetString("VivaAdresseStrasseRequiredRule", Culture);
            }
        }

        public static string VivaAdresseStrasseToLongRule {
            get {
                return ResourceManager.GetString("VivaAdresseStrasseToLongRule", Culture);
            }
        }
        
        public static string VivaAdresseTuerLengthRule {
            get {
                return ResourceManager.GetString("VivaAdresseTuerLengthRule", Culture);
            }
        }

        public static string VivaAdresseZustellanweisungLengthRule {
            get {
                return ResourceManager.GetString("VivaAdresseZustellanweisungLengthRule", Culture);
            }
        }
        
        public static string VivaAntragFirmenDatenGeschaeftszweigLabel {
            get {
                return ResourceManager.GetString("VivaAntragFirmenDatenGeschaeftszweigLabel", Culture);
            }
        }
        
        public static string VivaAntragKapitalBetragHelp {
            get {
                return ResourceManager.GetString("VivaAntragKapitalBetragHelp", Culture);
            }
        }
        
        public static string VivaAntragKapitalBetragHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragKapitalBetragHelpUri", Culture);
            }
        }
        
        public static string VivaAntragKapitalHelp {
            get {
                return ResourceManager.GetString("VivaAntragKapitalHelp", Culture);
            }
        }
        
        public static string VivaAntragKapitalHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragKapitalHelpUri", Culture);
            }
        }
        
        public static string VivaAntragKapitalLabel {
            get {
                return ResourceManager.GetString("VivaAntragKapitalLabel", Culture);
            }
        }
        
        public static string VivaAntragKapitalPrivilegHelp {
            get {
                return ResourceManager.GetString("VivaAntragKapitalPrivilegHelp", Culture);
            }
        }
        
        public static string VivaAntragKapitalPrivilegHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragKapitalPrivilegHelpUri", Culture);
            }
        }
        
        public static string VivaAntragKapitalPrivilegLabel {
            get {
                return ResourceManager.GetString("VivaAntragKapitalPrivilegLabel", Culture);
            }
        }

        public static string VivaAntragKapitalWaehrungHelp {
            get {
                return ResourceManager.GetString("VivaAntragKapitalWaehrungHelp", Culture);
            }
        }
        
        public static string VivaAntragKapitalWaehrungHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragKapitalWaehrungHelpUri", Culture);
            }
        }
        
        public static string VivaAntragKapitalWaehrungLabel {
            get {
                return ResourceManager.GetString("VivaAntragKapitalWaehrungLabel", Culture);
            }
        }
        
        public static string VivaAntragSachverhaltHelp {
            get {
                return ResourceManager.GetString("VivaAntragSachverhaltHelp", Culture);
            }
        }
        
        public static string VivaAntragSachverhaltHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragSachverhaltHelpUri", Culture);
            }
        }

        public static string VivaAntragSachverhaltLabel {
            get {
                return ResourceManager.GetString("VivaAntragSachverhaltLabel", Culture);
            }
        }
        
        public static string AntragDauerAngegebenHelp {
            get {
                return ResourceManager.GetString("AntragDauerAngegebenHelp", Culture);
            }
        }
        
        public static string AntragDauerAngegebenHelpUri {
            get {
                return ResourceManager.GetString("AntragDauerAngegebenHelpUri", Culture);
            }
        }

        public static string AntragDauerAngegebenLabel {
            get {
                return ResourceManager.GetString("AntragDauerAngegebenLabel", Culture);
            }
        }
        
        public static string AntragDauerBisHelp {
            get {
                return ResourceManager.GetString("AntragDauerBisHelp", Culture);
            }
        }
        
        public static string AntragDauerBisHelpUri {
            get {
                return ResourceManager.GetString("AntragDauerBisHelpUri", Culture);
            }
        }
        
        public static string AntragDauerBisLabel {
            get {
                return ResourceManager.GetString("AntragDauerBisLabel", Culture);
            }
        }
        
        public static string AntragDauerMitEintragungHelp {
            get {
                return ResourceManager.GetString("AntragDauerMitEintragungHelp", Culture);
            }
        }
        
        public static string AntragDauerMitEintragungHelpUri {
            get {
                return ResourceManager.GetString("AntragDauerMitEintragungHelpUri", Culture);
            }
        }
        
        public static string AntragDauerMitEintragungLabel {
            get {
                return ResourceManager.GetString("AntragDauerMitEintragungLabel", Culture);
            }
        }
        
        public static string AntragDauerTextHelp {
            get {
                return ResourceManager.GetString("AntragDauerTextHelp", Culture);
            }
        }
        
        public static string AntragDauerTextHelpUri {
            get {
                return ResourceManager.GetString("AntragDauerTextHelpUri", Culture);
            }
        }
        
        public static string AntragDauerVonHelp {
            get {
                return ResourceManager.GetString("AntragDauerVonHelp", Culture);
            }
        }
        
        public static string AntragDauerVonHelpUri {
            get {
                return ResourceManager.GetString("AntragDauerVonHelpUri", Culture);
            }
        }
        
        public static string DauerBisRequiredRule {
            get {
                return ResourceManager.GetString("DauerBisRequiredRule", Culture);
            }
        }
        
        public static string DauertTextToLongLineRule {
            get {
                return ResourceManager.GetString("DauertTextToLongLineRule", Culture);
            }
        }
        
        public static string DauertTextToManyLinesRule {
            get {
                return ResourceManager.GetString("DauertTextToManyLinesRule", Culture);
            }
        }

        public static string DauerVonRequiredRule {
            get {
                return ResourceManager.GetString("DauerVonRequiredRule", Culture);
            }
        }

        public static string VivaAntragDauerHelp {
            get {
                return ResourceManager.GetString("VivaAntragDauerHelp", Culture);
            }
        }
        
        public static string VivaAntragDauerHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragDauerHelpUri", Culture);
            }
        }
        
        public static string VivaAntragDauerTextLabel {
            get {
                return ResourceManager.GetString("VivaAntragDauerTextLabel", Culture);
            }
        }
        
        public static string VivaAntragDauerVonLabel {
            get {
                return ResourceManager.GetString("VivaAntragDauerVonLabel", Culture);
            }
        }
        
        public static string AntragDatenBilanzStichtagHelp {
            get {
                return ResourceManager.GetString("AntragDatenBilanzStichtagHelp", Culture);
            }
        }
        
        public static string AntragDatenBilanzStichtagHelpUri {
            get {
                return ResourceManager.GetString("AntragDatenBilanzStichtagHelpUri", Culture);
            }
        }
        
        public static string AntragDatenBilanzStichtagLabel {
            get {
                return ResourceManager.GetString("AntragDatenBilanzStichtagLabel", Culture);
            }
        }
        
        public static string AntragDatenJahresAbschlussHelp {
            get {
                return ResourceManager.GetString("AntragDatenJahresAbschlussHelp", Culture);
            }
        }
        
        public static string AntragDatenJahresAbschlussHelpUri {
            get {
                return ResourceManager.GetString("AntragDatenJahresAbschlussHelpUri", Culture);
            }
        }
        
        public static string AntragDatenKonzernAbschlussHelp {
            get {
                return ResourceManager.GetString("AntragDatenKonzernAbschlussHelp", Culture);
            }
        }

        public static string AntragDatenKonzernAbschlussHelpUri {
            get {
                return ResourceManager.GetString("AntragDatenKonzernAbschlussHelpUri", Culture);
            }
        }
        
        public static string AntragDatenKonzernstichtagHelp {
            get {
                return ResourceManager.GetString("AntragDatenKonzernstichtagHelp", Culture);
            }
        }
        
        public static string AntragDatenKonzernstichtagHelpUri {
            get {
                return ResourceManager.GetString("AntragDatenKonzernstichtagHelpUri", Culture);
            }
        }
        
        public static string AntragDatenKonzernstichtagLabel {
            get {
                return ResourceManager.GetString("AntragDatenKonzernstichtagLabel", Culture);
            }
        }
        
        public static string BilanzStichtagWrongFormatRule {
            get {
                return ResourceManager.GetString("BilanzStichtagWrongFormatRule", Culture);
            }
        }
        
        public static string KapitalRequiredRule {
            get {
                return ResourceManager.GetString("KapitalRequiredRule", Culture);
            }
        }
        
        public static string KapitalWaehrungRequiredRule {
            get {
                return ResourceManager.GetString("KapitalWaehrungRequiredRule", Culture);
            }
        }
        
        public static string KonzernStichtagWrongFormatRule {
            get {
                return ResourceManager.GetString("KonzernStichtagWrongFormatRule", Culture);
            }
        }
        
        public static string VivaAntragDatenJahresAbschlussLabel {
            get {
                return ResourceManager.GetString("VivaAntragDatenJahresAbschlussLabel", Culture);
            }
        }
        
        public static string VivaAntragDatenKonzernAbschlussLabel {
            get {
                return ResourceManager.GetString("VivaAntragDatenKonzernAbschlussLabel", Culture);
            }
        }
        
        public static string VivaAntragnHelp {
            get {
                return ResourceManager.GetString("VivaAntragnHelp", Culture);
            }
        }

        public static string VivaAntragnHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragnHelpUri", Culture);
            }
        }
        
        public static string AntragArtDerBekanntmachungHelp {
            get {
                return ResourceManager.GetString("AntragArtDerBekanntmachungHelp", Culture);
            }
        }
        
        public static string AntragSonstigeBestimmungenHelp {
            get {
                return ResourceManager.GetString("AntragSonstigeBestimmungenHelp", Culture);
            }
        }
        
        public static string AntragSonstigeBestimmungenHelpUri {
            get {
                return ResourceManager.GetString("AntragSonstigeBestimmungenHelpUri", Culture);
            }
        }
        
        public static string AntragVertretungsbefugnisHelp {
            get {
                return ResourceManager.GetString("AntragVertretungsbefugnisHelp", Culture);
            }
        }
        
        public static string AntragVertretungsbefugnisHelpUri {
            get {
                return ResourceManager.GetString("AntragVertretungsbefugnisHelpUri", Culture);
            }
        }
        
        public static string ArtDerBekanntmachungToLongLineRule {
            get {
                return ResourceManager.GetString("ArtDerBekanntmachungToLongLineRule", Culture);
            }
        }
        
        public static string ArtDerBekanntmachungToManyLinesRule {
            get {
                return ResourceManager.GetString("ArtDerBekanntmachungToManyLinesRule", Culture);
            }
        }
        
        public static string SonstigeBestimmungenToLongLineRule {
            get {
                return ResourceManager.GetString("SonstigeBestimmungenToLongLineRule", Culture);
            }
        }
        
        public static string SonstigeBestimmungenToManyLinesRule {
            get {
                return ResourceManager.GetString("SonstigeBestimmungenToManyLinesRule", Culture);
            }
        }
        
        public static string VertretungsbefugnisToLongLineRule {
            get {
                return ResourceManager.GetString("VertretungsbefugnisToLongLineRule", Culture);
            }
        }
        
        public static string VertretungsbefugnisToManyLinesRule {
            get {
                return ResourceManager.GetString("VertretungsbefugnisToManyLinesRule", Culture);
            }
        }
        
        public static string VivaAntragArtDerBekanntmachungLabel {
            get {
                return ResourceManager.GetString("VivaAntragArtDerBekanntmachungLabel", Culture);
            }
        }
        
        public static string VivaAntragDetailsHelp {
            get {
                return ResourceManager.GetString("VivaAntragDetailsHelp", Culture);
            }
        }

        public static string VivaAntragDetailsHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragDetailsHelpUri", Culture);
            }
        }
        
        public static string VivaAntragSonstigeBestimmungenLabel {
            get {
                return ResourceManager.GetString("VivaAntragSonstigeBestimmungenLabel", Culture);
            }
        }
        
        public static string VivaAntragVertretungsbefugnisLabel {
            get {
                return ResourceManager.GetString("VivaAntragVertretungsbefugnisLabel", Culture);
            }
        }
        
        public static string AntragArtDerBekanntmachungHelpUri {
            get {
                return ResourceManager.GetString("AntragArtDerBekanntmachungHelpUri", Culture);
            }
        }

        public static string FbVivaPersonHelp {
            get {
                return ResourceManager.GetString("FbVivaPersonHelp", Culture);
            }
        }

        public static string FbVivaPersonHelpUri {
            get {
                return ResourceManager.GetString("FbVivaPersonHelpUri", Culture);
            }
        }
        
        public static string FbVivaPersonLabel {
            get {
                return ResourceManager.GetString("FbVivaPersonLabel", Culture);
            }
        }
        
        public static string VivaAntragPersonenHelp {
            get {
                return ResourceManager.GetString("VivaAntragPersonenHelp", Culture);
            }
        }
        
        public static string VivaAntragPersonenHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragPersonenHelpUri", Culture);
            }
        }
        
        public static string VivaAntragJuristischePersonHelp {
            get {
                return ResourceManager.GetString("VivaAntragJuristischePersonHelp", Culture);
            }
        }

        public static string VivaAntragJuristischePersonHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragJuristischePersonHelpUri", Culture);
            }
        }
        
        public static string VivaAntragJuristischePersonLabel {
            get {
                return ResourceManager.GetString("VivaAntragJuristischePersonLabel", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischeFirmenbuchnummerHelp {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischeFirmenbuchnummerHelp", Culture);
            }
        }

        public static string VivaPersonAuslaendischeFirmenbuchnummerHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischeFirmenbuchnummerHelpUri", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischeFirmenbuchnummerLabel {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischeFirmenbuchnummerLabel", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischeRechtsformHelp {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischeRechtsformHelp", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischeRechtsformHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischeRechtsformHelpUri", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischeRechtsformLabel {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischeRechtsformLabel", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischesHandelsgerichtHelp {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischesHandelsgerichtHelp", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischesHandelsgerichtHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischesHandelsgerichtHelpUri", Culture);
            }
        }
        
        public static string VivaPersonAuslaendischesHandelsgerichtLabel {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendischesHandelsgerichtLabel", Culture);
            }
        }
        
        public static string VivaPersonAuslaendlischerSitzHelp {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendlischerSitzHelp", Culture);
            }
        }
        
        public static string VivaPersonAuslaendlischerSitzHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendlischerSitzHelpUri", Culture);
            }
        }
        
        public static string VivaPersonAuslaendlischerSitzLabel {
            get {
                return ResourceManager.GetString("VivaPersonAuslaendlischerSitzLabel", Culture);
            }
        }
        
        public static string VivaPersonFirmenbuchnummerHelp {
            get {
                return ResourceManager.GetString("VivaPersonFirmenbuchnummerHelp", Culture);
            }
        }
        
        public static string VivaPersonFirmenbuchnummerHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonFirmenbuchnummerHelpUri", Culture);
            }
        }
        
        public static string VivaPersonFirmenbuchnummerLabel {
            get {
                return ResourceManager.GetString("VivaPersonFirmenbuchnummerLabel", Culture);
            }
        }

        public static string VivaPersonBezeichnungHelp {
            get {
                return ResourceManager.GetString("VivaPersonBezeichnungHelp", Culture);
            }
        }
        
        public static string VivaPersonBezeichnungHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonBezeichnungHelpUri", Culture);
            }
        }
        
        public static string VivaPersonBezeichnungLabel {
            get {
                return ResourceManager.GetString("VivaPersonBezeichnungLabel", Culture);
            }
        }
        
        public static string VivaPersonGeburtsdatumHelp {
            get {
                return ResourceManager.GetString("VivaPersonGeburtsdatumHelp", Culture);
            }
        }
        
        public static string VivaPersonGeburtsdatumHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonGeburtsdatumHelpUri", Culture);
            }
        }
        
        public static string VivaPersonGeburtsdatumLabel {
            get {
                return ResourceManager.GetString("VivaPersonGeburtsdatumLabel", Culture);
            }
        }
        
        public static string VivaPersonNachnameHelp {
            get {
                return ResourceManager.GetString("VivaPersonNachnameHelp", Culture);
            }
        }
        
        public static string VivaPersonNachnameHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonNachnameHelpUri", Culture);
            }
        }
        
        public static string VivaPersonNachnameLabel {
            get {
                return ResourceManager.GetString("VivaPersonNachnameLabel", Culture);
            }
        }
        
        public static string VivaPersonTitelHelp {
            get {
                return ResourceManager.GetString("VivaPersonTitelHelp", Culture);
            }
        }

        public static string VivaPersonTitelHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonTitelHelpUri", Culture);
            }
        }
        
        public static string VivaPersonTitelLabel {
            get {
                return ResourceManager.GetString("VivaPersonTitelLabel", Culture);
            }
        }

        public static string VivaPersonTitelNachHelp {
            get {
                return ResourceManager.GetString("VivaPersonTitelNachHelp", Culture);
            }
        }
        
        public static string VivaPersonTitelNachHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonTitelNachHelpUri", Culture);
            }
        }
        
        public static string VivaPersonTitelNachLabel {
            get {
                return ResourceManager.GetString("VivaPersonTitelNachLabel", Culture);
            }
        }
        
        public static string VivaPersonVornameHelp {
            get {
                return ResourceManager.GetString("VivaPersonVornameHelp", Culture);
            }
        }
        
        public static string VivaPersonVornameHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonVornameHelpUri", Culture);
            }
        }
        
        public static string VivaPersonVornameLabel {
            get {
                return ResourceManager.GetString("VivaPersonVornameLabel", Culture);
            }
        }
        
        public static string AuslaendischeFirmenbuchnummerRequiredRule {
            get {
                return ResourceManager.GetString("AuslaendischeFirmenbuchnummerRequiredRule", Culture);
            }
        }
        
        public static string AuslaendischeHandelsgerichtRequiredRule {
            get {
                return ResourceManager.GetString("AuslaendischeHandelsgerichtRequiredRule", Culture);
            }
        }
        
        public static string AuslaendischeRechtsformRequiredRule {
            get {
                return ResourceManager.GetString("AuslaendischeRechtsformRequiredRule", Culture);
            }
        }
        
        public static string AuslaendischesFirmenbuchnummerToLongRule {
            get {
                return ResourceManager.GetString("AuslaendischesFirmenbuchnummerToLongRule", Culture);
            }
        }
        
        public static string AuslaendischesHandelsgerichtToLongLineRule {
            get {
                return ResourceManager.GetString("AuslaendischesHandelsgerichtToLongLineRule", Culture);
            }
        }
        
        public static string AuslaendischesHandelsgerichtToManyLinesRule {
            get {
                return ResourceManager.GetString("AuslaendischesHandelsgerichtToManyLinesRule", Culture);
            }
        }
        
        public static string AuslaendischeSitzRequiredRule {
            get {
                return ResourceManager.GetString("AuslaendischeSitzRequiredRule", Culture);
            }
        }
        
        public static string AuslaendischeSitzToLongRule {
            get {
                return ResourceManager.GetString("AuslaendischeSitzToLongRule", Culture);
            }
        }
        
        public static string BezeichnungRequiredRule {
            get {
                return ResourceManager.GetString("BezeichnungRequiredRule", Culture);
            }
        }
        
        public static string BezeichnungToLongLineRule {
            get {
                return ResourceManager.GetString("BezeichnungToLongLineRule", Culture);
            }
        }
        
        public static string BezeichnungToManyLinesRule {
            get {
                return ResourceManager.GetString("BezeichnungToManyLinesRule", Culture);
            }
        }
        
        public static string GeburtsdatumRequiredRule {
            get {
                return ResourceManager.GetString("GeburtsdatumRequiredRule", Culture);
            }
        }
        
        public static string GeburtsdatumToEarlyRule {
            get {
                return ResourceManager.GetString("GeburtsdatumToEarlyRule", Culture);
            }
        }
        
        public static string NachnameRequiredRule {
            get {
                return ResourceManager.GetString("NachnameRequiredRule", Culture);
            }
        }
        
        public static string VornameRequiredRule {
            get {
                return ResourceManager.GetString("VornameRequiredRule", Culture);
            }
        }
        
        public static string VivaAntragFunktionHelp {
            get {
                return ResourceManager.GetString("VivaAntragFunktionHelp", Culture);
            }
        }
        
        public static string VivaAntragFunktionHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragFunktionHelpUri", Culture);
            }
        }
        
        public static string VivaAntragFunktionLabel {
            get {
                return ResourceManager.GetString("VivaAntragFunktionLabel", Culture);
            }
        }
        
        public static string VivaFunktionAB {
            get {
                return ResourceManager.GetString("VivaFunktionAB", Culture);
            }
        }
        
        public static string VivaFunktionAM {
            get {
                return ResourceManager.GetString("VivaFunktionAM", Culture);
            }
        }
        
        public static string VivaFunktionAU {
            get {
                return ResourceManager.GetString("VivaFunktionAU", Culture);
            }
        }
        
        public static string VivaFunktionBW {
            get {
                return ResourceManager.GetString("VivaFunktionBW", Culture);
            }
        }
        
        public static string VivaFunktionEV {
            get {
                return ResourceManager.GetString("VivaFunktionEV", Culture);
            }
        }
        
        public static string VivaFunktionEW {
            get {
                return ResourceManager.GetString("VivaFunktionEW", Culture);
            }
        }
        
        public static string VivaFunktionGF {
            get {
                return ResourceManager.GetString("VivaFunktionGF", Culture);
            }
        }
        
        public static string VivaFunktionGS {
            get {
                return ResourceManager.GetString("VivaFunktionGS", Culture);
            }
        }
        
        public static string VivaFunktionGV {
            get {
                return ResourceManager.GetString("VivaFunktionGV", Culture);
            }
        }
        
        public static string VivaFunktionIN {
            get {
                return ResourceManager.GetString("VivaFunktionIN", Culture);
            }
        }
        
        public static string VivaFunktionIW {
            get {
                return ResourceManager.GetString("VivaFunktionIW", Culture);
            }
        }
        
        public static string VivaFunktionKK {
            get {
                return ResourceManager.GetString("VivaFunktionKK", Culture);
            }
        }
        
        public static string VivaFunktionMW {
            get {
                return ResourceManager.GetString("VivaFunktionMW", Culture);
            }
        }
        
        public static string VivaFunktionPA {
            get {
                return ResourceManager.GetString("VivaFunktionPA", Culture);
            }
        }

        public static string VivaFunktionPersonHelp {
            get {
                return ResourceManager.GetString("VivaFunktionPersonHelp", Culture);
            }
        }
        
        public static string VivaFunktionPersonHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionPersonHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionPersonLabel {
            get {
                return ResourceManager.GetString("VivaFunktionPersonLabel", Culture);
            }
        }
        
        public static string VivaFunktionPR {
            get {
                return ResourceManager.GetString("VivaFunktionPR", Culture);
            }
        }
        
        public static string VivaFunktionRK {
            get {
                return ResourceManager.GetString("VivaFunktionRK", Culture);
            }
        }
        
        public static string VivaFunktionSR {
            get {
                return ResourceManager.GetString("VivaFunktionSR", Culture);
            }
        }
        
        public static string VivaFunktionSW {
            get {
                return ResourceManager.GetString("VivaFunktionSW", Culture);
            }
        }
        
        public static string VivaFunktionTR {
            get {
                return ResourceManager.GetString("VivaFunktionTR", Culture);
            }
        }
        
        public static string VivaFunktionVN {
            get {
                return ResourceManager.GetString("VivaFunktionVN", Culture);
            }
        }
        
        public static string VivaFunktionVW {
            get {
                return ResourceManager.GetString("VivaFunktionVW", Culture);
            }
        }
        
        public static string VivaFunktionZW {
            get {
                return ResourceManager.GetString("VivaFunktionZW", Culture);
            }
        }
        
        public static string VertretungsartE {
            get {
                return ResourceManager.GetString("VertretungsartE", Culture);
            }
        }
        
        public static string VertretungsartG {
            get {
                return ResourceManager.GetString("VertretungsartG", Culture);
            }
        }
        
        public static string VertretungsartX {
            get {
                return ResourceManager.GetString("VertretungsartX", Culture);
            }
        }
        
        public static string VivaAntragFunktionenHelp {
            get {
                return ResourceManager.GetString("VivaAntragFunktionenHelp", Culture);
            }
        }
        
        public static string VivaAntragFunktionenHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragFunktionenHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionVertretungsartHelp {
            get {
                return ResourceManager.GetString("VivaFunktionVertretungsartHelp", Culture);
            }
        }
        
        public static string VivaFunktionVertretungsartHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionVertretungsartHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionVertretungsartLabel {
            get {
                return ResourceManager.GetString("VivaFunktionVertretungsartLabel", Culture);
            }
        }
        
        public static string BezugspersonRequiredRule {
            get {
                return ResourceManager.GetString("BezugspersonRequiredRule", Culture);
            }
        }
        
        public static string EinbezahltRequiredRule {
            get {
                return ResourceManager.GetString("EinbezahltRequiredRule", Culture);
            }
        }
        
        public static string FunktionRequiredRule {
            get {
                return ResourceManager.GetString("FunktionRequiredRule", Culture);
            }
        }
        
        public static string FunktionVonRequiredRule {
            get {
                return ResourceManager.GetString("FunktionVonRequiredRule", Culture);
            }
        }
        
        public static string PersonRequiredRule {
            get {
                return ResourceManager.GetString("PersonRequiredRule", Culture);
            }
        }
        
        public static string VertretungsartRequiredRule {
            get {
                return ResourceManager.GetString("VertretungsartRequiredRule", Culture);
            }
        }
        
        public static string VertretungstextToLongLineRule {
            get {
                return ResourceManager.GetString("VertretungstextToLongLineRule", Culture);
            }
        }
        
        public static string VertretungstextToManyLinesRule {
            get {
                return ResourceManager.GetString("VertretungstextToManyLinesRule", Culture);
            }
        }
        
        public static string VivaFunktionBezugPersonHelp {
            get {
                return ResourceManager.GetString("VivaFunktionBezugPersonHelp", Culture);
            }
        }
        
        public static string VivaFunktionBezugPersonHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionBezugPersonHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionBezugPersonLabel {
            get {
                return ResourceManager.GetString("VivaFunktionBezugPersonLabel", Culture);
            }
        }
        
        public static string VivaFunktionBisHelp {
            get {
                return ResourceManager.GetString("VivaFunktionBisHelp", Culture);
            }
        }
        
        public static string VivaFunktionBisHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionBisHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionBisLabel {
            get {
                return ResourceManager.GetString("VivaFunktionBisLabel", Culture);
            }
        }

        public static string VivaFunktionEinbezahltHelp {
            get {
                return ResourceManager.GetString("VivaFunktionEinbezahltHelp", Culture);
            }
        }
        
        public static string VivaFunktionEinbezahltHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionEinbezahltHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionEinbezahltLabel {
            get {
                return ResourceManager.GetString("VivaFunktionEinbezahltLabel", Culture);
            }
        }
        
        public static string VivaFunktionEinbezahlWaehrungHelp {
            get {
                return ResourceManager.GetString("VivaFunktionEinbezahlWaehrungHelp", Culture);
            }
        }

        public static string VivaFunktionEinbezahlWaehrungHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionEinbezahlWaehrungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionEinbezahlWaehrungLabel {
            get {
                return ResourceManager.GetString("VivaFunktionEinbezahlWaehrungLabel", Culture);
            }
        }
        
        public static string VivaFunktionGruendungsprivilegHelp {
            get {
                return ResourceManager.GetString("VivaFunktionGruendungsprivilegHelp", Culture);
            }
        }
        
        public static string VivaFunktionGruendungsprivilegHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionGruendungsprivilegHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionGruendungsprivilegLabel {
            get {
                return ResourceManager.GetString("VivaFunktionGruendungsprivilegLabel", Culture);
            }
        }

        public static string VivaFunktionGruendungsprivilegWaehrungHelp {
            get {
                return ResourceManager.GetString("VivaFunktionGruendungsprivilegWaehrungHelp", Culture);
            }
        }
        
        public static string VivaFunktionGruendungsprivilegWaehrungHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionGruendungsprivilegWaehrungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionGruendungsprivilegWaehrungLabel {
            get {
                return ResourceManager.GetString("VivaFunktionGruendungsprivilegWaehrungLabel", Culture);
            }
        }
        
        public static string VivaFunktionKapitalHelp {
            get {
                return ResourceManager.GetString("VivaFunktionKapitalHelp", Culture);
            }
        }
        
        public static string VivaFunktionKapitalHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionKapitalHelpUri", Culture);
            }
        }

        public static string VivaFunktionKapitalLabel {
            get {
                return ResourceManager.GetString("VivaFunktionKapitalLabel", Culture);
            }
        }
        
        public static string VivaFunktionKapitalWaehrungHelp {
            get {
                return ResourceManager.GetString("VivaFunktionKapitalWaehrungHelp", Culture);
            }
        }
        
        public static string VivaFunktionKapitalWaehrungHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionKapitalWaehrungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionKapitalWaehrungLabel {
            get {
                return ResourceManager.GetString("VivaFunktionKapitalWaehrungLabel", Culture);
            }
        }
        
        public static string VivaFunktionMitEintragungHelp {
            get {
                return ResourceManager.GetString("VivaFunktionMitEintragungHelp", Culture);
            }
        }

        public static string VivaFunktionMitEintragungHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionMitEintragungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionMitEintragungLabel {
            get {
                return ResourceManager.GetString("VivaFunktionMitEintragungLabel", Culture);
            }
        }
        
        public static string VivaFunktionVertretungHelp {
            get {
                return ResourceManager.GetString("VivaFunktionVertretungHelp", Culture);
            }
        }
        
        public static string VivaFunktionVertretungHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionVertretungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionVertretungLabel {
            get {
                return ResourceManager.GetString("VivaFunktionVertretungLabel", Culture);
            }
        }
        
        public static string VivaFunktionVonHelp {
            get {
                return ResourceManager.GetString("VivaFunktionVonHelp", Culture);
            }
        }
        
        public static string VivaFunktionVonHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionVonHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionVonLabel {
            get {
                return ResourceManager.GetString("VivaFunktionVonLabel", Culture);
            }
        }

        public static string VivaFunktionZusatzVertretungHelp {
            get {
                return ResourceManager.GetString("VivaFunktionZusatzVertretungHelp", Culture);
            }
        }
        
        public static string VivaFunktionZusatzVertretungHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionZusatzVertretungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionZusatzVertretungLabel {
            get {
                return ResourceManager.GetString("VivaFunktionZusatzVertretungLabel", Culture);
            }
        }
        
        public static string GeschaeftszweigeRequiredRule {
            get {
                return ResourceManager.GetString("GeschaeftszweigeRequiredRule", Culture);
            }
        }
        
        public static string GeschaeftszweigeToLongLineRule {
            get {
                return ResourceManager.GetString("GeschaeftszweigeToLongLineRule", Culture);
            }
        }
        
        public static string GeschaeftszweigeToManyLinesRule {
            get {
                return ResourceManager.GetString("GeschaeftszweigeToManyLinesRule", Culture);
            }
        }
        
        public static string VivaAntragZweigniederlassungHelp {
            get {
                return ResourceManager.GetString("VivaAntragZweigniederlassungHelp", Culture);
            }
        }
        
        public static string VivaAntragZweigniederlassungHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragZweigniederlassungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionZweigniederlassungHelp {
            get {
                return ResourceManager.GetString("VivaFunktionZweigniederlassungHelp", Culture);
            }
        }

        public static string VivaFunktionZweigniederlassungHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionZweigniederlassungHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionZweigniederlassungLabel {
            get {
                return ResourceManager.GetString("VivaFunktionZweigniederlassungLabel", Culture);
            }
        }
        
        public static string VivaZweigniederlassungBezeichnungHelp {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungBezeichnungHelp", Culture);
            }
        }
        
        public static string VivaZweigniederlassungBezeichnungHelpUri {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungBezeichnungHelpUri", Culture);
            }
        }
        
        public static string VivaZweigniederlassungBezeichnungLabel {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungBezeichnungLabel", Culture);
            }
        }
        
        public static string VivaZweigniederlassungGeschaeftszweigeHelp {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungGeschaeftszweigeHelp", Culture);
            }
        }
        
        public static string VivaZweigniederlassungGeschaeftszweigeHelpUri {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungGeschaeftszweigeHelpUri", Culture);
            }
        }
        
        public static string VivaZweigniederlassungGeschaeftszweigeLabel {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungGeschaeftszweigeLabel", Culture);
            }
        }
        
        public static string BezugAufFirma {
            get {
                return ResourceManager.GetString("BezugAufFirma", Culture);
            }
        }
        
        public static string BezugAufFunktion {
            get {
                return ResourceManager.GetString("BezugAufFunktion", Culture);
            }
        }
        
        public static string BezugAufPerson {
            get {
                return ResourceManager.GetString("BezugAufPerson", Culture);
            }
        }
        
        public static string BezugAufZweigniederlassung {
            get {
                return ResourceManager.GetString("BezugAufZweigniederlassung", Culture);
            }
        }

        public static string AbsenderCodeRequiredRule {
            get {
                return ResourceManager.GetString("AbsenderCodeRequiredRule", Culture);
            }
        }
        
        public static string AbsenderCodeToLongRule {
            get {
                return ResourceManager.GetString("AbsenderCodeToLongRule", Culture);
            }
        }
        
        public static string RechtstatsacheBeschreibungLineToLongRule {
            get {
                return ResourceManager.GetString("RechtstatsacheBeschreibungLineToLongRule", Culture);
            }
        }
        
        public static string RechtstatsacheBeschreibungRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheBeschreibungRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheBeschreibungToManyLinesRule {
            get {
                return ResourceManager.GetString("RechtstatsacheBeschreibungToManyLinesRule", Culture);
            }
        }
        
        public static string RechtstatsacheBezugFunktionnRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheBezugFunktionnRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheBezugPersonRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheBezugPersonRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheBezugRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheBezugRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheBezugZweigniederlassungRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheBezugZweigniederlassungRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheCodeRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheCodeRequiredRule", Culture);
            }
        }

        public static string RechtstatsacheCodeUnknownRule {
            get {
                return ResourceManager.GetString("RechtstatsacheCodeUnknownRule", Culture);
            }
        }
        
        public static string RechtstatsacheDatumUrkundetRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheDatumUrkundetRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheZeichenRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheZeichenRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheZeichenToLongRule {
            get {
                return ResourceManager.GetString("RechtstatsacheZeichenToLongRule", Culture);
            }
        }
        
        public static string RechtstatsacheZusatzBeschreibungLineToLongRule {
            get {
                return ResourceManager.GetString("RechtstatsacheZusatzBeschreibungLineToLongRule", Culture);
            }
        }
        
        public static string RechtstatsacheZusatzTextRequiredRule {
            get {
                return ResourceManager.GetString("RechtstatsacheZusatzTextRequiredRule", Culture);
            }
        }
        
        public static string RechtstatsacheZusatzTextToLongRule {
            get {
                return ResourceManager.GetString("RechtstatsacheZusatzTextToLongRule", Culture);
            }
        }
        
        public static string VivaAntragRechtstatsacheBezugHelp {
            get {
                return ResourceManager.GetString("VivaAntragRechtstatsacheBezugHelp", Culture);
            }
        }
        
        public static string VivaAntragRechtstatsacheBezugHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragRechtstatsacheBezugHelpUri", Culture);
            }
        }

        public static string VivaRechtstatsacheBeschreibungHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBeschreibungHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBeschreibungHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBeschreibungHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBeschreibungLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBeschreibungLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugFunktionHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugFunktionHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugFunktionHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugFunktionHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugFunktionLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugFunktionLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugPersonHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugPersonHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugPersonHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugPersonHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugPersonLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugPersonLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugZweigniederlassungHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugZweigniederlassungHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugZweigniederlassungHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugZweigniederlassungHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBezugZweigniederlassungLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBezugZweigniederlassungLabel", Culture);
            }
        }

        public static string VivaRechtstatsacheCodeHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheCodeHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheCodeHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheCodeHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheCodeLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheCodeLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheDatumUrkundeHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheDatumUrkundeHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheDatumUrkundeHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheDatumUrkundeHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheDatumUrkundeLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheDatumUrkundeLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheZeichenHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZeichenHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheZeichenHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZeichenHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheZeichenLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZeichenLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheZusatzbeschreibungHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZusatzbeschreibungHelp", Culture);
            }
        }

        public static string VivaRechtstatsacheZusatzbeschreibungHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZusatzbeschreibungHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheZusatzbeschreibungLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZusatzbeschreibungLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheZusatzTextHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZusatzTextHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheZusatzTextHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZusatzTextHelpUri", Culture);
            }
        }

        public static string VivaRechtstatsacheZusatzTextLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheZusatzTextLabel", Culture);
            }
        }
        
        public static string VivaAntragRechtstatsacheBezugLabel {
            get {
                return ResourceManager.GetString("VivaAntragRechtstatsacheBezugLabel", Culture);
            }
        }
        
        public static string VivaAntragRechtstatsacheHelp {
            get {
                return ResourceManager.GetString("VivaAntragRechtstatsacheHelp", Culture);
            }
        }

        public static string VivaAntragRechtstatsacheHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragRechtstatsacheHelpUri", Culture);
            }
        }
        
        public static string VivaCheck {
            get {
                return ResourceManager.GetString("VivaCheck", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAbsenderCodeHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAbsenderCodeHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAbsenderCodeHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAbsenderCodeHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAbsenderCodeLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAbsenderCodeLabel", Culture);
            }
        }
        
        public static string VivaValidationFailedCaption {
            get {
                return ResourceManager.GetString("VivaValidationFailedCaption", Culture);
            }
        }
        
        public static string VivaValidationFailedMessageP1 {
            get {
                return ResourceManager.GetString("VivaValidationFailedMessageP1", Culture);
            }
        }

        public static string VivaValidationUnknownError {
            get {
                return ResourceManager.GetString("VivaValidationUnknownError", Culture);
            }
        }

        public static string RevalidateAntragCaption {
            get {
                return ResourceManager.GetString("RevalidateAntragCaption", Culture);
            }
        }
        
        public static string RevalidateAntragMessage {
            get {
                return ResourceManager.GetString("RevalidateAntragMessage", Culture);
            }
        }
        
        public static string AntragFunktionenRequiredRule {
            get {
                return ResourceManager.GetString("AntragFunktionenRequiredRule", Culture);
            }
        }
        
        public static string AntragPersonenRequiredRule {
            get {
                return ResourceManager.GetString("AntragPersonenRequiredRule", Culture);
            }
        }
        
        public static string IWGExcerpt {
            get {
                return ResourceManager.GetString("IWGExcerpt", Culture);
            }
        }

        public static string RequestIWGExcerptHeader {
            get {
                return ResourceManager.GetString("RequestIWGExcerptHeader", Culture);
            }
        }

        public static string ResetAntrag {
            get {
                return ResourceManager.GetString("ResetAntrag", Culture);
            }
        }

        public static string ResetAntragMessage {
            get {
                return ResourceManager.GetString("ResetAntragMessage", Culture);
            }
        }

        public static string ResetAntragMessageCaption {
            get {
                return ResourceManager.GetString("ResetAntragMessageCaption", Culture);
            }
        }
        
        public static string VivaAdresseStelleHelp {
            get {
                return ResourceManager.GetString("VivaAdresseStelleHelp", Culture);
            }
        }
        
        public static string VivaAdresseStelleHelpUri {
            get {
                return ResourceManager.GetString("VivaAdresseStelleHelpUri", Culture);
            }
        }
        
        public static string VivaAdresseStelleLabel {
            get {
                return ResourceManager.GetString("VivaAdresseStelleLabel", Culture);
            }
        }
        
        public static string VivaFunktionFunktionsTextHelp {
            get {
                return ResourceManager.GetString("VivaFunktionFunktionsTextHelp", Culture);
            }
        }
        
        public static string VivaFunktionFunktionsTextHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionFunktionsTextHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionFunktionsTextLabel {
            get {
                return ResourceManager.GetString("VivaFunktionFunktionsTextLabel", Culture);
            }
        }
        
        public static string VivaServiceUrlSetting {
            get {
                return ResourceManager.GetString("VivaServiceUrlSetting", Culture);
            }
        }
        
        public static string VivaServiceUrlHelp {
            get {
                return ResourceManager.GetString("VivaServiceUrlHelp", Culture);
            }
        }

        public static string VivaServiceUrlHelpUri {
            get {
                return ResourceManager.GetString("VivaServiceUrlHelpUri", Culture);
            }
        }
        
        public static string CopyRows {
            get {
                return ResourceManager.GetString("CopyRows", Culture);
            }
        }
        
        public static string VivaAfterValidationInstructions {
            get {
                return ResourceManager.GetString("VivaAfterValidationInstructions", Culture);
            }
        }
        
        public static string VivaAntragAttachmentRequiredRule {
            get {
                return ResourceManager.GetString("VivaAntragAttachmentRequiredRule", Culture);
            }
        }

        public static string VivaValidationReportetErrorsRule {
            get {
                return ResourceManager.GetString("VivaValidationReportetErrorsRule", Culture);
            }
        }
        
        public static string DoExcerptInfoRule {
            get {
                return ResourceManager.GetString("DoExcerptInfoRule", Culture);
            }
        }
        
        public static string VivaAntragAktenzahlHelp {
            get {
                return ResourceManager.GetString("VivaAntragAktenzahlHelp", Culture);
            }
        }
        
        public static string VivaAntragAktenzahlHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragAktenzahlHelpUri", Culture);
            }
        }
        
        public static string VivaAntragAktenzahlLabel {
            get {
                return ResourceManager.GetString("VivaAntragAktenzahlLabel", Culture);
            }
        }
        
        public static string VivaAntragVerbesserungHelp {
            get {
                return ResourceManager.GetString("VivaAntragVerbesserungHelp", Culture);
            }
        }
        
        public static string VivaAntragVerbesserungHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragVerbesserungHelpUri", Culture);
            }
        }
        
        public static string VivaAntragVerbesserungLabel {
            get {
                return ResourceManager.GetString("VivaAntragVerbesserungLabel", Culture);
            }
        }
        
        public static string DoVivaCheckInfoRule {
            get {
                return ResourceManager.GetString("DoVivaCheckInfoRule", Culture);
            }
        }
        
        public static string UnterzeichnenderBeteiligterLabel {
            get {
                return ResourceManager.GetString("UnterzeichnenderBeteiligterLabel", Culture);
            }
        }
        
        public static string AttachmentsToLargeRule {
            get {
                return ResourceManager.GetString("AttachmentsToLargeRule", Culture);
            }
        }
        
        public static string IWGAuszugIsEmpty {
            get {
                return ResourceManager.GetString("IWGAuszugIsEmpty", Culture);
            }
        }
        
        public static string IWGAuszugParsingError {
            get {
                return ResourceManager.GetString("IWGAuszugParsingError", Culture);
            }
        }
        
        public static string VivaVersionAutomatic {
            get {
                return ResourceManager.GetString("VivaVersionAutomatic", Culture);
            }
        }
        
        public static string VivaVersionV3_2 {
            get {
                return ResourceManager.GetString("VivaVersionV3_2", Culture);
            }
        }
        
        public static string VivaVersionV3_1 {
            get {
                return ResourceManager.GetString("VivaVersionV3_1", Culture);
            }
        }

        public static string VivaSchemaVersionSetting {
            get {
                return ResourceManager.GetString("VivaSchemaVersionSetting", Culture);
            }
        }
        
        public static string VivaVersionHelp {
            get {
                return ResourceManager.GetString("VivaVersionHelp", Culture);
            }
        }
        
        public static string VivaVersionHelpUri {
            get {
                return ResourceManager.GetString("VivaVersionHelpUri", Culture);
            }
        }

        public static string VivaZweigniederlassungAuslaendischeFirmenbuchnummerHelp {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischeFirmenbuchnummerHelp", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischeFirmenbuchnummerHelpUri {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischeFirmenbuchnummerHelpUri", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischeFirmenbuchnummerLabel {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischeFirmenbuchnummerLabel", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischerSitzHelp {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischerSitzHelp", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischerSitzHelpUri {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischerSitzHelpUri", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischerSitzLabel {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischerSitzLabel", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischeZweigniederlassungHelp {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischeZweigniederlassungHelp", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischeZweigniederlassungHelpUri {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischeZweigniederlassungHelpUri", Culture);
            }
        }

        public static string VivaZweigniederlassungAuslaendischeZweigniederlassungLabel {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischeZweigniederlassungLabel", Culture);
            }
        }
        
        public static string AuslaendischerSitzRegistriertRequiredRule {
            get {
                return ResourceManager.GetString("AuslaendischerSitzRegistriertRequiredRule", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischerSitzRegistriertHelp {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischerSitzRegistriertHelp", Culture);
            }
        }

        public static string VivaZweigniederlassungAuslaendischerSitzRegistriertHelpUri {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischerSitzRegistriertHelpUri", Culture);
            }
        }
        
        public static string VivaZweigniederlassungAuslaendischerSitzRegistriertLabel {
            get {
                return ResourceManager.GetString("VivaZweigniederlassungAuslaendischerSitzRegistriertLabel", Culture);
            }
        }
        
        public static string VivaAntragSachverhaltTextBausteinHelp {
            get {
                return ResourceManager.GetString("VivaAntragSachverhaltTextBausteinHelp", Culture);
            }
        }
        
        public static string VivaAntragSachverhaltTextBausteinHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragSachverhaltTextBausteinHelpUri", Culture);
            }
        }
        
        public static string VivaAntragSachverhaltTextBausteinLabel {
            get {
                return ResourceManager.GetString("VivaAntragSachverhaltTextBausteinLabel", Culture);
            }
        }
        
        public static string VivaServiceTestHelp {
            get {
                return ResourceManager.GetString("VivaServiceTestHelp", Culture);
            }
        }
        
        public static string VivaServiceTestHelpUri {
            get {
                return ResourceManager.GetString("VivaServiceTestHelpUri", Culture);
            }
        }

        public static string VivaServiceTestSetting {
            get {
                return ResourceManager.GetString("VivaServiceTestSetting", Culture);
            }
        }

        public static string VivaSettingsGroup {
            get {
                return ResourceManager.GetString("VivaSettingsGroup", Culture);
            }
        }

        public static string VivaSettingsGroupHelp {
            get {
                return ResourceManager.GetString("VivaSettingsGroupHelp", Culture);
            }
        }

        public static string VivaSettingsGroupHelpUri {
            get {
                return ResourceManager.GetString("VivaSettingsGroupHelpUri", Culture);
            }
        }

        public static string VivaTextBausteinDialogTitle {
            get {
                return ResourceManager.GetString("VivaTextBausteinDialogTitle", Culture);
            }
        }

        public static string VivaVersionV4_0 {
            get {
                return ResourceManager.GetString("VivaVersionV4_0", Culture);
            }
        }

        public static string KumulierterAntragHelp {
            get {
                return ResourceManager.GetString("KumulierterAntragHelp", Culture);
            }
        }

        public static string KumulierterAntragUri {
            get {
                return ResourceManager.GetString("KumulierterAntragUri", Culture);
            }
        }

        public static string VivaFirmenArtKG {
            get {
                return ResourceManager.GetString("VivaFirmenArtKG", Culture);
            }
        }

        public static string VivaFirmenArtOG {
            get {
                return ResourceManager.GetString("VivaFirmenArtOG", Culture);
            }
        }

        public static string VivaKumulierterAntragLabel {
            get {
                return ResourceManager.GetString("VivaKumulierterAntragLabel", Culture);
            }
        }

        public static string VivaFunktionKO {
            get {
                return ResourceManager.GetString("VivaFunktionKO", Culture);
            }
        }

        public static string VivaFunktionKP {
            get {
                return ResourceManager.GetString("VivaFunktionKP", Culture);
            }
        }

        public static string AntragFunktionenKommandistRequiredRule {
            get {
                return ResourceManager.GetString("AntragFunktionenKommandistRequiredRule", Culture);
            }
        }

        public static string AntragFunktionenUnbeschrankthaftenderGesellschafterRequiredRule {
            get {
                return ResourceManager.GetString("AntragFunktionenUnbeschrankthaftenderGesellschafterRequiredRule", Culture);
            }
        }
        
        public static string ERVBoxAnhaengeHelp {
            get {
                return ResourceManager.GetString("ERVBoxAnhaengeHelp", Culture);
            }
        }
        
        public static string ERVBoxAnhaengeHelpUri {
            get {
                return ResourceManager.GetString("ERVBoxAnhaengeHelpUri", Culture);
            }
        }
        
        public static string NachnameTooLongRule {
            get {
                return ResourceManager.GetString("NachnameTooLongRule", Culture);
            }
        }

        public static string VertretungstextRequired {
            get {
                return ResourceManager.GetString("VertretungstextRequired", Culture);
            }
        }
        
        public static string VivaVersionV5_0 {
            get {
                return ResourceManager.GetString("VivaVersionV5_0", Culture);
            }
        }
        
        public static string VivaFirmenArtFKG {
            get {
                return ResourceManager.GetString("VivaFirmenArtFKG", Culture);
            }
        }
        
        public static string GruendungsprivilegNotAllowedRule {
            get {
                return ResourceManager.GetString("GruendungsprivilegNotAllowedRule", Culture);
            }
        }
        
        public static string VivaPersonEigeneFirmenbuchnummerHelp {
            get {
                return ResourceManager.GetString("VivaPersonEigeneFirmenbuchnummerHelp", Culture);
            }
        }

        public static string VivaPersonEigeneFirmenbuchnummerHelpUri {
            get {
                return ResourceManager.GetString("VivaPersonEigeneFirmenbuchnummerHelpUri", Culture);
            }
        }
        
        public static string VivaPersonEigeneFirmenbuchnummerLabel {
            get {
                return ResourceManager.GetString("VivaPersonEigeneFirmenbuchnummerLabel", Culture);
            }
        }
        
        public static string VivaAntragMultiRechtstatsacheHelp {
            get {
                return ResourceManager.GetString("VivaAntragMultiRechtstatsacheHelp", Culture);
            }
        }
        
        public static string VivaAntragMultiRechtstatsacheHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragMultiRechtstatsacheHelpUri", Culture);
            }
        }

        public static string VivaRechtstatsacheBehoerdeHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBehoerdeHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBehoerdeHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBehoerdeHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheBehoerdeLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheBehoerdeLabel", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAuslaendischeFirmenbuchnummerLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAuslaendischeFirmenbuchnummerLabel", Culture);
            }
        }

        public static string VivaRechtstatsacheAuslaendischesGerichtHelp {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAuslaendischesGerichtHelp", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAuslaendischesGerichtHelpUri {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAuslaendischesGerichtHelpUri", Culture);
            }
        }
        
        public static string VivaRechtstatsacheAuslaendischesGerichtLabel {
            get {
                return ResourceManager.GetString("VivaRechtstatsacheAuslaendischesGerichtLabel", Culture);
            }
        }

        public static string VivaNameRechtsformHelp {
            get {
                return ResourceManager.GetString("VivaNameRechtsformHelp", Culture);
            }
        }
        
        public static string VivaNameRechtsformHelpUri {
            get {
                return ResourceManager.GetString("VivaNameRechtsformHelpUri", Culture);
            }
        }
        
        public static string VivaNameRechtsformLabel {
            get {
                return ResourceManager.GetString("VivaNameRechtsformLabel", Culture);
            }
        }
        
        public static string OnlyOneFunktionWithoutPersonAllowed {
            get {
                return ResourceManager.GetString("OnlyOneFunktionWithoutPersonAllowed", Culture);
            }
        }

        public static string VivaFunktionUnternehmensAnteileHelp {
            get {
                return ResourceManager.GetString("VivaFunktionUnternehmensAnteileHelp", Culture);
            }
        }
        
        public static string VivaFunktionUnternehmensAnteileHelpUri {
            get {
                return ResourceManager.GetString("VivaFunktionUnternehmensAnteileHelpUri", Culture);
            }
        }
        
        public static string VivaFunktionUnternehmensAnteileLabel {
            get {
                return ResourceManager.GetString("VivaFunktionUnternehmensAnteileLabel", Culture);
            }
        }

        public static string StaatsbuergerschaftHelp {
            get {
                return ResourceManager.GetString("StaatsbuergerschaftHelp", Culture);
            }
        }
        
        public static string StaatsbuergerschaftHelpUri {
            get {
                return ResourceManager.GetString("StaatsbuergerschaftHelpUri", Culture);
            }
        }
        
        public static string StaatsbuergerschaftLabel {
            get {
                return ResourceManager.GetString("StaatsbuergerschaftLabel", Culture);
            }
        }
        
        public static string VivaAntragStaatsbuergerschaftenHelp {
            get {
                return ResourceManager.GetString("VivaAntragStaatsbuergerschaftenHelp", Culture);
            }
        }

        public static string VivaAntragStaatsbuergerschaftenHelpUri {
            get {
                return ResourceManager.GetString("VivaAntragStaatsbuergerschaftenHelpUri", Culture);
            }
        }
        
        public static string WohnsitzStaatHelp {
            get {
                return ResourceManager.GetString("WohnsitzStaatHelp", Culture);
            }
        }
        
        public static string WohnsitzStaatHelpUri {
            get {
                return ResourceManager.GetString("WohnsitzStaatHelpUri", Culture);
            }
        }
        
        public static string WohnsitzStaatLabel {
            get {
                return ResourceManager.GetString("WohnsitzStaatLabel", Culture);
            }
        }
        
        public static string VivaPersonStaatsbuergerschaftRequired {
            get {
                return ResourceManager.GetString("VivaPersonStaatsbuergerschaftRequired", Culture);
            }
        }

        public static string VivaPersonWohnsitzRequired {
            get {
                return ResourceManager.GetString("VivaPersonWohnsitzRequired", Culture);
            }
        }

        public static string VivaStaatsbuergerschaftNone {
            get {
                return ResourceManager.GetString("VivaStaatsbuergerschaftNone", Culture);
            }
        }
        
        public static string Urkundenvorlage {
            get {
                return ResourceManager.GetString("Urkundenvorlage", Culture);
            }
        }
        
        public static string AnhangZumJahresabschluss {
            get {
                return ResourceManager.GetString("AnhangZumJahresabschluss", Culture);
            }
        }
        
        public static string UmwandlungsplaniSdPar10EU_UmgrG {
            get {
                return ResourceManager.GetString("UmwandlungsplaniSdPar10EU_UmgrG", Culture);
            }
        }
        
        public static string MitteilungGemPar15Abs1Z2EU_UmgrG {
            get {
                return ResourceManager.GetString("MitteilungGemPar15Abs1Z2EU_UmgrG", Culture);
            }
        }
        
        public static string VerschmelzungsplaniSdPar28EU_UmgrG {
            get {
                return ResourceManager.GetString("VerschmelzungsplaniSdPar28EU_UmgrG", Culture);
            }
        }

        public static string MitteilungGemPar33iVmPar15Abs1Z2EU_UmgrG {
            get {
                return ResourceManager.GetString("MitteilungGemPar33iVmPar15Abs1Z2EU_UmgrG", Culture);
            }
        }
        
        public static string SpaltungsplaniSdPar49EU_UmgrG {
            get {
                return ResourceManager.GetString("SpaltungsplaniSdPar49EU_UmgrG", Culture);
            }
        }
        
        public static string MitteilungGemPar55iVmPAr15Abs1Z2EU_UmgrG {
            get {
                return ResourceManager.GetString("MitteilungGemPar55iVmPAr15Abs1Z2EU_UmgrG", Culture);
            }
        }

        public static string Namensliste {
            get {
                return ResourceManager.GetString("Namensliste", Culture);
            }
        }

        public static string Anteilsliste {
            get {
                return ResourceManager.GetString("Anteilsliste", Culture);
            }
        }

        public static string Restvermoegensbericht {
            get {
                return ResourceManager.GetString("Restvermoegensbericht", Culture);
            }
        }
        
        public static string JahresabschlussVorlaeufigUnvollstaendig {
            get {
                return ResourceManager.GetString("JahresabschlussVorlaeufigUnvollstaendig", Culture);
            }
        }
        
        public static string KonzernabschlussVorlaeufigUnvollstaendig {
            get {
                return ResourceManager.GetString("KonzernabschlussVorlaeufigUnvollstaendig", Culture);
            }
        }
        
        public static string BeschlussGeschaeftsfuehrung {
            get {
                return ResourceManager.GetString("BeschlussGeschaeftsfuehrung", Culture);
            }
        }

        public static string Strafregisterauszug {
            get {
                return ResourceManager.GetString("Strafregisterauszug", Culture);
            }
        }
        
        public static string Ertragsteuerinformationsbericht {
            get {
                return ResourceManager.GetString("Ertragsteuerinformationsbericht", Culture);
            }
        }
        
        public static string LageberichtMitNachhaltigkeitserklaerung {
            get {
                return ResourceManager.GetString("LageberichtMitNachhaltigkeitserklaerung", Culture);
            }
        }

        public static string KonzernlageberichtMitKonsolidierterNachhaltigkeitserklaerung {
            get {
                return ResourceManager.GetString("KonzernlageberichtMitKonsolidierterNachhaltigkeitserklaerung", Culture);
            }
        }

        public static string KonsolidierterNachhaltigkeitsberichtEinesDrittlandMutterU {
            get {
                return ResourceManager.GetString("KonsolidierterNachhaltigkeitsberichtEinesDrittlandMutterU", Culture);
            }
        }

        public static string ZusicherungsvermerkZurNachhaltigkeitsberichterstattung {
            get {
                return ResourceManager.GetString("ZusicherungsvermerkZurNachhaltigkeitsberichterstattung", Culture);
            }
        }
        
        public static string ZusicherungsvermerkZumKonsolidiertenNachhaltigkeitsberich {
            get {
                return ResourceManager.GetString("ZusicherungsvermerkZumKonsolidiertenNachhaltigkeitsberich", Culture);
            }
        }

        public static string OeffentlichesInteresseN {
            get {
                return ResourceManager.GetString("OeffentlichesInteresseN", Culture);
            }
        }

        public static string OeffentlichesInteresseK {
            get {
                return ResourceManager.GetString("OeffentlichesInteresseK", Culture);
            }
        }

        public static string OeffentlichesInteresseB {
            get {
                return ResourceManager.GetString("OeffentlichesInteresseB", Culture);
            }
        }

        public static string OeffentlichesInteresseV {
            get {
                return ResourceManager.GetString("OeffentlichesInteresseV", Culture);
            }
        }

        public static string OeffentlichesInteresseS {
            get {
                return ResourceManager.GetString("OeffentlichesInteresseS", Culture);
            }
        }

        public static string FbAnhangAllgemeinOeffentlichesInteresseHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinOeffentlichesInteresseHelp", Culture);
            }
        }

        public static string FbAnhangAllgemeinOeffentlichesInteresseHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinOeffentlichesInteresseHelpUri", Culture);
            }
        }

        public static string RechtstraegerInfoTypMU {
            get {
                return ResourceManager.GetString("RechtstraegerInfoTypMU", Culture);
            }
        }

        public static string RechtstraegerInfoTypTA {
            get {
                return ResourceManager.GetString("RechtstraegerInfoTypTA", Culture);
            }
        }

        public static string RechtstraegerInfoTypTI {
            get {
                return ResourceManager.GetString("RechtstraegerInfoTypTI", Culture);
            }
        }

        public static string RechtstraegerInfoTypZA {
            get {
                return ResourceManager.GetString("RechtstraegerInfoTypZA", Culture);
            }
        }

        public static string RechtstraegerInfoTypZI {
            get {
                return ResourceManager.GetString("RechtstraegerInfoTypZI", Culture);
            }
        }

        public static string RechtstraegerInfoTypZT {
            get {
                return ResourceManager.GetString("RechtstraegerInfoTypZT", Culture);
            }
        }
        
        public static string FbAnhangErtragssteuerInformationBegruendungHelp {
            get {
                return ResourceManager.GetString("FbAnhangErtragssteuerInformationBegruendungHelp", Culture);
            }
        }

        public static string FbAnhangErtragssteuerInformationBegruendungHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangErtragssteuerInformationBegruendungHelpUri", Culture);
            }
        }

        public static string FbAnhangErtragssteuerInformationBefreiungHelp {
            get {
                return ResourceManager.GetString("FbAnhangErtragssteuerInformationBefreiungHelp", Culture);
            }
        }

        public static string FbAnhangErtragssteuerInformationBefreiungHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangErtragssteuerInformationBefreiungHelpUri", Culture);
            }
        }

        public static string FbAnhangErtragsteuerinformationsberichtNotwendigHelp {
            get {
                return ResourceManager.GetString("FbAnhangErtragsteuerinformationsberichtNotwendigHelp", Culture);
            }
        }

        public static string FbAnhangErtragsteuerinformationsberichtNotwendigUri {
            get {
                return ResourceManager.GetString("FbAnhangErtragsteuerinformationsberichtNotwendigUri", Culture);
            }
        }

        public static string FbAnhangErtragssteuerInformationRechtstraegerInfoHelp {
            get {
                return ResourceManager.GetString("FbAnhangErtragssteuerInformationRechtstraegerInfoHelp", Culture);
            }
        }

        public static string FbAnhangErtragssteuerInformationRechtstraegerInfoHelpUri {
            get {
                return ResourceManager.GetString("FbAnhangErtragssteuerInformationRechtstraegerInfoHelpUri", Culture);
            }
        }

        public static string ErtragsInformationHelp {
            get {
                return ResourceManager.GetString("ErtragsInformationHelp", Culture);
            }
        }

        public static string ErtragsInformationHelpUri {
            get {
                return ResourceManager.GetString("ErtragsInformationHelpUri", Culture);
            }
        }

        public static string ArtderEinreichungE {
            get {
                return ResourceManager.GetString("ArtderEinreichungE", Culture);
            }
        }

        public static string ArtderEinreichungB {
            get {
                return ResourceManager.GetString("ArtderEinreichungB", Culture);
            }
        }

        public static string ArtderEinreichungL {
            get {
                return ResourceManager.GetString("ArtderEinreichungL", Culture);
            }
        }

        public static string JahresAbschlussDatenHelp {
            get {
                return ResourceManager.GetString("JahresAbschlussDatenHelp", Culture);
            }
        }

        public static string JahresAbschlussDatenHelpUri {
            get {
                return ResourceManager.GetString("JahresAbschlussDatenHelpUri", Culture);
            }
        }

        public static string FbAnhangRechtstraegerInfoLabel {
            get {
                return ResourceManager.GetString("FbAnhangRechtstraegerInfoLabel", Culture);
            }
        }

        public static string FbAnhangRequiredLabel {
            get {
                return ResourceManager.GetString("FbAnhangRequiredLabel", Culture);
            }
        }

        public static string FbAnhangApplicableLabel {
            get {
                return ResourceManager.GetString("FbAnhangApplicableLabel", Culture);
            }
        }

        public static string FbAnhangExceptionLabel {
            get {
                return ResourceManager.GetString("FbAnhangExceptionLabel", Culture);
            }
        }

        public static string FbAnhangReasonLabel {
            get {
                return ResourceManager.GetString("FbAnhangReasonLabel", Culture);
            }
        }

        public static string FbAnhangCorpGovBerichtNotwendigLabel {
            get {
                return ResourceManager.GetString("FbAnhangCorpGovBerichtNotwendigLabel", Culture);
            }
        }

        public static string FbAnhangCorpGovBerichtNotwendigHelp {
            get {
                return ResourceManager.GetString("FbAnhangCorpGovBerichtNotwendigHelp", Culture);
            }
        }

        public static string FbAnhangCorpGovBerichtNotwendigUri {
            get {
                return ResourceManager.GetString("FbAnhangCorpGovBerichtNotwendigUri", Culture);
            }
        }

        public static string FbAnhangNachhaltingkeitsBerichtAnwendbarHelp {
            get {
                return ResourceManager.GetString("FbAnhangNachhaltingkeitsBerichtAnwendbarHelp", Culture);
            }
        }

        public static string FbAnhangNachhaltingkeitsBerichtAnwendbarUrl {
            get {
                return ResourceManager.GetString("FbAnhangNachhaltingkeitsBerichtAnwendbarUrl", Culture);
            }
        }

        public static string FbAnhangNachhaltingkeitsBerichtBefreiungHelp {
            get {
                return ResourceManager.GetString("FbAnhangNachhaltingkeitsBerichtBefreiungHelp", Culture);
            }
        }

        public static string FbAnhangNachhaltingkeitsBerichtBefreiungUrl {
            get {
                return ResourceManager.GetString("FbAnhangNachhaltingkeitsBerichtBefreiungUrl", Culture);
            }
        }

        public static string FbAnhangNachhaltingkeitsBerichtBegruendungHelp {
            get {
                return ResourceManager.GetString("FbAnhangNachhaltingkeitsBerichtBegruendungHelp", Culture);
            }
        }

        public static string FbAnhangNachhaltingkeitsBerichtBegruendungUrl {
            get {
                return ResourceManager.GetString("FbAnhangNachhaltingkeitsBerichtBegruendungUrl", Culture);
            }
        }

        public static string FbAnhangBerichtZahlungStaatlicheStellenAnwendbarHelp {
            get {
                return ResourceManager.GetString("FbAnhangBerichtZahlungStaatlicheStellenAnwendbarHelp", Culture);
            }
        }

        public static string FbAnhangBerichtZahlungStaatlicheStellenAnwendbarUrl {
            get {
                return ResourceManager.GetString("FbAnhangBerichtZahlungStaatlicheStellenAnwendbarUrl", Culture);
            }
        }

        public static string FbAnhangBerichtZahlungStaatlicheStellenBefreiungHelp {
            get {
                return ResourceManager.GetString("FbAnhangBerichtZahlungStaatlicheStellenBefreiungHelp", Culture);
            }
        }

        public static string FbAnhangBerichtZahlungStaatlicheStellenBefreiungUrl {
            get {
                return ResourceManager.GetString("FbAnhangBerichtZahlungStaatlicheStellenBefreiungUrl", Culture);
            }
        }

        public static string FbAnhangBerichtZahlungStaatlicheStellenBegruendungHelp {
            get {
                return ResourceManager.GetString("FbAnhangBerichtZahlungStaatlicheStellenBegruendungHelp", Culture);
            }
        }

        public static string FbAnhangBerichtZahlungStaatlicheStellenBegruendungUrl {
            get {
                return ResourceManager.GetString("FbAnhangBerichtZahlungStaatlicheStellenBegruendungUrl", Culture);
            }
        }

        public static string KonzernAbschlussDatenHelp {
            get {
                return ResourceManager.GetString("KonzernAbschlussDatenHelp", Culture);
            }
        }

        public static string KonzernAbschlussDatenHelpUri {
            get {
                return ResourceManager.GetString("KonzernAbschlussDatenHelpUri", Culture);
            }
        }

        public static string FbAnhangKonzernabschlussDatenMutterunternehmenLabel {
            get {
                return ResourceManager.GetString("FbAnhangKonzernabschlussDatenMutterunternehmenLabel", Culture);
            }
        }

        public static string FbAnhangKonzernabschlussDatenMutterunternehmenHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonzernabschlussDatenMutterunternehmenHelp", Culture);
            }
        }

        public static string FbAnhangKonzernabschlussDatenMutterunternehmenUri {
            get {
                return ResourceManager.GetString("FbAnhangKonzernabschlussDatenMutterunternehmenUri", Culture);
            }
        }

        public static string FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigLabel {
            get {
                return ResourceManager.GetString("FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigLabel", Culture);
            }
        }

        public static string FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigHelp", Culture);
            }
        }

        public static string FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigUri {
            get {
                return ResourceManager.GetString("FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigUri", Culture);
            }
        }

        public static string FbAnhangKonzernberichterstattungAnwendbarHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonzernberichterstattungAnwendbarHelp", Culture);
            }
        }

        public static string FbAnhangKonzernberichterstattungAnwendbarUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonzernberichterstattungAnwendbarUrl", Culture);
            }
        }

        public static string FbAnhangKonzernberichterstattungBefreiungHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonzernberichterstattungBefreiungHelp", Culture);
            }
        }

        public static string FbAnhangKonzernberichterstattungBefreiungUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonzernberichterstattungBefreiungUrl", Culture);
            }
        }

        public static string FbAnhangKonzernberichterstattungBegruendungHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonzernberichterstattungBegruendungHelp", Culture);
            }
        }

        public static string FbAnhangKonzernberichterstattungBegruendungUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonzernberichterstattungBegruendungUrl", Culture);
            }
        }

        public static string FbAnhangKonsolNachhaltigkeitsberichtAnwendbarHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonsolNachhaltigkeitsberichtAnwendbarHelp", Culture);
            }
        }

        public static string FbAnhangKonsolNachhaltigkeitsberichtAnwendbarUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonsolNachhaltigkeitsberichtAnwendbarUrl", Culture);
            }
        }

        public static string FbAnhangKonsolNachhaltigkeitsberichtBefreiungHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonsolNachhaltigkeitsberichtBefreiungHelp", Culture);
            }
        }

        public static string FbAnhangKonsolNachhaltigkeitsberichtBefreiungUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonsolNachhaltigkeitsberichtBefreiungUrl", Culture);
            }
        }

        public static string FbAnhangKonsolNachhaltigkeitsberichtBegruendungHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonsolNachhaltigkeitsberichtBegruendungHelp", Culture);
            }
        }

        public static string FbAnhangKonsolNachhaltigkeitsberichtBegruendungUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonsolNachhaltigkeitsberichtBegruendungUrl", Culture);
            }
        }

        public static string FbAnhangKonsolBerichtZahlungStaatlicheStellenAnwendbarHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonsolBerichtZahlungStaatlicheStellenAnwendbarHelp", Culture);
            }
        }

        public static string FbAnhangKonsolBerichtZahlungStaatlicheStellenAnwendbarUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonsolBerichtZahlungStaatlicheStellenAnwendbarUrl", Culture);
            }
        }

        public static string FbAnhangKonsolBerichtZahlungStaatlicheStellenBefreiungHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonsolBerichtZahlungStaatlicheStellenBefreiungHelp", Culture);
            }
        }

        public static string FbAnhangKonsolBerichtZahlungStaatlicheStellenBefreiungUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonsolBerichtZahlungStaatlicheStellenBefreiungUrl", Culture);
            }
        }

        public static string FbAnhangKonsolBerichtZahlungStaatlicheStellenBegruendungHelp {
            get {
                return ResourceManager.GetString("FbAnhangKonsolBerichtZahlungStaatlicheStellenBegruendungHelp", Culture);
            }
        }

        public static string FbAnhangKonsolBerichtZahlungStaatlicheStellenBegruendungUrl {
            get {
                return ResourceManager.GetString("FbAnhangKonsolBerichtZahlungStaatlicheStellenBegruendungUrl", Culture);
            }
        }

        public static string FbAnhnagArtderEinreichungLabel {
            get {
                return ResourceManager.GetString("FbAnhnagArtderEinreichungLabel", Culture);
            }
        }

        public static string FbAnhangAllgemeinArtderEinreichungHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinArtderEinreichungHelp", Culture);
            }
        }

        public static string FbAnhangAllgemeinArtderEinreichungUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinArtderEinreichungUri", Culture);
            }
        }

        public static string FbAnhnagBestaetigungUebereinstimmungOriginalLabel {
            get {
                return ResourceManager.GetString("FbAnhnagBestaetigungUebereinstimmungOriginalLabel", Culture);
            }
        }

        public static string FbAnhangAllgemeinBestaetigungUebereinstimmungOriginalHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinBestaetigungUebereinstimmungOriginalHelp", Culture);
            }
        }

        public static string FbAnhangAllgemeinBestaetigungUebereinstimmungOriginalUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinBestaetigungUebereinstimmungOriginalUri", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenJahrLabel {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenJahrLabel", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenJahrHelp {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenJahrHelp", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenJahrUrl {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenJahrUrl", Culture);
            }
        }

        public static string FbAnhangBeteiligungOderInvestmentLabel {
            get {
                return ResourceManager.GetString("FbAnhangBeteiligungOderInvestmentLabel", Culture);
            }
        }

        public static string FbAnhangAllgemeinBeteiligungOderInvestmentHelp {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinBeteiligungOderInvestmentHelp", Culture);
            }
        }

        public static string FbAnhangAllgemeinBeteiligungOderInvestmentUri {
            get {
                return ResourceManager.GetString("FbAnhangAllgemeinBeteiligungOderInvestmentUri", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenMitarbeiteranzahlLabel {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenMitarbeiteranzahlLabel", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenMitarbeiteranzahlHelp {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenMitarbeiteranzahlHelp", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenMitarbeiteranzahlUrl {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenMitarbeiteranzahlUrl", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenUmsatzerloeseLabel {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenUmsatzerloeseLabel", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenUmsatzerloeseHelp {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenUmsatzerloeseHelp", Culture);
            }
        }

        public static string FbAnhangStatistischeDatenUmsatzerloeseUrl {
            get {
                return ResourceManager.GetString("FbAnhangStatistischeDatenUmsatzerloeseUrl", Culture);
            }
        }
        
        public static string StatistischeDatenHelp {
            get {
                return ResourceManager.GetString("StatistischeDatenHelp", Culture);
            }
        }

        public static string StatistischeDatenHelpUri {
            get {
                return ResourceManager.GetString("StatistischeDatenHelpUri", Culture);
            }
        }

        public static string MonoOrganisationsForm {
            get {
                return ResourceManager.GetString("MonoOrganisationsForm", Culture);
            }
        }

        public static string DualOrganisationsForm {
            get {
                return ResourceManager.GetString("DualOrganisationsForm", Culture);
            }
        }

        public static string NennbetragsAktienAktienArt {
            get {
                return ResourceManager.GetString("NennbetragsAktienAktienArt", Culture);
            }
        }

        public static string StueckAktienAktienArt {
            get {
                return ResourceManager.GetString("StueckAktienAktienArt", Culture);
            }
        }

        public static string FbSerializerV9 {
            get {
                return ResourceManager.GetString("FbSerializerV9", Culture);
            }
        }

        public static string VivaAntragOrganisationsFormLabel {
            get {
                return ResourceManager.GetString("VivaAntragOrganisationsFormLabel", Culture);
            }
        }

        public static string VivaAntragAktienArtLabel {
            get {
                return ResourceManager.GetString("VivaAntragAktienArtLabel", Culture);
            }
        }

        public static string VivaAntragAktienAnzahlLabel {
            get {
                return ResourceManager.GetString("VivaAntragAktienAnzahlLabel", Culture);
            }
        }

        public static string AntragOrganisationsFormHelpUri {
            get {
                return ResourceManager.GetString("AntragOrganisationsFormHelpUri", Culture);
            }
        }

        public static string AntragOrganisationsFormHelp {
            get {
                return ResourceManager.GetString("AntragOrganisationsFormHelp", Culture);
            }
        }

        public static string AntragBoersenNotiertpUri {
            get {
                return ResourceManager.GetString("AntragBoersenNotiertpUri", Culture);
            }
        }

        public static string AntragBoersenNotiertLabel {
            get {
                return ResourceManager.GetString("AntragBoersenNotiertLabel", Culture);
            }
        }

        public static string AntragBoersenNotiertHelp {
            get {
                return ResourceManager.GetString("AntragBoersenNotiertHelp", Culture);
            }
        }

        public static string AntragAktienArtHelpUri {
            get {
                return ResourceManager.GetString("AntragAktienArtHelpUri", Culture);
            }
        }

        public static string AntragAktienArtHelp {
            get {
                return ResourceManager.GetString("AntragAktienArtHelp", Culture);
            }
        }

        public static string AntragAktienAnzahlHelpUri {
            get {
                return ResourceManager.GetString("AntragAktienAnzahlHelpUri", Culture);
            }
        }

        public static string AntragAktienAnzahlHelp {
            get {
                return ResourceManager.GetString("AntragAktienAnzahlHelp", Culture);
            }
        }
    }
}
