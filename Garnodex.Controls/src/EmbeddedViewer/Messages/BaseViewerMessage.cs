namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using System;
    using Garnodex.IPC.Messages;
    using Newtonsoft.Json;

    /// <summary>
    /// Every viewer message derives from this, so any of them can be addressed to a single viewer.
    /// </summary>
    [JsonObject]
    public class BaseViewerMessage : Message
    {
        /// <summary>
        /// Viewer, der davon betroffen ist oder angesprochen werden soll. Kann null sein, wenn es nur einen gibt.
        /// </summary>
        [JsonProperty]
        public Guid? ViewerId { get; set; }
    }
}
