/*
 * Declares the ERV service contract, in which every operation takes an ERVMessage and returns an
 * ErvResult. It also declares a list of error kinds and a message-severity enum serializable for
 * service contracts.
 */
using Garnodex.Services.ERV.RENROTRO;
using System;
using System.Runtime.Serialization;

namespace ERVClient
{
    public interface IErvService
    {
        ErvResult GetIncomingMessageCount(ERVMessage message);

        ErvResult GetIncomingMessage(ERVMessage message);

        ErvResult ConfirmIncomingMessage(ERVMessage message);

        ErvResult SendMessage(ERVMessage message);

        ErvResult GetMessageStatus(ERVMessage message);

        ErvResult ProcessMessageResult(ERVMessage message);

        ErvResult GetParticipent(ERVMessage message);
    }

    public enum ErvErrorKind
    {
        ThisCertificateIsNotUploaded,
        ACertificateIsAlreadyUploaded,
        CertificateNotEntitledForCode,
        MessageIdReceivedBefore,
        MessageIdUnknown,
    }

    /// <summary>
    /// DataContract with EnumMember on each value lets WCF data-contract serialization carry the
    /// three severities by name.
    /// </summary>
    [DataContract, Serializable]
    public enum MessageType
    {
        /// <summary>...(Fehler)</summary>
        [EnumMember]
        Error,
        /// <summary># ...(Warnung)</summary>
        [EnumMember]
        Warning,
        /// <summary>. ...(Info/Bestätigung)</summary>
        [EnumMember]
        Information,

    }
}
