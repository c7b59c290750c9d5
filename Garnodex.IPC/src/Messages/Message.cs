using Newtonsoft.Json;
using System;

namespace Garnodex.IPC.Messages
{
	/// <summary>
	/// MessageConverter takes over serialization of this type; the JsonProperty attributes count
	/// only where it honours them.
	/// </summary>
	[JsonObject]
	[JsonConverter(typeof(MessageConverter))]
	public class Message : IMessage
	{
		[JsonProperty]
		public Guid Id { get; set; }
        [JsonProperty]
		public string Type { get; set; }
        [JsonProperty]
        public string TargetPipe { get; set; }
		/// <summary>
		/// This is not a StandardException do avoid serialization problems with unsupported types
		/// </summary>
		[JsonProperty]
		public SubException Exception { get; set; }
	}
}
