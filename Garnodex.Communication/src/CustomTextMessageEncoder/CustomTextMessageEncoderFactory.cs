/*
 * Holds the media type, charset and SOAP version for one binding, and builds one
 * CustomTextMessageEncoder up front that reads those settings back through the internal MediaType
 * and CharSet properties.
 */
namespace Garnodex.Communication.CustomTextMessageEncoder {
    using System;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Implements a custom encoder factory
    /// </summary>
    public class CustomTextMessageEncoderFactory : MessageEncoderFactory {
        MessageEncoder encoder;
        MessageVersion version;
        string mediaType;
        string charSet;
        
        internal CustomTextMessageEncoderFactory(string mediaType, string charSet, MessageVersion version) {
            this.version = version;
            this.mediaType = mediaType;
            this.charSet = charSet;
            // Must stay after the three assignments, because the encoder's constructor reads
            // CharSet and MediaType from this factory to set its writer encoding and content type.
            this.encoder = new CustomTextMessageEncoder(this);
        }

        /// <summary>
        /// The encoder to use.
        /// </summary>
        public override MessageEncoder Encoder {
            get { return this.encoder; }
        }
        /// <summary>
        /// Version
        /// </summary>
        public override MessageVersion MessageVersion {
            get { return this.version; }
        }

        internal string MediaType {
            get { return this.mediaType; }
        }

        internal string CharSet {
            get { return this.charSet; }
        }
    }
}
