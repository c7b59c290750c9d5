/*
 * Base data shared by natural and legal persons: a PersonenNummer and a collection of addresses,
 * serialized in the WR namespace ahead of any subclass members.
 */
using System.Runtime.Serialization;
using Garnodex.Base;
using Garnodex.Excerpts;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.WiEReG.SubObjects
{
    /// <summary>
    /// Data of a Person
    /// </summary>
    [DataContract(Namespace = Constants.WRXmlNamespace)]
    public class Person : LxSubObject
    {      
        private string _PersonenNummer;
        /// <summary>
        /// Created lazily in the getter because deserialization skips constructors and
        /// initializers. IsRequired=false lets the Adressen element be absent from incoming XML.
        /// </summary>
        private LxCollection<Adresse> _Adressen;

        #region Properties

        /// <summary>
        /// PersonenNummer
        /// </summary>
        [DataMember(Order = 0)]
        public string PersonenNummer
        {
            get { return _PersonenNummer; }
            set
            {
                RaiseAndSetIfChanged(ref _PersonenNummer, value);
            }
        }

        /// <summary>
        /// Adressen
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public LxCollection<Adresse> Adressen => _Adressen ?? (_Adressen = new LxCollection<Adresse>(this));

        #endregion

    }
}
