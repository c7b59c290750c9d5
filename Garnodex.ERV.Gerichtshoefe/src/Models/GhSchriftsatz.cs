/*
 * Adds Aktenzahl, EinbringerZeichen and a GhAnhang collection to Schriftsatz, and serves as the
 * base of GhHinverkehr and GhRueckverkehr, so its members are serialised before theirs.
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
    [Logic(typeof(GhSchriftsatzLogic))]
    public class GhSchriftsatz : Schriftsatz
    {
        private string _Aktenzahl;
        private string _EinbringerZeichen;
        private LxCollection<GhAnhang> _GhAnhaenge;

        #region Properties


        [DataMember(IsRequired = false, Order = 1)]
        public string Aktenzahl
        {
            get => this._Aktenzahl;
            set
            {
                // Strings compare by content, so a change notification is raised only when the
                // text actually differs.
                if(value!= this._Aktenzahl)
                {
                    this._Aktenzahl = value;
                    this.OnPropertyChanged("Aktenzahl");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 2)]
        public string EinbringerZeichen
        {
            get => this._EinbringerZeichen;
            set
            {
                if(value!= this._EinbringerZeichen)
                {
                    this._EinbringerZeichen = value;
                    this.OnPropertyChanged("EinbringerZeichen");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 3)]
        public LxCollection<GhAnhang> GhAnhaenge
        {
            // The collection is built lazily with this object as its owner, so it exists even
            // after deserialisation, which skips constructors; there is no setter to replace it.
            get => this._GhAnhaenge ?? (this._GhAnhaenge = new LxCollection<GhAnhang>(this));
        }
    
        #endregion
    }
}
