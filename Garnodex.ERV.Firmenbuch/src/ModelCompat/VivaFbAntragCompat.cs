/*
 * Holds the data of an older serialized form of a Firmenbuch request, read under the contract name
 * VivaFBAntrag, and turns it into the current VivaFbAntrag model. Scalar properties live in
 * private fields and are set through RaiseAndSetIfChanged. Sub-objects and collections are created
 * lazily in their getters, so reading them never yields null. ConvertToCurrent is the only method
 * with logic. It reads the properties at the moment it is called, so call it only after the
 * instance has been filled.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.ModelCompat
{
  /// <summary>
  /// Name = VivaFBAntrag fixes the contract name apart from the class name, so data written under
  /// that name in Constants.XmlNamespace binds to this class. DataContractSerializer places members
  /// of the FbHinverkehr base contract ahead of the members declared here.
  /// </summary>
  [DataContract(Namespace = Constants.XmlNamespace, Name = "VivaFBAntrag")]
  public class VivaFbAntragCompat : FbHinverkehr, ICompatibilityConvert
  {
    private string _Fn;
    private VivaAntragArt _AntragArt;
    private VivaFirmenArt _FirmenArt;
    private string _Firmenwortlaut;
    private LxSingleSubObject<VivaAdresse> _Adresse;
    private LxId _Sitz;
    /// <summary>
    /// The EUR default applies only to instances built with the constructor. DataContractSerializer
    /// creates objects without running field initializers or constructors, so a deserialized
    /// instance whose data lacks Waehrung holds null here.
    /// </summary>
    private string _Waehrung = "EUR";
    private string _Homepage;
    private string _Geschaeftszweig;
    private string _Sachverhalt;
    private decimal? _Kapital;
    private bool _KapitalPrivileg;
    private LxSingleSubObject<VivaUnternehmensdauer> _Dauer;
    private DateTime? _JahresAbschluss;
    private string _BilanzStichtag;
    private DateTime? _KonzernAbschluss;
    private string _KonzernStichtag;
    private string _Vertretungsbefugnis;
    private string _ArtDerBekanntmachung;
    private string _SonstigeBestimmungen;

    private LxCollection<VivaPerson> _Personen;

    private LxCollection<VivaFunktion> _Funktionen;

    private LxCollection<VivaZweigniederlassung> _Zweigniederlassungen;

    private LxCollection<VivaRechtstatsacheCompat> _Rechtstatsache;

    private string _PruefsummeBegehren;
    private string _PruefsummeAuszugPdf;
    private string _PruefsummeAntrag;
    private string _PruefsummeAuszug;
    private string _Ueberschrift;
    private string _Auszugkopf;
    private string _AuszugText;
    private LxCollection<ValidationMessage> _ValidationMessage;
    private bool _ValidationSuccessful;
    private bool _Verbesserung;
    private string _Aktenzahl;
    private string _AuszugSachverhalt;
    private string _AuszugSachverhaltUeberschrift;
    private string _KumulierterAntrag;

    /// <summary>
    /// Does no setup, so every field starts at its default value except _Waehrung.
    /// </summary>
    public VivaFbAntragCompat()
    {
    }

    /// <summary>
    /// Order values set the serialized sequence of this class's own members, starting at 0 with Fn,
    /// and they do not follow declaration order (see Waehrung).
    /// </summary>
    [DataMember(IsRequired = false, Order = 0)]
    public string Fn
    {
      get { return _Fn; }
      set { RaiseAndSetIfChanged(ref _Fn, value); }
    }

    [DataMember(IsRequired = false, Order = 1)]
    public VivaAntragArt AntragArt
    {
      get { return _AntragArt; }
      set { RaiseAndSetIfChanged(ref _AntragArt, value); }
    }

    [DataMember(IsRequired = false, Order = 2)]
    public VivaFirmenArt FirmenArt
    {
      get { return _FirmenArt; }
      set { RaiseAndSetIfChanged(ref _FirmenArt, value); }
    }

    [DataMember(IsRequired = false, Order = 3)]
    public string Firmenwortlaut
    {
      get { return _Firmenwortlaut; }
      set { RaiseAndSetIfChanged(ref _Firmenwortlaut, value); }
    }

    /// <summary>
    /// The getter creates the sub-object on first read, passing this instance, so it never returns
    /// null. The setter assigns the field directly instead of going through RaiseAndSetIfChanged.
    /// If it is set to null, the next read replaces that with a new empty sub-object.
    /// </summary>
    [DataMember(IsRequired = false, Order = 4)]
    public LxSingleSubObject<VivaAdresse> Adresse
    {
      get
      {
        if (_Adresse == null)
        {
          _Adresse = new LxSingleSubObject<VivaAdresse>(this, null);
        }
        return _Adresse;
      }
      set { _Adresse = value; }
    }

    [DataMember(IsRequired = false, Order = 5)]
    public LxId Sitz
    {
      get { return _Sitz; }
      set { RaiseAndSetIfChanged(ref _Sitz, value); }
    }

    /// <summary>
    /// Declared after Sitz but given Order 9. In serialized data it therefore comes after
    /// Sachverhalt (8) and before Kapital (10), not right after Sitz (5).
    /// </summary>
    [DataMember(IsRequired = false, Order = 9)]
    public string Waehrung
    {
      get { return _Waehrung; }
      set { RaiseAndSetIfChanged(ref _Waehrung, value); }
    }

    [DataMember(IsRequired = false, Order = 6)]
    public string Homepage
    {
      get { return _Homepage; }
      set { RaiseAndSetIfChanged(ref _Homepage, value); }
    }

    [DataMember(IsRequired = false, Order = 7)]
    public string Geschaeftszweig
    {
      get { return _Geschaeftszweig; }
      set { RaiseAndSetIfChanged(ref _Geschaeftszweig, value); }
    }

    [DataMember(IsRequired = false, Order = 8)]
    public string Sachverhalt
    {
      get { return _Sachverhalt; }
      set { RaiseAndSetIfChanged(ref _Sachverhalt, value); }
    }

    /// <summary>
    /// Nullable, so a missing amount stays null rather than becoming 0.
    /// </summary>
    [DataMember(IsRequired = false, Order = 10)]
    public decimal? Kapital
    {
      get { return _Kapital; }
      set { RaiseAndSetIfChanged(ref _Kapital, value); }
    }

    [DataMember(IsRequired = false, Order = 11)]
    public bool KapitalPrivileg
    {
      get { return _KapitalPrivileg; }
      set { RaiseAndSetIfChanged(ref _KapitalPrivileg, value); }
    }

    /// <summary>
    /// Uses the same lazy pattern as Adresse: after the setter is given null, the next read
    /// replaces it with a fresh empty sub-object.
    /// </summary>
    [DataMember(IsRequired = false, Order = 12)]
    public LxSingleSubObject<VivaUnternehmensdauer> Dauer
    {
      get
      {
        if (_Dauer == null)
        {
          _Dauer = new LxSingleSubObject<VivaUnternehmensdauer>(this, null);
        }
        return _Dauer;
      }
      set { _Dauer = value; }
    }

    [DataMember(IsRequired = false, Order = 13)]
    public DateTime? JahresAbschluss
    {
      get { return _JahresAbschluss; }
      set { RaiseAndSetIfChanged(ref _JahresAbschluss, value); }
    }

    [DataMember(IsRequired = false, Order = 14)]
    public string BilanzStichtag
    {
      get { return _BilanzStichtag; }
      set { RaiseAndSetIfChanged(ref _BilanzStichtag, value); }
    }

    [DataMember(IsRequired = false, Order = 15)]
    public DateTime? KonzernAbschluss
    {
      get { return _KonzernAbschluss; }
      set { RaiseAndSetIfChanged(ref _KonzernAbschluss, value); }
    }

    [DataMember(IsRequired = false, Order = 16)]
    public string KonzernStichtag
    {
      get { return _KonzernStichtag; }
      set { RaiseAndSetIfChanged(ref _KonzernStichtag, value); }
    }

    [DataMember(IsRequired = false, Order = 17)]
    public string Vertretungsbefugnis
    {
      get { return _Vertretungsbefugnis; }
      set { RaiseAndSetIfChanged(ref _Vertretungsbefugnis, value); }
    }

    [DataMember(IsRequired = false, Order = 18)]
    public string ArtDerBekanntmachung
    {
      get { return _ArtDerBekanntmachung; }
      set { RaiseAndSetIfChanged(ref _ArtDerBekanntmachung, value); }
    }

    [DataMember(IsRequired = false, Order = 19)]
    public string SonstigeBestimmungen
    {
      get { return _SonstigeBestimmungen; }
      set { RaiseAndSetIfChanged(ref _SonstigeBestimmungen, value); }
    }

    /// <summary>
    /// The collection properties have no setter. The getter creates each collection with this
    /// instance the first time it is read, and after that callers add to and remove from that same
    /// collection.
    /// </summary>
    [DataMember(IsRequired = false, Order = 20)]
    public LxCollection<VivaPerson> Personen
    {
      get
      {
        if (_Personen == null)
        {
          _Personen = new LxCollection<VivaPerson>(this);
        }
        return _Personen;
      }
    }

    [DataMember(IsRequired = false, Order = 21)]
    public LxCollection<VivaFunktion> Funktionen
    {
      get
      {
        if (_Funktionen == null)
        {
          _Funktionen = new LxCollection<VivaFunktion>(this);
        }
        return _Funktionen;
      }
    }

    [DataMember(IsRequired = false, Order = 22)]
    public LxCollection<VivaZweigniederlassung> Zweigniederlassungen
    {
      get
      {
        if (_Zweigniederlassungen == null)
        {
          _Zweigniederlassungen = new LxCollection<VivaZweigniederlassung>(this);
        }
        return _Zweigniederlassungen;
      }
    }

    /// <summary>
    /// Holds each Rechtstatsache in the compat type. ConvertToCurrent maps each entry to a
    /// VivaRechtstatsache that carries exactly one MultiRechtstatsachen item.
    /// </summary>
    [DataMember(IsRequired = false, Order = 23)]
    public LxCollection<VivaRechtstatsacheCompat> Rechtstatsache
    {
      get
      {
        if (_Rechtstatsache == null)
        {
          _Rechtstatsache = new LxCollection<VivaRechtstatsacheCompat>(this);
        }
        return _Rechtstatsache;
      }
    }

    /// <summary>
    /// The four Pruefsumme values are plain strings that are stored and serialized as given;
    /// nothing in this class computes or checks them.
    /// </summary>
    [DataMember(IsRequired = false, Order = 24)]
    public string PruefsummeBegehren
    {
      get { return _PruefsummeBegehren; }
      set { RaiseAndSetIfChanged(ref _PruefsummeBegehren, value); }
    }

    [DataMember(IsRequired = false, Order = 25)]
    public string PruefsummeAuszugPdf
    {
      get { return _PruefsummeAuszugPdf; }
      set { RaiseAndSetIfChanged(ref _PruefsummeAuszugPdf, value); }
    }

    [DataMember(IsRequired = false, Order = 26)]
    public string PruefsummeAntrag
    {
      get { return _PruefsummeAntrag; }
      set { RaiseAndSetIfChanged(ref _PruefsummeAntrag, value); }
    }

    [DataMember(IsRequired = false, Order = 27)]
    public string PruefsummeAuszug
    {
      get { return _PruefsummeAuszug; }
      set { RaiseAndSetIfChanged(ref _PruefsummeAuszug, value); }
    }

    [DataMember(IsRequired = false, Order = 28)]
    public string Ueberschrift
    {
      get { return _Ueberschrift; }
      set { RaiseAndSetIfChanged(ref _Ueberschrift, value); }
    }

    [DataMember(IsRequired = false, Order = 29)]
    public string Auszugkopf
    {
      get { return _Auszugkopf; }
      set { RaiseAndSetIfChanged(ref _Auszugkopf, value); }
    }

    [DataMember(IsRequired = false, Order = 30)]
    public string AuszugText
    {
      get { return _AuszugText; }
      set { RaiseAndSetIfChanged(ref _AuszugText, value); }
    }

    /// <summary>
    /// Created lazily like the other collections. ValidationSuccessful below is a separate flag,
    /// and nothing in this class derives it from the entries of this collection.
    /// </summary>
    [DataMember(IsRequired = false, Order = 31)]
    public LxCollection<ValidationMessage> ValidationMessage
    {
      get
      {
        if (_ValidationMessage == null)
        {
          _ValidationMessage = new LxCollection<ValidationMessage>(this);
        }
        return _ValidationMessage;
      }
    }

    [DataMember(IsRequired = false, Order = 32)]
    public bool ValidationSuccessful
    {
      get { return _ValidationSuccessful; }
      set { RaiseAndSetIfChanged(ref _ValidationSuccessful, value); }
    }

    [DataMember(IsRequired = false, Order = 33)]
    public bool Verbesserung
    {
      get { return _Verbesserung; }
      set { RaiseAndSetIfChanged(ref _Verbesserung, value); }
    }

    [DataMember(IsRequired = false, Order = 34)]
    public string Aktenzahl
    {
      get { return _Aktenzahl; }
      set { RaiseAndSetIfChanged(ref _Aktenzahl, value); }
    }

    [DataMember(IsRequired = false, Order = 35)]
    public string AuszugSachverhalt
    {
      get { return _AuszugSachverhalt; }
      set { RaiseAndSetIfChanged(ref _AuszugSachverhalt, value); }
    }

    [DataMember(IsRequired = false, Order = 36)]
    public string AuszugSachverhaltUeberschrift
    {
      get { return _AuszugSachverhaltUeberschrift; }
      set { RaiseAndSetIfChanged(ref _AuszugSachverhaltUeberschrift, value); }
    }

    /// <summary>
    /// Has the highest Order value, 37, so it is the last of this class's members in serialized
    /// data.
    /// </summary>
    [DataMember(IsRequired = false, Order = 37)]
    public string KumulierterAntrag
    {
      get { return _KumulierterAntrag; }
      set { RaiseAndSetIfChanged(ref _KumulierterAntrag, value); }
    }

    /// <summary>
    /// Returns the new VivaFbAntrag typed as object. BaseLogic.CopySameProperties is first called
    /// with this instance and the new object, and the loop runs only after that call.
    /// </summary>
    public object ConvertToCurrent()
    {
      var vivaFbAntrag = new VivaFbAntrag();
      BaseLogic.CopySameProperties(this, vivaFbAntrag);
      // Reading Rechtstatsache creates the collection if it is missing, so the loop never meets
      // null. With no entries the loop adds nothing. For example, three compat entries give three
      // appended VivaRechtstatsache objects, each passed through CopySameProperties from its own
      // compat entry and each holding one multi item.
      foreach (var vivaRechtstatsacheCompat in Rechtstatsache)
      {
        var vivaRechtstatsache = new VivaRechtstatsache();
        BaseLogic.CopySameProperties(vivaRechtstatsacheCompat, vivaRechtstatsache);
        // Only Adresse, Beschreibung, Name and Zusatztext are set on the multi item. Any other
        // data of the compat entry reaches the new entry only through the CopySameProperties call
        // above.
        vivaRechtstatsache.MultiRechtstatsachen.Add(new VivaMultiRechtstatsache()
          {
            Adresse = vivaRechtstatsacheCompat.Adresse,
            Beschreibung = vivaRechtstatsacheCompat.Beschreibung,
            Name = vivaRechtstatsacheCompat.Name,
            Zusatztext = vivaRechtstatsacheCompat.Zusatztext
          });
        // Add appends, so anything already in vivaFbAntrag.Rechtstatsache after the first copy
        // stays, and the converted entries follow it in the source order.
        vivaFbAntrag.Rechtstatsache.Add(vivaRechtstatsache);
      }
      return vivaFbAntrag;
    }

  }
}
