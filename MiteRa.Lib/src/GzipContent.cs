/*
 * Wraps another HttpContent so that its body is gzip-compressed while it is written out. The inner
 * content's headers are copied over with gzip added to Content-Encoding, and serialization copies
 * the inner content through a GZipStream into the target stream.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.IO.Compression;

sealed class GzipContent : HttpContent
{
    private readonly HttpContent content;

    public GzipContent(HttpContent content)
    {
        this.content = content;
        foreach (var header in content.Headers)
        {
            Headers.TryAddWithoutValidation(header.Key, header.Value);
        }
        this.Headers.ContentEncoding.Add("gzip");
    }

    protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
    {
        // Passing true for leaveOpen keeps the outgoing stream open after disposing the gzip
        // stream, which writes the last compressed block.
        using (var gzip = new GZipStream(stream, CompressionMode.Compress, true))
        {
            await content.CopyToAsync(gzip);
        }
    }

    protected override bool TryComputeLength(out long length)
    {
        // The compressed size is only known after writing, so no length is reported.
        length = -1;
        return false;
    }
}
