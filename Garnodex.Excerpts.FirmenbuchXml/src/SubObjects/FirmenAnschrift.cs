/*
 * Holds six values of one FirmenAttribut entry as a data contract: four plain strings and a flag
 * kept twice, once as an obsolete string and once as a bool. Each setter stores the value and then
 * calls OnPropertyChanged with the property's name, so listeners are told on every assignment,
 * even one that repeats the current value. All members are optional, and null strings are left out
 * when serialized, so a reader that meets a missing element leaves that property at its default.
 */
#region

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenAnschrift : FirmenAttribut
    {
        #region DataBinding

        private string _StrasseHausnummer;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string StrasseHausnummer
        {
            get { return _StrasseHausnummer; }
            set
            {
                _StrasseHausnummer = value;
                OnPropertyChanged("StrasseHausnummer");
            }
        }

        private string _Staat;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Staat
        {
            get { return _Staat; }
            set
            {
                _Staat = value;
                OnPropertyChanged("Staat");
            }
        }

        private string _PLZ;

        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string PLZ
        {
            get { return _PLZ; }
            set
            {
                _PLZ = value;
                OnPropertyChanged("PLZ");
            }
        }

        private string _Ort;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string Ort
        {
            get { return _Ort; }
            set
            {
                _Ort = value;
                OnPropertyChanged("Ort");
            }
        }

        private string _Zustellbar;

        /// <summary>
        /// Zustellbar and ZustellbarBool are separate fields, and setting one never updates the
        /// other. The Obsolete attribute only raises compiler warnings where code uses this
        /// property; the serializer still reads and writes it at Order 4.
        /// </summary>
        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        [Obsolete("Replaced by ZustellbarBool")]
        public string Zustellbar
        {
            get { return _Zustellbar; }
            set
            {
                _Zustellbar = value;
                OnPropertyChanged("Zustellbar");
            }
        }

        private bool _ZustellbarBool;

        /// <summary>
        /// Because EmitDefaultValue is false, false is never written. A reader that finds no
        /// element leaves the field false, so an absent flag and an explicit false arrive the same
        /// way.
        /// </summary>
        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public bool ZustellbarBool
        {
            get { return _ZustellbarBool; }
            set
            {
                _ZustellbarBool = value;
                OnPropertyChanged("ZustellbarBool");
            }
        }

        #endregion
    }
}
