/*
 * Drives BoxClient against a LocalServer that answers each request from the given lambda and
 * records the requests it receives, so the tests can check both the parsed replies and the URLs,
 * headers and bodies that were sent. The cases are: upload followed by a status read, metadata
 * followed by a download, error replies turned into ZensatroERVBoxException, and argument checks
 * that fail before any request is made. Each test creates its own server and client and disposes
 * both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Garnodex.Services.ERVBox.Zensatro;
using Xunit;

namespace Garnodex.Tests.ERVBox
{
    public class BoxClientTests
    {
        /// <summary>
        /// The 10-second timeout makes a hung request fail the test instead of blocking it. "SW-1"
        /// is the software id the tests expect in the X_SW_ID header.
        /// </summary>
        private static BoxClient Client(LocalServer server) => new BoxClient(new HttpClient { Timeout = TimeSpan.FromSeconds(10) }, server.Url, "SW-1");

        [Fact]
        public async Task UploadSendsMetadataAndFilesThenStatusIsRead()
        {
            // The reply depends only on the HTTP method: the POST gets the upload answer, and any
            // other request gets the status answer.
            using (var server = new LocalServer(r => r.Method == "POST"
                ? (200, "application/json", "{\"trackingId\":\"T-1\",\"transferId\":null,\"transferZeitpunkt\":\"2024-01-02T03:04:05\"}")
                : (200, "application/json", "{\"transferId\":\"X-9\",\"status\":\"UEBERNOMMEN\"}")))
            using (var client = Client(server))
            {
                var md = new UploadMetadata { Zustellqualitaet = Zustellqualitaet.TLDZ };
                md.Files.Add(new FileMetaData { FileName = "a.pdf", ContentType = "application/pdf", Size = 5, MD5 = "m5" });
                var files = new Dictionary<string, Stream> { { "a.pdf", new MemoryStream(Encoding.ASCII.GetBytes("%PDF1")) } };

                var up = await client.UploadFileAsync(md, files);
                // The status call uses the tracking id from the upload reply, so the second
                // recorded request must end in "T-1".
                var status = await client.GetStatusAsync(up.TrackingId);

                Assert.Equal("T-1", up.TrackingId);
                // A JSON null for transferId comes back as a null string.
                Assert.Null(up.TransferId);
                Assert.Equal(("X-9", "UEBERNOMMEN"), (status.TransferId, status.Status));
                var post = server.Requests[0];
                Assert.Equal("/ervbox/upload/files", post.RawUrl);
                Assert.Equal("SW-1", post.Headers["X_SW_ID"]);
                // The request is multipart: the metadata travels as JSON in a part named
                // "metadata", and the first file goes in a part named "file1" carrying its raw
                // bytes.
                Assert.StartsWith("multipart/form-data", post.ContentType);
                // the quality travels under the name the box server knows
                Assert.Contains("\"zustellqualitaet\":\"TLDZ\"", post.Body);
                Assert.Contains("\"fileName\":\"a.pdf\"", post.Body);
                Assert.Contains("name=metadata", post.Body);
                Assert.Contains("name=file1", post.Body);
                Assert.Contains("%PDF1", post.Body);
                Assert.Equal("/ervbox/status/upload/T-1", server.Requests[1].RawUrl);
            }
        }

        [Fact]
        public async Task MetadataAndDownloadUseTheInternalMessageId()
        {
            // Replies are chosen by URL: a path containing "/metadata/" gets the file list, and
            // anything else gets the file bytes.
            using (var server = new LocalServer(r => r.RawUrl.Contains("/metadata/")
                ? (200, "application/json", "[{\"fileId\":\"F1\",\"fileName\":\"b.pdf\",\"size\":3,\"contentType\":\"application/pdf\"}]")
                : (200, "application/octet-stream", "abc")))
            using (var client = Client(server))
            {
                var files = await client.GetMetaDataAsync("TR1", "mid://20240101.x@host");
                string content;
                using (var s = await client.DownloadFileAsync("TR1", files.Single().FileId, "mid://20240101.x@host"))
                using (var r = new StreamReader(s)) content = r.ReadToEnd();

                Assert.Equal(("b.pdf", 3L, "application/pdf"), (files[0].FileName, files[0].Size, files[0].ContentType));
                Assert.Equal("abc", content);
                Assert.Equal("/ervbox/download/metadata/TR1?messageId=20240101.x@host", server.Requests[0].RawUrl);
                Assert.Equal("/ervbox/download/transferdata/TR1/files/F1?messageId=20240101.x@host", server.Requests[1].RawUrl);
                Assert.Equal("SW-1", server.Requests[1].Headers["X_SW_ID"]);
            }
        }

        [Fact]
        public async Task ErrorRepliesRaiseZensatroERVBoxException()
        {
            // The status path gets a 400 reply with a JSON error body, and every other path gets a
            // 404 reply with plain text.
            using (var server = new LocalServer(r => r.RawUrl.Contains("/status/")
                ? (400, "application/json", "{\"code\":\"E17\",\"message\":\"unbekannt\"}")
                : (404, "text/plain", "no such transfer")))
            using (var client = Client(server))
            {
                var json = await Assert.ThrowsAsync<ZensatroERVBoxException>(() => client.GetStatusAsync("T"));
                var text = await Assert.ThrowsAsync<ZensatroERVBoxException>(() => client.GetMetaDataAsync("TR", "M"));

                // A JSON error body becomes "code: message", so "E17" and "unbekannt" give "E17:
                // unbekannt".
                Assert.Equal("E17: unbekannt", json.Message);
                // For a non-JSON body, the message is built from the status number and name, and
                // the body text becomes the inner exception's message.
                Assert.Equal("404: NotFound", text.Message);
                Assert.Equal("no such transfer", text.InnerException.Message);
            }
            // This server answers 500 with no content type and a chunked body.
            using (var server = new LocalServer(r => (500, null, "x"), chunked: true))
            using (var client = Client(server))
            {
                // a streamed download reply of unknown length reports the status alone
                var bare = await Assert.ThrowsAsync<ZensatroERVBoxException>(() => client.DownloadFileAsync("TR", "F", "M"));
                Assert.Equal("500: InternalServerError", bare.Message);
                // No inner exception is attached, unlike the 404 case above.
                Assert.Null(bare.InnerException);
            }
        }

        [Fact]
        public async Task MissingMessageIdIsRefusedBeforeAnyRequest()
        {
            // Nothing is expected to listen on port 1 of the loopback address, so these calls only
            // pass if the argument check throws before any request goes out.
            var client = new BoxClient(new HttpClient(), "http://127.0.0.1:1", "SW-1");
            Assert.Equal("messageId", (await Assert.ThrowsAsync<ArgumentNullException>(() => client.GetMetaDataAsync("TR", null))).ParamName);
            // A messageId made only of whitespace is refused just like null.
            await Assert.ThrowsAsync<ArgumentNullException>(() => client.DownloadFileAsync("TR", "F", " "));
        }
    }
}
