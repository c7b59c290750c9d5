/*
 * Links a package to another package by PackageId, with a DependencyKind that says how that
 * package is needed.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class Dependency
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid PackageId { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public DependencyKind DependencyKind { get; set; }

        /// <summary>
        /// Optional; when null, EmitDefaultValue false leaves the element out, and a missing
        /// element reads back as null.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2)]
        public Guid? DependencyGroupId { get; set; }
    }
}
