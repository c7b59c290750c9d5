/*
 * The two actions a FileInfo can carry for its file: Copy or Delete.
 */
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public enum FileAction
    {
        [EnumMember]
        Copy,
        [EnumMember]
        Delete
    }
}
