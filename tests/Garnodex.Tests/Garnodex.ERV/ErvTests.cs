/*
 * Checks the electronic legal transfer layer: how the service manager picks a service
 * implementation, how sender codes resolve to a certificate and a service, when a certificate is
 * usable, how a filing's state history is kept, how an incoming document picks an app version and
 * parser, how a parse fails when storage fails, and how archive ids are normalized. Each test
 * first builds an ErvTestHost, and the settings, codes and types that the code under test reads
 * come from that host. Every class is in the "LxApp" collection, so xUnit does not run them in
 * parallel while they replace static singletons and fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Tests.Infrastructure;
using Garnodex.Services.ERV.RENROTRO;
using Xunit;

namespace Garnodex.Tests.ERV
{
    [Collection("LxApp")]
    public class ErvServiceTests
    {
        [Fact]
        public void TheServiceManagerHandsOutTheRenrotroServiceOfTheVersionSettingAndOfTheDateWhenItIsAuto()
        {
            var host = new ErvTestHost();
            // The service info is looked up once, but GetServiceInstance is called again after
            // each settings change and returns a different type, so the implementation is chosen
            // on each call.
            var info = ErvServiceManager.Instance[Garnodex.Services.ERV.RENROTRO.Constants.ServiceId];
            // Exactly one service is registered. An unknown Guid gives null from the indexer
            // rather than an exception.
            Assert.Equal(new[] { Garnodex.Services.ERV.RENROTRO.Constants.ServiceId }, ErvServiceManager.Instance.ServiceKeys);
            Assert.Null(ErvServiceManager.Instance[Guid.NewGuid()]);

            // Auto (the registered default): protocol V3 since 2019-01-01
            Assert.IsType<ErvRenrotroServiceV2>(info.GetServiceInstance());
            // An explicit version 2 maps to ErvRenrotroService and version 3 to
            // ErvRenrotroServiceV2, so the class suffix is not the protocol number.
            host.Settings.Set(Garnodex.Services.ERV.RENROTRO.Constants.RenrotroErvVersionId, (int)ERVVersion.Version2);
            Assert.IsType<ErvRenrotroService>(info.GetServiceInstance());
            host.Settings.Set(Garnodex.Services.ERV.RENROTRO.Constants.RenrotroErvVersionId, (int)ERVVersion.Version3);
            Assert.IsType<ErvRenrotroServiceV2>(info.GetServiceInstance());
            ((IErvServiceInfoTests)info).IsTestServiceActive = true;
            // The test flag wins over the version setting, because version 3 is still set here.
            Assert.IsType<ErvRenrotroServiceTest>(info.GetServiceInstance());
        }

        /// <summary>
        /// An incoming message is marked temporary until processed, and leaving Collected clears the
        /// mark again; the fault code of a failing call tells the kind of error. (The transfer steps
        /// run through the V3 service against the justice stand-in in the Garnodex.Services.ERV.RENROTRO test.)
        /// </summary>
        [Fact]
        public void AnIncomingMessageIsProcessedAndAFaultCodeTellsTheKindOfError()
        {
            var host = new ErvTestHost();
            // The code is registered for the test server, so the lookup below has to use the test
            // sender code, "!" appended. The lowercase spelling still matches.
            host.AddCode("R123456", testServer: true);
            ((IErvServiceInfoTests)ErvServiceManager.Instance[Garnodex.Services.ERV.RENROTRO.Constants.ServiceId]).IsTestServiceActive = true;
            var service = ErvCodeData.GetErvCodeDataFromCode("r123456!").ServiceInfo.GetServiceInstance();

            var incoming = new Schriftsatz();
            incoming.AdditionalStates |= AdditionalState.IsTemporary;
            Assert.True(SchriftsatzLogic.ProcessIncoming(incoming));
            SchriftsatzLogic.UpdateState(incoming, State.Collected);
            SchriftsatzLogic.UpdateState(incoming, State.Printed);
            // The enum AND is zero only when the IsTemporary flag is no longer set.
            Assert.Equal(0, incoming.AdditionalStates & AdditionalState.IsTemporary);
            // The history holds exactly Collected then Printed, in that order. The message lists
            // the states as numbers, so a failing run shows what was recorded.
            Assert.True(new[] { State.Collected, State.Printed }.SequenceEqual(incoming.History.Select(h => h.State)), string.Join(",", incoming.History.Select(h => (int)h.State)));

            // A result with a single error whose code is WEBERV-1550 counts as UserNotInGroup but
            // not as TransmissionNotAllowed, so one error can match one kind and fail another.
            var error = new ErvResult(errors: new[] { new DetailedMessage("WEBERV-1550", "keine Berechtigung", null) }.ToList());
            Assert.True(service.CheckIfErrorOfKind(error, ErvErrorKind.UserNotInGroup));
            Assert.False(service.CheckIfErrorOfKind(error, ErvErrorKind.TransmissionNotAllowed));
        }

        /// <summary>Before a code with a usable certificate is set, nothing goes to the server.</summary>
        [Fact]
        public void TheRenrotroServicesCallNothingWithoutAUsableCode()
        {
            var host = new ErvTestHost();
            // No code is added to this host, so the service has no certificate to log in with.
            var service = new ErvRenrotroService(ErvServiceManager.Instance[Garnodex.Services.ERV.RENROTRO.Constants.ServiceId]);

            // Each call reports the missing code as errors in its result instead of throwing.
            Assert.True(service.TestLogin().HasErrors);
            Assert.True(service.GetIncomingMessageCount(out var count).HasErrors);
            Assert.True(service.SendMessage(new Schriftsatz()).HasErrors);
            // Even with null service info, GetLogs returns errors and leaves its out list null.
            Assert.True(new ErvRenrotroServiceV2(null).GetLogs(ErvQueryScope.User, out var logs).HasErrors);
            Assert.Null(logs);
        }
    }

    [Collection("LxApp")]
    public class ErvCodeDataTests
    {
        [Fact]
        public void ASubCodeUsesTheCertificateAndServiceOfItsMainCodeAndCodesAreFoundByTheirSenderCode()
        {
            var host = new ErvTestHost();
            // The main code is on the production server and the sub code on the test server,
            // linked by parent.
            var main = host.AddCode("R123456");
            var sub = host.AddCode("R654321", testServer: true, parent: main);

            var data = ErvCodeData.GetErvCodeDataFromCode("r654321!");
            Assert.Equal(sub, data.Id);
            // The lowercase lookup comes back upper-cased with the "!" kept as the sender code.
            Assert.Equal("R654321!", data.SenderCode);
            Assert.Equal(main, data.ParentCodeData.Id);
            // Same checks reference identity: the sub code holds its parent's certificate object,
            // not a copy of the bytes.
            Assert.Same(data.ParentCodeData.Certificate, data.Certificate);
            Assert.Equal(Garnodex.Services.ERV.RENROTRO.Constants.ServiceId, data.ServiceInfo.Id);
            Assert.False(data.GetX509Certificate(out var certificate).HasErrors);
            Assert.NotNull(certificate);
            // the production code and the test code are different codes
            Assert.Null(ErvCodeData.GetErvCodeDataFromCode("R654321"));
            Assert.Equal(main, ErvCodeData.GetErvCodeDataFromCode("R123456").Id);
        }

        [Fact]
        public void ACodeWithoutCodeCertificateOrKnownServiceIsRejectedAndLeftOutOfTheList()
        {
            var host = new ErvTestHost();
            var good = host.AddCode("R123456");
            // Each code after the first has exactly one defect: a service id that no registered
            // service has, or empty certificate bytes.
            var noService = host.AddCode("R222222", serviceId: Guid.NewGuid());
            var noCertificate = host.AddCode("R333333", certificate: new byte[0]);
            var missing = Guid.NewGuid();

            // Assert.Throws needs the exact type, so the constructor must throw a plain Exception,
            // not a subclass, for each of the three ids.
            Assert.Throws<Exception>(() => new ErvCodeData(noService));
            Assert.Throws<Exception>(() => new ErvCodeData(noCertificate));
            Assert.Throws<Exception>(() => new ErvCodeData(missing));
            // The list skips the defective codes and returns only the good one, instead of failing
            // on them.
            Assert.Equal(new[] { good }, ErvCodeData.GetAllErvCodeData().Select(d => d.Id));
        }

        [Fact]
        public void TheCertificateIsRefusedWhenExpiredNotYetValidOrLockedAndWarnsBeforeItExpires()
        {
            var host = new ErvTestHost();
            // Each call registers another code on the same host with the given certificate and
            // password, then reads that certificate back.
            ErvResult Check(byte[] certificate, string password, out System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
            {
                var id = host.AddCode("R123456", certificate: certificate, password: password);
                return new ErvCodeData(id).GetX509Certificate(out cert);
            }

            // The certificate is valid but ends in ten days. The result has no errors, only a
            // warning, and the certificate is still handed out.
            var result = Check(ErvTestHost.Certificate(DateTime.Now.AddYears(-1), DateTime.Now.AddDays(10), "pw"), "pw", out var cert);
            Assert.False(result.HasErrors);
            Assert.True(result.HasWarnings);
            Assert.NotNull(cert);

            // The certificate ended yesterday, then one that starts in two days, then a password
            // other than the one it was made with. Each gives errors, and the out certificate is
            // null.
            Assert.True(Check(ErvTestHost.Certificate(DateTime.Now.AddYears(-2), DateTime.Now.AddDays(-1), "pw"), "pw", out cert).HasErrors);
            Assert.Null(cert);
            Assert.True(Check(ErvTestHost.Certificate(DateTime.Now.AddDays(2), DateTime.Now.AddYears(1), "pw"), "pw", out cert).HasErrors);
            Assert.Null(cert);
            Assert.True(Check(ErvTestHost.Certificate(DateTime.Now.AddYears(-1), DateTime.Now.AddYears(1), "pw"), "falsch", out cert).HasErrors);
            Assert.Null(cert);
        }
    }

    [Collection("LxApp")]
    public class SchriftsatzLogicTests
    {
        [Fact]
        public void ACloneOfAFilingInStateCreatedStartsWithOneCreatedEntry()
        {
            var host = new ErvTestHost();
            // CloneObject creates its copy through ObjectAccess.NewObject, so the fake hands back
            // a fresh filing for the clone.
            host.Host.Values["ObjectAccess"] = new Fake<IObjectAccess>().On("NewObject", a => new Schriftsatz()).Object;
            var original = new Schriftsatz();
            SchriftsatzLogic.UpdateState(original, State.Created);
            // The original now has two history entries: Created through UpdateState and Committed
            // through AddHistoryEntry.
            SchriftsatzLogic.AddHistoryEntry(original, State.Committed);

            var clone = (Schriftsatz)ObjectLogic.CloneObject(original);

            // The clone does not copy the original's two entries. It starts with a single Created
            // entry.
            Assert.Equal(State.Created, Assert.Single(clone.History).State);
        }
    }

    [Collection("LxApp")]
    public class ErvAppVersionManagerTests
    {
        /// <summary>
        /// A version with a single parser that does not read the incoming document is passed over
        /// for the version whose parser does (ERV Firmenbuch: V8 reads only the file-number reply).
        /// </summary>
        [Fact]
        public void AnIncomingResultIsParsedByTheVersionWhoseParserReadsItAndNotByTheOnlyParserOfTheAskedVersion()
        {
            // The host knows only two versions with one parser each: the V8 file-number reply
            // parser and the V9 result parser.
            new ErvTestHost(typeof(Garnodex.ERV.Firmenbuch.ErvApp.V8.VersionInfo), typeof(Garnodex.ERV.Firmenbuch.ErvApp.V9.VersionInfo),
                typeof(Garnodex.ERV.Firmenbuch.ErvApp.V8.Parsers.AktenzeichenrueckmeldungParserInfo), typeof(Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers.FbErgebnisParserInfo));
            // Update runs after the host is set up and before any lookup.
            ErvAppVersionManager.Instance.Update();
            var v8 = new Garnodex.ERV.Firmenbuch.ErvApp.V8.VersionInfo();

            // V8 is asked for, but the only attachment is a payload whose root element is
            // FBErgebnis, which the V8 parser does not read.
            var version = ErvAppVersionManager.Instance.GetVersionAndParserInfo(v8.AppInfo.Id,
                new[] { new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get("FBErgebnis", "ns://erv.justiz.gv.at/Fdb/V1_0")) }, out var parserInfo, v8.Id);

            Assert.Equal(new Garnodex.ERV.Firmenbuch.ErvApp.V9.VersionInfo().Id, version.Id);
            Assert.IsType<Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers.FbErgebnisParserInfo>(parserInfo);
        }
    }

    [Collection("LxApp")]
    public class UnspezifischerRueckverkehrParserTests
    {
        /// <summary>A main document that cannot be stored fails the parse, so the message is not confirmed without it.</summary>
        [Fact]
        public void AMainDocumentThatCannotBeStoredFailsTheParse()
        {
            new ErvTestHost();
            // The file handler is a private static field, so reflection swaps it. The old value is
            // kept and put back in finally, so later tests in the collection see the handler they
            // had.
            var fileHandler = typeof(LxFileOperator).GetField("_Handler", BindingFlags.NonPublic | BindingFlags.Static);
            var previousHandler = fileHandler.GetValue(null);
            // AddFile throws when its second argument is "Hauptdokument" and otherwise returns an
            // empty LxFile, so only storing the main document fails.
            fileHandler.SetValue(null, new Fake<ILxFileHandler>().On("AddFile", a => (string)a[1] == "Hauptdokument" ? throw new IOException("Dokumentablage voll") : new LxFile()).Object);
            try
            {
                var data = new MessageData(new AttachmentPayload("payload.xml", new AttachmentPayloadDocument("dokument.pdf", "application/pdf")));
                // The IOException leaves Parse unchanged, so the caller sees the failure.
                Assert.Throws<IOException>(() => new UnspezifischerRueckverkehrParser().Parse(data));
            }
            finally
            {
                fileHandler.SetValue(null, previousHandler);
            }
        }
    }

    [Collection("LxApp")]
    public class AnhangLogicTests
    {
        [Fact]
        public void ArchiveIdsAreNormalizedForSendingDisplayAndTheChecksum()
        {
            // For Archivium, the input is upper-cased and spaces dropped. The last two characters,
            // XY, are split off as the checksum, leaving 17 characters to send.
            Assert.Equal("ABCD1234EFGHIJKLM", AnhangLogic.NormalizeArchiveId(Archiv.Archivium, "abcd1234 efghi jklm xy", out var checksum, NormalizeArchiveIdPurpose.Send));
            Assert.Equal("XY", checksum);
            // NiceLook regroups 19 characters as 8, 5, 4 and 2: ABCD1234, EFGHI, JKLM, XY.
            Assert.Equal("ABCD1234 EFGHI JKLM XY", AnhangLogic.NormalizeArchiveId(Archiv.Archivium, "ABCD1234EFGHIJKLMXY", out checksum, NormalizeArchiveIdPurpose.NiceLook));

            // Worked example for MiteRa: A012345 + 7 padded to 007 + 123456 + B gives 17
            // characters, and the trailing 12 is the checksum.
            Assert.Equal("A012345007123456B", AnhangLogic.NormalizeArchiveId(Archiv.MiteRa, "a012345 7 123456 b 12", out checksum, NormalizeArchiveIdPurpose.Send));
            Assert.Equal("12", checksum);
            // NiceLook drops the zero after the leading letter (A012345 becomes A12345) and leaves
            // the single digit 7 unpadded.
            Assert.Equal("A12345 7 123456 B 12", AnhangLogic.NormalizeArchiveId(Archiv.MiteRa, "A012345 7 123456 B 12", out checksum, NormalizeArchiveIdPurpose.NiceLook));
            // another layout: the last two characters are the checksum
            Assert.Equal("X1234567", AnhangLogic.NormalizeArchiveId(Archiv.MiteRa, "X123 4567 ZZ", out checksum, NormalizeArchiveIdPurpose.CRC));
            Assert.Equal("ZZ", checksum);

            // For Beglaubigung, number groups are padded (1 to 001, 2 to 002, 123 to 000123) and
            // letters upper-cased. No checksum is split off, so it is empty.
            Assert.Equal("001002A000123ABCDEFGH", AnhangLogic.NormalizeArchiveId(Archiv.Beglaubigung, "1 2 a 123 abcd efgh", out checksum, NormalizeArchiveIdPurpose.Send));
            Assert.Equal("", checksum);
            // With Archiv.None any input gives an empty id.
            Assert.Equal("", AnhangLogic.NormalizeArchiveId(Archiv.None, "irgendwas", out checksum, NormalizeArchiveIdPurpose.Send));

            // an id written with its own checksum passes the validator's check
            var id = "ABCD1234EFGHIJKLM";
            // The id gets its own computed checksum appended. CRC then splits it off again, so the
            // checksum read back equals the one recalculated from the remaining id.
            var pure = AnhangLogic.NormalizeArchiveId(Archiv.Archivium, id + AnhangLogic.CalcArchiveIdChecksum(id), out checksum, NormalizeArchiveIdPurpose.CRC);
            Assert.Equal(AnhangLogic.CalcArchiveIdChecksum(pure), checksum);
        }

        [Fact]
        public void AMissingFileIsNotLoaded()
        {
            new ErvTestHost();
            var anhang = new Anhang();
            // A random name in the temp folder points at no file. LoadPdf returns false and leaves
            // the attachment without a file id.
            Assert.False(AnhangLogic.LoadPdf(anhang, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf")));
            Assert.Null(anhang.LxFileId);
        }
    }
}
