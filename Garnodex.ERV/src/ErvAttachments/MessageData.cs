using System;
using System.Collections.Generic;

using Garnodex.ERV.Models;

namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Payload und Attachmentkonfiguration 
    /// </summary>
    public class MessageData
    {
        private AttachmentPayload _Payload;
        private IEnumerable<AttachmentBase> _Attachments;
        private string _TldzReceiverCode;

        /// <summary>
        /// Neue Instanz erzeugen
        /// </summary>
        /// <param name="payload">Payload</param>
        /// <param name="attachments">Attachments</param>
        /// <param name="tldzReceiverCode">Tldz-Empfangscode (siehe <see cref="Schriftsatz.TldzReceiverCode"/>)</param>
        public MessageData(AttachmentPayload payload, IEnumerable<AttachmentBase> attachments, string tldzReceiverCode)
        {
            // Only payload is required; attachments and the receiver code may be null, so callers
            // have to check Attachments for null before enumerating.
            if (payload == null)
            {
                throw new ArgumentNullException("payload");
            }
            this._Payload = payload;
            this._Attachments = attachments;
            this._TldzReceiverCode = tldzReceiverCode;
        }

        /// <summary>
        /// Neue Instanz erzeugen <param name="tldzReceiverCode"/> := null
        /// </summary>
        /// <param name="payload">Payload</param>
        /// <param name="attachments">Attachments</param>
        public MessageData(AttachmentPayload payload, IEnumerable<AttachmentBase> attachments)
            : this(payload, attachments, null)
        {
        }

        /// <summary>
        /// Neue Instanz erzeugen <param name="attachments"/> := null und <param name="tldzReceiverCode"/> := null  
        /// </summary>
        /// <param name="payload">Payload</param>
        public MessageData(AttachmentPayload payload)
            : this(payload, null, null)
        {
        }

        /// <summary>
        /// Payload
        /// </summary>
        public AttachmentPayload Payload
        {
            get { return this._Payload; }
        }

        /// <summary>
        /// Attachments
        /// </summary>
        public IEnumerable<AttachmentBase> Attachments
        {
            get { return this._Attachments; }
        }

        /// <summary>
        /// Null when one of the shorter constructors was used.
        /// </summary>
        public string TldzReceiverCode
        {
            get { return this._TldzReceiverCode; }
        }
    }
}
