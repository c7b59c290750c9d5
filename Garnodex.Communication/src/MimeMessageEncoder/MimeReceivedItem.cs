/*
 * Base of the items parsed from a MIME part header. Create parses the raw header and picks a
 * boundary item when the Content-Type media type starts with "Multipart", and an attachment item
 * otherwise. It then fills the shared ContentType, ContentId and FullHeader, and lets the subclass
 * finish through Init. The Is and As members test for and cast to these two concrete kinds.
 */
namespace Garnodex.Communication.MimeMessageEncoder {
	using System;
    using System.Collections.Generic;

    public abstract class MimeReceivedItem {
        string _ContentType;
        string _ContentId;
        string _FullHeader;

        #region Create
        /// <summary>
        /// Called last in Create, after the base properties are set; contentType is null when the
        /// header has no non-blank Content-Type.
        /// </summary>
        protected
        abstract void Init(Dictionary<string, string> contentType, Dictionary<string, string> header);

        public static MimeReceivedItem Create(string headerString) {
            MimeReceivedItem res = null;

            Dictionary<string, string> parsedHeader = Helpers.ParseHeader(headerString);

            string contentType = null;
            Dictionary<string, string> parsedContentType = null;
            string mediaType = null;
            // A Content-Type that is present but has no media type throws, while a missing or
            // blank one leaves mediaType null so the part becomes an attachment.
            if (parsedHeader.TryGetValue("Content-Type", out contentType) && !string.IsNullOrWhiteSpace(contentType)) {
                parsedContentType = Helpers.ParseHeaderEntry(contentType, "Media-Type");
                if (!parsedContentType.TryGetValue("Media-Type", out mediaType) || string.IsNullOrEmpty(mediaType)) {
                    throw new MimeMessageEncoderException("Media-Type not found in Content-Type");
                }
            }

            // determine type of content received
            if (!string.IsNullOrEmpty(mediaType) && mediaType.StartsWith("Multipart", StringComparison.InvariantCultureIgnoreCase)) {
                res = new MimeDecodedBoundary();
            }
            else {
                res = new MimeAttachmentReceived(); // <= default if none is specified
            }
            res._ContentType = contentType;
            res.FullHeader = headerString;

            string contentId = null;
            // ContentId is set only for a non-blank Content-Id, in the form returned by
            // CleanContentId; otherwise it stays null.
            if (parsedHeader.TryGetValue("Content-Id", out contentId) && !string.IsNullOrWhiteSpace(contentId)) {
                res.ContentId = Helpers.CleanContentId(contentId);
            }

            res.Init(parsedContentType, parsedHeader);
            return res;
        }
        #endregion

        #region properties (external and internal set)
        public string ContentType {
            get { return _ContentType; }
            internal set { _ContentType = value; }
        }
        public string ContentId {
            get { return _ContentId; }
            internal set { _ContentId = value; }
        }
        public string FullHeader {
            get { return _FullHeader; }
            internal set { _FullHeader = value; }
        }
        #endregion

        #region MimeReceivedItem or dynamic_cast-like way
        public bool IsAttachment {
            // These use as-casts, so for any other subclass both tests are false and both As
            // properties return null.
            get { return null != (this as MimeAttachmentReceived); }
        }
        public bool IsBoundary {
            get { return null != (this as MimeDecodedBoundary); }
        }
        public MimeAttachmentReceived AsAttachment {
            get { return (this as MimeAttachmentReceived); }
        }
        public MimeDecodedBoundary AsBoundary {
            get { return (this as MimeDecodedBoundary); }
        }
        #endregion
    }
}
