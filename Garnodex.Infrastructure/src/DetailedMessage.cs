/*
 * Message record with a type, an optional code, a text and optional details. It is serialized as a
 * data contract and raises change notifications so it can be bound. When no type is passed, it is
 * created as an error.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure
{
    [DataContract(Namespace=Constants.XmlNamespace)]
    public class DetailedMessage : INotifyPropertyChanged
    {
        private MessageType _MessageType;
        private string _Code;
        private string _Message;
        private string _Details;

        public DetailedMessage(MessageType type,
                               string code,
                               string message,
                               string details = null)
        {
            _MessageType = type;
            _Code = code;
            _Message = message;
            _Details = details;
        }

        public DetailedMessage(string code,
                               string message,
                               string details = null)
            : this(MessageType.Error, code, message, details)
        { }

        /// <summary>
        /// Not a data member: after deserialization, which runs no constructor, it holds the enum's
        /// default value rather than the original type.
        /// </summary>
        public MessageType MessageType
        {
            get
            {
                return _MessageType;
            }

            // Each setter raises PropertyChanged even when the value is unchanged.
            set
            {
                _MessageType = value;

                OnPropertyChanged("MessageType");
            }
        }

        [DataMember(Order = 0, IsRequired = false)]
        public string Code
        {
            get
            {
                return _Code;
            }

            set
            {
                _Code = value;

                OnPropertyChanged("Code");
            }
        }

        /// <summary>
        /// Marked required, so reading serialized data that has no Message element fails.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public string Message
        {
            get
            {
                return _Message;
            }

            set
            {
                _Message = value;

                OnPropertyChanged("Message");
            }
        }

        [DataMember(Order = 2, IsRequired = false)]
        public string Details
        {
            get
            {
                return _Details;
            }

            set
            {
                _Details = value;

                OnPropertyChanged("Details");
            }
        }

        /// <summary>
        /// Example: Message "Disk full" with Code "E7" gives "Disk full (E7)"; a null or empty Code
        /// gives just the message.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Code))
            {
                return Message;
            }
            else
            {
                return string.Format("{0} ({1})", Message, Code);
            }
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
