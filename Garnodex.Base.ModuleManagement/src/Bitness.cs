using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    /// <summary>
    /// Member names are the serialized values, so renaming a member breaks existing repository
    /// documents.
    /// </summary>
    [DataContract(Namespace = Constants.XmlNamespace)]
    public enum Bitness
    {
        [EnumMember]
        AnyCpu, 
        [EnumMember]
        x86, 
        [EnumMember]
        x64,
        /// <summary>
        /// Not yet detected; the updater then picks x64 or x86 from the running system.
        /// </summary>
        [EnumMember]
        Unknown
    }
}
