/*
 * Two empty viewer messages, a close request and its reply, carrying only inherited fields.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class CloseViewer : BaseViewerMessage
    {
    }

    [JsonObject]
    public class CloseViewerResponse : BaseViewerMessage
    {
    }
}
