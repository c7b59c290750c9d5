/*
 * Checks ERVClient's configuration loading and full runs of the client against a local HTTPS
 * ErvJusticeStandIn. Each test writes a config.xml into its own temp directory, builds ERVMessage
 * elements with Action or Send, and starts the client's Main through its assembly entry point. It
 * then reads each action's result file back with a DataContractSerializer and checks the errors,
 * informations and out messages, and for sends what the office recorded. Run saves and restores
 * the ServicePointManager settings the client changes for the whole process. The constructor
 * creates the directory and Dispose deletes it recursively, and xUnit builds a new instance for
 * each test.
 */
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
    // ERVClient's run sets the process-wide certificate check (as the Garnodex.Services.ERV.RENROTRO test of the program's send does): not in parallel
    [Collection("LxApp")]
    public class ERVClientTests : IDisposable
    {
        /// <summary>
        /// Every config element is written in this default data contract namespace for the
        /// ERVClient CLR namespace, so the client's reader can match the elements to Config's
        /// members.
        /// </summary>
        private const string Ns = "http://schemas.datacontract.org/2004/07/ERVClient";
        /// <summary>
        /// The "N" GUID gives each test instance a directory of its own, so result and certificate
        /// files from other tests never mix with it.
        /// </summary>
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "gx-ervclient-" + Guid.NewGuid().ToString("N"));

        public ERVClientTests() => Directory.CreateDirectory(_Dir);

        public void Dispose() => Directory.Delete(_Dir, true);

        /// <summary>
        /// Each call overwrites the same config.xml. ErvVersion is written only when it is
        /// non-zero, so the default 0 leaves the element out; the load test relies on that to see
        /// the field's default. IgnoreTLS is set to true, and TempDir and the out/ results all lie
        /// under the test directory.
        /// </summary>
        private string WriteConfig(string actions, string serverAddress = "https://127.0.0.1:18443", int ervVersion = 0)
        {
            string path = Path.Combine(_Dir, "config.xml");
            File.WriteAllText(path, $@"<Config xmlns=""{Ns}""><Actions>{actions}</Actions><ErvSoftwareId>SW1</ErvSoftwareId>
{(ervVersion == 0 ? "" : $"<ErvVersion>{ervVersion}</ErvVersion>")}<ProxyConfig><DefaultProxy>false</DefaultProxy><IgnoreTLS>true</IgnoreTLS></ProxyConfig>
<TempDir>{_Dir}</TempDir><ServerAddress>{serverAddress}</ServerAddress></Config>");
            return path;
        }

        /// <summary>
        /// File.OpenRead throws when the file is missing, so asking for an output the run never
        /// wrote fails the test here rather than later in an assertion.
        /// </summary>
        private static ErvResult ReadResult(string path)
        {
            using (FileStream stream = File.OpenRead(path))
                return (ErvResult)new DataContractSerializer(typeof(ErvResult)).ReadObject(stream);
        }

        /// <summary>ERVClient's own start (Main) on the configuration; the results of its actions by output name.</summary>
        private Func<string, ErvResult> Run(string config)
        {
            // Both values are captured before the run so the finally block can put them back.
            SecurityProtocolType protocols = ServicePointManager.SecurityProtocol;
            var certificateCheck = ServicePointManager.ServerCertificateValidationCallback;
            try
            {
                // EntryPoint is the client's Main. The single string[] argument becomes its args,
                // with the config path as args[0]; MethodInfo.Invoke wraps anything Main throws in
                // a TargetInvocationException.
                typeof(Config).Assembly.EntryPoint.Invoke(null, new object[] { new[] { config } });
            }
            finally
            {
                // Restoring in finally means a failing run still leaves later tests in the
                // collection with the original settings.
                ServicePointManager.SecurityProtocol = protocols;
                ServicePointManager.ServerCertificateValidationCallback = certificateCheck;
            }
            // The returned lookup reads out/{name}.xml only when it is called, and Action points
            // OutputPath at that same folder. Results written elsewhere, as in the unknown-action
            // test, are read with ReadResult directly.
            return name => ReadResult(Path.Combine(_Dir, "out", name + ".xml"));
        }

        /// <summary>
        /// An action of a participant of the stand-in (its certificate and code), writing out/{output}.xml; the
        /// elements given stand in ERVMessage's member order around them.
        /// </summary>
        private string Action(ErvJusticeStandIn office, string action, string code, string output, string kennung = null, string attachments = "", string messageId = null, string after = "")
        {
            // The participant's certificate bytes go to {code}.pfx; a second action with the same
            // code rewrites the same bytes. Anwendungskennung and MessageId are left out when
            // null. The attachments and after strings are spliced in raw at fixed places. For
            // example, Action(office, "getcount", Receiver, "count") yields Action, CertPassword,
            // CertPath, ERVCode and an OutputPath ending in out/count.xml.
            string pfx = Path.Combine(_Dir, code + ".pfx");
            File.WriteAllBytes(pfx, office.Certificates[code]);
            return $"<ERVMessage><Action>{action}</Action>{(kennung == null ? "" : $"<Anwendungskennung>{kennung}</Anwendungskennung>")}" +
                $"<CertPassword>{ErvJusticeStandIn.Password}</CertPassword><CertPath>{pfx}</CertPath>{attachments}<ERVCode>{code}</ERVCode>" +
                $"{(messageId == null ? "" : $"<MessageId>{messageId}</MessageId>")}<OutputPath>{Path.Combine(_Dir, "out", output + ".xml")}</OutputPath>{after}</ERVMessage>";
        }

        /// <summary>A message with a payload and a PDF document (with metadata) from the sender to the receiver.</summary>
        private string Send(ErvJusticeStandIn office, string messageId, string output)
        {
            // One payload file is both the PAYLOAD attachment and the document's MetaPath, which
            // is why the version 2 test finds the payload text as the document's metadata. The PDF
            // file holds only a header line.
            string payload = Path.Combine(_Dir, "payload.xml");
            string pdf = Path.Combine(_Dir, "doc.pdf");
            File.WriteAllText(payload, "<Schriftsatz/>");
            File.WriteAllText(pdf, "%PDF-1.4\n");
            return Action(office, "send", ErvJusticeStandIn.Sender, output, "TLDZ", $@"<ERVAttachments>
<ERVAttachment><AttachmentType>PAYLOAD</AttachmentType><Path>{payload}</Path></ERVAttachment>
<ERVAttachment><AttachmentType>DOKUMENT</AttachmentType><MetaPath>{payload}</MetaPath><MimeType>application/pdf</MimeType><Path>{pdf}</Path></ERVAttachment>
</ERVAttachments>", messageId, $"<TldzReceiverCode>{ErvJusticeStandIn.Receiver}</TldzReceiverCode>");
        }

        /// <summary>
        /// Single throws when Informations is null or when the code is absent or repeated, so each
        /// use also asserts exactly one entry with that code.
        /// </summary>
        private static string Info(ErvResult result, string code) => result.Informations.Single(i => i.Code == code).Message;

        [Fact]
        public void LoadReadsEveryActionWithItsAttachments()
        {
            // Load is called directly, without running any action; its outcome is read through the
            // shared Config.Instance.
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
            // An action written without ERVAttachments keeps a null list, not an empty one.
            Assert.Null(config.Actions[2].ERVAttachments);
            // a version left out of the file stays 0, which the program reads as "by date" (V3 today)
            Assert.Equal(0, config.ErvVersion);
            // GetServiceUri keeps the path of the URL passed in but takes scheme, host and port
            // from ServerAddress.
            Assert.Equal("https://127.0.0.1:18443/services/ERVNachrichtPort/v3_0/",
                config.GetServiceUri("https://tst-erv.zensatro.at/services/ERVNachrichtPort/v3_0/"));
        }

        [Fact]
        public void MainWritesOneResultPerActionAndAnErrorForAnUnknownAction()
        {
            // The count result goes into a "new" subfolder that does not exist yet, so the run
            // must create it.
            string unknown = Path.Combine(_Dir, "unknown.xml");
            string count = Path.Combine(_Dir, "new", "count.xml");
            // an older, longer result must be replaced, not overwritten in place
            File.WriteAllText(unknown, new string(' ', 5000) + "<old/>");
            // The unknown action carries no certificate or code at all. The GetCount action names
            // a certificate file that is never written.
            string config = WriteConfig($@"
<ERVMessage><Action>Bogus</Action><OutputPath>{unknown}</OutputPath></ERVMessage>
<ERVMessage><Action>GetCount</Action><CertPassword>x</CertPassword><CertPath>{Path.Combine(_Dir, "missing.pfx")}</CertPath><ERVCode>R1</ERVCode><OutputPath>{count}</OutputPath></ERVMessage>");

            // Both outputs lie outside out/, so the lookup Run returns is not used here.
            Run(config);

            // The old file held 5000 spaces before its element. Ending in the new closing tag
            // shows that nothing of the old content follows the new result.
            Assert.EndsWith("</ErvResult>", File.ReadAllText(unknown));
            ErvResult unknownResult = ReadResult(unknown);
            Assert.Equal("Unknown ERV-Action", Assert.Single(unknownResult.Errors).Message);
            Assert.Null(unknownResult.Informations);
            Assert.Null(unknownResult.OutMessage);

            // action names are matched ignoring case; the missing certificate ends the call as an error, no counts
            ErvResult countResult = ReadResult(count);
            // The error message names the missing certificate file.
            Assert.Contains("missing.pfx", Assert.Single(countResult.Errors).Message);
            Assert.Null(countResult.Informations);
        }
            /// <summary>The README's run: a message goes in, its status is read, and the receiver's queue counts it.</summary>
        [Fact]
        public void SendGetstatusAndGetcountRunAgainstTheStandIn()
        {
            // One run performs the three actions in order, so the status query comes after the
            // send that made the message.
            using (var office = new ErvJusticeStandIn())
            {
                var result = Run(WriteConfig(Send(office, "MSG-1", "send")
                    + Action(office, "getstatus", ErvJusticeStandIn.Sender, "status", messageId: "MSG-1")
                    + Action(office, "getcount", ErvJusticeStandIn.Receiver, "count"), office.Address));

                Assert.Null(result("send").Errors);
                // Find looks the message up in the office's own store by the MessageId from the
                // send action.
                var sent = office.Office.Find("MSG-1");
                Assert.Equal(ErvJusticeStandIn.Receiver, sent.Recipient);
                // The attachments arrive in the order they were listed in the config.
                Assert.Equal(new[] { "PAYLOAD", "DOKUMENT" }, sent.Attachments.Select(a => a.Anhang.Art.ToString()));
                Assert.Equal("EINGELANGT", Info(result("status"), "Code"));
                Assert.Equal("1", Info(result("count"), "Bereitgestellt"));
            }
        }

        /// <summary>
        /// ErvVersion 2 takes the older message ports: the message waits as ANGENOMMEN until the receiver confirms it,
        /// then it is VALIDIERT; the receiver's queue counts it, the participant query (on the participant port) knows the sender, and a message
        /// is known to its sender alone.
        /// </summary>
        [Fact]
        public void ErvVersion2SendsCountsConfirmsAndReadsTheStatusOnTheOlderPorts()
        {
            // The last argument to WriteConfig writes ErvVersion 2. The action name "participent"
            // is passed as it stands. status1 comes before confirm and status2 after it, so the
            // two show the status before and after the receiver confirms.
            using (var office = new ErvJusticeStandIn())
            {
                var result = Run(WriteConfig(Send(office, "V1-1", "send")
                    + Action(office, "getstatus", ErvJusticeStandIn.Sender, "status1", messageId: "V1-1")
                    + Action(office, "getcount", ErvJusticeStandIn.Receiver, "count")
                    + Action(office, "participent", ErvJusticeStandIn.Receiver, "participant", after: $"<TldzReceiverCode>{ErvJusticeStandIn.Sender}</TldzReceiverCode>")
                    + Action(office, "confirm", ErvJusticeStandIn.Receiver, "confirm", messageId: "V1-1")
                    + Action(office, "getstatus", ErvJusticeStandIn.Sender, "status2", messageId: "V1-1")
                    + Action(office, "getstatus", ErvJusticeStandIn.Receiver, "foreign", messageId: "V1-1"), office.Address, 2));

                Assert.Null(result("send").Errors);
                var sent = office.Office.Find("V1-1");
                // the document's METADATEN attachment is the document's metadata
                Assert.Equal(new[] { "PAYLOAD", "DOKUMENT" }, sent.Attachments.Select(a => a.Anhang.Art.ToString()));
                // The second attachment's metadata bytes equal the payload file's text, as Send
                // used that file as MetaPath.
                Assert.Equal("<Schriftsatz/>", System.Text.Encoding.UTF8.GetString(sent.Attachments[1].Metadaten));
                Assert.Equal("ANGENOMMEN", Info(result("status1"), "Code"));
                Assert.Equal("1", Info(result("count"), "MessageCount"));
                Assert.Equal("True", Info(result("participant"), "AnschriftcodeStatus"));
                Assert.Equal("ABGEHOLT", Info(result("confirm"), "Code"));
                Assert.Equal("VALIDIERT", Info(result("status2"), "Code"));
                // The last query asks with the receiver's certificate and code, and only the error
                // code's prefix is checked.
                Assert.StartsWith("WEBERV-1027", Assert.Single(result("foreign").Errors).Message);
            }
        }

        /// <summary>
        /// The user-admin service: the vacations set are those read back (from the date asked), the log lists the
        /// participant's calls, and a participant's vacations are not another's to read.
        /// </summary>
        [Fact]
        public void SetvacationGetvacationAndGetlogsWorkOnTheParticipantsOwnData()
        {
            // The set action sends two entries, one ending before the VacationFrom of the later
            // query and one after it. set answers with both, while get answers with the later one
            // only.
            using (var office = new ErvJusticeStandIn())
            {
                string sender = ErvJusticeStandIn.Sender;
                // For the "foreign" action, Replace swaps the ERVCode from the receiver to the
                // sender while keeping the receiver's certificate file. The call therefore claims
                // the sender's code with the receiver's certificate.
                var result = Run(WriteConfig(
                    Action(office, "setvacation", sender, "set", after: "<VacationList><VacationEntry><Start>2030-01-02T00:00:00</Start><End>2030-01-10T00:00:00</End></VacationEntry>" +
                        "<VacationEntry><Start>2020-07-01T00:00:00</Start><End>2020-07-20T00:00:00</End></VacationEntry></VacationList>")
                    + Action(office, "getvacation", sender, "get", after: "<VacationFrom>2025-01-01T00:00:00</VacationFrom>")
                    + Action(office, "getvacation", ErvJusticeStandIn.Receiver, "foreign", after: "<VacationFrom>2025-01-01T00:00:00</VacationFrom>").Replace($"<ERVCode>{ErvJusticeStandIn.Receiver}", $"<ERVCode>{sender}")
                    + Action(office, "getlogs", sender, "logs", after: $"<ErvQueryScope><Teilnehmer>{sender}</Teilnehmer><RecordLimit>10</RecordLimit><Scope>teilnehmer</Scope></ErvQueryScope>"), office.Address));

                Assert.Equal(2, result("set").OutMessage.VacationList.Count);
                var vacation = Assert.Single(result("get").OutMessage.VacationList);
                Assert.Equal(new DateTime(2030, 1, 2), vacation.Start);
                Assert.StartsWith("WEBERV-1550", Assert.Single(result("foreign").Errors).Message);
                // the refused call was made with the receiver's certificate: not in the sender's log
                Assert.Equal(new[] { "SetVacationRequest", "GetVacationRequest" }, result("logs").OutMessage.LogEntries.Select(e => e.Operation));
            }
        }

        /// <summary>A participant without vacations: reading them and setting none both give an empty list, not an error.</summary>
        [Fact]
        public void GetvacationAndSetvacationWithoutVacationsGiveAnEmptyList()
        {
            // An empty VacationList element is sent as setting no vacations, and the get runs
            // first, before any have been set.
            using (var office = new ErvJusticeStandIn())
            {
                string sender = ErvJusticeStandIn.Sender;
                var result = Run(WriteConfig(
                    Action(office, "getvacation", sender, "get", after: "<VacationFrom>2025-01-01T00:00:00</VacationFrom>")
                    + Action(office, "setvacation", sender, "set", after: "<VacationList/>"), office.Address));

                Assert.Null(result("get").Errors);
                Assert.Empty(result("get").OutMessage.VacationList);
                Assert.Null(result("set").Errors);
                Assert.Empty(result("set").OutMessage.VacationList);
            }
        }

        /// <summary>
        /// The lawyers' directory answers from the stand-in's participants: a search by name, one participant by code,
        /// and nothing for a wrong password.
        /// </summary>
        [Fact]
        public void RadsearchAndRadAnswerFromTheParticipants()
        {
            using (var office = new ErvJusticeStandIn())
            {
                // The same login elements go into each action's after string, ahead of the search
                // element.
                string login = $"<VSTUser>{ErvJusticeStandIn.User}</VSTUser><VSTPassword>{ErvJusticeStandIn.UserPassword}</VSTPassword>";
                var result = Run(WriteConfig(
                    Action(office, "radsearch", ErvJusticeStandIn.Sender, "search", after: login + "<RechtsanwaltsDatenSuche><Name1>huber</Name1></RechtsanwaltsDatenSuche>")
                    + Action(office, "rad", ErvJusticeStandIn.Sender, "rad", after: login + $"<RechtsanwaltsDatenSuche><Anschriftcode>{ErvJusticeStandIn.Sender}</Anschriftcode></RechtsanwaltsDatenSuche>")
                    + Action(office, "radsearch", ErvJusticeStandIn.Sender, "refused", after: login.Replace(ErvJusticeStandIn.UserPassword, "falsch") + "<RechtsanwaltsDatenSuche><Name1>huber</Name1></RechtsanwaltsDatenSuche>"), office.Address));

                // Attachemnts is the out message's member name as it stands. The search yields two
                // files, named XML and JSON, read back through FullPath.
                var search = result("search").OutMessage.Attachemnts;
                Assert.Equal(new[] { "XML", "JSON" }, search.Select(a => a.Name));
                Assert.Contains($"<Anschriftcode>{ErvJusticeStandIn.Receiver}</Anschriftcode><Name1>Kanzlei Huber</Name1>", File.ReadAllText(search[0].FullPath));
                // A search by that name finds the receiver's entry but not the sender's code.
                Assert.DoesNotContain(ErvJusticeStandIn.Sender, File.ReadAllText(search[1].FullPath));
                Assert.Contains("<Ort>Wien</Ort>", File.ReadAllText(Assert.Single(result("rad").OutMessage.Attachemnts).FullPath));
                Assert.StartsWith("UVST-1001", Assert.Single(result("refused").Errors).Message);
            }
        }

        /// <summary>A fee is booked once; a fee without amount is refused in its answer.</summary>
        [Fact]
        public void EntgeltBooksAFeeWithAnAmountAndRefusesOneWithout()
        {
            using (var office = new ErvJusticeStandIn())
            {
                // The fifth argument of Action, FIRMENBUCH, is written as Anwendungskennung.
                string login = $"<VSTUser>{ErvJusticeStandIn.User}</VSTUser><VSTPassword>{ErvJusticeStandIn.UserPassword}</VSTPassword>";
                var result = Run(WriteConfig(
                    Action(office, "entgelt", ErvJusticeStandIn.Sender, "booked", "FIRMENBUCH", after: "<UsewareCost>2.5</UsewareCost>" + login)
                    + Action(office, "entgelt", ErvJusticeStandIn.Sender, "refused", "FIRMENBUCH", after: login), office.Address));

                var booked = result("booked").OutMessage.EntgeltInfo;
                Assert.True(booked.Verrechnet);
                // The EntgeltId starts with "eid:" followed by the Anwendungskennung of the call.
                Assert.StartsWith("eid:FIRMENBUCH", booked.EntgeltId);
                Assert.Null(booked.Fault);
                var refused = result("refused").OutMessage.EntgeltInfo;
                Assert.False(refused.Verrechnet);
                // The refusal comes back inside EntgeltInfo, with Verrechnet false and a Fault
                // that starts with the error code.
                Assert.StartsWith("UVST-3001", refused.Fault);
            }
        }
    }
}
