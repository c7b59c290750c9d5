/*
 * Extends GhAntrag with one optional string, Ifa, which is serialized after the inherited members
 * and announced through OnPropertyChanged whenever it changes. Validation and logic are bound by
 * attribute to the BVwG-specific classes.
 */
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Validation;
using Garnodex.Infrastructure.Attributes;
using lx = Garnodex.Infrastructure;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Ein BVwG Antrag, der an das BVwG gesendet werden kann.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Validator(typeof(BvwgAntragValidator))]
    [Logic(typeof(BvwgAntragLogic))]
    public class BvwgAntrag : GhAntrag
    {
        #region IFA

        private string _Ifa;

        /// <summary>
        /// Erledigungszahl im Ingerenzfall
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string Ifa
        {
            get { return _Ifa; }
            set
            {
                // Ordinal string comparison, so setting the same text again raises no change
                // notification.
                if (_Ifa != value)
                {
                    _Ifa = value;
                    OnPropertyChanged(nameof(Ifa));
                }
            }
        }

        #endregion
    }
}
