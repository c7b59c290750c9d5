/*
 * Holds a Gebuehrentext, a Waehrung text and an optional decimal Betrag as one sub-object, each
 * stored only when it changes and announced through OnPropertyChanged; extra behavior comes
 * through KostenLogic, named in the Logic attribute.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Models;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models
{
    /// <summary>
    /// Kosten
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Firmenbuch")]
    [Logic(typeof(KostenLogic))]
    [NonMetaData]
    public partial class Kosten : SubObjectBase
    {
        #region Gebuehrentext (Text)

        private string _Gebuehrentext;

        /// <summary>
        /// Gebührentext
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string Gebuehrentext
        {
            get
            {
                return _Gebuehrentext;
            }
            set
            {
                if (value != _Gebuehrentext)
                {
                    _Gebuehrentext = value;
                    // The notified name is a string literal, so renaming the property without
                    // editing this text would make the notification report a name that no longer
                    // exists.
                    OnPropertyChanged("Gebuehrentext");
                }
            }
        }

        #endregion

        #region Waehrung (Text)

        private string _Waehrung;

        /// <summary>
        /// Währung
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public string Waehrung
        {
            get
            {
                return _Waehrung;
            }
            set
            {
                if (value != _Waehrung)
                {
                    _Waehrung = value;
                    OnPropertyChanged("Waehrung");
                }
            }
        }

        #endregion

        #region Betrag (Fließkommazahl)

        private decimal? _Betrag;

        /// <summary>
        /// Betrag
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public decimal? Betrag
        {
            get
            {
                return _Betrag;
            }
            set
            {
                // decimal equality ignores scale, so assigning 1.00 over a stored 1.0 counts as no
                // change: the old value, with its single decimal place, stays and no notification
                // is raised.
                if (value != _Betrag)
                {
                    _Betrag = value;
                    OnPropertyChanged("Betrag");
                }
            }
        }

        #endregion
    }
}
