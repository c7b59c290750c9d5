/*
 * Carries the recipient, subject, body and attachment paths for IOfficeRemote.OutlookNewMail. Each
 * value is stored as given and exposed only through a getter.
 */
using System.Collections.Generic;

namespace OfficeRemoteInterfaces
{
    public class OutlookNewMailParams
    {
        private string _To;
        private string _Subject;
        private string _Body;
        /// <summary>
        /// The constructor keeps the caller's sequence itself, so a lazy sequence is enumerated
        /// again each time it is read.
        /// </summary>
        private IEnumerable<string> _Attachments;

        public OutlookNewMailParams(string to, string subject, string body,
            IEnumerable<string> attachments)
        {
            _To = to;
            _Subject = subject;
            _Body = body;
            _Attachments = attachments;
        }

        public string To { get { return _To; } }
        public string Subject { get { return _Subject; } }
        public string Body { get { return _Body; } }
        public IEnumerable<string> Attachments { get { return _Attachments; } }
    }
}
