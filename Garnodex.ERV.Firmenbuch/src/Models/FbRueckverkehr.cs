/*
 * Extends FbSchriftsatz with optional text, number and date fields and a list of MessageId items,
 * all marked for data-contract serialization. Each scalar property keeps its value in a private
 * backing field and reports assignments through the inherited OnPropertyChanged. Most setters skip
 * both the store and the notification when the new value equals the old one, while GerichtStaat
 * and EmpfaengerStaat always do both. EingabeMessageIds has no setter and is created on first read
 * with this instance passed to it, so callers change its contents in place. SonstigerBeschluss
 * derives from this class without adding members, so everything here applies to it as well.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Models;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ERV.Firmenbuch.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Firmenbuch")]
    [Logic(typeof(FbRueckverkehrLogic))]
    public partial class FbRueckverkehr : FbSchriftsatz
    {
        /// <summary>
        /// Every new instance starts with the inherited Foreign flag set to true, including
        /// SonstigerBeschluss instances, whose constructor runs this one. DataContractSerializer
        /// creates objects without calling constructors, so an instance it deserializes does not
        /// get this assignment.
        /// </summary>
        public FbRueckverkehr()
        {
            this.Foreign = true;
        }

        #region DocId (Text)

        /// <summary>
        /// Starts as null; with IsRequired = false on the member below, input that lacks the DocId
        /// element is accepted and leaves this null rather than raising a serialization error.
        /// </summary>
        private string _DocId;

        [DataMember(IsRequired = false, Order = 1)]
        public string DocId
        {
            get
            {
                return _DocId;
            }
            set
            {
                // String != compares contents ordinally, so replacing "ab" with "AB" or null with
                // "" counts as a change, while assigning an equal string held in a different
                // instance stores nothing and raises no notification.
                if (value != _DocId)
                {
                    _DocId = value;
                    // The field is written before the notification, so a handler that reads DocId
                    // during the callback already sees the new value; nameof keeps the reported
                    // name in step if the property is renamed.
                    OnPropertyChanged(nameof(DocId));
                }
            }
        }

        #endregion
            
        #region FbNummer (Text)

        private string _FbNummer;

        /// <summary>
        /// Order sets the element position among this class's data members: lower values are
        /// written first, and DataContractSerializer writes all members of the base FbSchriftsatz
        /// ahead of any declared here.
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public string FbNummer
        {
            get
            {
                return _FbNummer;
            }
            set
            {
                // The setter takes any string, empty or whitespace included, without trimming or
                // checking its format; the only filter is the equality test that skips unchanged
                // values.
                if (value != _FbNummer)
                {
                    _FbNummer = value;
                    OnPropertyChanged(nameof(FbNummer));
                }
            }
        }

        #endregion
            
        #region Aktenzeichen (Text)

        private string _Aktenzeichen;

        [DataMember(IsRequired = false, Order = 3)]
        public string Aktenzeichen
        {
            get
            {
                return _Aktenzeichen;
            }
            set
            {
                if (value != _Aktenzeichen)
                {
                    _Aktenzeichen = value;
                    OnPropertyChanged(nameof(Aktenzeichen));
                }
            }
        }

        #endregion
            
        #region Ordnungsnummer (Ganze Zahl positiv)

        /// <summary>
        /// Null means no value. The ulong type rules out negatives but accepts zero, and the
        /// largest storable value is 18446744073709551615.
        /// </summary>
        private ulong? _Ordnungsnummer;

        /// <summary>
        /// Serialized as an unsigned long, so input that carries a negative or fractional number
        /// fails to deserialize rather than being clamped.
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public ulong? Ordnungsnummer
        {
            get
            {
                return _Ordnungsnummer;
            }
            set
            {
                // The lifted != on ulong? treats two nulls as equal and null against any number as
                // different: null to null does nothing, null to 0 notifies, 7 to 7 does nothing, 7
                // to 8 notifies.
                if (value != _Ordnungsnummer)
                {
                    _Ordnungsnummer = value;
                    OnPropertyChanged(nameof(Ordnungsnummer));
                }
            }
        }

        #endregion
            
        #region GerichtBezeichnung (Text)

        private string _GerichtBezeichnung;

        [DataMember(IsRequired = false, Order = 5)]
        public string GerichtBezeichnung
        {
            get
            {
                return _GerichtBezeichnung;
            }
            set
            {
                // No setter in this class reads or writes another field, so the Gericht name and
                // address fields can be filled in any order and in any mix of set and null.
                if (value != _GerichtBezeichnung)
                {
                    _GerichtBezeichnung = value;
                    // OnPropertyChanged runs before the setter returns; if whatever it reaches
                    // assigns the same value back to this property, the equality check above turns
                    // that second assignment into a no-op instead of a repeated notification.
                    OnPropertyChanged(nameof(GerichtBezeichnung));
                }
            }
        }

        #endregion
            
        #region GerichtPlz (Text)

        /// <summary>
        /// Kept as text, so a value such as "0100" keeps its leading zero, which a numeric type
        /// would drop.
        /// </summary>
        private string _GerichtPlz;

        [DataMember(IsRequired = false, Order = 6)]
        public string GerichtPlz
        {
            get
            {
                return _GerichtPlz;
            }
            set
            {
                if (value != _GerichtPlz)
                {
                    _GerichtPlz = value;
                    OnPropertyChanged(nameof(GerichtPlz));
                }
            }
        }

        #endregion
            
        #region GerichtOrt (Text)

        private string _GerichtOrt;

        /// <summary>
        /// EmitDefaultValue is left at its default of true, so DataContractSerializer still writes
        /// this member, as a nil element, when the value is null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]
        public string GerichtOrt
        {
            get
            {
                return _GerichtOrt;
            }
            set
            {
                if (value != _GerichtOrt)
                {
                    _GerichtOrt = value;
                    OnPropertyChanged(nameof(GerichtOrt));
                }
            }
        }

        #endregion
            
        #region GerichtStrasseNummer (Text)

        private string _GerichtStrasseNummer;

        [DataMember(IsRequired = false, Order = 8)]
        public string GerichtStrasseNummer
        {
            get
            {
                return _GerichtStrasseNummer;
            }
            set
            {
                if (value != _GerichtStrasseNummer)
                {
                    _GerichtStrasseNummer = value;
                    OnPropertyChanged(nameof(GerichtStrasseNummer));
                }
            }
        }

        #endregion
            
        #region GerichtDvr (Text)

        private string _GerichtDvr;

        [DataMember(IsRequired = false, Order = 9)]
        public string GerichtDvr
        {
            get
            {
                return _GerichtDvr;
            }
            set
            {
                if (value != _GerichtDvr)
                {
                    _GerichtDvr = value;
                    OnPropertyChanged(nameof(GerichtDvr));
                }
            }
        }

        #endregion
            
        #region GerichtBlz (Text)

        /// <summary>
        /// Holds exactly the string given; any grouping or spacing inside the value is kept and
        /// takes part in the equality test.
        /// </summary>
        private string _GerichtBlz;

        [DataMember(IsRequired = false, Order = 10)]
        public string GerichtBlz
        {
            get
            {
                return _GerichtBlz;
            }
            set
            {
                if (value != _GerichtBlz)
                {
                    _GerichtBlz = value;
                    OnPropertyChanged(nameof(GerichtBlz));
                }
            }
        }

        #endregion
            
        #region GerichtKonto (Text)

        private string _GerichtKonto;

        [DataMember(IsRequired = false, Order = 11)]
        public string GerichtKonto
        {
            get
            {
                return _GerichtKonto;
            }
            set
            {
                if (value != _GerichtKonto)
                {
                    _GerichtKonto = value;
                    OnPropertyChanged(nameof(GerichtKonto));
                }
            }
        }

        #endregion
            
        #region GerichtBic (Text)

        private string _GerichtBic;

        [DataMember(IsRequired = false, Order = 12)]
        public string GerichtBic
        {
            get
            {
                return _GerichtBic;
            }
            set
            {
                if (value != _GerichtBic)
                {
                    _GerichtBic = value;
                    OnPropertyChanged(nameof(GerichtBic));
                }
            }
        }

        #endregion
            
        #region GerichtIban (Text)

        private string _GerichtIban;

        [DataMember(IsRequired = false, Order = 13)]
        public string GerichtIban
        {
            get
            {
                return _GerichtIban;
            }
            set
            {
                if (value != _GerichtIban)
                {
                    _GerichtIban = value;
                    OnPropertyChanged(nameof(GerichtIban));
                }
            }
        }

        #endregion
            
        #region EmpfaengerName (Text)

        /// <summary>
        /// The Empfaenger fields parallel the Gericht fields by name but share no storage;
        /// assigning one never changes its Gericht counterpart.
        /// </summary>
        private string _EmpfaengerName;

        [DataMember(IsRequired = false, Order = 14)]
        public string EmpfaengerName
        {
            get
            {
                return _EmpfaengerName;
            }
            set
            {
                if (value != _EmpfaengerName)
                {
                    _EmpfaengerName = value;
                    OnPropertyChanged(nameof(EmpfaengerName));
                }
            }
        }

        #endregion
            
        #region EmpfaengerPlz (Text)

        private string _EmpfaengerPlz;

        [DataMember(IsRequired = false, Order = 15)]
        public string EmpfaengerPlz
        {
            get
            {
                return _EmpfaengerPlz;
            }
            set
            {
                if (value != _EmpfaengerPlz)
                {
                    _EmpfaengerPlz = value;
                    OnPropertyChanged(nameof(EmpfaengerPlz));
                }
            }
        }

        #endregion
            
        #region EmpfaengerOrt (Text)

        private string _EmpfaengerOrt;

        [DataMember(IsRequired = false, Order = 16)]
        public string EmpfaengerOrt
        {
            get
            {
                return _EmpfaengerOrt;
            }
            set
            {
                if (value != _EmpfaengerOrt)
                {
                    _EmpfaengerOrt = value;
                    OnPropertyChanged(nameof(EmpfaengerOrt));
                }
            }
        }

        #endregion
            
        #region EmpfaengerStrasseNummer (Text)

        private string _EmpfaengerStrasseNummer;

        [DataMember(IsRequired = false, Order = 17)]
        public string EmpfaengerStrasseNummer
        {
            get
            {
                return _EmpfaengerStrasseNummer;
            }
            set
            {
                if (value != _EmpfaengerStrasseNummer)
                {
                    _EmpfaengerStrasseNummer = value;
                    OnPropertyChanged(nameof(EmpfaengerStrasseNummer));
                }
            }
        }

        #endregion
            
        #region EmpfaengerDvr (Text)

        private string _EmpfaengerDvr;

        [DataMember(IsRequired = false, Order = 18)]
        public string EmpfaengerDvr
        {
            get
            {
                return _EmpfaengerDvr;
            }
            set
            {
                if (value != _EmpfaengerDvr)
                {
                    _EmpfaengerDvr = value;
                    OnPropertyChanged(nameof(EmpfaengerDvr));
                }
            }
        }

        #endregion
            
        #region FertigungUnterfertigender (Text)

        private string _FertigungUnterfertigender;

        [DataMember(IsRequired = false, Order = 19)]
        public string FertigungUnterfertigender
        {
            get
            {
                return _FertigungUnterfertigender;
            }
            set
            {
                if (value != _FertigungUnterfertigender)
                {
                    _FertigungUnterfertigender = value;
                    OnPropertyChanged(nameof(FertigungUnterfertigender));
                }
            }
        }

        #endregion
            
        #region FertigungRolle (Text)

        private string _FertigungRolle;

        [DataMember(IsRequired = false, Order = 20)]
        public string FertigungRolle
        {
            get
            {
                return _FertigungRolle;
            }
            set
            {
                if (value != _FertigungRolle)
                {
                    _FertigungRolle = value;
                    OnPropertyChanged(nameof(FertigungRolle));
                }
            }
        }

        #endregion
            
        #region FertigungAbteilung (Zahl)

        /// <summary>
        /// int? accepts negative numbers and zero as well as positive ones; null means unset, and
        /// the setter applies no range check.
        /// </summary>
        private int? _FertigungAbteilung;

        [DataMember(IsRequired = false, Order = 21)]
        public int? FertigungAbteilung
        {
            get
            {
                return _FertigungAbteilung;
            }
            set
            {
                if (value != _FertigungAbteilung)
                {
                    _FertigungAbteilung = value;
                    OnPropertyChanged(nameof(FertigungAbteilung));
                }
            }
        }

        #endregion
            
        #region Verfuegungsdatum (Datum)

        private DateTime? _Verfuegungsdatum;

        [DataMember(IsRequired = false, Order = 22)]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
        public DateTime? Verfuegungsdatum
        {
            get
            {
                return _Verfuegungsdatum;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning a value
                // with equal ticks but a different Kind stores nothing and leaves the old Kind in
                // place.
                if (value != _Verfuegungsdatum)
                {
                    _Verfuegungsdatum = value;
                    OnPropertyChanged(nameof(Verfuegungsdatum));
                }
            }
        }

        #endregion
            
        #region Vollzugsdatum (Datum)

        /// <summary>
        /// Nothing here relates this date to Verfuegungsdatum; either may be null, and neither is
        /// checked to come before the other.
        /// </summary>
        private DateTime? _Vollzugsdatum;

        [DataMember(IsRequired = false, Order = 23)]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
        public DateTime? Vollzugsdatum
        {
            get
            {
                return _Vollzugsdatum;
            }
            set
            {
                if (value != _Vollzugsdatum)
                {
                    _Vollzugsdatum = value;
                    OnPropertyChanged(nameof(Vollzugsdatum));
                }
            }
        }

        #endregion
            
        #region AntragCode (Text)

        private string _AntragCode;

        [DataMember(IsRequired = false, Order = 24)]
        public string AntragCode
        {
            get
            {
                return _AntragCode;
            }
            set
            {
                // The code is stored as given; the setter does not look it up or match it against
                // AntragBezeichnung, which is set separately.
                if (value != _AntragCode)
                {
                    _AntragCode = value;
                    OnPropertyChanged(nameof(AntragCode));
                }
            }
        }

        #endregion
            
        #region AntragBezeichnung (Text)

        private string _AntragBezeichnung;

        [DataMember(IsRequired = false, Order = 25)]
        public string AntragBezeichnung
        {
            get
            {
                return _AntragBezeichnung;
            }
            set
            {
                if (value != _AntragBezeichnung)
                {
                    _AntragBezeichnung = value;
                    OnPropertyChanged(nameof(AntragBezeichnung));
                }
            }
        }

        #endregion
            
        #region AntragEingelangt (Datum)

        private DateTime? _AntragEingelangt;

        [DataMember(IsRequired = false, Order = 26)]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
        public DateTime? AntragEingelangt
        {
            get
            {
                return _AntragEingelangt;
            }
            set
            {
                // Two values on the same calendar day but with different times are unequal here,
                // so the assignment is stored and notified even though "{0:d}" would show both
                // alike.
                if (value != _AntragEingelangt)
                {
                    _AntragEingelangt = value;
                    OnPropertyChanged(nameof(AntragEingelangt));
                }
            }
        }

        #endregion
            
        #region AntragBezug (Text)

        private string _AntragBezug;

        [DataMember(IsRequired = false, Order = 27)]
        public string AntragBezug
        {
            get
            {
                return _AntragBezug;
            }
            set
            {
                if (value != _AntragBezug)
                {
                    _AntragBezug = value;
                    OnPropertyChanged(nameof(AntragBezug));
                }
            }
        }

        #endregion
            
        #region AntragZeichen (Text)

        private string _AntragZeichen;

        [DataMember(IsRequired = false, Order = 28)]
        public string AntragZeichen
        {
            get
            {
                return _AntragZeichen;
            }
            set
            {
                if (value != _AntragZeichen)
                {
                    _AntragZeichen = value;
                    OnPropertyChanged(nameof(AntragZeichen));
                }
            }
        }

        #endregion
            
        #region Firmenwortlaut (Text)

        private string _Firmenwortlaut;

        [DataMember(IsRequired = false, Order = 29)]
        public string Firmenwortlaut
        {
            get
            {
                return _Firmenwortlaut;
            }
            set
            {
                if (value != _Firmenwortlaut)
                {
                    _Firmenwortlaut = value;
                    OnPropertyChanged(nameof(Firmenwortlaut));
                }
            }
        }

        #endregion
            
        #region VsCode (Text)

        private string _VsCode;

        [DataMember(IsRequired = false, Order = 30)]
        public string VsCode
        {
            get
            {
                return _VsCode;
            }
            set
            {
                if (value != _VsCode)
                {
                    _VsCode = value;
                    OnPropertyChanged(nameof(VsCode));
                }
            }
        }

        #endregion
            
        #region VsBezeichnung (Text)

        private string _VsBezeichnung;

        [DataMember(IsRequired = false, Order = 31)]
        public string VsBezeichnung
        {
            get
            {
                return _VsBezeichnung;
            }
            set
            {
                if (value != _VsBezeichnung)
                {
                    _VsBezeichnung = value;
                    OnPropertyChanged(nameof(VsBezeichnung));
                }
            }
        }

        #endregion
        
        #region EingabeMessageIds (Subobject-Liste)
        
        /// <summary>
        /// Null until EingabeMessageIds is first read; the getter fills it, which also covers
        /// instances made by DataContractSerializer, where no field initializer or constructor
        /// runs.
        /// </summary>
        private LxCollection<MessageId> _EingabeMessageIds;

        /// <summary>
        /// With no setter, the list object, once created, is never replaced from outside; callers
        /// change its contents instead.
        /// </summary>
        [DataMember(IsRequired = false, Order = 32)]
        public LxCollection<MessageId> EingabeMessageIds
        {
            get
            {
                // The ?? with assignment creates the list once and returns that same list
                // afterwards, so the getter never yields null; passing this hands the new
                // LxCollection a reference to the owning instance.
                return _EingabeMessageIds ?? (_EingabeMessageIds = new LxCollection<MessageId>(this));
            }
        }

        #endregion
        
        #region GerichtStaat (Text)

        private string _GerichtStaat;

        /// <summary>
        /// Order 33 is the highest in this class, so GerichtStaat is written after every other
        /// member declared here, EingabeMessageIds included.
        /// </summary>
        [DataMember(IsRequired = false, Order = 33)]
        public string GerichtStaat
        {
            get
            {
                return _GerichtStaat;
            }
            set
            {
                // Unlike most setters here, this one has no equality test: every assignment stores
                // the value and raises a notification, even when it equals the stored one.
                _GerichtStaat = value;
                OnPropertyChanged(nameof(GerichtStaat));
            }
        }

        #endregion
            
        #region EmpfaengerStaat (Text)

        private string _EmpfaengerStaat;

        [DataMember(IsRequired = false, Order = 15)]
        public string EmpfaengerStaat
        {
            get
            {
                return _EmpfaengerStaat;
            }
            set
            {
                // As with GerichtStaat, assigning one value three times in a row raises three
                // notifications here.
                _EmpfaengerStaat = value;
                OnPropertyChanged(nameof(EmpfaengerStaat));
            }
        }

        #endregion
    }
}
