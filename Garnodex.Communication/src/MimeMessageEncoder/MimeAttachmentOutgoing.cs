using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Garnodex.Communication.MimeMessageEncoder
{
    /// <summary>
    /// describes a mime attachement or content of an outgoing mime message
    /// </summary>
    public class MimeAttachmentOutgoing : IDisposable
    {
        private string _MediaType;
        private string _Charset;
        private string _ContentType;
        private string _ContentId;
        private ContentEncoding _ContentEncoding;
        private string _FileName;
        private Stream _AttachmentStream;

        private bool _Disposed;

        /// <summary>
        /// constructor sets default content-handling details
        /// </summary>
        public MimeAttachmentOutgoing()
        {
            // Defaults: binary encoding, text/xml in UTF-8, and a new GUID Content-ID, so each
            // attachment is referable right away.
            _ContentEncoding = ContentEncoding.Binary;
            _MediaType = Helpers.MediaTypeTextXml;
            _Charset = "UTF-8";
            _ContentId = Helpers.NewContentId();
        }

        /// <summary>
        /// If Dispose wasn't called, the finalizer still disposes AttachmentStream.
        /// </summary>
        ~MimeAttachmentOutgoing()
        {
            if (!_Disposed)
            {
                Dispose(true);
                _Disposed = true;
            }
        }

        /// <summary>
        /// content's media type
        /// </summary>
        public string MediaType
        {
            get
            {
                return _MediaType;
            }
            set
            {
                _MediaType = value;
            }
        }

        /// <summary>
        /// charset to use for text or xml content
        /// </summary>
        public string Charset
        {
            get
            {
                return _Charset;
            }
            set 
            {
                _Charset = value; 
            }
        }

        /// <summary>
        /// content type header string, 
        /// combined from what's specified in MediaType and _Charset if not set explicitly.
        /// </summary>
        public string ContentType
        {
            get
            {
                // An explicitly set header takes precedence. Otherwise it is built as media type
                // plus charset, for example text/xml; charset="UTF-8".
                if (string.IsNullOrEmpty(_ContentType) && !string.IsNullOrEmpty(_MediaType))
                {
                    //return the content type header assembled from MediaType
                    string rslt = _MediaType;
                    if (!string.IsNullOrEmpty(_Charset))
                    {
                        rslt = string.Format("{0}; charset=\"{1}\"", rslt, _Charset);
                    }
                    return rslt;
                }
                return _ContentType;
            }
            //reset MediaType and Charset if the content type header is set explicitly
            internal set
            {
                // Both fields are cleared first, so an empty value, or one without a charset,
                // leaves them null instead of stale.
                _MediaType = null;
                _Charset = null;

                _ContentType = value;
                if (!string.IsNullOrEmpty(_ContentType))
                {
                    //analyze to set MediaType and possibly Charset values
                    var headers = Helpers.ParseHeaderEntry(_ContentType);
                    headers.TryGetValue(Helpers.MediaTypeHeaderPart, out _MediaType);
                    headers.TryGetValue(Helpers.CharsetHeaderPart, out _Charset);
                }
            }
        }

        /// <summary>
        /// content id to enumerate attachments
        /// </summary>
        public string ContentId
        {
            get
            {
                return _ContentId;
            }
            set
            {
                _ContentId = value;
            }
        }

        /// <summary>
        /// content encoding for content-transfer-encoding header
        /// </summary>
        public ContentEncoding ContentEncoding
        {
            get
            {
                return _ContentEncoding;
            }
            set
            {
                _ContentEncoding = value;
            }
        }

        /// <summary>
        /// file name to name the attachment
        /// </summary>
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        /// <summary>
        /// a stream containing the attachement content
        /// </summary>
        public Stream AttachmentStream
        {
            get
            {
                return _AttachmentStream;
            }
            set
            {
                _AttachmentStream = value;
            }
        }

        /// <summary>
        /// Null when there is no stream. Otherwise the hash is taken from position 0, skipping a
        /// UTF-8 byte order mark for text types.
        /// </summary>
        public string GetMD5Hash()
        {
            if (_AttachmentStream != null)
            {
                return Helpers.GetMD5Hash(_AttachmentStream, ContentType);
            }

            return null;
        }

        public void Dispose()
        {
            if (!_Disposed)
            {
                // The flag is reversed from the usual pattern: false here means called from
                // Dispose, true means called from the finalizer.
                Dispose(false);
                _Disposed = true;
            }
        }

        protected bool Disposed
        { get { return _Disposed; } }

        protected virtual void Dispose(bool fromDestructor)
        {
            if (!fromDestructor)
            {
                // Only the explicit Dispose path suppresses finalization. The stream is disposed
                // on both paths.
                GC.SuppressFinalize(this);
            }
            if (_AttachmentStream != null)
            {
                _AttachmentStream.Dispose();
            }
        }
    }
}
