/*
 * Holds one contact entry as a KontaktArt plus a string Wert. It carries the NonMetaData marker
 * and is checked by GhKontaktValidator.
 */
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Gerichtshoefe.Logic;
using System.Runtime.Serialization;
using Garnodex.ERV.Models;
using Garnodex.ERV.Gerichtshoefe.Validation;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Models;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Validator(typeof(GhKontaktValidator))]
    [Logic(typeof(GhKontaktLogic))]
    [NonMetaData]
    public class GhKontakt : SubObjectBase
    {
        private KontaktArt _Art;
        private string _Wert;

        #region Properties


        [DataMember(IsRequired = false, Order = 1)]
        public KontaktArt Art
        {
            get => this._Art;
            set
            {
                // Enums compare by value, so OnPropertyChanged is called only when a different
                // member is set.
                if(value!= this._Art)
                {
                    this._Art = value;
                    this.OnPropertyChanged("Art");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 2)]
        public string Wert
        {
            get => this._Wert;
            set
            {
                // Strings compare by content with !=, so assigning an equal but separate string
                // raises nothing, while null and the empty string count as different.
                if(value!= this._Wert)
                {
                    this._Wert = value;
                    this.OnPropertyChanged("Wert");
                }
            }
        }
    
        #endregion
    }
}
