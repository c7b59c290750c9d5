using System;
using System.Collections.Generic;

using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.ErvAttachments
{
    /// <summary>
    /// Attachmentcontainer (= Schriftsatz)
    /// </summary>
    public class AttachmentContainer : AttachmentBase
    {

        /// <summary>
        /// Neue (TransferId noch unbekannt) AttachmentContainer-Instanz erzeugen
        /// </summary>
        /// <param name="associatedSubObject">Zugehöriges Objekt</param>
        /// <param name="description">Beschreibung</param>
        public AttachmentContainer(LxId associatedSubObject,
                                   String description)
        {
            // The two constructors differ in what they require: a new container needs its owning
            // object, an existing one needs its TransferId.
            if (associatedSubObject == null)
            {
                throw new ArgumentNullException("associatedSubObject");
            }
            if (description == null)
            {
                throw new ArgumentNullException("description");
            }

            this.AssociatedSubObject = associatedSubObject;
            this.Description = description;
            // NewContainer records how the instance was created and stays fixed even after a
            // TransferId is assigned later.
            NewContainer = true;
            // Both constructors start with an empty, non-null list of attachments.
            Attachments = new List<Attachment>();
        }

        /// <summary>
        /// Neue AttachmentContainer-Instanz erzeugen
        /// </summary>
        /// <param name="transferId">Transfer-Id des Containers</param>
        /// <param name="description">Beschreibung</param>
        public AttachmentContainer(string transferId,
                                   String description)
        {
            if (transferId == null)
            {
                throw new ArgumentNullException("transferId");
            }
            if (description == null)
            {
                throw new ArgumentNullException("description");
            }

            // AssociatedSubObject stays null for a container created from a transfer id.
            this.TransferId = transferId;
            this.Description = description;
            NewContainer = false;
            Attachments = new List<Attachment>();
        }

        /// <summary>
        /// Das Objekt, welchem dieser Attachment-Container zugeordnet ist
        /// </summary>
        public LxId AssociatedSubObject { get; private set; }

        /// <summary>
        /// Enthaltene Anlagen
        /// </summary>
        public List<Attachment> Attachments { get; private set; }

        /// <summary>
        /// true wenn der Container URSPRÜNGLICH neu ist
        /// </summary>
        public bool NewContainer { get; private set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Transfer-Id des Empfänger-Containers
        /// </summary>
        public string TransferId { get; set; }
    }
}
