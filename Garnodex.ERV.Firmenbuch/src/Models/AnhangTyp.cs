using Garnodex.Helpers.Attributes;
using Garnodex.ERV.Firmenbuch.Resources;

namespace Garnodex.ERV.Firmenbuch.Models
{
  /// <summary>
  /// Anhang Typ
  /// </summary>
  public enum AnhangTyp
  {
    /// <summary>
    /// Keine Angabe
    /// </summary>
    [LocalizableDescriptionAttribute("None", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("")]
    None=0,
    /// <summary>
    /// Abtretungsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Abtretungsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("1")]
    Abtretungsvertrag=1,

    /// <summary>
    /// Aktuelle Fassung Errichtungserklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("AktuelleFassungErrichtungserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("2")]
    AktuelleFassungErrichtungserklaerung=2,

    /// <summary>
    /// Aktuelle Fassung Gesellschaftsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("AktuelleFassungGesellschaftsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("3")]
    AktuelleFassungGesellschaftsvertrag=3,

    /// <summary>
    /// Aktuelle Fassung Satzung
    /// </summary>
    [LocalizableDescriptionAttribute("AktuelleFassungSatzung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("4")]
    AktuelleFassungSatzung=4,

    /// <summary>
    /// Aktuelle Fassung Stiftungsurkunde
    /// </summary>
    [LocalizableDescriptionAttribute("AktuelleFassungStiftungsurkunde", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("5")]
    AktuelleFassungStiftungsurkunde=5,

    /// <summary>
    /// Amtsbestätigung
    /// </summary>
    [LocalizableDescriptionAttribute("Amtsbestaetigung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("6")]
    Amtsbestaetigung=6,

    /// <summary>
    /// Anbot
    /// </summary>
    [LocalizableDescriptionAttribute("Anbot", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("7")]
    Anbot=7,

    /// <summary>
    /// Anmeldung/Änderung Vorstand
    /// </summary>
    [LocalizableDescriptionAttribute("AnmeldungVorstand", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("8")]
    AnmeldungVorstand=8,

    /// <summary>
    /// Anmeldung/Eintragung/Änderung
    /// </summary>
    [LocalizableDescriptionAttribute("AnmeldungEintragung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("9")]
    AnmeldungEintragung=9,

    /// <summary>
    /// Annahmeerklärung
    /// </summary>
    [LocalizableDescriptionAttribute("Annahmeerklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("10")]
    Annahmeerklaerung=10,

    /// <summary>
    /// Antrag
    /// </summary>
    [LocalizableDescriptionAttribute("Antrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("11")]
    Antrag=11,

    /// <summary>
    /// Antrag auf Loeschung
    /// </summary>
    [LocalizableDescriptionAttribute("AntragLoeschung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("12")]
    AntragLoeschung=12,

    /// <summary>
    /// Bankbestätigung
    /// </summary>
    [LocalizableDescriptionAttribute("Bankbestaetigung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("13")]
    Bankbestaetigung=13,

    /// <summary>
    /// Belegblatt
    /// </summary>
    [LocalizableDescriptionAttribute("Belegblatt", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("14")]
    Belegblatt=14,

    /// <summary>
    /// Bericht
    /// </summary>
    [LocalizableDescriptionAttribute("Bericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("15")]
    Bericht=15,

    /// <summary>
    /// Bescheid
    /// </summary>
    [LocalizableDescriptionAttribute("Bescheid", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("16")]
    Bescheid=16,

    /// <summary>
    /// Bescheinigung SE
    /// </summary>
    [LocalizableDescriptionAttribute("BescheinigungSE", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("17")]
    BescheinigungSE=17,

    /// <summary>
    /// Beschluss
    /// </summary>
    [LocalizableDescriptionAttribute("Beschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("18")]
    Beschluss=18,

    /// <summary>
    /// Beschluss Aufsichtsrat
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussAufsichtsrat", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("19")]
    BeschlussAufsichtsrat=19,

    /// <summary>
    /// Beschluss Beirat
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussBeirat", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("20")]
    BeschlussBeirat=20,

    /// <summary>
    /// Beschluss Gesellschafter
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussGesellschafter", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("21")]
    BeschlussGesellschafter=21,

    /// <summary>
    /// Beschluss Insolvenzgericht
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussInsolvenzgericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("22")]
    BeschlussInsolvenzgericht=22,

    /// <summary>
    /// Beschluss Stifter
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussStifter", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("23")]
    BeschlussStifter=23,

    /// <summary>
    /// Beschluss Verwaltungsrat
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussVerwaltungsrat", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("24")]
    BeschlussVerwaltungsrat=24,

    /// <summary>
    /// Beschluss Vorstand
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussVorstand", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("25")]
    BeschlussVorstand=25,

    /// <summary>
    /// Bestaetigung
    /// </summary>
    [LocalizableDescriptionAttribute("Bestaetigung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("26")]
    Bestaetigung=26,

    /// <summary>
    /// Bestätigungsvermerk zum Jahresabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("BestaetigungsvermerkJahresabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("27")]
    BestaetigungsvermerkJahresabschluss=27,

    /// <summary>
    /// Bestellungsvorschlag
    /// </summary>
    [LocalizableDescriptionAttribute("Bestellungsvorschlag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("28")]
    Bestellungsvorschlag=28,

    /// <summary>
    /// Bezugserklärung
    /// </summary>
    [LocalizableDescriptionAttribute("Bezugserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("29")]
    Bezugserklaerung=29,

    /// <summary>
    /// Eidesstättige Erklärung
    /// </summary>
    [LocalizableDescriptionAttribute("EidesstaettigeErklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("30")]
    EidesstaettigeErklaerung=30,

    /// <summary>
    /// Einantwortungsurkunde
    /// </summary>
    [LocalizableDescriptionAttribute("Einantwortungsbeschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("31")]
    Einantwortungsbeschluss=31,

    /// <summary>
    /// Einbringungsbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Einbringungsbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("32")]
    Einbringungsbilanz=32,

    /// <summary>
    /// Einbringungsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Einbringungsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("33")]
    Einbringungsvertrag=33,

    /// <summary>
    /// Einladung
    /// </summary>
    [LocalizableDescriptionAttribute("Einladung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("34")]
    Einladung=34,

    /// <summary>
    /// Entscheidung Gericht
    /// </summary>
    [LocalizableDescriptionAttribute("EntscheidungGericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("35")]
    EntscheidungGericht=35,

    /// <summary>
    /// Ergebnisverwendungsbeschluss
    /// </summary>
    [LocalizableDescriptionAttribute("Ergebnisverwendungsbeschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("36")]
    Ergebnisverwendungsbeschluss=36,

    /// <summary>
    /// Ergebnisverwendungsvorschlag
    /// </summary>
    [LocalizableDescriptionAttribute("Ergebnisverwendungsvorschlag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("37")]
    Ergebnisverwendungsvorschlag=37,

    /// <summary>
    /// Erklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("Erklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("38")]
    Erklaerung=38,

    /// <summary>
    /// Erklaerung Errichtung Gesellschaft
    /// </summary>
    [LocalizableDescriptionAttribute("ErklaerungErrichtungGesellschaft", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("39")]
    ErklaerungErrichtungGesellschaft=39,

    /// <summary>
    /// Eroeffnungsbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Eroeffnungsbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("40")]
    Eroeffnungsbilanz=40,

    /// <summary>
    /// Genossenschaftsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Genossenschaftsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("41")]
    Genossenschaftsvertrag=41,

    /// <summary>
    /// Gesellschaftsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Gesellschaftsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("42")]
    Gesellschaftsvertrag=42,

    /// <summary>
    /// Grundbuchsauszug
    /// </summary>
    [LocalizableDescriptionAttribute("Grundbuchsauszug", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("43")]
    Grundbuchsauszug=43,

    /// <summary>
    /// Gruendungsplan
    /// </summary>
    [LocalizableDescriptionAttribute("Gruendungsplan", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("44")]
    Gruendungsplan=44,

    /// <summary>
    /// Gruendungsurkunde
    /// </summary>
    [LocalizableDescriptionAttribute("Gruendungsurkunde", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("45")]
    Gruendungsurkunde=45,

    /// <summary>
    /// Gutachten
    /// </summary>
    [LocalizableDescriptionAttribute("Gutachten", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("46")]
    Gutachten=46,

    /// <summary>
    /// Heiratsurkunde
    /// </summary>
    [LocalizableDescriptionAttribute("Heiratsurkunde", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("47")]
    Heiratsurkunde=47,

    /// <summary>
    /// Jahresabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("Jahresabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("48")]
    Jahresabschluss=48,

    /// <summary>
    /// Konzernabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("Konzernabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("49")]
    Konzernabschluss=49,

    /// <summary>
    /// Kostenaufstellung
    /// </summary>
    [LocalizableDescriptionAttribute("Kostenaufstellung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("50")]
    Kostenaufstellung=50,

    /// <summary>
    /// Lagebericht
    /// </summary>
    [LocalizableDescriptionAttribute("Lagebericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("51")]
    Lagebericht=51,

    /// <summary>
    /// Liste
    /// </summary>
    [LocalizableDescriptionAttribute("Liste", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("52")]
    Liste=52,

    /// <summary>
    /// Maengelbericht
    /// </summary>
    [LocalizableDescriptionAttribute("Maengelbericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("55")]
    Maengelbericht=55,

    /// <summary>
    /// Meldebestaetigung
    /// </summary>
    [LocalizableDescriptionAttribute("Meldebestaetigung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("56")]
    Meldebestaetigung=56,

    /// <summary>
    /// Mitteilung
    /// </summary>
    [LocalizableDescriptionAttribute("Mitteilung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("57")]
    Mitteilung=57,

    /// <summary>
    /// MitteilungGewerbebehoerde
    /// </summary>
    [LocalizableDescriptionAttribute("MitteilungGewerbebehoerde", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("58")]
    MitteilungGewerbebehoerde=58,

    /// <summary>
    /// MitteilungAusserstreitgericht
    /// </summary>
    [LocalizableDescriptionAttribute("MitteilungAusserstreitgericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("59")]
    MitteilungAusserstreitgericht=59,

    /// <summary>
    /// MitteilungExekutionsgericht
    /// </summary>
    [LocalizableDescriptionAttribute("MitteilungExekutionsgericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("60")]
    MitteilungExekutionsgericht=60,

    /// <summary>
    /// Namensfertigung (unterschrift)
    /// </summary>
    [LocalizableDescriptionAttribute("Musterzeichnung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("61")]
    Musterzeichnung=61,

    /// <summary>
    /// Nachtrag
    /// </summary>
    [LocalizableDescriptionAttribute("Nachtrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("62")]
    Nachtrag=62,

    /// <summary>
    /// NachtragAbtretungsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("NachtragAbtretungsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("63")]
    NachtragAbtretungsvertrag=63,

    /// <summary>
    /// NachtragGesellschaftsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("NachtragGesellschaftsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("64")]
    NachtragGesellschaftsvertrag=64,

    /// <summary>
    /// NachtragErklaerungErrichtung
    /// </summary>
    [LocalizableDescriptionAttribute("NachtragErklaerungErrichtung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("65")]
    NachtragErklaerungErrichtung=65,

    /// <summary>
    /// NachweisSicherstellung
    /// </summary>
    [LocalizableDescriptionAttribute("NachweisSicherstellung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("66")]
    NachweisSicherstellung=66,

    /// <summary>
    /// Protokoll
    /// </summary>
    [LocalizableDescriptionAttribute("Protokoll", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("67")]
    Protokoll=67,

    /// <summary>
    /// ProtokollDelegiertenversammlung
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollDelegiertenversammlung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("68")]
    ProtokollDelegiertenversammlung=68,

    /// <summary>
    /// Protokoll der Generalversammlung
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollGeneralversammlung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("69")]
    ProtokollGeneralversammlung=69,

    /// <summary>
    /// Protokoll der Generalversammlung zum Jahresabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollGeneralvJahresabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("70")]
    ProtokollGeneralvJahresabschluss=70,

    /// <summary>
    /// ProtokollGruender
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollGruender", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("71")]
    ProtokollGruender=71,

    /// <summary>
    /// Protokoll der Hauptversammlung
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollHauptversammlung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("72")]
    ProtokollHauptversammlung=72,

    /// <summary>
    /// Protokoll der Hauptversammlung zum Jahresabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollHauptvJahresabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("73")]
    ProtokollHauptvJahresabschluss=73,

    /// <summary>
    /// Pruefbericht
    /// </summary>
    [LocalizableDescriptionAttribute("Pruefbericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("74")]
    Pruefbericht=74,

    /// <summary>
    /// Realteilungsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Realteilungsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("75")]
    Realteilungsvertrag=75,

    /// <summary>
    /// Rechtsmittel
    /// </summary>
    [LocalizableDescriptionAttribute("Rechtsmittel", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("76")]
    Rechtsmittel=76,

    /// <summary>
    /// Registerauszug
    /// </summary>
    [LocalizableDescriptionAttribute("Registerauszug", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("77")]
    Registerauszug=77,

    /// <summary>
    /// RestvermoegensAufstellung
    /// </summary>
    [LocalizableDescriptionAttribute("Restvermoegensaufstellung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("78")]
    Restvermoegensaufstellung=78,

    /// <summary>
    /// Rücktrittserklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("Ruecktrittserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("79")]
    Ruecktrittserklaerung=79,

    /// <summary>
    /// Sacheinlagevertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Sacheinlagevertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("80")]
    Sacheinlagevertrag=80,

    /// <summary>
    /// Satzung
    /// </summary>
    [LocalizableDescriptionAttribute("Satzung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("81")]
    Satzung=81,

    /// <summary>
    /// Schenkungsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Schenkungsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("82")]
    Schenkungsvertrag=82,

    /// <summary>
    /// Schlussbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Schlussbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("83")]
    Schlussbilanz=83,

    /// <summary>
    /// SelbstberechnungSteuer
    /// </summary>
    [LocalizableDescriptionAttribute("SelbstberechnungSteuer", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("84")]
    SelbstberechnungSteuer=84,

    /// <summary>
    /// SonstigesDokument
    /// </summary>
    [LocalizableDescriptionAttribute("SonstigesDokument", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("85")]
    SonstigesDokument=85,

    /// <summary>
    /// Spaltungs-Uebernahmsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("SpaltungsUebernahmsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("86")]
    SpaltungsUebernahmsvertrag=86,

    /// <summary>
    /// Spaltungsplan
    /// </summary>
    [LocalizableDescriptionAttribute("Spaltungsplan", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("87")]
    Spaltungsplan=87,

    /// <summary>
    /// Statuten
    /// </summary>
    [LocalizableDescriptionAttribute("Statuten", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("88")]
    Statuten=88,

    /// <summary>
    /// Stellungnahme
    /// </summary>
    [LocalizableDescriptionAttribute("Stellungnahme", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("89")]
    Stellungnahme=89,

    /// <summary>
    /// Sterbeurkunde
    /// </summary>
    [LocalizableDescriptionAttribute("Sterbeurkunde", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("90")]
    Sterbeurkunde=90,

    /// <summary>
    /// Stiftungsurkunde
    /// </summary>
    [LocalizableDescriptionAttribute("Stiftungsurkunde", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("91")]
    Stiftungsurkunde=91,

    /// <summary>
    /// Stiftungszusatzurkunde
    /// </summary>
    [LocalizableDescriptionAttribute("Stiftungszusatzurkunde", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("92")]
    Stiftungszusatzurkunde=92,

    /// <summary>
    /// Titelnachweis
    /// </summary>
    [LocalizableDescriptionAttribute("Titelnachweis", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("93")]
    Titelnachweis=93,

    /// <summary>
    /// Uebernahmserklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("Uebernahmserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("94")]
    Uebernahmserklaerung=94,

    /// <summary>
    /// Umgruendungsbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Umgruendungsbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("95")]
    Umgruendungsbilanz=95,

    /// <summary>
    /// Umgruendungsplan
    /// </summary>
    [LocalizableDescriptionAttribute("Umgruendungsplan", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("96")]
    Umgruendungsplan=96,

    /// <summary>
    /// Umwandlungsvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Umwandlungsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("97")]
    Umwandlungsvertrag=97,

    /// <summary>
    /// UnbedenklichkeitsbescheinFinanzamt
    /// </summary>
    [LocalizableDescriptionAttribute("UnbedenklichkeitsbescheinFinanzamt", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("98")]
    UnbedenklichkeitsbescheinFinanzamt=98,

    /// <summary>
    /// Vereinbarung
    /// </summary>
    [LocalizableDescriptionAttribute("Vereinbarung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("99")]
    Vereinbarung=99,

    /// <summary>
    /// Verlegungsplan
    /// </summary>
    [LocalizableDescriptionAttribute("Verlegungsplan", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("100")]
    Verlegungsplan=100,

    /// <summary>
    /// Verschmelzungsbericht
    /// </summary>
    [LocalizableDescriptionAttribute("Verschmelzungsbericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("101")]
    Verschmelzungsbericht=101,

    /// <summary>
    /// Verschmelzungsbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Verschmelzungsbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("102")]
    Verschmelzungsbilanz=102,

    /// <summary>
    /// VerschmelzungsvertragFirmenbuch
    /// </summary>
    [LocalizableDescriptionAttribute("Verschmelzungsvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("103")]
    Verschmelzungsvertrag=103,

    /// <summary>
    /// VerzeichnisBezugsrechtsausuebenden
    /// </summary>
    [LocalizableDescriptionAttribute("VerzeichnisBezugsrechtsausuebenden", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("107")]
    VerzeichnisBezugsrechtsausuebenden=107,

    /// <summary>
    /// VerzeichnisZeichner
    /// </summary>
    [LocalizableDescriptionAttribute("VerzeichnisZeichner", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("105")]
    VerzeichnisZeichner=105,

    /// <summary>
    /// Verzichtserklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("Verzichtserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("109")]
    Verzichtserklaerung=109,

    /// <summary>
    /// Vollmacht
    /// </summary>
    [LocalizableDescriptionAttribute("Vollmacht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("110")]
    Vollmacht=110,

    /// <summary>
    /// Zeichnungsbestaetigung
    /// </summary>
    [LocalizableDescriptionAttribute("Zeichnungsbestaetigung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("111")]
    Zeichnungsbestaetigung=111,

    /// <summary>
    /// Zeichnungsschein
    /// </summary>
    [LocalizableDescriptionAttribute("Zeichnungsschein", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("112")]
    Zeichnungsschein=112,

    /// <summary>
    /// Zusammenschlussbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Zusammenschlussbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("113")]
    Zusammenschlussbilanz=113,

    /// <summary>
    /// Zusammenschlussvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Zusammenschlussvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("114")]
    Zusammenschlussvertrag=114,

    /// <summary>
    /// Zustimmungserklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("Zustimmungserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("115")]
    Zustimmungserklaerung=115,

    /// <summary>
    /// Zwischenbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Zwischenbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("116")]
    Zwischenbilanz=116,

    /// <summary>
    /// Urkundenrueckerfassung
    /// </summary>
    [LocalizableDescriptionAttribute("Urkundenrueckerfassung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("117")]
    Urkundenrueckerfassung=117,

    /// <summary>
    /// BerichtAufsichtsrat
    /// </summary>
    [LocalizableDescriptionAttribute("BerichtAufsichtsrat", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("118")]
    BerichtAufsichtsrat=118,

    /// <summary>
    /// Ansuchen
    /// </summary>
    [LocalizableDescriptionAttribute("AnsuchenRueckerfassung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("119")]
    AnsuchenRueckerfassung=119,

    /// <summary>
    /// Einwendungen
    /// </summary>
    [LocalizableDescriptionAttribute("Einwendungen", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("120")]
    Einwendungen=120,


    /// <summary>
    /// Verschmelzungsplan
    /// </summary>
    [LocalizableDescriptionAttribute("Verschmelzungsplan", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("121")]
    Verschmelzungsplan=121,


    /// <summary>
    /// NeuFoeG
    /// </summary>
    [LocalizableDescriptionAttribute("NeuFoeG", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("122")]
    NeuFoeG=122,

    /// <summary>
    /// Ergaenzungsantrag
    /// </summary>
    [LocalizableDescriptionAttribute("Ergaenzungsantrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("123")]
    Ergaenzungsantrag=123,

    /// <summary>
    /// Lagebericht Konzernabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("LageberichtKonzernabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("124")]
    LageberichtKonzernabschluss=124,

    /// <summary>
    /// SatzungsGegenueberstellung
    /// </summary>
    [LocalizableDescriptionAttribute("Satzungsgegenueberstellung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("125")]
    Satzungsgegenueberstellung=125,

    /// <summary>
    /// BeschlussBeguenstigte
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussBeguenstigte", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("126")]
    BeschlussBeguenstigte=126,

    /// <summary>
    /// Protokoll der Generalversammlung zum Konzernabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollGeneralvKonzernabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("127")]
    ProtokollGeneralvKonzernabschluss=127,


    /// <summary>
    /// Protokoll der Hauptversammlung zum Konzernabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("ProtokollHauptvKonzernabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("128")]
    ProtokollHauptvKonzernabschluss=128,


    /// <summary>
    /// BestaetigungsvermerkKonzernabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("BestaetigungsvermerkKonzernabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("129")]
    BestaetigungsvermerkKonzernabschluss=129,

    /// <summary>
    /// Einspruch
    /// </summary>
    [LocalizableDescriptionAttribute("Einspruch", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("130")]
    Einspruch=130,


    /// <summary>
    /// Kaufvertrag
    /// </summary>
    [LocalizableDescriptionAttribute("Kaufvertrag", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("131")]
    Kaufvertrag=131,

    /// <summary>
    /// CorporateGovernanceBericht
    /// </summary>
    [LocalizableDescriptionAttribute("CorporateGovernanceBericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("132")]
    CorporateGovernanceBericht=132,

    /// <summary>
    /// CorporateGovernanceBerichtKonsolidiert
    /// </summary>
    [LocalizableDescriptionAttribute("CorporateGovernanceBerichtKonsolidiert", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("133")]
    CorporateGovernanceBerichtKonsolidiert=133,

    /// <summary>
    /// ZahlungsberichtStaatlicheStellen
    /// </summary>
    [LocalizableDescriptionAttribute("ZahlungsberichtStaatlicheStellen", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("134")]
    ZahlungsberichtStaatlicheStellen=134,

    /// <summary>
    /// ZahlungsberichtStaatlicheStellenKonsolidiert
    /// </summary>
    [LocalizableDescriptionAttribute("ZahlungsberichtStaatlicheStellenKonsolidiert", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("135")]
    ZahlungsberichtStaatlicheStellenKonsolidiert=135,

    /// <summary>
    /// Liquidationsschlussbilanz
    /// </summary>
    [LocalizableDescriptionAttribute("Liquidationsschlussbilanz", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("136")]
    Liquidationsschlussbilanz=136,

    /// <summary>
    /// JahresabschlussBerichtigt
    /// </summary>
    [LocalizableDescriptionAttribute("JahresabschlussBerichtigt", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("137")]
    JahresabschlussBerichtigt=137,

    /// <summary>
    /// KonzernabschlussBerichtigt
    /// </summary>
    [LocalizableDescriptionAttribute("KonzernabschlussBerichtigt", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("138")]
    KonzernabschlussBerichtigt=138,

    /// <summary>
    /// NichtfinanziellerBericht
    /// </summary>
    [LocalizableDescriptionAttribute("NichtfinanziellerBericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("139")]
    NichtfinanziellerBericht=139,

    /// <summary>
    /// NichtfinanziellerBerichtKonsolidiert
    /// </summary>
    [LocalizableDescriptionAttribute("NichtfinanziellerBerichtKonsolidiert", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("140")]
    NichtfinanziellerBerichtKonsolidiert=140,

    /// <summary>
    /// BestätigungdesNotarsalsTreuhänder
    /// </summary>
    [LocalizableDescriptionAttribute("BestaetigungdesNotarsalsTreuhaender", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("142")]
    BestaetigungdesNotarsalsTreuhaender=142,

    /// <summary>
    /// AusweisAufenthaltstitel
    /// </summary>
    [LocalizableDescriptionAttribute("AusweisAufenthaltstitel", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("143")]
    AusweisAufenthaltstitel=143,

    /// <summary>
    /// SonstigeAngaben
    /// </summary>
    [LocalizableDescriptionAttribute("SonstigeAngaben", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("144")]
    SonstigeAngaben=144,

    /// <summary>
    /// MitteilungdesInsolvenzgerichts
    /// </summary>
    [LocalizableDescriptionAttribute("MitteilungdesInsolvenzgerichts", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("145")]
    MitteilungdesInsolvenzgerichts=145,

    /// <summary>
    /// Urkundenvorlage
    /// </summary>
    [LocalizableDescriptionAttribute("Urkundenvorlage", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("148")]
    Urkundenvorlage=148,

    /// <summary>
    /// AnhangZumJahresabschluss
    /// </summary>
    [LocalizableDescriptionAttribute("AnhangZumJahresabschluss", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("151")]
    AnhangZumJahresabschluss=151,

    /// <summary>
    /// UmwandlungsplaniSdPar10EU_UmgrG
    /// </summary>
    [LocalizableDescriptionAttribute("UmwandlungsplaniSdPar10EU_UmgrG", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("154")]
    UmwandlungsplaniSdPar10EU_UmgrG=154,

    /// <summary>
    /// MitteilungGemPar15Abs1Z2EU_UmgrG
    /// </summary>
    [LocalizableDescriptionAttribute("MitteilungGemPar15Abs1Z2EU_UmgrG", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("155")]
    MitteilungGemPar15Abs1Z2EU_UmgrG=155,

    /// <summary>
    /// VerschmelzungsplaniSdPar28EU_UmgrG
    /// </summary>
    [LocalizableDescriptionAttribute("VerschmelzungsplaniSdPar28EU_UmgrG", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("156")]
    VerschmelzungsplaniSdPar28EU_UmgrG=156,

    /// <summary>
    /// MitteilungGemPar33iVmPar15Abs1Z2EU_UmgrG
    /// </summary>
    [LocalizableDescriptionAttribute("MitteilungGemPar33iVmPar15Abs1Z2EU_UmgrG", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("157")]
    MitteilungGemPar33iVmPar15Abs1Z2EU_UmgrG=157,

    /// <summary>
    /// SpaltungsplaniSdPar49EU_UmgrG
    /// </summary>
    [LocalizableDescriptionAttribute("SpaltungsplaniSdPar49EU_UmgrG", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("158")]
    SpaltungsplaniSdPar49EU_UmgrG=158,

    /// <summary>
    /// MitteilungGemPar55iVmPAr15Abs1Z2EU_UmgrG
    /// </summary>
    [LocalizableDescriptionAttribute("MitteilungGemPar55iVmPAr15Abs1Z2EU_UmgrG", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("159")]
    MitteilungGemPar55iVmPAr15Abs1Z2EU_UmgrG=159,

    /// <summary>
    /// Namensliste
    /// </summary>
    [LocalizableDescriptionAttribute("Namensliste", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("161")]
    Namensliste=161,

    /// <summary>
    /// Anteilsliste
    /// </summary>
    [LocalizableDescriptionAttribute("Anteilsliste", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("162")]
    Anteilsliste=162,

    /// <summary>
    /// Restvermoegensbericht
    /// </summary>
    [LocalizableDescriptionAttribute("Restvermoegensbericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("163")]
    Restvermoegensbericht=163,

    /// <summary>
    /// Jahresabschluss(vorläufig, Angaben können noch unvollständig sein)
    /// </summary>
    [LocalizableDescriptionAttribute("JahresabschlussVorlaeufigUnvollstaendig", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("164")]
    JahresabschlussVorlaeufigUnvollstaendig=164,

    /// <summary>
    /// Konzernabschluss(vorläufig,Angaben können noch unvollständig sein)
    /// </summary>
    [LocalizableDescriptionAttribute("KonzernabschlussVorlaeufigUnvollstaendig", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("165")]
    KonzernabschlussVorlaeufigUnvollstaendig=165,

    /// <summary>
    /// BeschlussGeschaeftsfuehrung
    /// </summary>
    [LocalizableDescriptionAttribute("BeschlussGeschaeftsfuehrung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("166")]
    BeschlussGeschaeftsfuehrung=166,

    /// <summary>
    /// Strafregisterauszug
    /// </summary>
    [LocalizableDescriptionAttribute("Strafregisterauszug", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("167")]
    Strafregisterauszug=167,

    /// <summary>
    /// Ertragsteuerinformationsbericht
    /// </summary>
    [LocalizableDescriptionAttribute("Ertragsteuerinformationsbericht", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("168")]
    Ertragsteuerinformationsbericht=168,

    /// <summary>
    /// LageberichtMitNachhaltigkeitserklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("LageberichtMitNachhaltigkeitserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("169")]
    LageberichtMitNachhaltigkeitserklaerung=169,

    /// <summary>
    /// KonzernlageberichtMitKonsolidierterNachhaltigkeitserklaerung
    /// </summary>
    [LocalizableDescriptionAttribute("KonzernlageberichtMitKonsolidierterNachhaltigkeitserklaerung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("170")]
    KonzernlageberichtMitKonsolidierterNachhaltigkeitserklaerung=170,

    /// <summary>
    /// KonsolidierterNachhaltigkeitsberichtEinesDrittlandMutterUnternehmens
    /// </summary>
    [LocalizableDescriptionAttribute("KonsolidierterNachhaltigkeitsberichtEinesDrittlandMutterU", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("171")]
    KonsolidierterNachhaltigkeitsberichtEinesDrittlandMutterU=171,

    /// <summary>
    /// ZusicherungsvermerkZurNachhaltigkeitsberichterstattung
    /// </summary>
    [LocalizableDescriptionAttribute("ZusicherungsvermerkZurNachhaltigkeitsberichterstattung", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("172")]
    ZusicherungsvermerkZurNachhaltigkeitsberichterstattung=172,

    /// <summary>
    /// ZusicherungsvermerkZumKonsolidiertenNachhaltigkeitsberichterstattung
    /// </summary>
    [LocalizableDescriptionAttribute("ZusicherungsvermerkZumKonsolidiertenNachhaltigkeitsberich", typeof(ErvFirmenbuchRes))]
    [ExportValueAttribute("173")]
    ZusicherungsvermerkZumKonsolidiertenNachhaltigkeitsberich=173,

  }
}
