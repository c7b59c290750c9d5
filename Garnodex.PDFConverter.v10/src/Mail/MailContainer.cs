/*
 * Carries the fields of one parsed mail from the parsers in MailConverter to the header injection
 * and PDF output. The constructor requires a non-null file name. Every other field stays null
 * until a parser sets it, and the parser decides which ones are filled. HtmlBody is replaced in
 * place by later steps, so its content depends on how far the conversion has run.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.PDFConverter.v10.Mail
{
    internal class MailContainer
    {
        string _To;
        DateTime? _SentOn;
        string _From;
        string _CC;
        string _FileName;
        string _Subject;
        string _HtmlBody;
        List<MailAttachment> _Attachments;

        public MailContainer(string fileName)
        {
            _FileName = fileName ?? throw new ArgumentNullException(nameof(fileName));
        }

        public string To
        {
            get { return _To; }
            set { _To = value; }
        }

        public DateTime? SentOn
        {
            get { return _SentOn; }
            set { _SentOn = value; }
        }

        public string From
        {
            get { return _From; }
            set { _From = value; }
        }

        public string CC
        {
            get { return _CC; }
            set { _CC = value; }
        }

        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

        public string HtmlBody
        {
            get { return _HtmlBody; }
            set { _HtmlBody = value; }
        }

        public List<MailAttachment> Attachments
        {
            get { return _Attachments; }
            set { _Attachments = value; }
        }
    }
}
