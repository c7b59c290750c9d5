namespace Garnodex.ERV.Services {
    /// <summary>
    /// Specific service errors, tested through IErvService.CheckIfErrorOfKind.
    /// </summary>
    public enum ErvErrorKind {
        ThisCertificateIsNotUploaded,
        ACertificateIsAlreadyUploaded,
        CertificateNotEntitledForCode,
        MessageIdReceivedBefore,
        MessageIdUnknown,
        // Fault kinds the services test by the server's fault code (Garnodex.Services.ERV.RENROTRO).
        NoLoginAuthenticationData,
        NoLoginMatchingCode,
        NoCertificateNoMatchingCode,
        SendNoUserAttachments,
        DetailedXMLMissesPayload,

        // The names the V3 service and the test service use for the kinds above (same fault codes).
        AccouncementDay = NoLoginAuthenticationData, MessageNotUploadable = NoLoginAuthenticationData,
        BulkInsert = NoLoginMatchingCode, UserNotInGroup = NoLoginMatchingCode,
        Connection = NoCertificateNoMatchingCode, NoPdfAvailable = NoCertificateNoMatchingCode,
        NotAvailable = SendNoUserAttachments, MessageNotCompletelyConfirmed = SendNoUserAttachments,
        ProcessingSystem = DetailedXMLMissesPayload, TransmissionNotAllowed = DetailedXMLMissesPayload
    }

    /// <summary>
    /// Incoming messages are first deposited and later collected.
    /// </summary>
    public enum ErvIncomingMessageStatus {
        Unknown,
        Deposited,
        Collected
    }

    /// <summary>
    /// An outgoing message is received first and validated after that.
    /// </summary>
    public enum ErvOutgoingMessageStatus {
        Unknown,
        Received,
        Validated,

        // The names the services use for the statuses above (same values).
        ReachedServer = Received, Accepted = Received,
        ProcessedSuccessfully = Validated, Sent = Validated
    }

    /// <summary>
    /// Range of a log or cost query: the own user, the group, or all.
    /// </summary>
    public enum ErvQueryScope {
        User,
        Group,
        All
    }

}
