namespace Garnodex.ERV.ErvAttachments {
    /// <summary>
    /// Kinds of attachment a filing can carry.
    /// </summary>
    public enum AttachmentKind {
        Document,
        XmlDocument,
        ArchiveReference,
        AdditionalInfo,
        JustizBox
    }

    /// <summary>
    /// Tells whether an attachment info describes a payload or an XML document.
    /// </summary>
    public enum AttachmentInfoKind {
        Payload,
        XmlDocument
    }
}
