/*
 * Lists the states of a filing. Each primary state carries a description resource key and a
 * two-letter export code, and None exports an empty string. The primary values are implicit and
 * follow declaration order: None is 0, Disposed is 15 and FinishedOk is 16. Inserting a member in
 * the middle would therefore shift every later value. The alias block at the end only reuses
 * existing values, so it adds no new state.
 */
using Garnodex.ERV.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.ERV.Models {
    /// <summary>
    /// Zustände in den Daten von Garnodex oder vom Agenten
    /// </summary>
    public enum State {
        /// <summary>
        /// None is 0, so any State field that is never assigned reads as None.
        /// </summary>
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        None,               // Unbekannt
        [LocalizableDescription("Created", typeof(ErvRes))]
        [ExportValue("CR")]
        Created,            // Angelegt - Eingeladen
        [LocalizableDescription("Committed", typeof(ErvRes))]
        [ExportValue("CM")]
        Committed,          // Committed - Abgemeldet
        [LocalizableDescription("NotValidated", typeof(ErvRes))]
        [ExportValue("NG")]
        NotValidated,       // Nicht validiert
        [LocalizableDescription("Valid", typeof(ErvRes))]
        [ExportValue("VL")]
        Valid,              // Validiert
        [LocalizableDescription("Complete", typeof(ErvRes))]
        [ExportValue("CT")]
        Complete,           // Vollständig
        [LocalizableDescription("Approved", typeof(ErvRes))]
        [ExportValue("FR")]
        Approved,           // Freigegeben
        [LocalizableDescription("Sent", typeof(ErvRes))]
        [ExportValue("OF")]
        Sent,               // Offen - Ausgetragen
        [LocalizableDescription("Delivered", typeof(ErvRes))]
        [ExportValue("OK")]
        Delivered,          // Okay - Zugestellt
        [LocalizableDescription("Rejected", typeof(ErvRes))]
        [ExportValue("ZG")]
        Rejected,           // Zurückgestellt
        [LocalizableDescription("Collected", typeof(ErvRes))]
        [ExportValue("AG")]
        Collected,          // Abgeholt
        [LocalizableDescription("Printed", typeof(ErvRes))]
        [ExportValue("AD")]
        Printed,            // Ausgedruckt
        [LocalizableDescription("Confirmed", typeof(ErvRes))]
        [ExportValue("BS")]
        Confirmed,          // Bestätigt
        [LocalizableDescription("Archived", typeof(ErvRes))]
        [ExportValue("AR")]
        Archived,           // Archiviert
        [LocalizableDescription("Deleted", typeof(ErvRes))]
        [ExportValue("DL")]
        Deleted,            // Gelöscht
        [LocalizableDescription("Disposed", typeof(ErvRes))]
        [ExportValue("DS")]
        Disposed,           // Entsorgt

        // States of the VIVA order workflow (Garnodex.ERV.Firmenbuch) that a filing can reach; they have no export code.
        FinishedOk,
        /// <summary>
        /// Like FinishedOk, these workflow states carry no description key either, so a lookup of
        /// that attribute finds nothing for them.
        /// </summary>
        ManualInputCommitted,
        UploadOrdered,
        UploadComplete,
        CanceledByCustomer,
        /// <summary>
        /// OrderComplete is 21, the highest value; new primary states belong after it and before
        /// the aliases.
        /// </summary>
        OrderComplete,

        // The names the services and modules use for the states above (same values, declared after
        // them, so serialization writes the names above).
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        Unknown = None,
        [LocalizableDescription("Created", typeof(ErvRes))]
        [ExportValue("CR")]
        Exported = Created,
        [LocalizableDescription("Valid", typeof(ErvRes))]
        [ExportValue("VL")]
        Checked = Valid,
        [LocalizableDescription("Complete", typeof(ErvRes))]
        [ExportValue("CT")]
        Completed = Complete,
        [LocalizableDescription("Sent", typeof(ErvRes))]
        [ExportValue("OF")]
        SentToServerSuccessfully = Sent,
        /// <summary>
        /// SentToServerSuccessfully and LocalyTransferred both equal Sent, so comparing either one
        /// with State.Sent gives true.
        /// </summary>
        [LocalizableDescription("Sent", typeof(ErvRes))]
        [ExportValue("OF")]
        LocalyTransferred = Sent,
        [LocalizableDescription("Delivered", typeof(ErvRes))]
        [ExportValue("OK")]
        ProcessedOnServerSuccessfully = Delivered,
        [LocalizableDescription("Delivered", typeof(ErvRes))]
        [ExportValue("OK")]
        ServerParsed = Delivered,
        [LocalizableDescription("Rejected", typeof(ErvRes))]
        [ExportValue("ZG")]
        ProcessedOnServerWithErrors = Rejected,
        [LocalizableDescription("Rejected", typeof(ErvRes))]
        [ExportValue("ZG")]
        TransactionError = Rejected,
        /// <summary>
        /// Four names (Incomming, Received, ConfirmedIncomming, ServerReceived) all fold into
        /// Collected and export as "AG".
        /// </summary>
        [LocalizableDescription("Collected", typeof(ErvRes))]
        [ExportValue("AG")]
        Incomming = Collected,
        [LocalizableDescription("Collected", typeof(ErvRes))]
        [ExportValue("AG")]
        Received = Collected,
        [LocalizableDescription("Collected", typeof(ErvRes))]
        [ExportValue("AG")]
        ConfirmedIncomming = Collected,
        [LocalizableDescription("Collected", typeof(ErvRes))]
        [ExportValue("AG")]
        ServerReceived = Collected,
    }
}
