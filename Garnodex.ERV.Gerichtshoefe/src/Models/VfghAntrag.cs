/*
 * Adds Vfgh-specific data to GhAntrag: three enum choices, a nullable Abtretung flag and a list of
 * Normen, checked by VfghAntragValidator and handled by VfghAntragLogic. Each setter notifies only
 * on a change, and Normen is created on first read.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Gerichtshoefe.Logic;
using System.Runtime.Serialization;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ERV.Gerichtshoefe.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Validator(typeof(VfghAntragValidator))]
    [Logic(typeof(VfghAntragLogic))]
    public class VfghAntrag : GhAntrag
    {
        /// <summary>
        /// Until they are set, the enum fields hold their zero member and the nullable flag holds
        /// null, which is distinct from false.
        /// </summary>
        private VfghSachgebiet _Sachgebiet;
        private VfghVerfahrenshilfe _Verfahrenshilfe;
        private VfghVerfahrensart _Verfahrensart;
        private bool? _Abtretung;
        private List<string> _Normen;

        #region Properties


        [DataMember(IsRequired = false, Order = 1)]
        public VfghSachgebiet Sachgebiet
        {
            get => this._Sachgebiet;
            set
            {
                // Enums compare by value, so only a different member raises the change.
                if(value!= this._Sachgebiet)
                {
                    this._Sachgebiet = value;
                    this.OnPropertyChanged("Sachgebiet");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 2)]
        public VfghVerfahrenshilfe Verfahrenshilfe
        {
            get => this._Verfahrenshilfe;
            set
            {
                if(value!= this._Verfahrenshilfe)
                {
                    this._Verfahrenshilfe = value;
                    this.OnPropertyChanged("Verfahrenshilfe");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 3)]
        public VfghVerfahrensart Verfahrensart
        {
            get => this._Verfahrensart;
            set
            {
                if(value!= this._Verfahrensart)
                {
                    this._Verfahrensart = value;
                    this.OnPropertyChanged("Verfahrensart");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 4)]
        public bool? Abtretung
        {
            get => this._Abtretung;
            set
            {
                // This is a lifted comparison on bool?: going from null to false counts as a
                // change and notifies, while false to false does not.
                if(value!= this._Abtretung)
                {
                    this._Abtretung = value;
                    this.OnPropertyChanged("Abtretung");
                }
            }
        }
    
        [DataMember(IsRequired = false, Order = 5)]
        public List<string> Normen
        {
            // The getter never returns null; a null list assigned through the setter is replaced
            // by a new empty list on the next read.
            get => this._Normen ?? (this._Normen = new List<string>());
            set
            {
                // The comparison is by reference, so editing the returned list in place raises no
                // notification; only assigning a different list does.
                if(value!= this._Normen)
                {
                    this._Normen = value;
                    this.OnPropertyChanged("Normen");
                }
            }
        }
    
        #endregion
    }
}
