/*
 * Adds to GhHinverkehr a single optional Anwendung value and raises OnPropertyChanged only when a
 * different value is assigned. The validator and logic classes are bound by attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using lx = Garnodex.Infrastructure;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Models;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Eine Folgeeingabe, die an einen Gerichtshof gesendet werden kann.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Validator(typeof(GhFolgeeingabeValidator))]
    [Logic(typeof(GhFolgeeingabeLogic))]
    public class GhFolgeeingabe : GhHinverkehr
    {
        #region Anwendung

        private Anwendung _Anwendung;

        /// <summary>
        /// Anwendung
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public Anwendung Anwendung
        {
            get { return _Anwendung; }
            set
            {
                if (_Anwendung != value)
                {
                    _Anwendung = value;
                    // Literal property name: it has to match Anwendung exactly, or bound views
                    // won't see the update.
                    OnPropertyChanged("Anwendung");
                }
            }
        }
        #endregion
    }
}
