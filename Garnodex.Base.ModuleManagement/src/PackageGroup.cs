/*
 * Names a group of packages by Id; a Package points to one through its GroupId.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class PackageGroup : IIdAndName
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id { get { return _Id; } set { _Id = value; } }
        private Guid _Id;

        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get { return _Name; } set { _Name = value; } }
        private string _Name;

        /// <summary>
        /// Optional Guid. When null, EmitDefaultValue false leaves the element out, so a group
        /// without this value writes no element for it.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2)]
        public Guid? ParentGroup { get { return _ParentGroup; } set { _ParentGroup = value; } }
        private Guid? _ParentGroup;
    }
}
