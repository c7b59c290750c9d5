// Part of the stand-in for the justice transfer office (see Program.cs): reads the MIME multipart bodies that ERVClient
// sends (multipart/related with XOP for the ERV message service, multipart/form-data for the ERV-Box upload) and writes
// the multipart/related XOP replies that its MIME message encoder (Garnodex.Communication) reads.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    class MimePart
    {
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body;

        public string Header(string name) => Headers.TryGetValue(name, out string v) ? v : null;

        /// <summary>The Content-Id without angle brackets and "cid:".</summary>
        public string ContentId => Multipart.CleanContentId(Header("Content-Id"));

        /// <summary>The name parameter of Content-Disposition (form-data parts).</summary>
        public string DispositionName => Multipart.Parameter(Header("Content-Disposition"), "name");

        public string FileName => Multipart.Parameter(Header("Content-Disposition"), "filename");
    }

    static class Multipart
    {
        public static bool IsMultipart(string contentType) =>
            contentType != null && contentType.TrimStart().StartsWith("multipart/", StringComparison.OrdinalIgnoreCase);

        /// <summary>A parameter of a header value such as boundary="x" or name=file1; null when absent.</summary>
        public static string Parameter(string headerValue, string name)
        {
            if (headerValue == null)
                return null;
            Match m = Regex.Match(headerValue, @"(?:^|;)\s*" + Regex.Escape(name) + @"\s*=\s*(?:""([^""]*)""|([^;]*))", RegexOptions.IgnoreCase);
            return m.Success ? (m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value.Trim()) : null;
        }

        public static string CleanContentId(string contentId)
        {
            if (string.IsNullOrEmpty(contentId))
                return null;
            contentId = contentId.Trim().TrimStart('<').TrimEnd('>').Trim();
            return contentId.StartsWith("cid:", StringComparison.OrdinalIgnoreCase) ? contentId.Substring(4) : contentId;
        }

        /// <summary>
        /// A body that starts with its own MIME headers (Mono's MTOM encoder writes them there, and sends no boundary in
        /// the HTTP header): the body after them, with contentType set to the Content-Type among them.
        /// </summary>
        public static byte[] SkipHeaders(byte[] body, ref string contentType)
        {
            int end = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
            if (end < 0)
                return body;
            foreach (string line in Encoding.ASCII.GetString(body, 0, end).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase))
                    contentType = line.Substring("Content-Type:".Length).Trim();
            }
            byte[] rest = new byte[body.Length - end - 2];
            Array.Copy(body, end + 2, rest, 0, rest.Length);
            return rest;
        }

        public static List<MimePart> Parse(string contentType, byte[] body)
        {
            string boundary = Parameter(contentType, "boundary");
            if (string.IsNullOrEmpty(boundary))
                throw new FormatException("multipart body without boundary");
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            List<MimePart> parts = new List<MimePart>();
            int pos = IndexOf(body, delimiter, 0);
            while (pos >= 0)
            {
                int start = pos + delimiter.Length;
                if (start + 1 < body.Length && body[start] == '-' && body[start + 1] == '-')
                    break;
                int next = IndexOf(body, delimiter, start);
                if (next < 0)
                    throw new FormatException("multipart body without closing boundary");
                // the part ends with the CRLF before the next delimiter
                int partEnd = next >= 2 && body[next - 2] == '\r' ? next - 2 : next - 1;
                parts.Add(ParsePart(body, start, partEnd));
                pos = next;
            }
            return parts;
        }

        private static MimePart ParsePart(byte[] body, int start, int end)
        {
            // start is the CRLF after the delimiter; the headers end with an empty line
            MimePart part = new MimePart();
            int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
            if (headerEnd < 0 || headerEnd > end)
                throw new FormatException("multipart part without header end");
            if (headerEnd > start)
            {
                foreach (string line in Encoding.ASCII.GetString(body, start + 2, headerEnd - start - 2).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        part.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            int bodyStart = headerEnd + 4;
            part.Body = new byte[Math.Max(0, end - bodyStart)];
            Array.Copy(body, bodyStart, part.Body, 0, part.Body.Length);
            if (string.Equals(part.Header("Content-Transfer-Encoding"), "base64", StringComparison.OrdinalIgnoreCase))
                part.Body = Convert.FromBase64String(Encoding.ASCII.GetString(part.Body));
            return part;
        }

        private static int IndexOf(byte[] source, byte[] value, int start)
        {
            for (int i = start; i <= source.Length - value.Length; i++)
            {
                int j = 0;
                while (j < value.Length && source[i + j] == value[j])
                    j++;
                if (j == value.Length)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// A multipart/related XOP body: the SOAP envelope as root part, then each attachment (content id, media type,
        /// bytes). Returns the body and sets contentType to the header value that belongs to it.
        /// </summary>
        public static byte[] WriteXop(string soapMediaType, byte[] envelope, IEnumerable<Tuple<string, string, byte[]>> attachments, out string contentType)
        {
            string boundary = Guid.NewGuid().ToString("N");
            string rootId = Guid.NewGuid().ToString("N");
            contentType = $"multipart/related; type=\"application/xop+xml\"; start=\"<{rootId}>\"; boundary=\"{boundary}\"; start-info=\"{soapMediaType}\"";
            List<byte> body = new List<byte>();
            void Add(string id, string type, byte[] data)
            {
                body.AddRange(Encoding.ASCII.GetBytes($"--{boundary}\r\nContent-Type: {type}\r\nContent-Transfer-Encoding: binary\r\nContent-Id: <{id}>\r\n\r\n"));
                body.AddRange(data);
                body.AddRange(Encoding.ASCII.GetBytes("\r\n"));
            }
            Add(rootId, $"application/xop+xml; type=\"{soapMediaType}\"; charset=\"utf-8\"", envelope);
            foreach (var attachment in attachments)
                Add(attachment.Item1, attachment.Item2, attachment.Item3);
            body.AddRange(Encoding.ASCII.GetBytes($"--{boundary}--\r\n"));
            return body.ToArray();
        }
    }
}
