/*
 * Root object of one user-info XML file, holding its list of entries; the getter creates the list
 * on first access, so it is never null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Garnodex.UserInfos
{
    [DataContract(Namespace = @"http://schemas.example/App/UserInfos")]
    public class UserInfoCollection
    {
        private List<UserInfoFile> _Files;
        [DataMember]
        public List<UserInfoFile> Files { get { return _Files ?? (_Files = new List<UserInfoFile>()); } }
    }
}
