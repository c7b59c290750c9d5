/*
 * Options for each call, which the MIME encoder reads from the outgoing message properties under
 * MessagePropertyName. When none are present, the encoder uses a fresh default instance. Defaults
 * are SOAP with attachments and the system temp path for both temp files and attachments. The log
 * paths stay null, which turns logging off, and each callback is optional.
 */
using System;
using System.IO;

namespace Garnodex.Communication.MimeMessageEncoder
{
    public class MimeMessageEncoderSettings
    {
        public const string MessagePropertyName = "MimeMessageEncoderSettings";
                
        private MimeMessageType _MessageType;
        private string _TempDirectory;
        private string _AttachmentsDirectory;
        private string _OutgoingMessageLogFilePath;
        private string _IncomingMessageLogFilePath;

        public MimeMessageEncoderSettings()
        {
            _MessageType = MimeMessageType.SoapWithAttachments;
            _TempDirectory = Path.GetTempPath();
            _AttachmentsDirectory = _TempDirectory;
        }

        public Action<MimeReceivedItem> OnReceivedItem
        {
            get; set;
        }

        /// <summary>
        /// Invoked at the end of a ReadMessage call that completed without throwing.
        /// </summary>
        public Action OnFinish
        {
            get; set;
        }

        /// <summary>
        /// Receives the current read position of the incoming body about every 500 ms, only when
        /// the position has changed.
        /// </summary>
        public Action<long> DownloadingCallBack
        {
            get; set;
        }

        /// <summary>
        /// Mtom selects XOP processing of the root part and the MTOM forms of the start parameter
        /// and Content-Id. Any other value uses the "cid:" forms.
        /// </summary>
        public MimeMessageType MessageType
        {
            get { return _MessageType; }
            set { _MessageType = value; }
        }

        public string TempDirectory
        {
            get { return _TempDirectory; }
            set { _TempDirectory = value; }
        }

        public string AttachmentsDirectory
        {
            get { return _AttachmentsDirectory; }
            set { _AttachmentsDirectory = value; }
        }

        /// <summary>
        /// When non-empty, each written body is buffered in a temp file and appended to this file
        /// after a Content-Type line.
        /// </summary>
        public string OutgoingMessageLogFilePath
        {
            get { return _OutgoingMessageLogFilePath; }
            set { _OutgoingMessageLogFilePath = value; }
        }

        /// <summary>
        /// When non-empty, each received body is appended to this file after a Content-Type line,
        /// before it is parsed.
        /// </summary>
        public string IncomingMessageLogFilePath
        {
            get { return _IncomingMessageLogFilePath; }
            set { _IncomingMessageLogFilePath = value; }
        }

        /// <summary>
        /// SOAPAction wird normalerweise als HTTP Header gesetzt. Wenn das aber nicht moeglich ist (da man nur Zugriff auf den SOAP Body hat), 
        /// dann wird die SOAPAction als Content-Type Attribut gesetzt.
        /// </summary>
        public string SoapAction { get; set; }
    }
}
