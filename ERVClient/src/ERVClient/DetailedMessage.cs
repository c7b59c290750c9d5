/*
 * Represents one error, warning or information entry with a code, message and details, as
 * collected in ErvResult's lists. The three-argument constructor marks the entry as an error, and
 * CommonService uses it for every fault it catches. MessageType has no DataMember attribute, so it
 * is not serialized, and a deserialized entry carries the enum's zero value.
 */
using System;
using System.Runtime.Serialization;

namespace ERVClient
{
    [DataContract]
    public class DetailedMessage
    {
        private MessageType _MessageType;
        private String _Code;
        private String _Message;
        private String _Details;

        public DetailedMessage(MessageType type, String code, String message, String details)
        {
            this._MessageType = type;
            this._Code = code;
            this._Message = message;
            this._Details = details;
        }

        public DetailedMessage(String code, String message, String details)
            : this(MessageType.Error, code, message, details)
        {

        }

        public MessageType MessageType
        {
            get
            {
                return this._MessageType;
            }

            set
            {
                this._MessageType = value;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public String Code
        {
            get
            {
                return this._Code;
            }

            set
            {
                this._Code = value;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public String Message
        {
            get
            {
                return this._Message;
            }

            set
            {
                this._Message = value;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public String Details
        {
            get
            {
                return this._Details;
            }

            set
            {
                this._Details = value;
            }
        }

        /// <summary>
        /// Example: code E1 and message "denied" give "denied (E1)". With a null or empty code,
        /// only the message is returned, which may itself be null.
        /// </summary>
        public override string ToString()
        {
            if (String.IsNullOrEmpty(this.Code))
                return this.Message;
            else
                return String.Format("{0} ({1})", this.Message, this.Code);
        }
    }
}
