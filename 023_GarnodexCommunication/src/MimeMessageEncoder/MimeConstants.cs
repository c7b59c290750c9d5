namespace Garnodex.Communication.MimeMessageEncoder {
    internal static class MimeMessageEncodingPolicyConstants {
        public const string MimeEncodingName = "MimeEncoding";
        public const string MimeEncodingNamespace = "http://schemas.xmlsoap.org/wsdl/mime/";
        public const string MimeEncodingPrefix = "mime";
    }

    public enum MimeMessageType { SoapWithAttachments, Mtom };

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
