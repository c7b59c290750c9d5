using System;

namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Basisklasse für <see cref="Attachment"/>, <see cref="AttachmentMetadata"/>, <see cref="AttachmentPayload"/>, <see cref="AttachmentPayloadDocument"/> 
    /// </summary>
    public abstract class AttachmentBase
    {
        /// <summary>
        /// The setters are protected, so each subclass sets path and MIME type in its own
        /// constructor.
        /// </summary>
        private string _FilePath;
        private string _MimeType;

        /// <summary>
        /// Pfad zur Datei. 
        /// Die Ablage und die Verwendung (Löschen, Verschieben) liegen 
        /// in der Verantwortung des Erzeugers.
        /// </summary>
        public string FilePath
        {
            get { return this._FilePath; }
            protected set { this._FilePath = value; }
        }

        /// <summary>
        /// Mime Type der Datei. 
        /// Nicht zu verwechseln mit dem MimeTypeShow der Dokumenten Tabelle (Word = WOR).
        /// </summary>
        public string MimeType
        {
            get { return this._MimeType; }
            protected set { this._MimeType = value; }
        }
    }
}
