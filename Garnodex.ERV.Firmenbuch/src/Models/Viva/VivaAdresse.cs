/*
 * Holds one address as a sub-object whose ten string and LxId members are each set through the
 * inherited RaiseAndSetIfChanged and serialized in the sequence given by their DataMember Order.
 * The class attributes attach VivaAdressValidator and VivaAdresseLogic and mark the type
 * NonMetaData; the class itself runs no checks. PLZOrt and Staat are LxId values while Ort and
 * Postleitzahl are plain strings, and nothing here links them, so any of the four may be filled or
 * empty on its own.
 */
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;
using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    [NonMetaData]
    [Validator(typeof(VivaAdressValidator))]
    [Logic(typeof(VivaAdresseLogic))]
    public class VivaAdresse : SubObjectBase
    {
        #region Private Felder
        /// <summary>
        /// Within this class the backing fields are assigned only inside the property setters, so
        /// every change passes through RaiseAndSetIfChanged.
        /// </summary>
        private string _Zustellanweisung;
        private string _Strasse;
        private string _Hausnummer;
        private string _Stiege;
        private string _Tuer;
        private LxId _PLZOrt;
        private LxId _Staat;
        private string _Ort;
        private string _Postleitzahl;
        private string _Stelle;
        #endregion

        #region Öffentliche Felder
        /// <summary>
        /// Orders 0 to 9 are the element sequence of the serialized address; changing or reusing a
        /// number changes the XML this class writes and expects to read.
        /// </summary>
        [DataMember(Order=0)]
        public string Zustellanweisung
        {
            get
            { return _Zustellanweisung; }
            set
            { RaiseAndSetIfChanged(ref _Zustellanweisung, value); }

        }

        [DataMember(Order=1)]
        public string Strasse
        {
            get
            { return _Strasse; }
            set
            { RaiseAndSetIfChanged(ref _Strasse, value); }

        }

        [DataMember(Order=2)]
        public string Hausnummer
        {
            get
            { return _Hausnummer; }
            set
            { RaiseAndSetIfChanged(ref _Hausnummer, value); }
        }

        [DataMember(Order=3)]
        public string Stiege
        {
            get
            { return _Stiege; }
            set
            { RaiseAndSetIfChanged(ref _Stiege, value); }
        }

        [DataMember(Order=4)]
        public string Tuer
        {
            get
            { return _Tuer; }
            set
            { RaiseAndSetIfChanged(ref _Tuer, value); }
        }

        /// <summary>
        /// IsRequired=false is also the serializer's default and lets deserialization accept data
        /// without these four elements; when they are present, Order 5 to 8 still fixes their
        /// place.
        /// </summary>
        [DataMember(Order = 5, IsRequired=false)]
        public LxId PLZOrt
        {
            get
            { return _PLZOrt; }
            set
            { RaiseAndSetIfChanged(ref _PLZOrt, value); }
        }

        [DataMember(Order = 6, IsRequired=false)]
        public LxId Staat
        {
            get
            { return _Staat; }
            set
            { RaiseAndSetIfChanged(ref _Staat, value); }
        }

        [DataMember(Order = 7, IsRequired=false)]
        public string Ort
        {
            get
            { return _Ort; }
            set
            { RaiseAndSetIfChanged(ref _Ort, value); }
        }

        [DataMember(Order = 8, IsRequired=false)]
        public string Postleitzahl
        {
            get
            { return _Postleitzahl; }
            set
            { RaiseAndSetIfChanged(ref _Postleitzahl, value); }
        }

        [DataMember(Order=9)]
        public string Stelle
        {
            get
            { return _Stelle; }
            set
            { RaiseAndSetIfChanged(ref _Stelle, value); }
        }
        #endregion
    }
}
