/*
 * Holds the proxy settings kept in Config.ProxyConfig. A new Config starts with an empty one,
 * while Config.Load sets DefaultProxy to true before the file's values replace everything. Boolean
 * members left false are omitted when saved.
 */
using System;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class ProxyConfig
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public Boolean DefaultProxy { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public String Domain { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public String Password { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public String ProxyAddress { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public String Username { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 5)]
        public Boolean IgnoreTLS { get; set; }
    }
}
