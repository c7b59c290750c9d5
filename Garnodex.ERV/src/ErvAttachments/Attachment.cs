namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Attachment, welcher eine Payload und optional eine Metadatendatei enthält
    /// </summary>
    public class Attachment : AttachmentBase
    {
        /// <summary>
        /// Kind and MetaData can only be changed by this class or a subclass after construction.
        /// </summary>
        private AttachmentKind _Kind;
        private AttachmentMetadata _MetaData;

        /// <summary>
        /// Neue Instanz erzeugen 
        /// </summary>
        /// <param name="kind">Art des Anhanges</param>
        /// <param name="filename">Anzuhängender Dateiname anstelle der in <paramref name="filePath"/> enthaltenen Dateinamen</param>
        /// <param name="filePath">Attachment-Datei</param>
        /// <param name="mimeType"></param>
        /// <param name="metaData">Metadatendatei</param>
        public Attachment(AttachmentKind kind, string filename, string filePath, string mimeType, AttachmentMetadata metaData)
        {
            // No argument is checked, so filePath, mimeType and metaData may all be null.
            this.Kind = kind;
            this.Filename = filename;
            this.FilePath = filePath;
            this.MetaData = metaData;
            this.MimeType = mimeType;
        }

        /// <summary>
        /// Neue Instanz erzeugen
        /// </summary>
        /// <param name="kind">Art des Anhanges</param>
        /// <param name="filePath">Attachment-Datei</param>
        /// <param name="mimeType"></param>
        /// <param name="metaData">Metadatendatei</param>
        public Attachment(AttachmentKind kind, string filePath, string mimeType, AttachmentMetadata metaData)
            : this(kind, null, filePath, mimeType, metaData)
        {
        }

        /// <summary>
        /// Dateiname des Anhangs überschreiben
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// Art des Anhanges. 
        /// </summary>
        public AttachmentKind Kind
        {
            get { return this._Kind; }
            protected set { this._Kind = value; }
        }

        /// <summary>
        /// Metadaten (Attachment)
        /// </summary>
        public AttachmentMetadata MetaData
        {
            get { return this._MetaData; }
            protected set { this._MetaData = value; }
        }

        /// <summary>
        /// Hat Metadaten
        /// </summary>
        public bool HasMetaData
        {
            // Having metadata means only that a metadata object is present; the file itself is not
            // checked.
            get { return this.MetaData != null; }
        }
    }
}
