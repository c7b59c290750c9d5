/*
 * SetHtoWRatio carries one Ratio as a double. UnsetHtoWRatio is empty and, unlike the others, has
 * no JsonObject attribute.
 */
namespace Garnodex.Controls.EmbeddedViewer.Messages
{
    using Newtonsoft.Json;

    [JsonObject]
    public class SetHtoWRatio : BaseViewerMessage
    {
        [JsonProperty]
        public double Ratio { get; set; }
    }

    public class UnsetHtoWRatio : BaseViewerMessage
    {
    }
}
