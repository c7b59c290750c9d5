/*
 * Pairs one outgoing MIME attachment with a second outgoing attachment that holds its metadata.
 */
using Garnodex.Communication.MimeMessageEncoder;

namespace Garnodex.Services.ERV.RENROTRO
{
    public class ERVBoxContainer
    {
        public MimeAttachmentOutgoing Attachment { get; set; }
        public MimeAttachmentOutgoing MetaAttachment { get; set; }
    }
}
