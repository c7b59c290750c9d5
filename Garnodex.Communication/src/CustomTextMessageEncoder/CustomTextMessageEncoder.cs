namespace Garnodex.Communication.CustomTextMessageEncoder {
    using System;
    using System.Diagnostics;
    using System.ServiceModel.Channels;
    using System.Xml;
    using System.Text;
    using System.IO;

    /// <summary>
    /// MessageEncoder for text messages with a configurable charset
    /// </summary>
    public class CustomTextMessageEncoder : MessageEncoder {
        CustomTextMessageEncoderFactory factory;
        XmlWriterSettings writerSettings;
        string contentType;

        TraceSource tracer = new TraceSource("CustomTextMessageEncoder", SourceLevels.Off);
        
        public CustomTextMessageEncoder(CustomTextMessageEncoderFactory factory) {
            this.factory = factory;

            writerSettings = new XmlWriterSettings();
            writerSettings.Encoding = System.Text.Encoding.GetEncoding(factory.CharSet);
            this.contentType = string.Format("{0}; charset={1}", this.factory.MediaType, writerSettings.Encoding.HeaderName);
        }

        /// <summary>
        /// Content type of the encoder (e.g. text/xml; charset=UTF-8)
        /// </summary>
        public override string ContentType {
            get { return this.contentType; }
        }

        /// <summary>
        /// MediaType supported (e.g. text/xml)
        /// </summary>
        public override string MediaType {
            get { return this.factory.MediaType; }
        }

        /// <summary>
        /// Message version. Determines if SOAP 1.1 or 1.2
        /// </summary>
        public override MessageVersion MessageVersion {
            get { return this.factory.MessageVersion; }
        }

        /// <summary>
        /// Read an incoming message
        /// </summary>
        /// <param name="buffer">Raw message</param>
        /// <param name="bufferManager">Buffer manager</param>
        /// <param name="contentType">Content type</param>
        /// <returns>Transformed buffer</returns>
        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType) {
            byte[] msgContents = new byte[buffer.Count];
            Array.Copy(buffer.Array, buffer.Offset, msgContents, 0, msgContents.Length);
            bufferManager.ReturnBuffer(buffer.Array);
            MemoryStream stream = new MemoryStream(msgContents);
            return this.ReadMessage(stream, int.MaxValue, contentType);
        }

        /// <summary>
        /// Read a message from a stream
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <param name="maxSizeOfHeaders">Maximum size of headers</param>
        /// <returns>Transformed buffer</returns>
        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType) {
            string charSet = GetCharsetFromContentType(contentType);
            LogStream(stream, 0);
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            return Message.CreateMessage(XmlReader.Create(new StreamReader(stream, Encoding.GetEncoding(charSet)),xmlReaderSettings), maxSizeOfHeaders, this.MessageVersion);
        }

        /// <summary>
        /// Write a message to a buffer
        /// </summary>
        /// <param name="message">Message to write</param>
        /// <param name="maxMessageSize">Maximum message size</param>
        /// <param name="bufferManager">Buffer manager</param>
        /// <param name="messageOffset">Message offset</param>
        /// <returns>Transformed buffer</returns>
        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset) {
            using (MemoryStream stream = new MemoryStream()) {
                XmlWriter writer = XmlWriter.Create(stream, writerSettings);
                message.WriteMessage(writer);
                writer.Close();

                byte[] messageBytes = stream.GetBuffer();
                int messageLength = (int)stream.Position;
                int totalLength = messageLength + messageOffset;
                byte[] totalBytes = bufferManager.TakeBuffer(totalLength);
                Array.Copy(messageBytes, 0, totalBytes, messageOffset, messageLength);

                return new ArraySegment<byte>(totalBytes, messageOffset, messageLength);
            }
        }

        /// <summary>
        /// Write a message to a stream
        /// </summary>
        /// <param name="message">Message to write</param>
        /// <param name="stream">Stream</param>
        public override void WriteMessage(Message message, Stream stream) {
            long start = stream.CanSeek ? stream.Position : 0;
            XmlWriter writer = XmlWriter.Create(stream, writerSettings);
            message.WriteMessage(writer);
            writer.Close();
            LogStream(stream, start);
        }

        string GetCharsetFromContentType(string contentType) {
            string charSet = null;
            if (!string.IsNullOrEmpty(contentType)) {
                int csIndex = contentType.IndexOf("charset=", StringComparison.InvariantCultureIgnoreCase);
                if (csIndex >= 0) {
                    charSet = contentType.Substring(csIndex + 8);
                    int endIndex = charSet.IndexOf(';');
                    if (endIndex >= 0) {
                        charSet = charSet.Substring(0, endIndex);
                    }
                    charSet = charSet.Trim().Trim('"');
                }
            }
            if (string.IsNullOrEmpty(charSet)) {
                charSet = this.factory.CharSet;
            }
            return charSet;
        }

        /// <summary>
        /// Indicates if a particular content type is supported by the encoder
        /// </summary>
        public override bool IsContentTypeSupported(string contentType) {
            return true;
        }

        void LogStream(Stream stream, long start) {
            if (!tracer.Switch.ShouldTrace(TraceEventType.Verbose)) return;
            if (!stream.CanRead || !stream.CanSeek) return;
            long savedPosition = stream.Position;
            if (start > 0) {
                stream.Position = start;
            }
            new StreamReader(stream);
            stream.Position = savedPosition;
		}
    }
}
