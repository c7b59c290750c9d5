#region Usings
using System.Runtime.Serialization;
#endregion

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// User group enumeration
    /// </summary>
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    public enum UserGroupKind
    {
        /// <summary>
        /// System has all control granted
        /// </summary>
        [EnumMember]
        System = 8,

        /// <summary>
        /// A user with Admin rights
        /// </summary>
        [EnumMember]
        Admin = 4,

        /// <summary>
        /// A manager which has user adding capabilities
        /// </summary>
        [EnumMember]
        Manager = 2,

        /// <summary>
        /// A user
        /// </summary>
        [EnumMember]
        User = 1,

        /// <summary>
        /// A guest user - has no settings
        /// </summary>
        [EnumMember]
        Guest = 0,
        /// <summary>
        /// A group taken over from the Windows domain
        /// </summary>
        [EnumMember]
        Domain = 16
    }
}
