/*
 * Holds the display name of one mail attachment, which ToString returns unchanged.
 */
namespace Garnodex.PDFConverter.v10.Mail
{
    internal class MailAttachment
    {
        public MailAttachment(string name) 
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
