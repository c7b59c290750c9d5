/*
 * Holds one postal address as a sub-object: a country id, free-text postcode, place, street,
 * number and remarks, and the id of the related delivery documents. Every setter stores the value
 * and calls OnPropertyChanged with the property name. The six address setters skip both steps when
 * the value is unchanged; the Zip setter does not. Serialization follows the Order values 1 to 7,
 * after any members of SubObjectBase.
 */
using lx = Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Garnodex.ObjectUI.Models;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// The NonMetaData flag, the validator and the logic class are attached by attribute. All seven
    /// data members have IsRequired = false, so a serialized address may omit any of them.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [NonMetaData]
    [Validator(typeof(GhAdresseValidator))]
    [Logic(typeof(GhAdresseLogic))]
    public class GhAdresse : SubObjectBase
    {
        #region Staat

        private lx.FieldTypes.LxId _Staat;

        /// <summary>
        /// Adresse: Staat
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public lx.FieldTypes.LxId Staat
        {
            get { return _Staat; }
            set
            {
                // Whatever inequality LxId defines decides whether this fires; assigning an equal
                // id leaves the field and the listeners untouched.
                if (_Staat != value)
                {
                    _Staat = value;
                    OnPropertyChanged(nameof(Staat));
                }
            }
        }

        #endregion
        #region Postleitzahl

        private string _Postleitzahl;

        /// <summary>
        /// Adresse: Postleitzahl
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public string Postleitzahl
        {
            get { return _Postleitzahl; }
            set
            {
                if (_Postleitzahl != value)
                {
                    _Postleitzahl = value;
                    OnPropertyChanged(nameof(Postleitzahl));
                }
            }
        }

        #endregion
        #region Ort

        private string _Ort;

        /// <summary>
        /// Adresse: Ort
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public string Ort
        {
            get { return _Ort; }
            set
            {
                // The comparison is ordinal and case-sensitive: replacing "Wien" with "wien"
                // counts as a change and notifies, while assigning "Wien" again does not.
                if (_Ort != value)
                {
                    _Ort = value;
                    OnPropertyChanged(nameof(Ort));
                }
            }
        }

        #endregion
        #region Strasse

        private string _Strasse;

        /// <summary>
        /// Adresse: Strasse
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public string Strasse
        {
            get { return _Strasse; }
            set
            {
                if (_Strasse != value)
                {
                    _Strasse = value;
                    OnPropertyChanged(nameof(Strasse));
                }
            }
        }

        #endregion
        #region Nummer

        private string _Nummer;

        /// <summary>
        /// Adresse: Nummer
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                // Null and the empty string are distinct values, so going from null to "" raises a
                // notification.
                if (_Nummer != value)
                {
                    _Nummer = value;
                    OnPropertyChanged(nameof(Nummer));
                }
            }
        }

        #endregion
        #region Sonstiges

        private string _Sonstiges;

        /// <summary>
        /// Adresse: Sonstiges
        /// </summary>
        [DataMember(IsRequired = false, Order = 6)]
        public string Sonstiges
        {
            get { return _Sonstiges; }
            set
            {
                if (_Sonstiges != value)
                {
                    _Sonstiges = value;
                    OnPropertyChanged(nameof(Sonstiges));
                }
            }
        }

        #endregion


        #region Zip

        private lx.FieldTypes.LxId _Zip;

        /// <summary>
        /// Die Id der zugehörigen Zustelldokumente. Für dieses Feld zeichnet automatisch die Anwendungslogik verantwortlich.
        /// </summary>
        [DataMember(Order = 7, IsRequired = false)]
        public lx.FieldTypes.LxId Zip
        {
            get { return _Zip; }
            set
            {
                // There is no equality check here: every assignment, even of the current id,
                // raises OnPropertyChanged, so listeners run on each set.
                _Zip = value;
                OnPropertyChanged(nameof(Zip));
            }
        }
        #endregion
    }
}
