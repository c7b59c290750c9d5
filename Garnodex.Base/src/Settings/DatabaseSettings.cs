using System;
using System.Runtime.Serialization;

namespace Garnodex.Base.Settings
{
    /// <summary>
    /// One configured database of <see cref="LocalUserSettings"/>: its provider and connection
    /// string (kept as the provider encrypted it) and where its document store lives.
    /// </summary>
    [DataContract(Namespace = GarnodexBaseConsts.XmlNamespace)]
    public class DatabaseSettings
    {
        [DataMember(Order = 0, IsRequired = true)]
        public Guid Id { get; set; }

        [DataMember(Order = 1, IsRequired = false)]
        public string Caption { get; set; }

        [DataMember(Order = 2, IsRequired = false)]
        public string ConnectionString { get; set; }

        [DataMember(Order = 3, IsRequired = false)]
        public string ProviderName { get; set; }

        [DataMember(Order = 4, IsRequired = false)]
        public bool Standard { get; set; }

        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public string TablePrefix { get; set; }

        /// <summary>
        /// True when the document store is not the database itself: then either
        /// <see cref="DocStoreSettings"/> (own database) or <see cref="FileBasedDocStorePath"/> is set.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false)]
        public bool ExternalDocStore { get; set; }

        [DataMember(Order = 7, IsRequired = false, EmitDefaultValue = false)]
        public DatabaseSettings DocStoreSettings { get; set; }

        [DataMember(Order = 8, IsRequired = false, EmitDefaultValue = false)]
        public string FileBasedDocStorePath { get; set; }
    }
}
