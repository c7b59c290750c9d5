// Part of the stand-in for the justice transfer office (see Program.cs): what the office holds while it runs — the
// participants and the certificates they log in with, the messages sent through it with their attachments and status,
// each participant's queue of incoming messages, the files uploaded to the ERV-Box, the log of the calls it received,
// the participants' vacations, the users of the directory and fee services and the fees booked.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.Linq;
    using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;
    using Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1;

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
        private readonly List<LogEntry> _Log = new List<LogEntry>();
        private readonly Dictionary<string, DateRange[]> _Vacations = new Dictionary<string, DateRange[]>();
        private readonly Dictionary<string, string> _Users;
        private readonly HashSet<string> _BookedFees = new HashSet<string>();
        private int _NextId = 1;

        public TransferOffice(Dictionary<string, X509Certificate2> participants, Dictionary<string, string> users)
        {
            _Participants = participants;
            _Users = users;
        }

        /// <summary>When the office started; its participants are registered since then.</summary>
        public DateTime Started { get; } = DateTime.Now;

        /// <summary>The participants with the certificates they log in with.</summary>
        public IEnumerable<KeyValuePair<string, X509Certificate2>> Participants => _Participants;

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

        /// <summary>
        /// Hands out a message of the participant's queue: the one named, else the oldest not yet fetched. It counts as
        /// delivered (ZUGESTELLT) from then on and stays queued until confirmed.
        /// </summary>
        public StoredMessage Fetch(string participant, string messageId)
        {
            StoredMessage message = messageId != null
                ? Queue(participant).FirstOrDefault(m => m.Nachricht.NachrichtId == messageId)
                : Queue(participant).FirstOrDefault(m => !m.Fetched);
            if (message == null)
                throw new ErvFault(MessageIdUnknown, messageId != null ? $"Die Nachricht {messageId} ist nicht bereitgestellt." : "Es ist keine Nachricht bereitgestellt.");
            message.Fetched = true;
            SetStatus(message, NachrichtStatuscode.ZUGESTELLT);
            return message;
        }

        /// <summary>Confirms a message of the participant's queue, which takes it out of the queue.</summary>
        public StoredMessage Confirm(string participant, string messageId)
        {
            StoredMessage message = Queue(participant).FirstOrDefault(m => m.Nachricht.NachrichtId == messageId)
                ?? throw new ErvFault(MessageIdUnknown, $"Die Nachricht {messageId} ist nicht bereitgestellt.");
            if (!message.Fetched)
                SetStatus(message, NachrichtStatuscode.ZUGESTELLT);
            message.Confirmed = true;
            _ConfirmedCount[message.Recipient] = ConfirmedCount(message.Recipient) + 1;
            return message;
        }

        /// <summary>A message the participant sent.</summary>
        public StoredMessage Sent(string sender, string messageId)
        {
            StoredMessage message = Find(messageId);
            if (message == null || message.Sender != sender)
                throw new ErvFault(MessageIdUnknown, $"Die Nachricht {messageId} ist nicht bekannt.");
            return message;
        }

        public void SetStatus(StoredMessage message, NachrichtStatuscode status, string reason = null)
        {
            message.Status = status;
            message.StatusTime = DateTime.Now;
            message.StatusReason = reason;
        }

        /// <summary>
        /// Writes a call of a SOAP service to the log: who called (by certificate), the operation, the message and the
        /// code it names, and the refusal if there was one.
        /// </summary>
        public void Log(X509Certificate2 clientCertificate, string service, XElement operation, ErvFault fault)
        {
            string Value(params string[] names) => operation.Descendants().FirstOrDefault(e => names.Contains(e.Name.LocalName))?.Value;
            lock (Sync)
            {
                _Log.Add(new LogEntry
                {
                    LogLevel = fault == null ? "INFO" : "ERROR",
                    Teilnehmer = ParticipantOf(clientCertificate),
                    Timestamp = DateTime.Now,
                    LogMessage = fault?.Message ?? "OK",
                    LogMessageNr = (_Log.Count + 1).ToString(),
                    Kategorie = service,
                    MessageId = Value("NachrichtId", "MessageId", "Messageid"),
                    Exception = fault?.Code,
                    Operation = operation.Name.LocalName,
                    SubjectTeilnehmer = Value("AuthenticationToken", "Anschriftcode", "Teilnehmer", "Username"),
                });
            }
        }

        public IEnumerable<LogEntry> LogEntries => _Log;

        /// <summary>The participant's vacations, as last set; none when never set.</summary>
        public DateRange[] Vacations(string participant) => _Vacations.TryGetValue(participant, out DateRange[] v) ? v : new DateRange[0];

        public void SetVacations(string participant, DateRange[] vacations) => _Vacations[participant] = vacations ?? new DateRange[0];

        /// <summary>Whether the password's MD5 hash (hex) is the one of a user the office was started with.</summary>
        public bool IsUser(string user, string passwordMd5) =>
            user != null && _Users.TryGetValue(user, out string password) && string.Equals(Md5Hex(password), passwordMd5, StringComparison.OrdinalIgnoreCase);

        /// <summary>Books a fee once; false when its id was booked before.</summary>
        public bool BookFee(string feeId) => _BookedFees.Add(feeId);

        private static string Md5Hex(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }

        public BoxTransfer Transfer(string transferId) =>
            transferId != null && _Transfers.TryGetValue(transferId, out BoxTransfer t) ? t : null;

        public void AddTransfer(BoxTransfer transfer) => _Transfers[transfer.TransferId] = transfer;
    }
}
