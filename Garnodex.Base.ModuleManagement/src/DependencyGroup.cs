/*
 * Names a group by Id so that a Dependency can point to it through DependencyGroupId; both members
 * are required when read.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class DependencyGroup : IIdAndName
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get; set; }
    }
}
