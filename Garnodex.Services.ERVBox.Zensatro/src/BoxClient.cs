using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Garnodex.Services.ERVBox.Zensatro
{
    /// <summary>
    /// Wraps the file-box HTTP endpoints; every request carries the software id in the X_SW_ID
    /// header, and any non-success reply becomes a ZensatroERVBoxException.
    /// </summary>
    public class BoxClient : IDisposable
    {
        private readonly HttpClient _Client;
        private readonly string _Host;
        private readonly string _SoftwareId;

        private const string _Dash = "-";
        private const string _ApplicationJson = "application/json";



        /// <summary>
        /// The HttpClient passed in is owned by this instance from here on, because Dispose
        /// disposes it.
        /// </summary>
        public BoxClient(HttpClient httpClient, string host, string softwareId)
        {
            _SoftwareId = softwareId ?? throw new ArgumentNullException(nameof(softwareId));
            _Host = host ?? throw new ArgumentNullException(nameof(host));
            _Client = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }
        

        /// <summary>
        /// Get metadata per transferId or messageId.
        ///
        /// The metadata of all files belonging to that transfer are returned.
        /// There will be one metadata object per received file
        /// <br/>
        /// Each metadata object contains the following fields:
        /// <li><code>fileId</code>: Text. Internal ID of the file. A transferId contains multiple fileIds. Use this ID to download the file via downloadfile.</li>
        /// <li><code>fileName</code>: Text. The filename of the file.</li>
        /// <li><code>contentType</code>: Text. Content-type of the file. Set by client at upload time.</li>
        /// <li><code>size</code>: Text. Size in bytes of the file.</li>
        /// <li><code>md5</code>: Text. MD5 of the file. Set by client at upload time.</li>
        /// </summary>
        /// <param name="transferId"></param>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public async Task<IList<TransferMetaData>> GetMetaDataAsync(string transferId, string messageId)
        {
            if (string.IsNullOrWhiteSpace(transferId))
            {
                throw new ArgumentNullException(nameof(transferId));
            }
            if (string.IsNullOrWhiteSpace(messageId))
            {
                throw new ArgumentNullException(nameof(messageId));
            }
            if (messageId.StartsWith("mid://"))
            {
                //messageId ist entweder die interne oder die externe; wir brauchen aber die interne, die kann man von der externen über die Nummer nach dem Protocol ableiten
                messageId = messageId.Substring("mid://".Length);
            }
            // Ids go into the path and query string without escaping, so they must already be
            // URL-safe.
            HttpRequestMessage httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, _Host + "/ervbox/download/metadata/" + transferId + "?messageId=" + messageId);
            httpRequestMessage.Headers.Add("X_SW_ID", _SoftwareId);

            var response = await _Client.SendAsync(httpRequestMessage).ConfigureAwait(false);
            // The body is read before the status check, so the same text is parsed either as an
            // error or as the result.
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            await ThrowIfErrorAsync(response).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<IList<TransferMetaData>>(content);

        }

        /// <summary>
        /// Download file by fileId.
        ///
        /// </summary>
        /// <param name="transferId"></param>
        /// <param name="fileId"></param>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public async Task<System.IO.Stream> DownloadFileAsync(string transferId, string fileId, string messageId)
        {
            if (string.IsNullOrWhiteSpace(transferId))
            {
                throw new ArgumentNullException(nameof(transferId));
            }
            if (string.IsNullOrWhiteSpace(fileId))
            {
                throw new ArgumentNullException(nameof(fileId));
            }
            if (string.IsNullOrWhiteSpace(messageId))
            {
                throw new ArgumentNullException(nameof(messageId));
            }
            
            if (messageId.StartsWith("mid://"))
            {
                //messageId ist entweder die interne oder die externe; wir brauchen aber die interne, die kann man von der externen über die Nummer nach dem Protocol ableiten
                messageId = messageId.Substring("mid://".Length);
            }

            HttpRequestMessage httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, _Host + "/ervbox/download/transferdata/" + transferId + "/files/" + fileId + "?messageId=" + messageId);
            httpRequestMessage.Headers.Add("X_SW_ID", _SoftwareId);

            // ResponseHeadersRead lets the body stream while it is read; the caller owns the
            // returned stream and must dispose it.
            var response = await _Client.SendAsync(httpRequestMessage, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);

            await ThrowIfErrorAsync(response).ConfigureAwait(false);

            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }


        /// <summary>
        /// Upload file(s) to ERV-Box.
        /// </summary>
        /// <param name="metadata"></param>
        /// <param name="files"></param>
        public async Task<UploadResponse> UploadFileAsync(UploadMetadata metadata, Dictionary<string, System.IO.Stream> files)
        {
            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }
            if (files == null)
            {
                throw new ArgumentNullException(nameof(files));
            }
            HttpRequestMessage httpRequestMessage = new HttpRequestMessage(HttpMethod.Post, _Host + "/ervbox/upload/files");
            httpRequestMessage.Headers.Add("X_SW_ID", _SoftwareId);


            // The serialized metadata goes first as the "metadata" part; the file parts after it
            // are named file1, file2, … in the order of metadata.Files.
            MultipartFormDataContent mpFormDataContent = new MultipartFormDataContent { { new StringContent(JsonConvert.SerializeObject(metadata), Encoding.UTF8, _ApplicationJson), "metadata" } };

            int fi = 1;
            foreach (var file in metadata.Files)
            {
                // Every FileName in metadata.Files must be a key in files, otherwise
                // KeyNotFoundException is thrown; streams in files that no entry names are never
                // sent.
                StreamContent strContent = new StreamContent(files[file.FileName]);
                // ContentType must be a valid media type string, or the header constructor throws.
                strContent.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType);
                mpFormDataContent.Add(strContent, $"file{fi}", file.FileName);
                fi++;
            }

            httpRequestMessage.Content = mpFormDataContent;


            var response = await _Client.SendAsync(httpRequestMessage).ConfigureAwait(false);

            await ThrowIfErrorAsync(response).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<UploadResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Error bodies typed as JSON become code and message; other bodies with a known length
        /// become the inner exception's message; with no known length only the status code is
        /// reported.
        /// </summary>
        private async Task ThrowIfErrorAsync(HttpResponseMessage httpResponseMessage)
        {
            if (httpResponseMessage.IsSuccessStatusCode == false)
            {
                if (httpResponseMessage.Content.Headers.ContentType?.MediaType == _ApplicationJson)
                {
                    var errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(false));

                    throw new ZensatroERVBoxException(errorResponse);
                }
                else if(httpResponseMessage.Content.Headers.ContentLength >= 0)
                {
                    throw new ZensatroERVBoxException(httpResponseMessage.StatusCode, new Exception(await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(false)));
                }
                else
                {
                    throw new ZensatroERVBoxException(httpResponseMessage.StatusCode);
                }
            }
        }


        /// <summary>
        /// Get status for file upload.
        /// </summary>
        /// <param name="trackingId"></param>
        public async Task<TransferStatus> GetStatusAsync(string trackingId)
        {
            if (string.IsNullOrWhiteSpace(trackingId))
            {
                throw new ArgumentNullException(nameof(trackingId));
            }
            HttpRequestMessage httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, _Host + "/ervbox/status/upload/" + trackingId);
            httpRequestMessage.Headers.Add("X_SW_ID", _SoftwareId);

 
            var response = await _Client.SendAsync(httpRequestMessage).ConfigureAwait(false);
            string responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            await ThrowIfErrorAsync(response).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<TransferStatus>(responseContent);

        }

        /// <summary>
        /// Disposes the HttpClient given to the constructor, including for any other user of that
        /// client.
        /// </summary>
        public void Dispose()
        {
            _Client?.Dispose();
        }
    }
}
