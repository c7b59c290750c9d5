/*
 * Adds to GhHinverkehr the data of the challenged legal act: its date, its delivery date and its
 * text, plus a three-state suspensive-effect flag, the fee object and a remark. Each setter
 * compares the old and new values, stores the new one and only then raises OnPropertyChanged, so
 * listeners read the updated value. BvwgAntrag derives from this class.
 */
using Garnodex.ObjectUI.Models;
using Garnodex.Infrastructure.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using lx = Garnodex.Infrastructure;
using Garnodex.ERV.Gerichtshoefe.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Ein Antrag, der an einen Gerichtshof gesendet werden kann.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(GhAntragLogic))]
    public class GhAntrag : GhHinverkehr
    {
        #region DatumAngefochtenerRechtsakt

        /// <summary>
        /// Displayed with {0:d}, the culture's short date, also when editing. A time part stored
        /// here is not shown, but it still takes part in the equality check in the setter.
        /// </summary>
        private Nullable<DateTime> _DatumAngefochtenerRechtsakt;

        /// <summary>
        /// Datum des angefochtenen Rechtsaktes
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public Nullable<DateTime> DatumAngefochtenerRechtsakt
        {
            get { return _DatumAngefochtenerRechtsakt; }
            set
            {
                // Nullable comparison: null versus any date counts as a change, and two dates are
                // equal only when their full DateTime values, including the time of day, match.
                if (_DatumAngefochtenerRechtsakt != value)
                {
                    _DatumAngefochtenerRechtsakt = value;
                    // The property name is passed as a literal; it must match the property name
                    // exactly for listeners to react.
                    OnPropertyChanged("DatumAngefochtenerRechtsakt");
                }
            }
        }
        #endregion
        #region ZustelldatumAngefochtenerRechtsakt

        private Nullable<DateTime> _ZustelldatumAngefochtenerRechtsakt;

        /// <summary>
        /// Zustelldatum des angefochtenen Rechtsaktes
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public Nullable<DateTime> ZustelldatumAngefochtenerRechtsakt
        {
            get { return _ZustelldatumAngefochtenerRechtsakt; }
            set
            {
                if (_ZustelldatumAngefochtenerRechtsakt != value)
                {
                    _ZustelldatumAngefochtenerRechtsakt = value;
                    OnPropertyChanged("ZustelldatumAngefochtenerRechtsakt");
                }
            }
        }

        #endregion
        #region AngefochtenerRechtsakt

        private string _AngefochtenerRechtsakt;

        /// <summary>
        /// Angefochtener Rechtsakt
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public string AngefochtenerRechtsakt
        {
            get { return _AngefochtenerRechtsakt; }
            set
            {
                if (_AngefochtenerRechtsakt != value)
                {
                    _AngefochtenerRechtsakt = value;
                    OnPropertyChanged("AngefochtenerRechtsakt");
                }
            }
        }
        #endregion
        #region AufschiebendeWirkung

        private Nullable<bool> _AufschiebendeWirkung;

        /// <summary>
        /// Aufschiebende Wirkung
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public Nullable<bool> AufschiebendeWirkung
        {
            get { return _AufschiebendeWirkung; }
            set
            {
                // Three states: null, true and false. Changing from null to false notifies, and so
                // does changing from false to null.
                if (_AufschiebendeWirkung != value)
                {
                    _AufschiebendeWirkung = value;
                    OnPropertyChanged(nameof(AufschiebendeWirkung));
                }
            }
        }

        #endregion
        #region Eingabengebühr

        private Eingabengebuehr _Eingabengebuehr;

        /// <summary>
        /// Eingabengebühr
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public Eingabengebuehr Eingabengebuehr
        {
            get { return _Eingabengebuehr; }
            set
            {
                if (_Eingabengebuehr != value)
                {
                    _Eingabengebuehr = value;
                    OnPropertyChanged("Eingabengebuehr");
                }
            }
        }
        #endregion
        #region Anmerkung

        private string _Anmerkung;

        /// <summary>
        /// Anmerkung
        /// </summary>
        [DataMember(IsRequired = false, Order = 6)]
        public string Anmerkung
        {
            get { return _Anmerkung; }
            set
            {
                // Null and empty text differ here, so clearing a remark from null to "" notifies.
                if (_Anmerkung != value)
                {
                    _Anmerkung = value;
                    OnPropertyChanged("Anmerkung");
                }
            }
        }

        #endregion
    }
}
