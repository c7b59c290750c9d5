/*
 * Represents a received multipart container. Init checks that the Content-Type map names a
 * multipart media type, then records its subtype, boundary delimiter and optional start content
 * id. _Attachments collects the child parts, which may be leaf attachments or nested containers.
 * FindAttachmentByCid normalises the id it is given with CleanContentId, the same routine that
 * produced StartId, so the start value can be matched against the children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Garnodex.Communication.MimeMessageEncoder
{
    public class MimeDecodedBoundary : MimeReceivedItem
    {
        private BoundaryType _BoundaryType;
        private string _BoundaryId;        
        private string _StartId;
        /// <summary>
        /// Internal and mutable so the decoder can add parts and remove the start part directly.
        /// </summary>
        internal List<MimeReceivedItem> _Attachments;

        internal MimeDecodedBoundary()
        {
            _Attachments = new List<MimeReceivedItem>();
        }
        
        protected override void Init(Dictionary<string, string> contentType, Dictionary<string, string> header)
        {
            string media = null;
            // Unlike for a leaf attachment, contentType is read without a null check here, and
            // Media-Type is mandatory.
            if (!contentType.TryGetValue("Media-Type", out media) || String.IsNullOrEmpty(media))
            {
                throw new MimeMessageEncoderException("Media-Type not found");
            }

            // "multipart/related" splits into ["multipart", "related"]. A bare "multipart" gives
            // one element and leaves BoundaryType at its default.
            string[] media_parts = media.Split(new char[] { '/' } , StringSplitOptions.RemoveEmptyEntries);
            media_parts[0] = media_parts[0].Trim();
            // The type check ignores case, so "Multipart" and "MULTIPART" both pass.
            if (!media_parts[0].Equals("Multipart", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new MimeMessageEncoderException(String.Format("{0} not supported, expected multipart", media_parts[0]));
            }
            if (media_parts.Length > 1)
            {
                media_parts[1] = media_parts[1].Trim();
                _BoundaryType = Helpers.StringToBoundaryType(media_parts[1]);
            }

            // A boundary parameter is required. Its value is not checked for emptiness.
            if (!contentType.TryGetValue("boundary", out _BoundaryId))
            {
                throw new MimeMessageEncoderException("BoundaryId not found");
            }

            string s_start;
            if (contentType.TryGetValue("start", out s_start) && !String.IsNullOrWhiteSpace(s_start))
            {
                _StartId = Helpers.CleanContentId(s_start);
            }
        }

        public BoundaryType BoundaryType
        {
            get { return _BoundaryType; }
            internal set { _BoundaryType = value; }
        }

        public string BoundaryId
        {
            get { return _BoundaryId; }
            internal set { _BoundaryId = value; }
        }

        public string StartId
        {
            get { return _StartId; }
            internal set { _StartId = value; }
        }

        public IEnumerable<MimeReceivedItem> Attachments
        {
            get { return _Attachments; }
        }
        
        public MimeReceivedItem FindAttachmentByCid(string cid)
        {
            string clean_cid = Helpers.CleanContentId(cid);
            // Returns the first child whose ContentId equals the cleaned id, or null when none
            // matches.
            return Attachments.Cast<MimeReceivedItem>().Where(att => att.ContentId == clean_cid).FirstOrDefault();
        }
        public MimeReceivedItem FindAttachmentByCid(byte[] cid)
        {
            // Decodes the id bytes as UTF-8 and then searches as for the string overload.
            return FindAttachmentByCid(Encoding.UTF8.GetString(cid));
        }
    }
}
