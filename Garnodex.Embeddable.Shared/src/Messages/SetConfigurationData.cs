/*
 * Carries the configHash dictionary; Newtonsoft serializes a string-to-string Dictionary as a JSON
 * object with string values.
 */
using Garnodex.IPC.Messages;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class SetConfigurationData : Message
    {
        [JsonProperty]
        public Dictionary<string, string> ConfigHash { get; set; }
    }
}
