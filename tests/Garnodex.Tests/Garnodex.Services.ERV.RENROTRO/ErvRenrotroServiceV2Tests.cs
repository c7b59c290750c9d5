using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Garnodex.Base;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;
using Garnodex.Services.ERV.RENROTRO;
using Garnodex.Tests.ERV;
using Garnodex.Tests.ERVClient;
using Garnodex.Tests.Infrastructure;
using Xunit;
using Constants = Garnodex.Services.ERV.RENROTRO.Constants;

namespace Garnodex.Tests.ServicesERVRENROTRO
{
    /// <summary>A filing of an ERV app of the test's own (its serializer hands over what Garnodex.ERV.Gerichtshoefe and Garnodex.ERV.Firmenbuch hand over).</summary>
    public class Filing : Schriftsatz
    {
    }

    [Export(typeof(IErvAppVersionInfo))]
    public class FilingAppVersion : IErvAppVersionInfo
    {
        public static readonly Guid VersionId = Guid.Parse("6F1B2D0C-3C55-4F0E-9A0B-6D2C4E1A9B71");

        public Guid Id => VersionId;
        public string Name => "Filing 1.0";
        public ErvAppInfo AppInfo => ErvAppInfo.Get(Guid.Parse("0B7E54C2-1D2A-4B6F-8E55-3A9F2C7D1E04"), "Filing", "FILING");
        public DateTime? ValidFrom => null;
        public DateTime? ValidUntil => null;
        public DateTime? TestSystemValidFrom => null;
        public DateTime? TestSystemValidUntil => null;
    }

    /// <summary>
    /// Serializes a filing into its payload and the files the ERV apps hand over: Garnodex.ERV.Gerichtshoefe (V2) its PDF as Attachment and
    /// its XML as Document, Garnodex.ERV.Firmenbuch an archive reference (application/xml), each with metadata.
    /// </summary>
    [Export(typeof(IErvSerializerInfo))]
    public class FilingSerializer : IErvSerializerInfo, IErvSerializer
    {
        public static string Dir;

        public Guid ErvAppVersionInfoId => FilingAppVersion.VersionId;
        public Type ObjectType => typeof(Filing);
        public IErvSerializer CreateSerializer() => this;
        public IErvSerializerInfo Info => this;

        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            string File(string name, string content)
            {
                string path = Path.Combine(Dir, name);
                System.IO.File.WriteAllText(path, content);
                return path;
            }
            var metadata = new AttachmentMetadata(File("meta.xml", "<Metadaten/>"));
            return new MessageData(new AttachmentPayload(File("payload.xml", "<Schriftsatz/>")), new AttachmentBase[]
            {
                new Attachment(AttachmentKind.Attachment, "Klage.pdf", File("Klage.pdf", "%PDF-1.4\n"), "application/pdf", metadata),
                new Attachment(AttachmentKind.Document, "Beilage.xml", File("Beilage.xml", "<Beilage/>"), "text/xml", metadata),
                new Attachment(AttachmentKind.ArchivRef, File("Archiv.xml", "<Archivreferenz/>"), "application/xml", metadata),
            });
        }
    }

    [Collection("LxApp")]
    public class ErvRenrotroServiceV2Tests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gx-ervsend-" + Guid.NewGuid().ToString("N"));

        public ErvRenrotroServiceV2Tests() => Directory.CreateDirectory(FilingSerializer.Dir = _Dir);

        public void Dispose() => Directory.Delete(_Dir, true);

        /// <summary>
        /// The program's send (V3) as ErvCommunication runs it, against the justice stand-in named in the settings: each
        /// file goes out with the kind and media type of what it is (the PDF as a PDF document), and the status read
        /// back is that of a message delivered to the justice application.
        /// </summary>
        [Fact]
        public void TheProgramsSendHandsEachFileOverAsWhatItIsAndReadsTheStatusBack()
        {
            var certificateCheck = System.Net.ServicePointManager.ServerCertificateValidationCallback;
            using (var office = new ErvJusticeStandIn())
            try
            {
                var host = new ErvTestHost(typeof(FilingAppVersion), typeof(FilingSerializer));
                // no licence for the send: it is charged as useware, which no product prices here
                host.Host.Values["Licensing"] = new Fake<ILicensing>().Object;
                var user = new Fake<IUserInformation>().Object;
                host.Host.Values["UsersAndRights"] = new Fake<IUsersAndRights>().On("get_CurrentUser", _ => user).Object;
                ErvAppVersionManager.Instance.Update();
                host.AddCode(ErvJusticeStandIn.Sender, certificate: office.Certificates[ErvJusticeStandIn.Sender], password: ErvJusticeStandIn.Password);
                host.Settings.Set(Constants.ERVPortV3UriSid, office.Address + "/services/ERVNachrichtPort/v3_0/");
                host.Settings.Set(Constants.JustizBoxPortUriSid, office.Address);
                host.Settings.Set(Constants.ErvBoxSoftwareIdSid, "SW-TEST");
                host.Settings.Set(GarnodexBaseConsts.CertificateHostIgnoreListSettingsID, "127.0.0.1");
                // the communication timeouts that the Garnodex.Base.GUI module registers (a minute each)
                foreach (var timeout in new[] { GarnodexBaseConsts.OpenTimeoutId, GarnodexBaseConsts.CloseTimeoutId, GarnodexBaseConsts.SendTimeoutId, GarnodexBaseConsts.ReceiveTimeoutId })
                    host.Settings.Set(timeout, TimeSpan.FromMinutes(1));
                // as the program at its start
                HostCertificateVerification.Setup();

                var filing = new Filing { SenderCode = ErvJusticeStandIn.Sender, State = State.Approved };
                var data = ErvCodeData.GetErvCodeDataFromCode(filing.SenderCode);
                var service = data.ServiceInfo.GetServiceInstance();
                Assert.IsType<ErvRenrotroServiceV2>(service);
                service.SetActiveCode(data.Id);
                var result = service.SendMessage(filing);
                Assert.False(result.HasErrors, string.Join("\n", result.Errors?.Select(e => e.Message) ?? new string[0]));
                Assert.Equal(State.LocalyTransferred, filing.State);

                var sent = office.Office.Find(filing.MessageId);
                Assert.Equal("FILING", sent.Nachricht.Empfaenger.Teilnehmer.TeilnehmerKennung.Item);
                Assert.Equal(new[]
                {
                    (AnhangArt.PAYLOAD, ContentType.text_xml, "text/xml"),
                    (AnhangArt.DOKUMENT, ContentType.application_pdf, "application/pdf"),
                    (AnhangArt.attachment, ContentType.text_xml, "text/xml"),
                    (AnhangArt.ARCHIVREFERENZ, ContentType.text_xml, "text/xml"),
                }, sent.Attachments.Select(a => (a.Anhang.Art, a.Anhang.ContentType, a.MediaType.Split(';')[0].Trim())));
                Assert.Equal("%PDF-1.4\n", System.Text.Encoding.ASCII.GetString(sent.Attachments[1].Content));

                service.SetActiveCode(data.Id);
                Assert.False(service.GetMessageStatus(filing.MessageId, out var status, out var timeStamp).HasErrors);
                Assert.Equal(ErvOutgoingMessageStatus.Validated, status);
                Assert.NotNull(timeStamp);
            }
            finally
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = certificateCheck;
            }
        }
    }
}
