/*
 * Drives the MiteRa command-line program end to end by calling its non-public Main through
 * reflection, with the certificate, password, user, role and host arguments appended to each call.
 * Each test instance gets its own temporary folder holding a freshly made self-signed PKCS#12
 * certificate. The local jobs (sign, decrypt, encryptpdf, decryptpdf) run without a server and are
 * checked through the files they write and the exit code. The postxml, get and searchdeed jobs run
 * against an archive service started in this process on a loopback port. The token test builds a
 * MiteRaClient directly and checks the CMS structure of its authorization header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using MiteRa.Lib;
using Org.BouncyCastle.Cms;
using Garnodex.Tests.ERV;
using Xunit;
using MiteRaProgram = MiteRa.Program;

namespace Garnodex.Tests.MiteRa
{
    /// <summary>MiteRa.exe's local jobs, run through its Main with a certificate made for the test.</summary>
    public class MiteRaTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so runs never see each other's files; Dispose deletes
        /// it with everything in it.
        /// </summary>
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gx-mitera-" + Guid.NewGuid().ToString("N"));
        private readonly string _Pfx;
        private readonly string[] _CertArgs;

        public MiteRaTests()
        {
            Directory.CreateDirectory(this._Dir);
            this._Pfx = Path.Combine(this._Dir, "user.pfx");
            MakeCertificate("MiteRa Test", this._Pfx);
            // Appended after the arguments of every Run call; the host names loopback port 9 for
            // jobs that are not meant to reach a server.
            this._CertArgs = new[] { "--password", "pw", "--certpath", this._Pfx, "--user", "T123", "--role", "notary", "--host", "http://127.0.0.1:9" };
        }

        /// <summary>A self-signed certificate with its key, saved as a PKCS#12 file (password "pw"); returns the certificate.</summary>
        private static byte[] MakeCertificate(string name, string pfxPath)
        {
            // The validity window runs from a day before to a day after now, so a slow run or a
            // small clock difference stays inside it.
            byte[] pfx = ErvTestHost.Certificate(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), "pw", "CN=" + name);
            File.WriteAllBytes(pfxPath, pfx);
            // Only the public certificate's DER bytes are returned; StartArchive writes them as
            // user.crt for the service to trust.
            return new X509Certificate2(pfx, "pw").RawData;
        }

        public void Dispose() => Directory.Delete(this._Dir, true);

        /// <summary>
        /// Loaded again from the PFX, private key included, on each access.
        /// </summary>
        private X509Certificate2 Cert => new X509Certificate2(this._Pfx, "pw");

        /// <summary>
        /// The exit code comes back boxed and is unboxed to int; an exception thrown inside Main
        /// surfaces wrapped in TargetInvocationException.
        /// </summary>
        private int Run(params string[] args) =>
            (int)typeof(MiteRaProgram).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args.Concat(this._CertArgs).ToArray() });

        private string PathOf(string name) => Path.Combine(this._Dir, name);

        [Fact]
        public void ParsesActionAndRepeatedNamedArguments()
        {
            // ParseArgs is non-public and returns the lower-cased action together with a
            // dictionary from each option name to the values given for it.
            MethodInfo parse = typeof(MiteRaProgram).GetMethod("ParseArgs", BindingFlags.NonPublic | BindingFlags.Static);
            var parsed = (Tuple<string, Dictionary<string, List<string>>>)parse.Invoke(null, new object[] {
                new[] { "SearchDeed", "--Office", "W1", "--verbose", "--office", "W2", "--test", "--target", "out.xml" } });
            // Parsing --verbose sets this static flag as a side effect, so it is reset here to
            // keep later tests quiet.
            MiteRaProgram._Verbose = false;

            Assert.Equal("searchdeed", parsed.Item1);
            // Option names are compared without case: --Office and --office land in one list, in
            // the order given.
            Assert.Equal(new[] { "W1", "W2" }, parsed.Item2["office"]);
            // An option without a value, such as --test, still gets a key, with an empty list.
            Assert.Empty(parsed.Item2["test"]);
            Assert.Equal(new[] { "out.xml" }, parsed.Item2["target"]);
            // A bare word that no option consumes makes ParseArgs throw; reflection wraps that
            // exception, so the message is read from InnerException.
            var error = Assert.Throws<TargetInvocationException>(() => parse.Invoke(null, new object[] { new[] { "get", "--url", "u", "stray" } }));
            Assert.Equal("Unknown Argument 'stray'", error.InnerException.Message);

            // missing arguments and unknown actions end with exit 1
            Assert.Equal(1, (int)typeof(MiteRaProgram).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "get", "--url", "u" } }));
            // An unknown action exits 1 even when all certificate arguments are present.
            Assert.Equal(1, this.Run("nosuchaction"));
        }

        [Fact]
        public void VersionIsPrintedWithoutCertificateArguments()
        {
            // Main is called without the certificate arguments, and exit 0 shows that the version
            // action does not need them.
            Assert.Equal(0, (int)typeof(MiteRaProgram).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "version" } }));
        }

        [Fact]
        public void SignExpandsVariablesAndDecryptRestoresAVerifiableDocument()
        {
            // The {env:NAME} placeholders are expanded both in the --source path and inside the
            // document's attribute and text, as the checks on the decrypted file show.
            Environment.SetEnvironmentVariable("GX_MITERA_DIR", this._Dir);
            Environment.SetEnvironmentVariable("GX_MITERA_OFFICE", "W001");
            // The party element carries Encrypt="true"; in the signed output it becomes the single
            // EncryptedData element, and its plain text is gone.
            File.WriteAllText(this.PathOf("deed.xml"), "<deed xmlns=\"http://www.mitera.at/r8/v2\">\n  <office code=\"{env:GX_MITERA_OFFICE}\">{env:GX_MITERA_OFFICE}</office>\n"
                + "  <party Encrypt=\"true\"><name>Maria Huber</name></party>\n</deed>");

            Assert.Equal(0, this.Run("sign", "--source", "{env:GX_MITERA_DIR}/deed.xml", "--target", this.PathOf("signed.xml")));
            Assert.Equal(0, this.Run("decrypt", "--source", this.PathOf("signed.xml"), "--target", this.PathOf("plain.xml")));

            XmlDocument signed = Load("signed.xml");
            Assert.Single(signed.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl));
            Assert.DoesNotContain("Maria", signed.OuterXml);
            XmlDocument plain = Load("plain.xml");
            XmlElement office = (XmlElement)plain.DocumentElement.FirstChild;
            Assert.Equal("W001", office.InnerText);
            Assert.Equal("W001", office.GetAttribute("code"));
            Assert.Equal("Maria Huber", plain.DocumentElement.ChildNodes[1].InnerText);
            // The decrypted document still carries a signature that checks out against the test
            // certificate.
            Assert.True(Sign.VerifySignedXml(plain, this.Cert));

            // Changing one text node makes verification fail, so the signature covers the
            // document's content.
            office.InnerText = "W002";
            Assert.False(Sign.VerifySignedXml(plain, this.Cert));
        }

        private XmlDocument Load(string name)
        {
            // Whitespace is kept exactly as written, because signature verification hashes the
            // document in the form it was loaded.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(this.PathOf(name));
            return doc;
        }

        [Fact]
        public async System.Threading.Tasks.Task EncryptPdfThenDecryptPdfGivesTheDocumentBack()
        {
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj <</Type /Catalog>> endobj\ntrailer <</Root 1 0 R>>\n%%EOF\n");
            File.WriteAllBytes(this.PathOf("deed.pdf"), pdf);
            // the key as postxml hands it out in its encryptionkey header
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<deed/>");
            // With no elements selected, Encrypt only yields the symmetric key through the out
            // parameter; the two pdf jobs receive that key as base64.
            Encryption.Encrypt(doc, this.Cert, new XmlElement[0], true, "DossierKey", out byte[] key);

            Assert.Equal(0, this.Run("encryptpdf", "--source", this.PathOf("deed.pdf"), "--target", this.PathOf("deed.enc"), "--key", Convert.ToBase64String(key)));
            Assert.Equal(0, this.Run("decryptpdf", "--source", this.PathOf("deed.enc"), "--target", this.PathOf("deed.dec"), "--key", Convert.ToBase64String(key)));

            byte[] encrypted = File.ReadAllBytes(this.PathOf("deed.enc"));
            // The expected length is a 16-byte prefix plus the data padded to whole 16-byte
            // blocks, with a full block added when the length is already a multiple of 16; for
            // example, 40 bytes give 16 + (2 + 1) * 16 = 64.
            Assert.Equal(16 + (pdf.Length / 16 + 1) * 16, encrypted.Length);
            Assert.DoesNotContain("%PDF", Encoding.ASCII.GetString(encrypted));
            Assert.Equal(pdf, File.ReadAllBytes(this.PathOf("deed.dec")));

            // the archive hands the same key back as a wrappedkey header (EncryptedKey XML) with the document
            string wrapped = new EncryptedKey { CipherData = new CipherData(key), EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url) }.GetXml().OuterXml;
            // The raw key sits directly in CipherData. DecryptStream must return a MemoryStream,
            // since the result is cast to one.
            using (Stream back = await Encryption.DecryptStream(new MemoryStream(encrypted), wrapped, this.Cert))
                Assert.Equal(pdf, ((MemoryStream)back).ToArray());
        }

        /// <summary>
        /// Starts the archive stand-in (stubs/MiteRaArchiveService) in this process on a free loopback port, trusting the
        /// test user's certificate; returns its host.
        /// </summary>
        private string StartArchive()
        {
            // user.pfx is rewritten with a new certificate and its public part is saved as
            // user.crt, so the certificate the service trusts matches the one _Pfx now holds.
            File.WriteAllBytes(this.PathOf("user.crt"), MakeCertificate("MiteRa Test", this.PathOf("user.pfx")));
            MakeCertificate("Archive Test", this.PathOf("service.pfx"));
            // Binding port 0 lets the operating system pick a free port; the listener is then
            // stopped so the service can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            MethodInfo main = Assembly.Load("MiteRaArchiveService").GetType("MiteRaArchiveService.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // A background thread, so the blocking Main of the service does not keep the test
            // process alive after the tests end.
            new Thread(() => main.Invoke(null, new object[] { new[] { "--port", port.ToString(), "--cert", this.PathOf("service.pfx"), "--password", "pw", "--clientcert", this.PathOf("user.crt") } })) { IsBackground = true }.Start();
            // Tries up to 100 connections 50 ms apart, about five seconds in all, and returns as
            // soon as the port accepts one.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return "http://127.0.0.1:" + port; }
                catch (SocketException) { Thread.Sleep(50); }
            }
            throw new TimeoutException("the archive stand-in did not start");
        }

        [Fact]
        public void PostXmlGetAndSearchDeedRunAgainstTheArchive()
        {
            string host = this.StartArchive();
            // Supplies the real host to each job; the program replaces the {host} placeholder in
            // --url with this value.
            int RunAt(params string[] args) => this.Run(args.Concat(new[] { "--host", host }).ToArray());
            File.WriteAllText(this.PathOf("deed.xml"), "<deed xmlns=\"http://www.mitera.at/r8/v2\">\n  <office>W001</office>\n  <area>notary-deed</area>\n"
                + "  <referenceNumber>17</referenceNumber>\n</deed>");

            Assert.Equal(0, RunAt("postxml", "--url", "{host}/archive/item", "--source", this.PathOf("deed.xml"), "--target", this.PathOf("receipt.xml")));
            string printId = Load("receipt.xml").DocumentElement.InnerText;
            // The first item a freshly started service stores gets print id 1.
            Assert.Equal("1", printId);

            Assert.Equal(0, RunAt("get", "--url", "{host}/archive/item/" + printId + "/metadata?context=VIEW", "--target", this.PathOf("got.xml")));
            Assert.Equal("17", Load("got.xml").GetElementsByTagName("referenceNumber")[0].InnerText);

            Assert.Equal(0, RunAt("searchdeed", "--office", "W001", "--target", this.PathOf("found.xml")));
            // A search by office W001 finds exactly the one stored item, and a search for W002
            // finds none.
            Assert.Equal(new[] { printId }, Load("found.xml").GetElementsByTagName("printId").Cast<XmlNode>().Select(n => n.InnerText));
            Assert.Equal(0, RunAt("searchdeed", "--office", "W002", "--target", this.PathOf("none.xml")));
            Assert.Empty(Load("none.xml").GetElementsByTagName("printId").Cast<XmlNode>());

            // an item the archive does not hold: the exit code is the HTTP status
            Assert.Equal(404, RunAt("get", "--url", "{host}/archive/item/99/metadata", "--target", this.PathOf("missing.xml")));
        }

        [Fact]
        public void TokenIsACmsSignatureOverUrlUserAndRole()
        {
            // No server is contacted here; the host setting only feeds the {host} expansion in the
            // URL that gets signed.
            MiteRaClient client = new MiteRaClient(new MiteRaClientSettings { CertPath = this._Pfx, CertPassword = "pw", User = "T123", Role = "notary", Host = "http://127.0.0.1:9" });

            string header = client.GetToken("{host}/archive/item/7");

            Assert.StartsWith("MITERA ver=\"1\", token=\"", header);
            // The header reads MITERA ver="1", token="..."; splitting on double quotes puts the
            // base64 token at index 3.
            CmsSignedData token = new CmsSignedData(Convert.FromBase64String(header.Split('"')[3]));
            SignerInformation signer = token.GetSignerInfos().GetSigners().Single();
            // The single signer is checked against the certificate embedded in the CMS structure
            // itself.
            Assert.True(signer.Verify(token.GetCertificates().EnumerateMatches(signer.SignerID).Single()));
            MemoryStream content = new MemoryStream();
            token.SignedContent.Write(content);
            // The signed content is the expanded URL, the user and the role, joined by line feeds.
            Assert.Equal("http://127.0.0.1:9/archive/item/7\nT123\nnotary", Encoding.UTF8.GetString(content.ToArray()));
        }
    }
}
