/*
 * Empty viewer message; its type alone carries the print request.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class PrintRequest : BaseViewerMessage
    {
    }
}
