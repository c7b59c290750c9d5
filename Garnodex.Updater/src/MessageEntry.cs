/*
 * A message for the messages page, with optional details and an arbitrary context object. The
 * constructors set the fields directly, so no change notifications fire during construction. The
 * property setters raise them for later edits. ToFullString builds the multi-section text that the
 * report command in MessagesPageVm copies to the clipboard.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Text;

namespace Garnodex.Updater
{
    public class MessageEntry : Garnodex.Base.ViewModelBase
    {
        private string _Message;
        private string _MessageDetails;
        private object _Context;

        public MessageEntry(string message)
        {
            _Message = message;
        }

        public MessageEntry(string message, string details)
        {
            _Message = message;
            _MessageDetails = details;
        }

        public MessageEntry(string message, string details, object context)
        {
            _Message = message;
            _MessageDetails = details;
            _Context = context;
        }

        public MessageEntry(string message, object context)
        {
            _Message = message;
            _Context = context;
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; OnPropertyChanged(nameof(Message)); }
        }

        public string MessageDetails
        {
            get
            {
                return _MessageDetails;
            }

            set
            {
                _MessageDetails = value;
                OnPropertyChanged(nameof(MessageDetails));
            }
        }

        public object Context
        {
            get
            {
                return _Context;
            }

            set
            {
                _Context = value;
                OnPropertyChanged(nameof(Context));
            }
        }

        /// <summary>
        /// Returns only Message, so plain text displays of an entry show just the message; a null
        /// Message gives null.
        /// </summary>
        public override string ToString()
        {
            return this.Message;
        }

        /// <summary>
        /// Builds labelled sections separated by blank lines: "Context:" only when Context is
        /// non-null, "Message:" always, and "Message-Details:" only when details are non-empty. For
        /// example, message "Timeout" with no context and no details yields just the "Message:"
        /// line followed by "Timeout".
        /// </summary>
        public string ToFullString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.Context != null)
            {
                sb.AppendLine("Context:");
                sb.AppendLine(this.Context.ToString());
                sb.AppendLine();
            }
            sb.AppendLine("Message:");
            sb.AppendLine(this.Message);
            if (!string.IsNullOrEmpty(this.MessageDetails))
            {
                sb.AppendLine();
                sb.AppendLine("Message-Details:");
                sb.AppendLine(this.MessageDetails);
            }
            return sb.ToString();
        }
    }
}
