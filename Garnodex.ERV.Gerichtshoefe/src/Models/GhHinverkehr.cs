/*
 * Extends GhSchriftsatz with a list of Bezugszahlen and a GhBeteiligter collection of
 * Verfahrensparteien, serialised as a data contract and bound to GhHinverkehrLogic.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Gerichtshoefe.Logic;
using System.Runtime.Serialization;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(GhHinverkehrLogic))]
    public class GhHinverkehr : GhSchriftsatz
    {
        private List<string> _Bezugszahlen;
        private LxCollection<GhBeteiligter> _Verfahrensparteien;

        #region Properties


        [DataMember(IsRequired = false, Order = 1)]
        public List<string> Bezugszahlen
        {
            // The list is created on first read, so the getter never returns null, including after
            // deserialisation, which skips constructors and field initialisers.
            get => this._Bezugszahlen ?? (this._Bezugszahlen = new List<string>());
            set
            {
                // The comparison is by reference, so reassigning the same list raises nothing;
                // assigning null clears the field and notifies, and the next read then creates a
                // new empty list.
                if(value!= this._Bezugszahlen)
                {
                    this._Bezugszahlen = value;
                    this.OnPropertyChanged("Bezugszahlen");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 2)]
        public LxCollection<GhBeteiligter> Verfahrensparteien
        {
            // There is no setter: the collection is built once, with this object passed in as its
            // owner.
            get => this._Verfahrensparteien ?? (this._Verfahrensparteien = new LxCollection<GhBeteiligter>(this));
        }
    
        #endregion
    }
}
