/*
 * A message handler that logs each HTTP exchange to two UTF-8 text files in a log directory.
 * SendAsync formats the request line, headers and body into a StringBuilder and writes the request
 * file. It then calls the inner handler and reuses the same builder for the status line, headers
 * and body of the response. Both files carry the same random 8-character id, so a request file can
 * be matched to its response file.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace MiteRa.Lib
{
    public class LoggingHandler : DelegatingHandler
    {
        private String _LogDir;

        /// <summary>
        /// The directory must be non-blank, otherwise an ArgumentNullException is thrown. If the
        /// directory is missing, it is created here so that later writes do not fail.
        /// </summary>
        public LoggingHandler(HttpMessageHandler innerHandler, String logDir)
            : base(innerHandler)
        {
            if (string.IsNullOrWhiteSpace(logDir))
            {
                throw new ArgumentNullException("logDir");
            }

            this._LogDir = logDir;
            if (!System.IO.Directory.Exists(logDir))
            {
                System.IO.Directory.CreateDirectory(logDir);
            }
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            StringBuilder sb = new StringBuilder();
            // The "N" format gives 32 hex digits with no dashes, and the first 8 of them form the
            // id that both file names share.
            String requestId = Guid.NewGuid().ToString("N").Substring(0, 8);
            sb.AppendFormat("{0} {1} HTTP/{2}", request.Method, request.RequestUri, request.Version);
            sb.AppendLine();
            foreach (var header in request.Headers)
            {
                // Authorization values are written as *** so that the signed token from Auth never
                // reaches the log file, while every other request header is logged in full.
                sb.AppendFormat("{0}: {1}", header.Key, String.Equals(header.Key, "Authorization", StringComparison.OrdinalIgnoreCase) ? "***" : String.Join(", ", header.Value));
                sb.AppendLine();
            }
            if (request.Content?.Headers != null)
            {
                foreach (var header in request.Content.Headers)
                {
                    sb.AppendFormat("{0}: {1}", header.Key, String.Join(", ", header.Value));
                    sb.AppendLine();
                }
            }

            if (request.Content != null)
            {
                sb.AppendLine();
                // The request body is read as text and appended after a blank line, following the
                // layout of a raw HTTP message.
                sb.Append(await request.Content.ReadAsStringAsync());
            }

            // The file name is made of the prefix, the shared id and the local time in seconds,
            // with the hour taken from the "hh" field.
            String requestLogFile = Path.Combine(this._LogDir, "Request_" + requestId + "_" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".txt");
            // The request file is written before the request is sent, so it exists even if sending
            // throws.
            System.IO.File.WriteAllText(requestLogFile, sb.ToString(), Encoding.UTF8);

            // The builder is emptied so that it can be reused for the response text.
            sb.Clear();

            var response = await base.SendAsync(request, cancellationToken);

            sb.AppendFormat("HTTP/{0} {1} {2}", response.Version, (int)response.StatusCode, response.StatusCode.ToString());
            sb.AppendLine();
            foreach (var header in response.Headers)
            {
                sb.AppendFormat("{0}: {1}", header.Key, String.Join(", ", header.Value));
                sb.AppendLine();
            }
            if (response.Content?.Headers != null)
            {
                foreach (var header in response.Content.Headers)
                {
                    sb.AppendFormat("{0}: {1}", header.Key, String.Join(", ", header.Value));
                    sb.AppendLine();
                }
            }

            if (response.Content != null)
            {
                sb.AppendLine();
                sb.Append(await response.Content.ReadAsStringAsync());
            }

            String responseLogFile = Path.Combine(this._LogDir, "Response_" + requestId + "_" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".txt");
            System.IO.File.WriteAllText(responseLogFile, sb.ToString(), Encoding.UTF8);

            return response;
        }
    }
}
