/*
 * An entry listed in Package.UsewareInfos that pairs an id and a name with a decimal Rate; all
 * three members are required in the XML.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class UsewareInfo
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id { get { return _Id; } set { _Id = value; } }
        private Guid _Id;

        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get { return _Name; } set { _Name = value; } }
        private string _Name;

        /// <summary>
        /// Decimal keeps values such as 0.1 exact; if never set, it is written as 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public decimal Rate { get { return _Rate; } set { _Rate = value; } }
        private decimal _Rate;
    }
}
