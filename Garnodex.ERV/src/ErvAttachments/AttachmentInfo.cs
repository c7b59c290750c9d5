using System;

using System.Xml.Linq;

namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Repräsentiert im Wesentlichen die Angaben zu den Attachment-Teilen der Aussendung
    /// (<see cref="Garnodex.ERV.Models.Schriftsatz.Xml"/>).
    /// </summary>
    public class AttachmentInfo
    {
        /// <summary>
        /// Immutable: both values are set once in the constructor.
        /// </summary>
        private AttachmentInfoKind _Kind;
        private XName _StartTag;

        /// <summary>
        /// Neue Instanz erzeugen
        /// </summary>
        /// <param name="kind">Art des Attachments</param>
        /// <param name="startTag">Name des ersten Elementes im Abschnitt (payload|attachment)</param>
        public AttachmentInfo(AttachmentInfoKind kind, XName startTag)
        {
            this._Kind = kind;
            // StartTag names the first element of its section, payload or attachment, and is not
            // validated.
            this._StartTag = startTag;
        }

        /// <summary>
        /// Art des Abschnitts
        /// </summary>
        public AttachmentInfoKind Kind
        {
            get { return this._Kind; }
        }

        /// <summary>
        /// Name des ersten Elements
        /// </summary>
        public XName StartTag
        {
            get { return this._StartTag; }
        }

        /// <see cref="Object.ToString"/>
        public override string ToString()
        {
            // Example result: "Payload: {ns}payload", using the enum name and the XName in its
            // "{namespace}local" form.
            return string.Format("{0}: {1}", this.Kind, this.StartTag);
        }
    }
}
