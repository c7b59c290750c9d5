/*
 * Exception raised when a MIME multipart message cannot be built or parsed, such as a missing
 * media type, boundary or start part. The SerializationInfo constructor supports serialized round
 * trips.
 */
using System;
using System.Runtime.Serialization;

namespace Garnodex.Communication.MimeMessageEncoder
{
    [Serializable]
    public class MimeMessageEncoderException : Exception
    {
        public MimeMessageEncoderException()
        {
        }

        public MimeMessageEncoderException(string message) : base(message)
        {
        }

        public MimeMessageEncoderException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public MimeMessageEncoderException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
