/*
 * Describes the extra parts a caller wants to send. When it is stored in the outgoing message
 * properties under MessagePropertyName and holds at least one attachment, the encoder writes a
 * multipart body. That body's root part gets StartId, and its parts are separated by Boundary.
 * Both ids start as fresh content ids and may be replaced. Disposing it disposes each listed
 * attachment, and the finalizer does the same when Dispose was never called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Communication.MimeMessageEncoder
{
    public class MimeEncodingData : IDisposable
    {
        public const string MessagePropertyName = "MimeEncodingData";
                
        private List<MimeAttachmentOutgoing> _Attachments;
        private string _Boundary;
        private string _StartId;
        private bool _Disposed;

        public MimeEncodingData()
        {
            _Attachments = new List<MimeAttachmentOutgoing>();
            _Boundary = Helpers.NewContentId();
            _StartId = Helpers.NewContentId();
        }

        /// <summary>
        /// Passes true so that Dispose(bool) skips GC.SuppressFinalize.
        /// </summary>
        ~MimeEncodingData()     // destructor
        {
            if (!_Disposed)
            {
                Dispose(true);
                _Disposed = true;
            }
        }

        public List<MimeAttachmentOutgoing> Attachments
        {
            get { return _Attachments; }
        }

        public string Boundary
        {
            get { return _Boundary; }
            set { _Boundary = value; }
        }

        public string StartId
        {
            get { return _StartId; }
            set { _StartId = value; }
        }

        public MimeAttachmentOutgoing FindAttachmentByCid(string cid)
        {
            string clean_cid = Helpers.CleanContentId(cid);
            // Cleans the id first so a "cid:"-style reference can match a stored bare id. Returns
            // the first match or null.
            return Attachments.Cast<MimeAttachmentOutgoing>().Where(att => att.ContentId == clean_cid).FirstOrDefault();
        }

        public void Dispose()
        {
            // The _Disposed flag makes a second call a no-op, so the attachments are disposed at
            // most once.
            if (!_Disposed)
            {
                Dispose(false);
                _Disposed = true;
            }
        }

        protected bool Disposed 
        {
            get { return _Disposed; }
        }

        /// <summary>
        /// A false fromDestructor means an explicit Dispose, so finalization is suppressed because
        /// the cleanup is being done now.
        /// </summary>
        protected virtual void Dispose(bool fromDestructor)
        {
            if (!fromDestructor)
            {
                GC.SuppressFinalize(this);
            }

            if (_Attachments != null)
            {
                foreach (MimeAttachmentOutgoing att in Attachments)
                {
                    att.Dispose();
                }
            }
        }
    }
}
