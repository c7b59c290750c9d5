namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Payloaddatei eines <see cref="Attachment"/>
    /// </summary>
    public class AttachmentPayload : AttachmentBase
    {
        private AttachmentPayloadDocument _Document;

        /// <summary>
        /// Neue Instanz erzeugen
        /// </summary>
        /// <param name="filePath">Pfad zu Payloaddatei</param>
        /// <param name="document">Payloaddokument</param>
        public AttachmentPayload(string filePath, AttachmentPayloadDocument document)
        {
            this.FilePath = filePath;
            // The payload file is always text/xml; the MIME type of the embedded document is kept
            // separately.
            this.MimeType = "text/xml";
            this._Document = document;
        }

        /// <summary>
        /// Neue Instanz erzeugen (ohne Payloaddokument)
        /// </summary>
        /// <param name="filePath">Pfad zu Payloaddatei</param>
        public AttachmentPayload(string filePath)
            : this(filePath, null)
        {
        }

        /// <summary>
        /// Payloaddokument
        /// </summary>
        public AttachmentPayloadDocument Document
        {
            get { return this._Document; }
        }

        /// <summary>
        /// Hat Payloaddokument
        /// </summary>
        public bool HasDocument
        {
            // False for payloads created with the single-argument constructor.
            get { return this.Document != null; }
        }
    }
}
