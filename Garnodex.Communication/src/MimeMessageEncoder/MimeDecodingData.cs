/*
 * Carries the decoded multipart structure of a received message. The decoder stores it in the
 * message properties, and Boundary stays null for non-multipart bodies.
 */
namespace Garnodex.Communication.MimeMessageEncoder
{
    public class MimeDecodingData
    {
        public const string MessagePropertyName = "MimeDecodingData";

        private MimeDecodedBoundary _Boundary;

        public MimeDecodingData()
        {
        }

        public MimeDecodedBoundary Boundary
        {
            get { return _Boundary; }
            internal set { _Boundary = value; }
        }
    }
}
