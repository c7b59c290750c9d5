namespace Garnodex.ERV.Services {
    /// <summary>
    /// Specific service errors, tested through IErvService.CheckIfErrorOfKind.
    /// </summary>
    public enum ErvErrorKind {
        ThisCertificateIsNotUploaded,
        ACertificateIsAlreadyUploaded,
        CertificateNotEntitledForCode,
        MessageIdReceivedBefore,
        MessageIdUnknown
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
        Validated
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
