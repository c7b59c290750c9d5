/*
 * Models one party to a court proceeding, derived from Beteiligter. It holds the party's type, two
 * name lines, lists of addresses and contacts, the procedural role and a representative id. It
 * also holds personal data such as birth date and place, nationality, profession, marital status
 * and aliases, plus a social security number, a lawyer code and bank account data. Every setter
 * stores a value and raises OnPropertyChanged only when it differs from the current one. The two
 * sub-collections have no setter and are created on first read. The reference handlers below find
 * parties by their inherited Person id and pass the matches to BeteiligterLogic.Redact.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using lx = Garnodex.Infrastructure;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Ein am Verfahren beteiligtes Organ
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(GhBeteiligterLogic))]
    [Validator(typeof(GhBeteiligterValidator))]
    public class GhBeteiligter : Beteiligter
    {
        #region Art

        private GhArt _Art;

        /// <summary>
        /// Art des Beteiligten
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public GhArt Art
        {
            get { return _Art; }
            set
            {
                // Art is compared with != before assignment, so setting the same type again leaves
                // listeners quiet.
                if (_Art != value)
                {
                    _Art = value;
                    OnPropertyChanged(nameof(Art));
                }

            }
        }

        #endregion
        #region Name1

        private string _Name1;

        /// <summary>
        /// Name 1
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public string Name1
        {
            get { return _Name1; }
            set
            {
                // Ordinal comparison: null and "" are different, so clearing a name from null to
                // "" raises a notification.
                if (_Name1 != value)
                {
                    _Name1 = value;
                    OnPropertyChanged(nameof(Name1));
                }

            }
        }

        #endregion
        #region Name2

        private string _Name2;

        /// <summary>
        /// Name 2
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public string Name2
        {
            get { return _Name2; }
            set
            {
                if (_Name2 != value)
                {
                    _Name2 = value;
                    OnPropertyChanged(nameof(Name2));
                }

            }
        }

        #endregion
        #region Adressen

        /// <summary>
        /// This backing field stays null until Adressen is first read. Code inside this class
        /// should go through the property, not the field, to avoid seeing null.
        /// </summary>
        private lx.LxCollection<GhAdresse> _Adressen;

        /// <summary>
        /// Sub-Collection für Adressen
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public lx.LxCollection<GhAdresse> Adressen
        {
            // The null-coalescing assignment creates the collection once, passing this party to
            // its constructor, and returns the same instance on every later read. Because there is
            // no setter, callers change the collection's contents rather than replacing it.
            get { return _Adressen ?? (_Adressen = new lx.LxCollection<GhAdresse>(this)); }
        }

        #endregion
        #region Kontaktdaten

        private lx.LxCollection<GhKontakt> _Kontaktdaten;

        /// <summary>
        /// Sub-Collection für Kontaktdaten
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public lx.LxCollection<GhKontakt> Kontaktdaten
        {
            // Same lazy creation as Adressen: the property is never null on read, and the
            // collection is created once with this party as the constructor argument.
            get { return _Kontaktdaten ?? (_Kontaktdaten = new lx.LxCollection<GhKontakt>(this)); }
        }

        #endregion
        #region Verfahrensbeteiligung

        private GhVerfahrensbeteiligung _Verfahrensbeteiligung;

        /// <summary>
        /// Verfahrensrechtliche Funktion des Verfahrensbeteiligten
        /// </summary>
        [DataMember(IsRequired = false, Order = 6)]
        public GhVerfahrensbeteiligung Verfahrensbeteiligung
        {
            get { return _Verfahrensbeteiligung; }
            set
            {
                // Compared with != like every other setter here, so reassigning the current role
                // fires nothing.
                if (_Verfahrensbeteiligung != value)
                {
                    _Verfahrensbeteiligung = value;
                    OnPropertyChanged("Verfahrensbeteiligung");
                }
            }
        }

        #endregion
        #region VertretenDurch

        /// <summary>
        /// Holds only the id of the representative, not the object itself; resolving the id is left
        /// to the caller.
        /// </summary>
        private lx.FieldTypes.LxId _VertretenDurch;

        /// <summary>
        /// Person, die den Beteiligten in der vorliegenden Sache vertritt
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]
        public lx.FieldTypes.LxId VertretenDurch
        {
            get { return _VertretenDurch; }
            set
            {
                // Assigning an id that is equal by LxId's != operator leaves the field unchanged
                // and fires nothing.
                if (_VertretenDurch != value)
                {
                    _VertretenDurch = value;
                    OnPropertyChanged("VertretenDurch");
                }
            }
        }

        #endregion
        #region Affix

        private string _Affix;

        /// <summary>
        /// Affix
        /// </summary>
        [DataMember(IsRequired = false, Order = 13)]
        public string Affix
        {
            get { return _Affix; }
            set
            {
                if (_Affix != value)
                {
                    _Affix = value;
                    OnPropertyChanged(nameof(Affix));
                }
            }
        }

        #endregion
        #region Anrede

        private string _Anrede;

        /// <summary>
        /// Anrede des Beteiligten
        /// </summary>
        [DataMember(IsRequired = false, Order = 14)]
        public string Anrede
        {
            // The salutation is free text, independent of Geschlecht; neither setter updates the
            // other.
            get { return _Anrede; }
            set
            {
                if (_Anrede != value)
                {
                    _Anrede = value;
                    OnPropertyChanged(nameof(Anrede));
                }
            }
        }

        #endregion
        #region Geschlecht

        private GhGeschlecht _Geschlecht;

        /// <summary>
        /// Geschlecht
        /// </summary>
        [DataMember(IsRequired = false, Order = 15)]
        public GhGeschlecht Geschlecht
        {
            get { return _Geschlecht; }
            set
            {
                if (_Geschlecht != value)
                {
                    _Geschlecht = value;
                    // Literal name: it must stay equal to the property name for bindings to pick
                    // up the change.
                    OnPropertyChanged("Geschlecht");
                }

            }
        }

        #endregion
        #region Geburtsdatum

        private Nullable<DateTime> _Geburtsdatum;

        /// <summary>
        /// Geburtsdatum des Verfahrensbeteiligten
        /// </summary>
        [DataMember(IsRequired = false, Order = 16)]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public Nullable<DateTime> Geburtsdatum
        {
            // Shown as a short date via {0:d}, also in edit mode. A time-of-day part still counts
            // in the inequality check, so 2000-01-01 00:00 and 2000-01-01 12:00 differ.
            get { return _Geburtsdatum; }
            set
            {
                // Going from null to a date, or from a date to null, always notifies.
                if (_Geburtsdatum != value)
                {
                    _Geburtsdatum = value;
                    OnPropertyChanged("Geburtsdatum");
                }
            }
        }
        #endregion
        #region Geburtsort

        /// <summary>
        /// Free text, held apart from Geburtsdatum; the setter accepts null and empty text alike.
        /// </summary>
        private string _Geburtsort;

        /// <summary>
        /// Geburtsort
        /// </summary>
        [DataMember(IsRequired = false, Order = 17)]
        public string Geburtsort
        {
            get { return _Geburtsort; }
            set
            {
                if (_Geburtsort != value)
                {
                    _Geburtsort = value;
                    OnPropertyChanged(nameof(Geburtsort));
                }
            }
        }

        #endregion
        #region Staatsangehoerigkeit

        /// <summary>
        /// Kept as free text, unlike the country id in GhAdresse.Staat.
        /// </summary>
        private string _Staatsangehoerigkeit;

        /// <summary>
        /// Staatsangehörigkeit
        /// </summary>
        [DataMember(IsRequired = false, Order = 18)]
        public string Staatsangehoerigkeit
        {
            get { return _Staatsangehoerigkeit; }
            set
            {
                if (_Staatsangehoerigkeit != value)
                {
                    _Staatsangehoerigkeit = value;
                    OnPropertyChanged(nameof(Staatsangehoerigkeit));
                }
            }
        }

        #endregion
        #region Beruf

        private string _Beruf;

        /// <summary>
        /// Beruf
        /// </summary>
        [DataMember(IsRequired = false, Order = 19)]
        public string Beruf
        {
            get { return _Beruf; }
            set
            {
                if (_Beruf != value)
                {
                    _Beruf = value;
                    OnPropertyChanged(nameof(Beruf));
                }
            }
        }

        #endregion
        #region Familienstand

        private GhFamilienstand _Familienstand;

        /// <summary>
        /// Familienstand
        /// </summary>
        [DataMember(IsRequired = false, Order = 20)]
        public GhFamilienstand Familienstand
        {
            get { return _Familienstand; }
            set
            {
                if (_Familienstand != value)
                {
                    _Familienstand = value;
                    OnPropertyChanged(nameof(Familienstand));
                }
            }
        }

        #endregion

        #region AliasNamen

        /// <summary>
        /// Only the list reference is tracked: calling Add or Remove on the current list raises no
        /// change notification, and only assigning a different list instance does.
        /// </summary>
        List<string> _AliasNamen;

        /// <summary>
        /// Alias-Namen der Person
        /// </summary>
        [DataMember(IsRequired = false, Order = 21)]
        public List<string> AliasNamen
        {
            get { return _AliasNamen; }
            set
            {
                // != on List<string> compares references, so assigning a new list that holds the
                // same names still notifies.
                if (_AliasNamen != value)
                {
                    _AliasNamen = value;
                    OnPropertyChanged(nameof(AliasNamen));
                }
            }
        }

        #endregion
        #region Herkunftsland

        /// <summary>
        /// Free text held apart from Staatsangehoerigkeit; this class does not check the two
        /// against each other.
        /// </summary>
        private string _Herkunftsland;

        /// <summary>
        /// Herkunftsland
        /// </summary>
        [DataMember(IsRequired = false, Order = 22)]
        public string Herkunftsland
        {
            get { return _Herkunftsland; }
            set
            {
                if (_Herkunftsland != value)
                {
                    _Herkunftsland = value;
                    OnPropertyChanged(nameof(Herkunftsland));
                }
            }
        }

        #endregion
        #region Sozialversicherungsnummer

        /// <summary>
        /// Stored as plain text as given. The setter does no checks, so any format rules belong to
        /// the validator attached to this class.
        /// </summary>
        private string _Sozialversicherungsnummer;

        /// <summary>
        /// SVNR
        /// </summary>
        [DataMember(IsRequired = false, Order = 23)]
        public string Sozialversicherungsnummer
        {
            get { return _Sozialversicherungsnummer; }
            set
            {
                if (_Sozialversicherungsnummer != value)
                {
                    _Sozialversicherungsnummer = value;
                    OnPropertyChanged(nameof(Sozialversicherungsnummer));
                }
            }
        }

        #endregion
        #region Rechtsanwaltcode

        /// <summary>
        /// Free text; the setter does no format check.
        /// </summary>
        private string _Rechtsanwaltcode;

        /// <summary>
        /// RAK-Code
        /// </summary>
        [DataMember(IsRequired = false, Order = 24)]
        public string Rechtsanwaltcode
        {
            get { return _Rechtsanwaltcode; }
            set
            {
                if (_Rechtsanwaltcode != value)
                {
                    _Rechtsanwaltcode = value;
                    OnPropertyChanged(nameof(Rechtsanwaltcode));
                }
            }
        }

        #endregion
        #region Vollmacht

        /// <summary>
        /// Three states: null, true and false. Moving from null to false notifies.
        /// </summary>
        private Nullable<Boolean> _Vollmacht;

        /// <summary>
        /// Vollmacht
        /// </summary>
        [DataMember(IsRequired = false, Order = 25)]
        public Nullable<Boolean> Vollmacht
        {
            get { return _Vollmacht; }
            set
            {
                if (_Vollmacht != value)
                {
                    _Vollmacht = value;
                    OnPropertyChanged(nameof(Vollmacht));
                }
            }
        }

        #endregion
        #region KontoTyp

        private GhKontoTyp _KontoTyp;

        /// <summary>
        /// Art des Kontos
        /// </summary>
        [DataMember(IsRequired = false, Order = 26)]
        public GhKontoTyp KontoTyp
        {
            get { return _KontoTyp; }
            set
            {
                // Stored apart from Bic and Iban; this class does not tie the account type to
                // which of those is filled.
                if (_KontoTyp != value)
                {
                    _KontoTyp = value;
                    OnPropertyChanged(nameof(KontoTyp));
                }
            }
        }

        #endregion
        #region BIC

        private string _Bic;

        /// <summary>
        /// BIC (des Bankkontos)
        /// </summary>
        [DataMember(IsRequired = false, Order = 27)]
        public string Bic
        {
            // No trimming or case normalization happens here, so "abcdxxyy" and "ABCDXXYY" are
            // stored as given and count as different values.
            get { return _Bic; }
            set
            {
                if (_Bic != value)
                {
                    _Bic = value;
                    // The property name is passed as the literal "Bic"; it matches the property
                    // and must be kept in step on a rename.
                    OnPropertyChanged("Bic");
                }
            }
        }
        #endregion
        #region Iban

        private string _Iban;

        /// <summary>
        /// IBAN
        /// </summary>
        [DataMember(IsRequired = false, Order = 28)]
        public string Iban
        {
            get { return _Iban; }
            set
            {
                // Ordinal, case-sensitive comparison: an IBAN re-entered with different spacing or
                // letter case counts as a change.
                if (_Iban != value)
                {
                    _Iban = value;
                    OnPropertyChanged(nameof(Iban));
                }
            }
        }

        #endregion
    }
}
