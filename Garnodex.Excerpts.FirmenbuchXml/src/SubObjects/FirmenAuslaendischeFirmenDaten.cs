/*
 * Holds a foreign company's seat and register number as strings in one company attribute. Sitz is
 * serialized before Nummer by their Order values, and either one is left out when it is null. Each
 * setter assigns the field and then raises a change notification whose text must equal the
 * property name.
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
    /// <summary>
    /// Attribute for a foreign company, holding its seat and its register number there.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenAuslaendischeFirmenDaten : FirmenAttribut
    {
        #region Properties

        private string _Sitz;
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Sitz
        {
            get { return _Sitz; }
            set
            {
                _Sitz = value;
                OnPropertyChanged("Sitz");
            }
        }

        private string _Nummer;
        /// <summary>
        /// The setter accepts any string without a format check. An empty string is still written,
        /// because only null is the default value that gets omitted.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                _Nummer = value;
                OnPropertyChanged("Nummer"); 
            }
        }
        
        #endregion Properties

        public FirmenAuslaendischeFirmenDaten()
        {
        }
    }
}
