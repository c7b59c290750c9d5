/*
 * Holds name, title and birth-date values of a FirmenAttribut entry, plus a bool flag. An obsolete
 * single title is kept alongside separate TitelVor and TitelNach fields. Each setter stores its
 * value and then raises OnPropertyChanged. Null values and a false flag are left out of the
 * serialized form.
 */
#region

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class PersonenDaten : FirmenAttribut
    {
        #region DataBinding

        private bool _Juristisch;

        /// <summary>
        /// A false value is never written because EmitDefaultValue is false, and a reader that
        /// finds no element leaves it false.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public bool Juristisch
        {
            get { return _Juristisch; }
            set
            {
                _Juristisch = value;
                OnPropertyChanged("Juristisch");
            }
        }

        private string _Bezeichnung;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Bezeichnung
        {
            get { return _Bezeichnung; }
            set
            {
                _Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
            }
        }

        private string _Titel;

        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        [Obsolete("Ersetzt durch TitelVor und TitelNach")]
        public string Titel
        {
            get { return _Titel; }
            set
            {
                _Titel = value;
                OnPropertyChanged("Titel");
            }
        }

        private string _Vorname;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string Vorname
        {
            get { return _Vorname; }
            set
            {
                _Vorname = value;
                OnPropertyChanged("Vorname");
            }
        }

        private string _Nachname;

        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public string Nachname
        {
            get { return _Nachname; }
            set
            {
                _Nachname = value;
                OnPropertyChanged("Nachname");
            }
        }

        private DateTime? _Geburtsdatum;

        /// <summary>
        /// Null is omitted from the output. Any non-null date is written as supplied, with no range
        /// check.
        /// </summary>
        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Geburtsdatum
        {
            get { return _Geburtsdatum; }
            set
            {
                _Geburtsdatum = value;
                OnPropertyChanged("Geburtsdatum");
            }
        }

        private string _TitelVor;

        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public string TitelVor
        {
            get { return _TitelVor; }
            set
            {
                _TitelVor = value;
                OnPropertyChanged("TitelVor");
            }
        }

        private string _TitelNach;

        /// <summary>
        /// TitelVor and TitelNach share Order 6, and the serializer breaks such ties alphabetically
        /// by member name. TitelNach is therefore written before TitelVor, even though it is
        /// declared after it.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public string TitelNach
        {
            get { return _TitelNach; }
            set
            {
                _TitelNach = value;
                OnPropertyChanged("TitelNach");
            }
        }

        #endregion
    }
}
