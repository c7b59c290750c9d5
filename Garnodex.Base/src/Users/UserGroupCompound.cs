/*
 * A serializable sub-object holding one group id for a user's Groups list; changing the id raises
 * a UserGroupId change notice.
 */
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Base.Users
{
    [DataContract(Namespace = "http://schemas.example/core")]
    public class UserGroupCompound : LxSubObject
    {
        private LxId _UserGroupId;

        [DataMember(IsRequired = false, Order = 0)]
        public LxId UserGroupId
        {
            get { return _UserGroupId; }
            set
            {
                _UserGroupId = value;
                OnPropertyChanged("UserGroupId");
            }
        }
    }
}
