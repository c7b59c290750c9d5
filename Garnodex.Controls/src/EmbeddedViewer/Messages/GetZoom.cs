/*
 * Empty viewer message; its type alone identifies the zoom query.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class GetZoom : BaseViewerMessage
    {
    }
}
