using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Garnodex.Helpers.Extensions
{
    /// <summary>
    /// HTTP client extensions.
    /// </summary>
    public static class HttpClientExtensions
    {
        /// <summary>
        /// Gets binary (or other) content from the specified URI in the form of memory stream.
        /// </summary>
        /// <param name="client">HTTP client.</param>
        /// <param name="requestUri">Request URI in which to send a GET request.</param>
        public static async Task<MemoryStream> GetMemoryStreamAsync(this HttpClient client, string requestUri)
        {
            // GetStreamAsync throws HttpRequestException on a non-success status. The network
            // stream is disposed here, while the returned MemoryStream belongs to the caller. The
            // whole body is buffered in memory.
            using (var stream = await client.GetStreamAsync(requestUri)) {
                var ms = new MemoryStream();
                await stream.CopyToAsync(ms);
                // Reset position, so its all read
                ms.Position = 0;
                return ms;
            }
        }

        /// <summary>
        /// Reads content as memory stream.
        /// </summary>
        public static async Task<MemoryStream> ReadAsMemoryStreamAsync(this HttpContent httpContent)
        {
            // Same buffering as above: the content's stream is disposed, the returned MemoryStream
            // is not.
            using (var stream = await httpContent.ReadAsStreamAsync()) {
                var ms = new MemoryStream();
                await stream.CopyToAsync(ms);
                // Reset position, so its all read
                ms.Position = 0;
                return ms;
            }
        }
    }
}
