/*
 * Extends FirmenAttribut with a nullable decimal Anzahl and a string Art, each raising a change
 * notification on every set. In the serialized form these members follow the base class members.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenAktien : FirmenAttribut
    {
        #region Properties

        private decimal? _Anzahl;
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public decimal? Anzahl
        {
            get { return _Anzahl; }
            set
            {
                _Anzahl = value;
                OnPropertyChanged("Anzahl");
            }
        }

        private string _Art;
        /// <summary>
        /// Without EmitDefaultValue = false this member keeps the defaults, so a null Art is still
        /// written as a nil element, unlike Anzahl, which is omitted.
        /// </summary>
        [DataMember(Order = 1)]
        public string Art
        {
            get { return _Art; }
            set
            {
                _Art = value;
                OnPropertyChanged("Art");
            }
        }
        
        #endregion Properties

        public FirmenAktien()
        {
        }
    }
}
