/*
 * Names a set of packages kept in a Repository, storing only their Ids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class Recommendation : IIdAndName
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id { get { return _Id; } set { _Id = value; } }
        private Guid _Id;

        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get { return _Name; } set { _Name = value; } }
        private string _Name;

        /// <summary>
        /// Created on first read, so callers can add Ids straight to the list. Duplicates and Ids
        /// of unknown packages are not checked here.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public List<Guid> Packages { 
            get { 
                if (_Packages == null) 
                    _Packages = new List<Guid>(); return _Packages; 
            } 
        }
        private List<Guid> _Packages;

        /// <summary>
        /// Text displays show Name; this returns null if Name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
