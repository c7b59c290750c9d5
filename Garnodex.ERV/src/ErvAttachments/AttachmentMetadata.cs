namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Metadatendatei eines <see cref="Attachment"/>
    /// </summary>
    public class AttachmentMetadata : AttachmentBase
    {
        /// <summary>
        /// Neue Instanz erzeugen
        /// </summary>
        /// <param name="filePath">Pfad zu Metadatendatei</param>
        public AttachmentMetadata(string filePath)
        {
            this.FilePath = filePath;
            // Metadata files are always marked text/xml, whatever the file contains.
            this.MimeType = "text/xml";
        }
    }
}
