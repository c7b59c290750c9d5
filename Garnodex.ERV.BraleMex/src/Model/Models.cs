using System;

namespace Garnodex.ERV.BraleMex.Model
{
    /// <summary>
    /// Die Domain-Klasse für die Tabelle „AKT“. Code selbst nicht editieren.
    /// </summary>
    public class AKT : OBJEKT
    {
        public string BEZEICHNUNG { get; set; }
        public string SUBAKTNUMMER { get; set; }
        public string KURZBEZEICHNUNG { get; set; }
        public string BESCHREIBUNG { get; set; }
        public int? ABLAGENUMMER { get; set; }
        public string VERFAHRENSHILFE { get; set; }
        public string ANMERKUNGEN { get; set; }
        public int? KATEGORIE { get; set; }
        public DateTime? WIEDERVORLAGE { get; set; }
        public int? THLAUFNUMMER { get; set; }
        public int? THREGNUMMER { get; set; }
        public string GEBUERENKONTOIBAN { get; set; }
        public string GEBUERENKONTOBIC { get; set; }
        public float? THBETRAG { get; set; }
        public string THKWORTLAUT { get; set; }
        public string THKONTOBIC { get; set; }
        public string THKONTOIBAN { get; set; }
        public string GEBUERENKTWORTLAUT { get; set; }
        public string HASHTEXT { get; set; }

    }
    /// <summary>
    /// Die Domain-Klasse für die Tabelle „ANTRAG“. Code selbst nicht editieren.
    /// </summary>
    public class ANTRAG : FBHINVERKEHR
    {
        public string ANTRAGSCODE { get; set; }
        public string SITZ { get; set; }
        public string FN { get; set; }
        public string FR { get; set; }
        public string FIRMENWORTLAUT { get; set; }
        public string ART { get; set; }
        public string NEUFBART { get; set; }

    }

    /// <summary>
    /// Die Domain-Klasse für die Tabelle „DOKUMENT“. Code selbst nicht editieren.
    /// </summary>
    public class DOKUMENT
    {
        public long K { get; set; }
        public string NAME { get; set; }
        public string KOMMENTAR { get; set; }
        public string _DOKUMENT { get; set; }
        public DateTime? LETZTEAENDERUNG { get; set; }

    }
    /// <summary>
    /// Die Domain-Klasse für die Tabelle „ERV_ANHANG“. Code selbst nicht editieren.
    /// </summary>
    public class ERV_ANHANG : SUBOBJEKTBASE
    {
        public long? DOKUMENT { get; set; }
        public string ARCHIV { get; set; }
        public string ARCHIVID { get; set; }
        public string ANHANGID { get; set; }
        public DateTime? DATUM { get; set; }
        public long? PERSON { get; set; }

    }
    /// <summary>
    /// Die Domain-Klasse für die Tabelle „ERV_FBANHANG“. Code selbst nicht editieren.
    /// </summary>
    public class ERV_FBANHANG : ERV_ANHANG
    {
        public string TYP { get; set; }
        public string BEMERKUNG { get; set; }
        public string BEMERKUNG2 { get; set; }
        public DateTime? BILANZSTICHTAG { get; set; }
        public string GROESSENKLASSE { get; set; }
        public string ART_DER_EINREICHUNG { get; set; }

    }

    /// <summary>
    /// Die Domain-Klasse für die Tabelle „FBHINVERKEHR“. Code selbst nicht editieren.
    /// </summary>
    public class FBHINVERKEHR : SCHRIFTSATZ
    {
        public string BEZUG { get; set; }
        public string BLZ { get; set; }
        public string KONTONUMMER { get; set; }
        public string KUNDENDATEN { get; set; }

    }

    /// <summary>
    /// Die Domain-Klasse für die Tabelle „OBJEKT“. Code selbst nicht editieren.
    /// </summary>
    public class OBJEKT
    {
        public long K { get; set; }
        public long CLASS_TYPE { get; set; }
        public long PART { get; set; }
        public string DELETED { get; set; }
        public long REVISION { get; set; }
        public Guid? LXOBJID { get; set; }

    }
    /// <summary>
    /// Die Domain-Klasse für die Tabelle „SCHRIFTSATZ“. Code selbst nicht editieren.
    /// </summary>
    public class SCHRIFTSATZ : OBJEKT
    {
        public string EMPFAENGER { get; set; }
        public string ABSENDER { get; set; }
        public DateTime ERSTELLUNG { get; set; }
        public string MSGID { get; set; }
        public string STATUS { get; set; }
        public DateTime UEBERMITTLUNG { get; set; }
        public string FREMD { get; set; }
        public string SCHNITTSTELLE { get; set; }

    }

    /// <summary>
    /// Die Domain-Klasse für die Tabelle „SUBOBJEKTBASE“. Code selbst nicht editieren.
    /// </summary>
    public class SUBOBJEKTBASE
    {
        public long K { get; set; }
        public long VEX { get; set; }
        public long IX { get; set; }

    }
    /// <summary>
    /// Die Domain-Klasse für die Tabelle „ZUORDNUNG“. Code selbst nicht editieren.
    /// </summary>
    public class ZUORDNUNG : SUBOBJEKTBASE
    {
        public long OBJEKT { get; set; }
        public string ART { get; set; }
        public string KATEGORIE { get; set; }
        public string KOMMENTAR { get; set; }

    }

}
