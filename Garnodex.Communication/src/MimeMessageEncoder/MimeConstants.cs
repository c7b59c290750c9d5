namespace Garnodex.Communication.MimeMessageEncoder {
    internal static class MimeMessageEncodingPolicyConstants {
        public const string MimeEncodingName = "MimeEncoding";
        public const string MimeEncodingNamespace = "http://schemas.xmlsoap.org/wsdl/mime/";
        public const string MimeEncodingPrefix = "mime";
    }

    /// <summary>
    /// The callers' names stand for the two encodings: the ERV V1 services send SwA parts referred to
    /// by "cid:" strings (MultipartRelated, Related); the UVSt and ERV V2 services carry the content id
    /// in base64Binary elements that travel as XOP includes (Minimal, Soap12, BimMail, XmlWithAttachment).
    /// </summary>
    public enum MimeMessageType { SoapWithAttachments, Mtom,
        MultipartRelated = SoapWithAttachments, Related = SoapWithAttachments,
        Minimal = Mtom, Soap12 = Mtom, BimMail = Mtom, XmlWithAttachment = Mtom };

    public enum BoundaryType {
        Unknown,
        Related,
        Alternative,
        Mixed,
    }

    public enum ContentEncoding {
        Unknown,
        Binary,
        Base64,
        QuotedPrintable,
        EightBit,
    }
    public static class MimeAttachmentConstants {
        public const string DefaultMediaType = "text/xml";
        public const string DefaultCharset = "UTF-8";
        public const ContentEncoding DefaultEncoding = ContentEncoding.Binary;
    }
}
