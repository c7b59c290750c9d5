using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Base.Resources;

namespace Garnodex.Base
{
    /// <summary>
    /// Defines where the binary data of all Documents will be stored on this node
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/Garnodex/Base")]
    public enum DocStoreMode
    {
        /// <summary>
        /// represents 'Deaktivated'
        /// </summary>
        [EnumMember]
        [LocalizableDescription("DocStoreModeDeaktivated", typeof(BaseRes))]
        Deaktivated,

        /// <summary>
        /// represents 'DBBased'
        /// </summary>
        [EnumMember]
        [LocalizableDescription("DocStoreModeDBBased", typeof(BaseRes))]
        DBBased,

        /// <summary>
        /// represents 'FileBased'
        /// </summary>
        [EnumMember]
        [LocalizableDescription("DocStoreModeFileBased", typeof(BaseRes))]
        FileBased,

        /// <summary>
        /// The documents are kept in a database of their own (DocStoreConnectionStringSi).
        /// </summary>
        [EnumMember]
        External,

        // the name the setting's default uses (kept: no member above is named for a combined store)
        Combined = FileBased
    }
}
