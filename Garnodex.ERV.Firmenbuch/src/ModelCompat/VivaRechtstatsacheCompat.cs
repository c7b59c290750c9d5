using System;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using System.Runtime.Serialization;
using Garnodex.ObjectUI.Models;

namespace Garnodex.ERV.Firmenbuch.ModelCompat
{
  /// <summary>
  /// The contract Name "VivaRechtstatsache" lets data written under that name deserialize into this
  /// compat class. The name and namespace must stay exactly as they are.
  /// </summary>
  [DataContract(Namespace = Constants.XmlNamespace, Name = "VivaRechtstatsache" )]
  public class VivaRechtstatsacheCompat : SubObjectBase
  {
    #region Native Wrapper Properties

    private BezugAuf _Bezug;
    /// <summary>
    /// Bezug der Rechtstatsache
    /// </summary>
    [DataMember(Order = 0)]
    public BezugAuf Bezug
    {
      get { return this._Bezug; }
      set { this.RaiseAndSetIfChanged( ref _Bezug, value ); }
    }

    /// <summary>
    /// BezugPerson, BezugZweigniederlassung and BezugFunktion are ids, not object references. They
    /// resolve only against the collections named in their summaries, and an id is not checked
    /// here.
    /// </summary>
    private LxId _BezugPerson;
    /// <summary>
    /// Bezug auf eine Person (Identifier für Referenf in VivaDatensatz#Personen)
    /// </summary>
    [DataMember(Order = 1, IsRequired = false)]
    public LxId BezugPerson
    {
      get { return this._BezugPerson; }
      set { this.RaiseAndSetIfChanged( ref _BezugPerson, value ); }
    }

    private LxId _BezugZweigniederlassung;
    /// <summary>
    /// Bezug auf eine Zweigniederlassung (Identifier für Referenf in VivaDatensatz#Zweigniederlassungen)
    /// </summary>
    [DataMember(Order = 2, IsRequired = false)]
    public LxId BezugZweigniederlassung
    {
      get { return this._BezugZweigniederlassung; }
      set { this.RaiseAndSetIfChanged( ref _BezugZweigniederlassung, value ); }
    }

    private LxId _BezugFunktion;
    /// <summary>
    /// Bezug auf eine Funktion in VivaPerson#Personenverbindungen
    /// </summary>
    [DataMember(Order = 3, IsRequired = false)]
    public LxId BezugFunktion
    {
      get { return this._BezugFunktion; }
      set { this.RaiseAndSetIfChanged( ref _BezugFunktion, value ); }
    }

    #endregion

    /// <summary>
    /// Code is kept as a string so leading zeros and the four-digit form survive. Several other
    /// fields (Zusatztext, Zeichen, Name, Adresse) are meaningful only for particular codes, but
    /// nothing here enforces that.
    /// </summary>
    private string _Code;
    /// <summary>
    /// vierstellige Rechtstatsachen-Codierung mit Wechselseitigkeitscode
    /// </summary>
    [DataMember(Order = 4)]
    public string Code
    {
      get { return this._Code; }
      set { this.RaiseAndSetIfChanged( ref _Code, value ); }
    }

    private string _Zusatztext;
    /// <summary>
    /// Text für die Anzeige im Abfrageergebnis (nur bei Code 4303)
    /// </summary>
    [DataMember(Order = 5)]
    public string Zusatztext
    {
      get { return this._Zusatztext; }
      set { this.RaiseAndSetIfChanged( ref _Zusatztext, value ); }
    }

    private DateTime? _DatumUrkunde;
    /// <summary>
    /// Datum der zugrundeliegenden Urkunde (nur bei bestimmten Codes)
    /// </summary>
    [DataMember(Order = 6)]
    public DateTime? DatumUrkunde
    {
      get { return this._DatumUrkunde; }
      set { this.RaiseAndSetIfChanged( ref _DatumUrkunde, value ); }
    }

    /// <summary>
    /// When the same Kennung appears more than once, the summary asks for the most recent message's
    /// text. That choice is made by the code that merges records, not in this class.
    /// </summary>
    private string _Beschreibung;
    /// <summary>
    /// Beschreibung in Langtext (bei gleicher Kennung am letzten Auszug soll der Inhalt der jüngsten Meldung verwendet werden)
    /// </summary>
    [DataMember( Order = 7 )]
    public string Beschreibung
    {
      get { return this._Beschreibung; }
      set { this.RaiseAndSetIfChanged( ref _Beschreibung, value ); }
    }

    private string _Zusatzbeschreibung;
    /// <summary>
    /// Zusatzinformation zur Beschreibung in Langtext
    /// </summary>
    [DataMember(Order = 8)]
    public string Zusatzbeschreibung
    {
      get { return this._Zusatzbeschreibung; }
      set { this.RaiseAndSetIfChanged( ref _Zusatzbeschreibung, value ); }
    }

    private string _Zeichen;
    /// <summary>
    /// Zeichen des Rechtsmittelgegners (nur bei Code 4006)
    /// </summary>
    [DataMember(Order = 9)]
    public string Zeichen
    {
      get { return this._Zeichen; }
      set { this.RaiseAndSetIfChanged( ref _Zeichen, value ); }
    }

    /// <summary>
    /// Name and Adresse are created empty on first read, so they exist for every code even though
    /// only Code 4006 uses them. Their setters raise no change notification.
    /// </summary>
    private LxSingleSubObject<VivaName> _Name;
    /// <summary>
    /// Name des Rechtsmittelgegners (nur bei Code 4006)
    /// </summary>
    [DataMember(Order = 10, IsRequired = false)]
    public LxSingleSubObject<VivaName> Name
    {
      get => this._Name ?? (this._Name = new LxSingleSubObject<VivaName>( this ) );
      set => this._Name = value;
    }

    private LxSingleSubObject<VivaAdresse> _Adresse;
    /// <summary>
    /// Adressdaten des Rechtsmittelgegners (nur bei Code 4006)
    /// </summary>
    [DataMember(Order = 11, IsRequired = false)]
    public LxSingleSubObject<VivaAdresse> Adresse
    {
      get => this._Adresse ?? (this._Adresse = new LxSingleSubObject<VivaAdresse>( this ) );
      set => this._Adresse = value;
    }

    private string _Kennung;
    /// <summary>
    /// Kennung für Rechtstatsache im eingeschränkten Gesellschafterregister (siehe Dokumentation)
    /// </summary>
    [DataMember( Order = 12 )]
    public string Kennung
    {
      get => this._Kennung;
      set => this.RaiseAndSetIfChanged( ref _Kennung, value );
    }

    /// <summary>
    /// Deleted is a logical delete. The entry stays in the serialized data with this flag set.
    /// </summary>
    private bool _Deleted = false;
    /// <summary>
    /// Logisches Löschen
    /// </summary>
    [DataMember( Order = 13 )]
    public bool Deleted
    {
      get => this._Deleted;
      set => this.RaiseAndSetIfChanged( ref _Deleted, value );
    }
  }
}
