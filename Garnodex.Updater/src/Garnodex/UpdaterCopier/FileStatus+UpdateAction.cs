/*
 * Two serializable enums: the result of handling one file (queued, succeeded, failed) and the
 * operation applied to it (copy or delete). EnumMember marks each value so that it is serialized
 * by its name.
 */
using System.Runtime.Serialization;

namespace Garnodex.UpdaterCopier
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/UpdaterCopier")]
    public enum FileStatus
    {
        [EnumMember]
        Queued,
        [EnumMember]
        Succeeded,
        [EnumMember]
        Failed
    }

    [DataContract(Namespace = "http://vendor.example/Garnodex/UpdaterCopier")]
    public enum UpdateAction
    {
        [EnumMember]
        Copy,
        [EnumMember]
        Delete
    }
}
