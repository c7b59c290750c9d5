/*
 * Holds the header fields of one received MIME part that is a leaf attachment rather than a nested
 * multipart container. Init takes the media type and charset from the parsed Content-Type map. It
 * takes the disposition, file name and transfer encoding from the raw header map. All setters are
 * internal, so only this assembly fills the object in. Init does not set AttachmentFilePath; only
 * its internal setter does.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Garnodex.Communication.MimeMessageEncoder
{
    public class MimeAttachmentReceived : MimeReceivedItem
    {
        private string _MediaType;
        private string _Charset;
        private ContentEncoding _ContentEncoding;
        private string _ContentDisposition;
        private string _FileName;
        private string _AttachmentFilePath;

        /// <summary>
        /// Fills the fields from the two header maps. contentType may be null, which leaves
        /// MediaType and Charset null. header is read without a null check, so it must not be null.
        /// </summary>
        protected override void Init(Dictionary<string, string> contentType, Dictionary<string, string> header)
        {
            if (contentType != null)
            {
                // When a Content-Type map is given, a missing or empty Media-Type throws.
                if (!contentType.TryGetValue("Media-Type", out _MediaType) || String.IsNullOrEmpty(_MediaType))
                {
                    throw new MimeMessageEncoderException("Media-Type not found");
                }
                // charset is optional and stays null when absent.
                contentType.TryGetValue("charset", out _Charset);
            }

            string s_disp;
            if (header.TryGetValue("Content-Disposition", out s_disp) && !String.IsNullOrWhiteSpace(s_disp))
            {
                // The disposition value itself is looked up under the header's own name, and its
                // parameters under their own names.
                Dictionary<string, string> disp = Helpers.ParseHeaderEntry(s_disp, "Content-Disposition");
                disp.TryGetValue("Content-Disposition", out _ContentDisposition);
                // The filename parameter wins, and the name parameter is the fallback. FileName
                // stays null when neither is present.
                if (!disp.TryGetValue("filename", out _FileName))
                {
                    disp.TryGetValue("name", out _FileName);
                }
            }

            string s_encoding;
            // The transfer encoding changes only when the header is present and not blank.
            // Otherwise it keeps the enum's default value.
            if (header.TryGetValue("Content-Transfer-Encoding", out s_encoding) && !String.IsNullOrWhiteSpace(s_encoding))
            {
                _ContentEncoding = Helpers.StringToContentEncoding(s_encoding);
            }            
        }
        
        public string MediaType
        {
            get { return _MediaType; }
            internal set { _MediaType = value; }
        }

        public string Charset
        {
            get { return _Charset; }
            internal set { _Charset = value; }
        }

        public ContentEncoding ContentEncoding
        {
            get { return _ContentEncoding; }
            internal set { _ContentEncoding = value; }
        }

        public string ContentDisposition
        {
            get { return _ContentDisposition; }
            internal set { _ContentDisposition = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            internal set { _FileName = value; }
        }
                
        public string AttachmentFilePath
        {
            get { return _AttachmentFilePath; }
            internal set { _AttachmentFilePath = value; }
        }
    }
}
