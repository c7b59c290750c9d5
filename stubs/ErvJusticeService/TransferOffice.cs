// Part of the stand-in for the justice transfer office (see Program.cs): what the office holds while it runs — the
// participants and the certificates they log in with, the messages sent through it with their attachments and status,
// each participant's queue of incoming messages, and the files uploaded to the ERV-Box.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;

    class StoredAttachment
    {
        public AnhangTyp Anhang;
        public string MediaType;
        public byte[] Content;
        public byte[] Metadaten;
    }

    class StoredMessage
    {
        public ERVNachrichtTyp Nachricht;
        public string Sender;
        /// <summary>The participant whose queue holds the message; null for a message to a justice application.</summary>
        public string Recipient;
        public List<StoredAttachment> Attachments = new List<StoredAttachment>();
        public DateTime Received;
        public NachrichtStatuscode Status;
        public DateTime StatusTime;
        public string StatusReason;
        public bool Fetched;
        public bool Confirmed;
    }

    class BoxFile
    {
        public string FileId;
        public string FileName;
        public string ContentType;
        public string Md5;
        public byte[] Content;
    }

    class BoxTransfer
    {
        public string TransferId;
        public string Owner;
        public string Zustellqualitaet;
        public List<BoxFile> Files = new List<BoxFile>();
        /// <summary>The message that refers to this transfer, once one was sent.</summary>
        public string MessageId;
    }

    /// <summary>A refusal with the error code and text that the ERV services answer with (FehlerTyp).</summary>
    class ErvFault : Exception
    {
        public ErvFault(string code, string message) : base(message) { Code = code; }
        public string Code { get; }
    }

    class TransferOffice
    {
        // error codes the ERV client knows (ErvRenrotroServiceV2.CheckIfErrorOfKind)
        public const string CertificateNotUploaded = "UVST-5063";
        public const string CertificateNotEntitledForCode = "WEBERV-1550";
        public const string MessageIdReceivedBefore = "WEBERV-1004";
        public const string MessageIdUnknown = "WEBERV-1027";
        // the stand-in's own code: no proof of delivery yet
        public const string NoProofYet = "WEBERV-1031";

        private readonly Dictionary<string, X509Certificate2> _Participants;
        private readonly List<StoredMessage> _Messages = new List<StoredMessage>();
        private readonly Dictionary<string, int> _ConfirmedCount = new Dictionary<string, int>();
        private readonly Dictionary<string, BoxTransfer> _Transfers = new Dictionary<string, BoxTransfer>();
        private int _NextId = 1;

        public TransferOffice(Dictionary<string, X509Certificate2> participants)
        {
            _Participants = participants;
        }

        public object Sync { get; } = new object();

        public bool IsParticipant(string code) => code != null && _Participants.ContainsKey(code);

        /// <summary>
        /// The login of the ERV services: the TLS client certificate must be one the office knows, and the one that
        /// the participant code was registered with.
        /// </summary>
        public void Login(X509Certificate2 clientCertificate, string code)
        {
            if (clientCertificate == null || !_Participants.Values.Any(c => c.Thumbprint == clientCertificate.Thumbprint))
                throw new ErvFault(CertificateNotUploaded, "Das Zertifikat ist nicht hinterlegt.");
            if (code == null || !_Participants.TryGetValue(code, out X509Certificate2 registered) || registered.Thumbprint != clientCertificate.Thumbprint)
                throw new ErvFault(CertificateNotEntitledForCode, $"Das Zertifikat ist für den Code {code} nicht berechtigt.");
        }

        /// <summary>The participant a certificate belongs to (the ERV-Box logs in by certificate alone).</summary>
        public string ParticipantOf(X509Certificate2 clientCertificate) =>
            clientCertificate == null ? null : _Participants.FirstOrDefault(p => p.Value.Thumbprint == clientCertificate.Thumbprint).Key;

        public string NewId(string prefix) => prefix + (_NextId++).ToString("D6");

        public StoredMessage Find(string messageId) => _Messages.FirstOrDefault(m => m.Nachricht.NachrichtId == messageId);

        public void Add(StoredMessage message)
        {
            if (Find(message.Nachricht.NachrichtId) != null)
                throw new ErvFault(MessageIdReceivedBefore, $"Die Nachricht {message.Nachricht.NachrichtId} wurde bereits eingebracht.");
            _Messages.Add(message);
        }

        /// <summary>The messages queued for a participant: not confirmed yet, oldest first.</summary>
        public IEnumerable<StoredMessage> Queue(string participant) =>
            _Messages.Where(m => m.Recipient == participant && !m.Confirmed && m.Status != NachrichtStatuscode.ABGEWIESEN);

        public int ConfirmedCount(string participant) => _ConfirmedCount.TryGetValue(participant, out int n) ? n : 0;

        public void Confirm(StoredMessage message)
        {
            message.Confirmed = true;
            _ConfirmedCount[message.Recipient] = ConfirmedCount(message.Recipient) + 1;
        }

        public void SetStatus(StoredMessage message, NachrichtStatuscode status, string reason = null)
        {
            message.Status = status;
            message.StatusTime = DateTime.Now;
            message.StatusReason = reason;
        }

        public BoxTransfer Transfer(string transferId) =>
            transferId != null && _Transfers.TryGetValue(transferId, out BoxTransfer t) ? t : null;

        public void AddTransfer(BoxTransfer transfer) => _Transfers[transfer.TransferId] = transfer;
    }
}
