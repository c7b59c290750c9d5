/*
 * Holds the data of a VivaFbAntrag as a persisted object with type id Constants.VivaAntragTypeId
 * in table VivaFbAntrag, derived from FbHinverkehr and tied by attributes to VivaFbAntragValidator
 * and VivaFbAntragLogic. Scalar members are set through the inherited RaiseAndSetIfChanged, while
 * Adresse, Dauer and the five collections are containers created on first read with this instance
 * as owner. All members share one data contract in Order 0 to 37, so the Pruefsumme, Auszug and
 * validation members travel with the input fields. The constructor seeds one Zweigniederlassungen
 * entry, so an instance made with new starts with a non-empty branch list.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ERV.Firmenbuch.Models
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    [Validator(typeof(VivaFbAntragValidator))]
    [Logic(typeof(VivaFbAntragLogic))]
    [Mapper(ObjectTypeId = Constants.VivaAntragTypeId, TableName = "VivaFbAntrag")]
    public class VivaFbAntrag : FbHinverkehr
    {
        #region private Fields

        /// <summary>
        /// Fields are written only through their properties here; the container fields stay null
        /// until their getter is first read.
        /// </summary>
        private string _Fn;
        private VivaAntragArt _AntragArt;
        private VivaFirmenArt _FirmenArt;
        private string _Firmenwortlaut;
        /// <summary>
        /// _Adresse and _Dauer hold single-object wrappers, not the VivaAdresse or
        /// VivaUnternehmensdauer objects themselves.
        /// </summary>
        private LxSingleSubObject<VivaAdresse> _Adresse;
        private LxId _Sitz;
        private string _Homepage;
        private string _Geschaeftszweig;
        private string _Sachverhalt;
        /// <summary>
        /// New instances start with "EUR"; if the object is built by DataContractSerializer, which
        /// runs no field initializers or constructors, the currency comes only from the data.
        /// </summary>
        private string _Waehrung = "EUR";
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
        private LxCollection<VivaRechtstatsache> _Rechtstatsache;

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
        #endregion privateFields

        #region public Fields

        /// <summary>
        /// IsRequired = false is the serializer's default and means a missing Fn element is
        /// accepted on read; the same holds for every member marked this way below.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        public string Fn
        {
            get
            { return _Fn; }
            set
            {
                RaiseAndSetIfChanged(ref _Fn, value);
            }
        }

        [DataMember(Order = 1, IsRequired = false)]
        public VivaAntragArt AntragArt 
        {
            get
            { return _AntragArt; }
            set
            { RaiseAndSetIfChanged(ref _AntragArt, value); }
        }

        [DataMember(Order = 2, IsRequired = false)]
        public VivaFirmenArt FirmenArt
        {
            get
            { return _FirmenArt; }
            set
            { RaiseAndSetIfChanged(ref _FirmenArt, value); }
        }

        [DataMember(Order = 3, IsRequired = false)]
        public string Firmenwortlaut
        {
            get
            { return _Firmenwortlaut; }
            set
            { RaiseAndSetIfChanged(ref _Firmenwortlaut, value); }
        }

        /// <summary>
        /// Reading Adresse never yields null, because a null field is replaced by a new wrapper
        /// owned by this instance. The setter assigns the field directly and not through
        /// RaiseAndSetIfChanged, so replacing the wrapper raises nothing through that helper, and
        /// assigning null only makes the next read create an empty wrapper.
        /// </summary>
        [DataMember(Order = 4, IsRequired = false)]
        public LxSingleSubObject<VivaAdresse> Adresse
        {
            get { return _Adresse ?? (_Adresse = new LxSingleSubObject<VivaAdresse>(this)); }
            set { _Adresse = value; }
        }

        [DataMember(Order = 5, IsRequired = false)]
        public LxId Sitz
        {
            get
            { return _Sitz; }
            set
            { RaiseAndSetIfChanged(ref _Sitz, value); }
        }

        [DataMember(Order = 6)]
        public string Homepage
        {
            get
            {
                return _Homepage;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Homepage, value);
            }
        }

        [DataMember(Order = 7)]
        public string Geschaeftszweig
        {
            get
            {
                return _Geschaeftszweig;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Geschaeftszweig, value);
            }
        }

        [DataMember(Order = 8)]
        public string Sachverhalt
        {
            get
            {
                return _Sachverhalt;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Sachverhalt, value);
            }
        }

        [DataMember(Order = 9)]
        public string Waehrung
        {
            get { return _Waehrung; }
            set { RaiseAndSetIfChanged(ref _Waehrung, value); }
        }

        /// <summary>
        /// "{0:n}" shows the amount with group separators and two decimals in the current culture,
        /// e.g. 1234567.5 becomes 1,234,567.50 under en-US. ApplyFormatInEditMode keeps that format
        /// while editing, and a null Kapital formats as an empty string.
        /// </summary>
        [DataMember(Order = 10)]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:n}")]
        public decimal? Kapital
        {
            get
            { return _Kapital; }
            set
            { RaiseAndSetIfChanged(ref _Kapital, value); }
        }

        [DataMember(Order = 11)]
        public bool KapitalPrivileg
        { 
            get
            { return _KapitalPrivileg; }
            set
            { RaiseAndSetIfChanged(ref _KapitalPrivileg, value); }
        }

        /// <summary>
        /// Same pattern as Adresse: the getter creates an owned wrapper when the field is null, and
        /// the setter bypasses RaiseAndSetIfChanged.
        /// </summary>
        [DataMember(Order = 12, IsRequired = false)]
        public LxSingleSubObject<VivaUnternehmensdauer> Dauer
        {
            get { return _Dauer ?? (_Dauer = new LxSingleSubObject<VivaUnternehmensdauer>(this)); }
            set { _Dauer = value; }
        }

        /// <summary>
        /// "{0:d}" is the culture's short date pattern, so only the date part is shown.
        /// JahresAbschluss and KonzernAbschluss are dates, while BilanzStichtag and KonzernStichtag
        /// are free strings with no link to them enforced here.
        /// </summary>
        [DataMember(Order = 13)]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
        public DateTime? JahresAbschluss
        {
            get
            { return _JahresAbschluss; }
            set
            { RaiseAndSetIfChanged(ref _JahresAbschluss, value); }
        }

        [DataMember(Order = 14)]
        public string BilanzStichtag
        {
            get
            { return _BilanzStichtag; }
            set
            { RaiseAndSetIfChanged(ref _BilanzStichtag, value); }
        }

        [DataMember(Order = 15)]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
        public DateTime? KonzernAbschluss
        {
            get
            { return _KonzernAbschluss; }
            set
            { RaiseAndSetIfChanged(ref _KonzernAbschluss, value); }
        }

        [DataMember(Order = 16)]
        public string KonzernStichtag
        {
            get
            { return _KonzernStichtag; }
            set
            { RaiseAndSetIfChanged(ref _KonzernStichtag, value); }
        }

        [DataMember(Order = 17)]
        public string Vertretungsbefugnis
        {
            get { return _Vertretungsbefugnis; }
            set { RaiseAndSetIfChanged(ref _Vertretungsbefugnis, value); }
        }

        [DataMember(Order = 18)]
        public string ArtDerBekanntmachung
        {
            get { return _ArtDerBekanntmachung; }
            set { RaiseAndSetIfChanged(ref _ArtDerBekanntmachung, value); }
        }

        [DataMember(Order = 19)]
        public string SonstigeBestimmungen
        {
            get { return _SonstigeBestimmungen; }
            set { RaiseAndSetIfChanged(ref _SonstigeBestimmungen, value); }
        }

        /// <summary>
        /// The collections have getters only, so callers add to or clear the instance created on
        /// first read, with this as owner, but cannot replace it.
        /// </summary>
        [DataMember(Order = 20, IsRequired = false)]
        public LxCollection<VivaPerson> Personen
        {
            get
            { return _Personen ?? (_Personen = new LxCollection<VivaPerson>(this)); }
        }

        [DataMember(Order = 21, IsRequired = false)]
        public LxCollection<VivaFunktion> Funktionen
        {
            get
            { return _Funktionen ?? (_Funktionen = new LxCollection<VivaFunktion>(this)); }
        }

        [DataMember(Order = 22, IsRequired = false)]
        public LxCollection<VivaZweigniederlassung> Zweigniederlassungen
        {
            get
            { return _Zweigniederlassungen ?? (_Zweigniederlassungen = new LxCollection<VivaZweigniederlassung>(this)); }
        }

        [DataMember(Order = 23, IsRequired = false)]
        public LxCollection<VivaRechtstatsache> Rechtstatsache
        {
            get
            { return _Rechtstatsache ?? (_Rechtstatsache = new LxCollection<VivaRechtstatsache>(this)); }
        }

        /// <summary>
        /// The four Pruefsumme values and the Auszug texts are plain strings on the same contract
        /// as the input fields; this class computes none of them and keeps no rule between them.
        /// </summary>
        [DataMember(Order = 24)]
        public string PruefsummeBegehren
        {
            get
            { return _PruefsummeBegehren; }
            set
            { RaiseAndSetIfChanged(ref _PruefsummeBegehren, value); }
        }

        [DataMember(Order = 25)]
        public string PruefsummeAuszugPdf
        {
            get
            { return _PruefsummeAuszugPdf; }
            set
            { RaiseAndSetIfChanged(ref _PruefsummeAuszugPdf, value); }
        }

        [DataMember(Order = 26)]
        public string PruefsummeAntrag
        {
            get { return _PruefsummeAntrag; }
            set { RaiseAndSetIfChanged(ref _PruefsummeAntrag, value); }
        }

        [DataMember(Order = 27)]
        public string PruefsummeAuszug
        {
            get
            { return _PruefsummeAuszug; }
            set
            { RaiseAndSetIfChanged(ref _PruefsummeAuszug, value); }
        }

        [DataMember(Order = 28)]
        public string Ueberschrift
        {
            get
            { return _Ueberschrift; }
            set
            { RaiseAndSetIfChanged(ref _Ueberschrift, value); }
        }

        [DataMember(Order = 29)]
        public string Auszugkopf
        {
            get
            { return _Auszugkopf; }
            set
            { RaiseAndSetIfChanged(ref _Auszugkopf, value); }
        }

        [DataMember(Order = 30)]
        public string AuszugText
        {
            get
            { return _AuszugText; }
            set
            { RaiseAndSetIfChanged(ref _AuszugText, value); }
        }

        /// <summary>
        /// The property shares its name with its element type; in a type position C# resolves the
        /// name to the Viva ValidationMessage class, not to this property. ValidationSuccessful
        /// below is a separate flag that this class never derives from the collection's contents.
        /// </summary>
        [DataMember(Order = 31, IsRequired = false)]
        public LxCollection<ValidationMessage> ValidationMessage
        {
            get
            {
                return _ValidationMessage ?? (_ValidationMessage = new LxCollection<ValidationMessage>(this));
            }
        }

        [DataMember(Order = 32)]
        public bool ValidationSuccessful
        {
            get
            {
                return _ValidationSuccessful;
            }
            set
            {
                RaiseAndSetIfChanged(ref _ValidationSuccessful, value);
            }
        }

        [DataMember(Order = 33)]
        public bool Verbesserung
        {
            get
            {
                return _Verbesserung;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Verbesserung, value);
            }
        }

        [DataMember(Order = 34)]
        public string Aktenzahl
        {
            get
            {
                return _Aktenzahl;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Aktenzahl, value);
            }
        }

        [DataMember(Order = 35)]
        public string AuszugSachverhalt
        {
            get
            {
                return _AuszugSachverhalt;
            }
            set
            {
                RaiseAndSetIfChanged(ref _AuszugSachverhalt, value);
            }
        }

        [DataMember(Order = 36)]
        public string AuszugSachverhaltUeberschrift
        {
            get
            {
                return _AuszugSachverhaltUeberschrift;
            }
            set
            {
                RaiseAndSetIfChanged(ref _AuszugSachverhaltUeberschrift, value);
            }
        }

        [DataMember(Order = 37)]
        public string KumulierterAntrag
        {
            get
            {
                return _KumulierterAntrag;
            }
            set
            {
                RaiseAndSetIfChanged(ref _KumulierterAntrag, value);
            }
        }

        /// <summary>
        /// Original is internal and has no DataMember, so it is left out of the data contract. It
        /// raises no change notification and simply holds a reference to another VivaFbAntrag.
        /// </summary>
        internal VivaFbAntrag Original { get; set; }
        #endregion publicFields

        /// <summary>
        /// Each instance made with new starts with one branch entry, Niederlassungskennung "000"
        /// and Bezeichnung "Hauptniederlassung", and reading Zweigniederlassungen here also creates
        /// the collection. Code that fills or adds branches must allow for this entry, and Clear
        /// removes it. DataContractSerializer skips constructors, so a deserialized object holds
        /// only the branches in its data.
        /// </summary>
        public VivaFbAntrag()
        {
            Zweigniederlassungen.Add(new VivaZweigniederlassung() {Niederlassungskennung = "000", Bezeichnung = "Hauptniederlassung"});
        }
    }
}
