namespace Garnodex.ERV.ErvAttachments {
    /// <summary>
    /// Kinds of attachment a filing can carry.
    /// </summary>
    public enum AttachmentKind {
        Document,
        XmlDocument,
        ArchiveReference,
        AdditionalInfo,
        JustizBox,
        // The parts of an ERV V3 message (Garnodex.Services.ERV.RENROTRO): the foreign (PDF) document, the message and the
        // delivery part.
        ForeignDocument,
        Message,
        Zustellung,

        // The names the services and modules use for the kinds above (same values).
        PDF = Document, Pdf = Document, Primary = Document, File = Document, Data = Document, Unprocessed = Document,
        XML = XmlDocument, Xml = XmlDocument, Resolution = XmlDocument, StrukturierteErgaenzungsdaten = XmlDocument,
        ElektronischeForm = XmlDocument, Downblock = XmlDocument, Processed = XmlDocument, Attributes = XmlDocument,
        Attachment = ArchiveReference, Archive = ArchiveReference, Archiv = ArchiveReference, ARCHIV = ArchiveReference,
        Archivreferenz = ArchiveReference, ArchivReference = ArchiveReference, ArchivRef = ArchiveReference,
        Reference = ArchiveReference, XmlReference = ArchiveReference, ProcessedFile = ArchiveReference,
        Meta = ArchiveReference, Sonstige = ArchiveReference,
        Other = AdditionalInfo,
        ERVBox = JustizBox
    }

    /// <summary>
    /// Tells whether an attachment info describes a payload or an XML document.
    /// </summary>
    public enum AttachmentInfoKind {
        Payload,
        XmlDocument,

        // The names the services and parsers use for the kinds above (same values): the payload
        // document a parser reads, and the resolution.
        Document = Payload, Main = Payload, MainDocument = Payload, Primary = Payload, Xml = Payload, XmlFirst = Payload,
        Holder = Payload, AttachmentFile = Payload, XPathGeneric = Payload, EinbettenErforderlich = Payload,
        StructuredMetadata = Payload, LogicalPayload = Payload, PayloadFile = Payload,
        Resolution = XmlDocument
    }
}
