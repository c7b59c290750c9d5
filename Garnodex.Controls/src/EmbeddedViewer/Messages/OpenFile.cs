/*
 * OpenFile asks for a file to be shown. It carries a path, a temporary directory, a flag for a new
 * viewer and a placement given by Left, Top, Width and Height. OpenFileResponse adds a window
 * handle, stored as a 64-bit long, to the Ok and Message fields.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using System.Windows;
    using Newtonsoft.Json;

    [JsonObject]
    public class OpenFile : BaseViewerMessage
    {
        [JsonProperty]
        public bool NewViewer { get; set; }

        [JsonProperty]
        public string Path { get; set; }

        [JsonProperty]
        public string TempDir { get; set; }

        [JsonProperty]
        public double Width { get; set; }

        [JsonProperty]
        public double Height { get; set; }

        [JsonProperty]
        public double Left { get; set; }

        [JsonProperty]
        public double Top { get; set; }
    }

    [JsonObject]
    public class OpenFileResponse : BaseResponse
    {
        [JsonProperty]
        public long WindowHandle { get; set; }
    }
}
