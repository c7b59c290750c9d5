/*
 * The widest notification message, holding all five ResponseReceived arguments in order:
 * application, query type, object id, int state and message text. ObjectId is a plain Guid here,
 * unlike the Guid? used by IJxPluginController.
 */
using Newtonsoft.Json;
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.Embeddable.Shared.Messages
{
    [JsonObject]
    public class ResponseReceived : Message
    {
        [JsonProperty]
        public string Application { get; set; }

        [JsonProperty]
        public string QueryType { get; set; }

        [JsonProperty]
        public Guid ObjectId { get; set; }

        [JsonProperty]
        public int State { get; set; }

        [JsonProperty]
        public string MessageText { get; set; }
    }
}
