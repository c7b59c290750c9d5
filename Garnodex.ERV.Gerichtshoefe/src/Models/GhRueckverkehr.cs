/*
 * Extends GhSchriftsatz with nine string members: EingabeMessageId, ZustaendigeOE,
 * ZustaendigerReferent and six Absender fields, all serialised in that order and bound to
 * GhRueckverkehrLogic. Each setter stores the value and notifies only when the new value differs
 * from the current one. GhZustellstueckdaten derives from this class and adds its own members
 * after these.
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
    [Logic(typeof(GhRueckverkehrLogic))]
    public class GhRueckverkehr : GhSchriftsatz
    {
        /// <summary>
        /// These backing fields start as null, and a getter simply returns null until a value is
        /// set.
        /// </summary>
        private string _EingabeMessageId;
        private string _ZustaendigeOE;
        private string _ZustaendigerReferent;
        private string _AbsenderBezeichnung;
        private string _AbsenderOrt;
        private string _AbsenderStrasse;
        private string _AbsenderPostleitzahl;
        private string _AbsenderTelefon;
        private string _AbsenderDurchwahl;

        #region Properties


        /// <summary>
        /// Order numbering starts again at 1 in this class; DataContractSerializer writes
        /// base-class members before derived ones, so these orders do not clash with those of
        /// GhSchriftsatz.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string EingabeMessageId
        {
            get => this._EingabeMessageId;
            set
            {
                // Strings compare by content: setting abc while abc is held raises no change, but
                // going from null to the empty string does.
                if(value!= this._EingabeMessageId)
                {
                    this._EingabeMessageId = value;
                    this.OnPropertyChanged("EingabeMessageId");
                }
            }
        }
    
        /// <summary>
        /// No format or length check happens here; any string, null included, is accepted.
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public string ZustaendigeOE
        {
            get => this._ZustaendigeOE;
            set
            {
                if(value!= this._ZustaendigeOE)
                {
                    this._ZustaendigeOE = value;
                    this.OnPropertyChanged("ZustaendigeOE");
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern: store and notify only on a change in content.
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public string ZustaendigerReferent
        {
            get => this._ZustaendigerReferent;
            set
            {
                if(value!= this._ZustaendigerReferent)
                {
                    this._ZustaendigerReferent = value;
                    this.OnPropertyChanged("ZustaendigerReferent");
                }
            }
        }
    
        /// <summary>
        /// The six Absender members, orders 4 to 9, hold the sender details as separate strings,
        /// and each can be set or left null on its own.
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public string AbsenderBezeichnung
        {
            get => this._AbsenderBezeichnung;
            set
            {
                if(value!= this._AbsenderBezeichnung)
                {
                    this._AbsenderBezeichnung = value;
                    this.OnPropertyChanged("AbsenderBezeichnung");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 5)]
        public string AbsenderOrt
        {
            get => this._AbsenderOrt;
            set
            {
                if(value!= this._AbsenderOrt)
                {
                    this._AbsenderOrt = value;
                    this.OnPropertyChanged("AbsenderOrt");
                }
            }
        }
    
        /// <summary>
        /// Strasse is kept apart from Ort and Postleitzahl; nothing in this class joins them into
        /// one address line.
        /// </summary>
        [DataMember(IsRequired = false, Order = 6)]
        public string AbsenderStrasse
        {
            get => this._AbsenderStrasse;
            set
            {
                if(value!= this._AbsenderStrasse)
                {
                    this._AbsenderStrasse = value;
                    this.OnPropertyChanged("AbsenderStrasse");
                }
            }
        }
    
        /// <summary>
        /// The Postleitzahl is stored as a string, so leading zeros survive, and nothing here
        /// checks that it is numeric.
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]
        public string AbsenderPostleitzahl
        {
            get => this._AbsenderPostleitzahl;
            set
            {
                if(value!= this._AbsenderPostleitzahl)
                {
                    this._AbsenderPostleitzahl = value;
                    this.OnPropertyChanged("AbsenderPostleitzahl");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 8)]
        public string AbsenderTelefon
        {
            get => this._AbsenderTelefon;
            set
            {
                if(value!= this._AbsenderTelefon)
                {
                    this._AbsenderTelefon = value;
                    this.OnPropertyChanged("AbsenderTelefon");
                }
            }
        }
    
        /// <summary>
        /// The Durchwahl is a separate member from the Telefon number, and this class never
        /// combines the two.
        /// </summary>
        [DataMember(IsRequired = false, Order = 9)]
        public string AbsenderDurchwahl
        {
            get => this._AbsenderDurchwahl;
            set
            {
                if(value!= this._AbsenderDurchwahl)
                {
                    this._AbsenderDurchwahl = value;
                    this.OnPropertyChanged("AbsenderDurchwahl");
                }
            }
        }
    
        #endregion
    }
}
