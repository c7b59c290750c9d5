namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Payloaddokument einer <see cref="AttachmentPayload"/>
    /// </summary>
    public class AttachmentPayloadDocument : AttachmentBase
    {
        /// <summary>
        /// Neue Instanz erzeugen
        /// </summary>
        /// <param name="filePath">Pfad zu Payloaddokumentdatei</param>
        /// <param name="mimeType">Mime Typ</param>
        public AttachmentPayloadDocument(string filePath, string mimeType)
        {
            this.FilePath = filePath;
            // The MIME type may be null when the one-argument constructor is used.
            this.MimeType = mimeType;
        }

        /// <summary>
        /// Neue Instanz erzeugen (ohne Mime Typ)
        /// </summary>
        /// <param name="filePath"></param>
        public AttachmentPayloadDocument(string filePath) : this(filePath, null)
        {
        }
    }
}
