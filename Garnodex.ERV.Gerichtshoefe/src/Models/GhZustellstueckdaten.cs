/*
 * Extends GhRueckverkehr with DokId, Abfertigungsart, Wegen and an Empfaenger collection of
 * GhBeteiligter. GhZustellstueckdatenMapper registers Empfaenger as a reference by its name, and
 * VfghZustellstueckdaten and VwghZustellstueckdaten derive from this class without adding members.
 */
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Gerichtshoefe.Logic;
using System.Runtime.Serialization;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(GhZustellstueckdatenLogic))]
    public class GhZustellstueckdaten : GhRueckverkehr
    {
        /// <summary>
        /// Three free-text strings plus one owned collection; no value lists or range checks apply
        /// to them here.
        /// </summary>
        private string _DokId;
        private string _Abfertigungsart;
        private string _Wegen;
        private LxCollection<GhBeteiligter> _Empfaenger;

        #region Properties


        /// <summary>
        /// Orders restart at 1, and the inherited GhSchriftsatz and GhRueckverkehr members are
        /// written first.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string DokId
        {
            get => this._DokId;
            set
            {
                if(value!= this._DokId)
                {
                    this._DokId = value;
                    this.OnPropertyChanged("DokId");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 2)]
        public string Abfertigungsart
        {
            get => this._Abfertigungsart;
            set
            {
                if(value!= this._Abfertigungsart)
                {
                    this._Abfertigungsart = value;
                    this.OnPropertyChanged("Abfertigungsart");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 3)]
        public string Wegen
        {
            get => this._Wegen;
            set
            {
                if(value!= this._Wegen)
                {
                    this._Wegen = value;
                    this.OnPropertyChanged("Wegen");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 4)]
        public LxCollection<GhBeteiligter> Empfaenger
        {
            // The collection is created on first read with this object as owner; the mapper refers
            // to it by the string Empfaenger.
            get => this._Empfaenger ?? (this._Empfaenger = new LxCollection<GhBeteiligter>(this));
        }
    
        #endregion
    }
}
