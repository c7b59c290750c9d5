/*
 * One entry in a user's list of settings-group exceptions, serialized as a data contract: a group
 * id and whether changing that group is allowed.
 */
using System;
using System.Runtime.Serialization;

namespace Garnodex.Base.Users
{
    [DataContract(Namespace = "http://schemas.example/core" )]
    public class SettingsGroupListEntry
    {
        public SettingsGroupListEntry()
        {
            // New entries allow the group unless told otherwise.
            _Allowed = true;
        }
        
        
        private Guid _GroupId;

        [DataMember(IsRequired = true, Order = 0)]
        public Guid GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }

        private bool _Allowed;

        [DataMember(IsRequired = true, Order = 1)]
        public bool Allowed
        {
            get { return _Allowed; }
            set { _Allowed = value; }
        }
    }
}
