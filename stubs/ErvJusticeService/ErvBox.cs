// Part of the stand-in for the justice transfer office (see Program.cs): the ERV-Box REST service that ERVClient's
// BoxClient (Garnodex.Services.ERVBox.Zensatro) calls for files too large for the message:
//   POST /ervbox/upload/files                                   metadata (JSON) + file1..fileN: stored as one transfer
//   GET  /ervbox/download/metadata/{transferId}?messageId=      the transfer's files (JSON)
//   GET  /ervbox/download/transferdata/{transferId}/files/{fileId}?messageId=   one file
// A caller sends a software id (X_SW_ID) and its client certificate; a transfer can be read by the sender and the
// receiver of the message that refers to it. Mono's WebRequestHandler sends no client certificate (its
// MonoWebRequestHandler keeps ClientCertificates but never hands them to the HttpWebRequest), so a request without one
// is judged by the transfer and message ids it names alone. Errors are JSON {code, message}, as BoxClient reads them.
namespace ErvJusticeService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using Garnodex.Services.ERVBox.Zensatro;
    using Newtonsoft.Json;

    class ErvBox
    {
        private static readonly Regex _Metadata = new Regex(@"^/ervbox/download/metadata/([^/]+)$");
        private static readonly Regex _File = new Regex(@"^/ervbox/download/transferdata/([^/]+)/files/([^/]+)$");

        private readonly TransferOffice _Office;

        public ErvBox(TransferOffice office)
        {
            _Office = office;
        }

        public HttpResponse Handle(HttpRequest request)
        {
            string participant = _Office.ParticipantOf(request.ClientCertificate);
            if (request.ClientCertificate != null && participant == null)
                return Error(401, TransferOffice.CertificateNotUploaded, "Das Zertifikat ist nicht hinterlegt.");
            if (string.IsNullOrWhiteSpace(request.Header("X_SW_ID")))
                return Error(401, "ERVBOX-401", "Die Software-Id fehlt.");

            lock (_Office.Sync)
            {
                if (request.Method == "POST" && request.Path == "/ervbox/upload/files")
                    return Upload(request, participant);

                Match metadata = _Metadata.Match(request.Path);
                Match file = _File.Match(request.Path);
                if (request.Method != "GET" || (!metadata.Success && !file.Success))
                    return Error(404, "ERVBOX-404", "Unbekannte Anfrage " + request.Path);

                BoxTransfer transfer = Readable(file.Success ? file.Groups[1].Value : metadata.Groups[1].Value, request, participant);
                if (transfer == null)
                    return Error(404, "ERVBOX-404", "Der Transfer ist nicht bekannt.");
                if (metadata.Success)
                {
                    List<TransferMetaData> files = transfer.Files.Select(f => new TransferMetaData
                    { FileId = f.FileId, FileName = f.FileName, ContentType = f.ContentType, Size = f.Content.Length, MD5 = f.Md5 }).ToList();
                    return Json(200, files);
                }
                BoxFile boxFile = transfer.Files.FirstOrDefault(f => f.FileId == file.Groups[2].Value);
                if (boxFile == null)
                    return Error(404, "ERVBOX-404", "Die Datei ist nicht bekannt.");
                return new HttpResponse { ContentType = boxFile.ContentType, Body = boxFile.Content };
            }
        }

        /// <summary>Each file must come with the size and MD5 its metadata names.</summary>
        private HttpResponse Upload(HttpRequest request, string participant)
        {
            List<MimePart> parts = Multipart.Parse(request.Header("Content-Type"), request.Body);
            MimePart metadataPart = parts.FirstOrDefault(p => p.DispositionName == "metadata");
            if (metadataPart == null)
                return Error(400, "ERVBOX-400", "Die Metadaten fehlen.");
            UploadMetadata metadata = JsonConvert.DeserializeObject<UploadMetadata>(Encoding.UTF8.GetString(metadataPart.Body));

            BoxTransfer transfer = new BoxTransfer { TransferId = _Office.NewId("TR-"), Owner = participant, Zustellqualitaet = metadata.ZustellqualitaetString };
            for (int i = 0; i < metadata.Files.Count; i++)
            {
                FileMetaData meta = metadata.Files[i];
                MimePart part = parts.FirstOrDefault(p => p.DispositionName == "file" + (i + 1));
                if (part == null)
                    return Error(400, "ERVBOX-400", $"Die Datei {meta.FileName} fehlt.");
                string md5 = Md5(part.Body);
                if (part.Body.Length != meta.Size || !string.Equals(md5, meta.MD5, StringComparison.OrdinalIgnoreCase))
                    return Error(400, "ERVBOX-400", $"Größe oder MD5 der Datei {meta.FileName} stimmen nicht.");
                transfer.Files.Add(new BoxFile { FileId = "F" + (i + 1), FileName = meta.FileName, ContentType = meta.ContentType, Md5 = md5, Content = part.Body });
            }
            _Office.AddTransfer(transfer);
            Console.WriteLine($"  {transfer.TransferId}: {transfer.Files.Count} file(s) from {participant ?? "(no certificate)"}");
            return Json(200, new UploadResponse { TrackingId = Guid.NewGuid().ToString("N"), TransferId = transfer.TransferId, TransferZeitpunkt = DateTime.Now.ToString("o") });
        }

        /// <summary>The transfer, when the message named in messageId refers to it and the caller sent or receives that message.</summary>
        private BoxTransfer Readable(string transferId, HttpRequest request, string participant)
        {
            BoxTransfer transfer = _Office.Transfer(transferId);
            request.Query.TryGetValue("messageId", out string messageId);
            StoredMessage message = transfer?.MessageId == null ? null : _Office.Find(transfer.MessageId);
            if (message == null || (messageId != transfer.MessageId && "mid://" + messageId != transfer.MessageId))
                return null;
            return participant == null || message.Sender == participant || message.Recipient == participant ? transfer : null;
        }

        private static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLowerInvariant();
        }

        private static HttpResponse Json(int status, object value) =>
            new HttpResponse { Status = status, ContentType = "application/json", Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)) };

        private static HttpResponse Error(int status, string code, string message) =>
            Json(status, new ErrorResponse { Code = code, Message = message });
    }
}
