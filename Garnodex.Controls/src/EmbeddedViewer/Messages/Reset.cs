/*
 * Empty viewer message; its type alone carries the reset request.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class Reset : BaseViewerMessage
    {
    }
}
