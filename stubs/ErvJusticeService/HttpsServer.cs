// Part of the stand-in for the justice transfer office (see Program.cs): a small HTTPS/1.1 server on a TcpListener with
// the certificate it is given, which asks each client for the certificate the ERV services authenticate by.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Reads one HTTP/1.1 request for each TLS connection into an HttpRequest, taking the body by
    /// Content-Length or chunked transfer and answering Expect: 100-continue first, then passes it
    /// to the handler given to HttpsServer and writes that handler's HttpResponse back with
    /// Connection: close; an exception from the handler goes out as a 500 whose text is the
    /// exception message.
    /// </summary>
    class HttpRequest
    {
        public string Method;
        public string Path;
        public Dictionary<string, string> Query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body;
        /// <summary>The certificate the client presented in the TLS handshake, or null.</summary>
        public X509Certificate2 ClientCertificate;

        public string Header(string name) => Headers.TryGetValue(name, out string v) ? v : null;
    }

    class HttpResponse
    {
        public int Status = 200;
        public string ContentType = "text/plain";
        public byte[] Body = new byte[0];

        public static HttpResponse Text(int status, string text) =>
            new HttpResponse { Status = status, Body = Encoding.UTF8.GetBytes(text ?? "") };
    }

    class HttpsServer
    {
        private readonly TcpListener _Listener;
        private readonly X509Certificate2 _Certificate;
        private readonly Func<HttpRequest, HttpResponse> _Handler;

        /// <summary>Listens from now on (port 0: on a free port, which Port tells).</summary>
        public HttpsServer(IPEndPoint endPoint, X509Certificate2 certificate, Func<HttpRequest, HttpResponse> handler)
        {
            _Listener = new TcpListener(endPoint);
            _Certificate = certificate;
            _Handler = handler;
            _Listener.Start();
        }

        public int Port => ((IPEndPoint)_Listener.LocalEndpoint).Port;

        /// <summary>Serves each connection on a thread of its own, until Stop.</summary>
        public void Run()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _Listener.AcceptTcpClient();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        public void Stop() => _Listener.Stop();

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (SslStream ssl = new SslStream(client.GetStream(), false, (s, cert, chain, errors) => true))
                {
                    // The client certificate is asked for but checked by the services against their participants.
                    ssl.AuthenticateAsServer(_Certificate, true, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                    // One request a connection: Mono's HttpWebRequest keeps connections alive across requests made with
                    // other client certificates, so each request gets its own handshake and is judged by its own certificate.
                    HttpRequest request = Read(ssl);
                    if (request == null)
                        return;
                    request.ClientCertificate = ssl.RemoteCertificate == null ? null : new X509Certificate2(ssl.RemoteCertificate);
                    HttpResponse response;
                    try
                    {
                        response = _Handler(request);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        response = HttpResponse.Text(500, e.Message);
                    }
                    Console.WriteLine($"{request.Method} {request.Path} -> {response.Status}");
                    Write(ssl, response);
                }
            }
            catch (Exception e) when (e is IOException || e is AuthenticationException || e is SocketException)
            {
                // the client went away or refused the handshake
            }
        }

        private static string ReadLine(Stream stream)
        {
            List<byte> line = new List<byte>();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    return line.Count == 0 ? null : Encoding.ASCII.GetString(line.ToArray());
                if (b == '\n')
                    return Encoding.ASCII.GetString(line.ToArray()).TrimEnd('\r');
                line.Add((byte)b);
            }
        }

        private static void ReadExactly(Stream stream, byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0)
                    throw new IOException("connection closed in the body");
                done += n;
            }
        }

        private static HttpRequest Read(Stream stream)
        {
            string requestLine = ReadLine(stream);
            if (string.IsNullOrEmpty(requestLine))
                return null;
            string[] parts = requestLine.Split(' ');
            HttpRequest request = new HttpRequest { Method = parts[0] };
            string target = parts.Length > 1 ? parts[1] : "/";
            int q = target.IndexOf('?');
            request.Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
            if (q >= 0)
            {
                foreach (string pair in target.Substring(q + 1).Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0)
                        request.Query[Uri.UnescapeDataString(pair.Substring(0, eq))] = Uri.UnescapeDataString(pair.Substring(eq + 1));
                }
            }

            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }

            if (string.Equals(request.Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
            {
                byte[] go = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(go, 0, go.Length);
                stream.Flush();
            }

            MemoryStream body = new MemoryStream();
            if (string.Equals(request.Header("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
            {
                while (true)
                {
                    string sizeLine = ReadLine(stream).Split(';')[0].Trim();
                    int size = int.Parse(sizeLine, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    if (size == 0)
                    {
                        while (!string.IsNullOrEmpty(ReadLine(stream))) { }
                        break;
                    }
                    byte[] chunk = new byte[size];
                    ReadExactly(stream, chunk, size);
                    body.Write(chunk, 0, size);
                    ReadLine(stream);
                }
            }
            else if (request.Header("Content-Length") != null)
            {
                int length = int.Parse(request.Header("Content-Length"), CultureInfo.InvariantCulture);
                byte[] buffer = new byte[length];
                ReadExactly(stream, buffer, length);
                body.Write(buffer, 0, length);
            }
            request.Body = body.ToArray();
            return request;
        }

        private static void Write(Stream stream, HttpResponse response)
        {
            // Only 200 and 404 get their own HTTP reason phrases here: any other status below 500
            // goes out as Bad Request and any status of 500 or more as Internal Server Error,
            // unlike the standard phrase for each code.
            string reason = response.Status == 200 ? "OK" : response.Status == 404 ? "Not Found" : response.Status < 500 ? "Bad Request" : "Internal Server Error";
            string head = $"HTTP/1.1 {response.Status} {reason}\r\nContent-Type: {response.ContentType}\r\nContent-Length: {response.Body.Length}\r\nConnection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(response.Body, 0, response.Body.Length);
            stream.Flush();
        }
    }
}
