extern alias ervclient;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using Xunit;
using Config = ervclient::ERVClient.Config;
using ErvResult = ervclient::ERVClient.ErvResult;

namespace Garnodex.Tests.ERVClient
{
    public class ERVClientTests : IDisposable
    {
        private const string Ns = "http://schemas.datacontract.org/2004/07/ERVClient";
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gx-ervclient-" + Guid.NewGuid().ToString("N"));

        public ERVClientTests() => Directory.CreateDirectory(_Dir);

        public void Dispose() => Directory.Delete(_Dir, true);

        private string WriteConfig(string actions)
        {
            string path = Path.Combine(_Dir, "config.xml");
            File.WriteAllText(path, $@"<Config xmlns=""{Ns}""><Actions>{actions}</Actions><ErvSoftwareId>SW1</ErvSoftwareId>
<TempDir>{_Dir}</TempDir><ServerAddress>https://127.0.0.1:18443</ServerAddress></Config>");
            return path;
        }

        private static ErvResult ReadResult(string path)
        {
            using (FileStream stream = File.OpenRead(path))
                return (ErvResult)new DataContractSerializer(typeof(ErvResult)).ReadObject(stream);
        }

        [Fact]
        public void LoadReadsEveryActionWithItsAttachments()
        {
            Config.Load(WriteConfig(@"
<ERVMessage><Action>send</Action><Anwendungskennung>TLDZ</Anwendungskennung><ERVAttachments>
  <ERVAttachment><AttachmentType>PAYLOAD</AttachmentType><Path>p.xml</Path></ERVAttachment>
  <ERVAttachment><AttachmentType>ERVBOX</AttachmentType><MetaPath>m.xml</MetaPath><MimeType>application/pdf</MimeType><Path>b.pdf</Path><Filename>Klage.pdf</Filename></ERVAttachment>
</ERVAttachments><ERVCode>R123456</ERVCode><MessageId>M1</MessageId><OutputPath>o1.xml</OutputPath><TldzReceiverCode>R654321</TldzReceiverCode></ERVMessage>
<ERVMessage><Action>getstatus</Action><ERVCode>R123456</ERVCode><MessageId>M1</MessageId><OutputPath>o2.xml</OutputPath></ERVMessage>
<ERVMessage><Action>getcount</Action><ERVCode>R654321</ERVCode><OutputPath>o3.xml</OutputPath></ERVMessage>"));

            Config config = Config.Instance;
            Assert.Equal(new[] { "send", "getstatus", "getcount" }, config.Actions.Select(a => a.Action));
            Assert.Equal(new[] { "o1.xml", "o2.xml", "o3.xml" }, config.Actions.Select(a => a.OutputPath));
            var box = config.Actions[0].ERVAttachments[1];
            Assert.Equal(("ERVBOX", "m.xml", "application/pdf", "b.pdf", "Klage.pdf"), (box.AttachmentType, box.MetaPath, box.MimeType, box.Path, box.Filename));
            Assert.Equal("R654321", config.Actions[0].TldzReceiverCode);
            Assert.Null(config.Actions[2].ERVAttachments);
            // a version left out of the file stays 0, which the program reads as "by date" (V3 today)
            Assert.Equal(0, config.ErvVersion);
            Assert.Equal("https://127.0.0.1:18443/services/ERVNachrichtPort/v3_0/",
                config.GetServiceUri("https://tst-erv.zensatro.at/services/ERVNachrichtPort/v3_0/"));
        }

        [Fact]
        public void MainWritesOneResultPerActionAndAnErrorForAnUnknownAction()
        {
            string unknown = Path.Combine(_Dir, "unknown.xml");
            string count = Path.Combine(_Dir, "new", "count.xml");
            // an older, longer result must be replaced, not overwritten in place
            File.WriteAllText(unknown, new string(' ', 5000) + "<old/>");
            string config = WriteConfig($@"
<ERVMessage><Action>Bogus</Action><OutputPath>{unknown}</OutputPath></ERVMessage>
<ERVMessage><Action>GetCount</Action><CertPassword>x</CertPassword><CertPath>{Path.Combine(_Dir, "missing.pfx")}</CertPath><ERVCode>R1</ERVCode><OutputPath>{count}</OutputPath></ERVMessage>");

            SecurityProtocolType protocols = ServicePointManager.SecurityProtocol;
            try
            {
                typeof(Config).Assembly.EntryPoint.Invoke(null, new object[] { new[] { config } });
            }
            finally
            {
                ServicePointManager.SecurityProtocol = protocols;
            }

            Assert.EndsWith("</ErvResult>", File.ReadAllText(unknown));
            ErvResult unknownResult = ReadResult(unknown);
            Assert.Equal("Unknown ERV-Action", Assert.Single(unknownResult.Errors).Message);
            Assert.Null(unknownResult.Informations);
            Assert.Null(unknownResult.OutMessage);

            // action names are matched ignoring case; the missing certificate ends the call as an error, no counts
            ErvResult countResult = ReadResult(count);
            Assert.Contains("missing.pfx", Assert.Single(countResult.Errors).Message);
            Assert.Null(countResult.Informations);
        }
    }
}
