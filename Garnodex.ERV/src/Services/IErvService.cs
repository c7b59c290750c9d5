using Garnodex.ERV.Models;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;

namespace Garnodex.ERV.Services {
    /// <summary>
    /// Contract for the transfer service. Every call returns an ErvResult, and its data comes back
    /// through out parameters.
    /// </summary>
    public interface IErvService {
        IErvServiceInfo Info { get; }
        /// <summary>
        /// The currently selected code; SetActiveCode changes it and reports the outcome.
        /// </summary>
        Guid ActiveCode { get; }
        ErvResult SetActiveCode(Guid id);

        // Info zum Service - Server ist test oder nicht
        bool IsTestServer { get; }

        // Verbindung testen
        ErvResult TestLogin();

        // Informationen zum Agenten-User
        ErvResult GetUserInfo(bool useCert, out IErvUserInfo userInfo);
        /// <summary>
        /// Whether certificate upload is supported is shown by
        /// IErvServiceInfo.CanUploadCertificate.
        /// </summary>
        ErvResult UploadCertificate();
        ErvResult ChangeCertificate(byte[] newCertificate, string password);
        ErvResult RemoveCertificate();

        // Schriftsatz im Empfang lesen
        ErvResult GetIncomingMessageCount(out uint count);                      // Anzahl der Schriftsätze im Posteingang
        /// <summary>
        /// Only usable when IErvServiceInfo.IsGetIncomingMessageIdsAvailable is true.
        /// </summary>
        ErvResult GetIncomingMessageIds(out IEnumerable<string> idList);        // Alle Schriftsätze im Posteingang auflisten 

        ErvResult GetIncomingMessage(out Schriftsatz message);                // Ersten Schriftsatz aus dem Posteingang laden
        ErvResult GetIncomingMessage(string messageId, out Schriftsatz message); // Schriftsatz mit der angegebenen ID laden
        /// <summary>
        /// Loads a message from a stream, for example a file taken from an archive, instead of from
        /// the service.
        /// </summary>
        ErvResult GetIncomingMessage(Stream stream, out Schriftsatz message);   // Schriftsatz aus dem Stream (Datei aus Archiv) laden

        /// <summary>
        /// Only for a later acknowledgement after loading into Garnodex failed.
        /// </summary>
        ErvResult ConfirmIncomingMessage(Schriftsatz message);                // Schriftsatz quittieren (im Nachhinein, wenn Fehler beim Laden in Garnodex auftreten)

        // Schriftsatz senden
        ErvResult SendMessage(Schriftsatz message);

        /// <summary>
        /// The sent filings of the active code that wait for their result; only usable when
        /// IErvServiceInfo.IsGetOutgoingMessageIdsAvailable is true.
        /// </summary>
        ErvResult GetOutgoingMessageIds(out IEnumerable<LxId> idList);

        // Schriftsatz auf Resultat untersuchen
        ErvResult GetMessageStatus(string messageId, out ErvOutgoingMessageStatus status, out DateTime? timeStamp);
        /// <summary>
        /// Evaluates the outcome of a sent message, using the timestamp returned by
        /// GetMessageStatus.
        /// </summary>
        ErvResult ProcessMessageResult(Schriftsatz message, DateTime? statusTimeStamp);

        // Handhabung der Zustellpausen - wird vom Service an der Empfänger (Erste-Hilfe-Postfach) gesetzt
        ErvResult GetDeliveryInterruptions(out IEnumerable<dynamic> dateRangeList);    // Liste mit den Zustellpausen des Erste-Hilfe-Postfachs auflisten
        /// <summary>
        /// Entries are dynamic, so the date range shape is not checked at compile time.
        /// </summary>
        ErvResult SetDeliveryInterruptions(IEnumerable<dynamic> dateRangeList);        // Liste mit den Zustellpausen des Erste-Hilfe-Postfachs setzen

        // Logs (Gruppenadmin)
        ErvResult GetLogs(ErvQueryScope scope, out IEnumerable<dynamic> logs);
        /// <summary>
        /// Like GetLogs, meant for the group admin.
        /// </summary>
        ErvResult GetCosts(ErvQueryScope scope, out IEnumerable<dynamic> costs);


        /// <summary>
        /// Use this instead of comparing results directly to detect a specific ErvErrorKind.
        /// </summary>
        bool CheckIfErrorOfKind(ErvResult result, ErvErrorKind kind);
    }

    /// <summary>
    /// The IsGroupAdmin flag signals access to logs and costs at group scope.
    /// </summary>
    public interface IErvUserInfo {
        string Id { get; }
        bool IsGroupAdmin { get; }
    }
}
