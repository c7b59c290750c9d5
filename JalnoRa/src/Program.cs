/*
 * Downloads an XML info document over HTTPS, saves it next to the output file, reads its
 * CurrentVersion element and writes the trimmed text to the output path. Main forces TLS 1.2, then
 * blocks on RunAsync, whose result becomes the exit code: 1 when no argument is given, 2 on any
 * exception, 0 otherwise. Every request goes through one shared client with decompression and the
 * system default proxy.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace JalnoRa
{
    class Program
    {
        /// <summary>
        /// Static initializers run in textual order, so the handler exists before the client below
        /// uses it.
        /// </summary>
        private static readonly HttpClientHandler _handler = CreateHandler();

        private static readonly HttpClient _http = new HttpClient(_handler)
        {
            Timeout = TimeSpan.FromSeconds(30)
        };

        static void Main(string[] args)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            Environment.Exit(RunAsync(args).GetAwaiter().GetResult());
        }

        private static HttpClientHandler CreateHandler()
        {
            var handler = new HttpClientHandler();

            try
            {
                // If this setting throws, the handler is still returned, just without
                // decompression.
                handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            }
            catch
            {
                // Keep checking even if compressed response decoding is unavailable.
                Console.WriteLine("Usage: JalnoRa Decompression Error");
            }

            handler.UseProxy = true;
            handler.Proxy = WebRequest.DefaultWebProxy;

            return handler;
        }

        private static async Task<int> RunAsync(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: JalnoRa.exe <outputFilePath>");
                return 1;
            }

            string outputFilePath = args[0];
            // For "C:\out\ver.txt" the info file goes to "C:\out"; a bare file name yields an
            // empty directory, so it lands in the current directory.
            string localInfo = Path.Combine(Path.GetDirectoryName(outputFilePath) ?? string.Empty, "bralemex.info");

            try
            {
                Console.WriteLine("Downloading https://download.talravo.at/download/bralemex.info ...");

                _http.DefaultRequestHeaders.UserAgent.TryParseAdd("JalnoRa/1.0");

                byte[] data = await _http.GetByteArrayAsync("https://download.talravo.at/download/bralemex.info");
                File.WriteAllBytes(localInfo, data);

                // The saved copy is parsed; malformed XML throws into the catch, giving exit code
                // 2.
                XDocument doc = XDocument.Load(localInfo);
                XNamespace ns = "ns://www.talravo.at/TalravoInfos_V0_1";

                string currentVersion = doc.Root?
                    .Element(ns + "CurrentVersion")?
                    .Value?
                    .Trim();

                // A missing value is only reported: an empty file is still written and the exit
                // code stays 0.
                if (string.IsNullOrEmpty(currentVersion))
                {
                    Console.WriteLine("CurrentVersion element not found.");
                }

                // Important:
                // Write the value exactly as the exe/app reports it, without trailing CRLF.
                File.WriteAllText(outputFilePath, currentVersion ?? string.Empty);

                Console.WriteLine("CurrentVersion: " + currentVersion);
                Console.WriteLine("Written to: " + outputFilePath);

                return 0;
            }
            catch (Exception ex)
            {
                // This also catches network failures, the 30-second timeout, file errors and XML
                // errors.
                Console.WriteLine("Error: " + ex);
                return 2;
            }
        }
    }
}
