/*
 * Defines the data-contract root that carries a Firma, the lists of Funktion, Zweigniederlassung,
 * Person, Vollzugsuebersicht, Ident and GisaZeile items, an InsolvenzDaten sub-object, and the
 * Nummer, Stichtag, Umfang and GisaFirmenName values. Each sub-object and collection property
 * creates its container on first read and passes this object as owner, so a read never returns
 * null, even after the serializer has skipped the constructor. The plain values raise a change
 * notification when they are set. GetKnownSubTypes supplies the derived types the serializer must
 * recognise, and Firma hands that same list on through its KnownType method.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class AuszugAntwort : LxSubObject
    {
        #region Properties

        /// <summary>
        /// The backing field stays null until the getter first runs. DataContractSerializer does
        /// not call constructors, so the lazy getter is what gives a non-null container after
        /// deserialization.
        /// </summary>
        private LxSingleSubObject<Firma> _Firma;
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public LxSingleSubObject<Firma> Firma
        {
            get { return _Firma ?? (_Firma = new LxSingleSubObject<Firma>(this)); }
            // Assigning null is allowed, but the next read replaces it with a fresh empty
            // container owned by this object.
            set { _Firma = value; }
        }

        private string _Nummer;
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                _Nummer = value;
                // The notification fires on every set, even when the new value equals the old one.
                OnPropertyChanged("Nummer");
            }
        }

        private DateTime?_Stichtag;
        /// <summary>
        /// EmitDefaultValue = false means a null Stichtag is left out of the serialized output
        /// rather than written as an empty element.
        /// </summary>
        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Stichtag
        {
            get { return _Stichtag; }
            set
            {
                _Stichtag = value;
                OnPropertyChanged("Stichtag");
            }
        }

        private string _Umfang;
        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string Umfang
        {
            get { return _Umfang; }
            set
            {
                _Umfang = value;
                OnPropertyChanged("Umfang");
            }
        }

        private LxCollection<Funktion> _Funktionen;
        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<Funktion> Funktionen
        {
            // The collection properties have no setter, so items go into the instance the getter
            // creates, which this object owns.
            get { return _Funktionen ?? (_Funktionen = new LxCollection<Funktion>(this)); }
        }

        private LxCollection<Zweigniederlassung> _Zweigniederlassungen;
        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<Zweigniederlassung> Zweigniederlassungen
        {
            get { return _Zweigniederlassungen ?? (_Zweigniederlassungen = new LxCollection<Zweigniederlassung>(this)); }
        }

        private LxCollection<Person> _Personen;
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<Person> Personen
        {
            get { return _Personen ?? (_Personen = new LxCollection<Person>(this)); }
        }

        private LxCollection<Vollzugsuebersicht> _Vollzugsuebersichten;
        [DataMember(Order = 7, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<Vollzugsuebersicht> Vollzugsuebersichten
        {
            get { return _Vollzugsuebersichten ?? (_Vollzugsuebersichten = new LxCollection<Vollzugsuebersicht>(this)); }
        }

        private LxCollection<Ident> _Idente;
        [DataMember(Order = 8, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<Ident> Idente
        {
            get { return _Idente ?? (_Idente = new LxCollection<Ident>(this)); }
        }

        private LxSingleSubObject<InsolvenzDaten> _InsolvenzDaten;
        [DataMember(Order = 9, IsRequired = false, EmitDefaultValue = false)]
        public LxSingleSubObject<InsolvenzDaten> InsolvenzDaten
        {
            get { return _InsolvenzDaten ?? (_InsolvenzDaten = new LxSingleSubObject<InsolvenzDaten>(this)); }
            set { _InsolvenzDaten = value; }
        }

        private string _GisaFirmenName;
        /// <summary>
        /// Order 10 is unused and both Gisa members carry Order 11. The data contract serializer
        /// sorts equal orders alphabetically by member name, so GisaDaten is written before
        /// GisaFirmenName.
        /// </summary>
        [DataMember(Order = 11, IsRequired = false, EmitDefaultValue = false)]
        public string GisaFirmenName
        {
            get { return _GisaFirmenName; }
            // Unlike the other string setters, this one hands both the store and the notification
            // to RaiseAndSetIfChanged, with the property name passed explicitly.
            set { this.RaiseAndSetIfChanged(ref _GisaFirmenName, value, "GisaFirmenName"); }
        }

        private LxCollection<GisaZeile> _GisaDaten;
        [DataMember(Order = 11, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<GisaZeile> GisaDaten
        {
            get { return _GisaDaten ?? (_GisaDaten = new LxCollection<GisaZeile>(this)); }
        }

        #endregion Properties

        public AuszugAntwort()
        {
        }

        #region GetKnownTypes

        /// <summary>
        /// Returns a new list on every call, naming the derived and nested types the serializer
        /// must know to read or write base-typed members, such as a FirmenAktien held in
        /// Firma.Attribute. A derived type missing from this list makes serialization fail when an
        /// instance of it appears, so a new sub-object type has to be added here.
        /// </summary>
        public static IEnumerable<Type> GetKnownSubTypes()
        {
            return new List<Type>()
            {
                typeof (FirmaNameAuslandInfo),
                typeof (FirmenAbschluss),
                typeof (FirmenAktien),
                typeof (FirmenAnschrift),
                typeof (FirmenAttribut),
                typeof (FirmenAuslaendischeFirmenDaten),
                typeof (FirmenBekanntmachung),
                typeof (FirmenBoerse),
                typeof (FirmenGegenstand),
                typeof (FirmenGeschaeftszweig),
                typeof (FirmenHistorischeDaten),
                typeof (FirmenHomepage),
                typeof (FirmenJahresabschluss),
                typeof (FirmenKapital),
                typeof (FirmenKonzernabschluss),
                typeof (FirmenPersonalStatut),
                typeof (FirmenRechtsdaten),
                typeof (FirmenRechtsform),
                typeof (FirmenRevision),
                typeof (FirmenSimpleText),
                typeof (FirmenSitz),
                typeof (FirmenSonstigeBestimmungen),
                typeof (FirmenStichtagJahresabschluss),
                typeof (FirmenStichtagKonzernabschluss),
                typeof (FirmenStiftungszweck),
                typeof (FirmenText),
                typeof (FirmenVersichungszweige),
                typeof (FirmenVertretrungsbefugnis),
                typeof (FunktionAllgemein),
                typeof (FunktionGeschaeftsfuehrerEinbezahlt),
                typeof (FunktionGeschaeftsfuehrerPrivileg),
                typeof (HistorischeDaten),
                typeof (PersonenAuslaendischeDaten),
                typeof (PersonenDaten),
                typeof (PersonenFirmenbuchnummer),
                typeof (Rechtstatsache),
                typeof (SitzBase),
                typeof (Vollzugsuebersicht),
                typeof (ZweigniederlassungHistorischeDaten),
                typeof (ZweigniederlassungName),
                typeof (ZweigniederlassungRechtsdaten),
                typeof (ZweigniederlassungSitz),
                typeof (ZweigniederlassungTaetigkeit),
                typeof (InsolvenzDaten),
                typeof (InsolvenzZeile),
                typeof (GisaZeile)
            };
        }

        #endregion GetKnownTypes
    }
}
