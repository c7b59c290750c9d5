/*
 * Wraps another WCF message encoder so that messages can travel as MIME multipart/related bodies,
 * either SOAP with attachments or MTOM/XOP. Behaviour for each call comes from the outgoing
 * message properties of OperationContext.Current. MimeEncodingData decides whether an outgoing
 * message is multipart and supplies its parts. MimeMessageEncoderSettings picks the format, temp
 * locations, logging and callbacks. A "MockingData" entry can replace the received body. When
 * writing, the inner encoder's envelope becomes the root part, followed by each attachment and a
 * closing delimiter. When reading, a multipart body is split into parts, the start part goes to
 * the inner encoder, and the remaining parts are attached to the message as MimeDecodingData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;

namespace Garnodex.Communication.MimeMessageEncoder
{
    /// <summary>
    /// Builds a single MIME encoder around the inner factory's encoder at construction and returns
    /// that same instance every time.
    /// </summary>
    class MimeMessageEncoderFactory : MessageEncoderFactory
    {
        MessageEncoder encoder;

        public MimeMessageEncoderFactory(MessageEncoderFactory messageEncoderFactory)
        {
            if (messageEncoderFactory == null)
            {
                throw new ArgumentNullException("messageEncoderFactory", "A valid message encoder factory must be passed to the MimeEncoder");
            }

            encoder = new MimeMessageEncoder(messageEncoderFactory.Encoder);
        }

        public override MessageEncoder Encoder
        {
            get { return encoder; }
        }

        public override MessageVersion MessageVersion
        {
            get { return encoder.MessageVersion; }
        }

        /// <summary>
        /// Keeps no per-message state in fields. Each call reads its options from the current
        /// operation context.
        /// </summary>
        class MimeMessageEncoder : MessageEncoder
        {
            private const string _mimeMediaType = "multipart/related";
            private string _mimeContentType;
            private MessageEncoder innerEncoder;

            /// <summary>
            /// With no outgoing parts this is the inner encoder's content type. Otherwise it is a
            /// multipart/related header built from the current Boundary and StartId, unless a
            /// non-empty value was assigned through the setter.
            /// </summary>
            public string MimeContentType
            {
                get
                {
                    MimeEncodingData m = GetOutgoingMimeEncodingData();
                    if (m == null || (m != null && m.Attachments.Count == 0))
                    {
                        return innerEncoder.ContentType;
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(_mimeContentType))
                        {
                            string ct;
                            MimeMessageEncoderSettings s = GetSettings();
                            if (s != null && s.MessageType == MimeMessageType.Mtom)
                            {
                                // MTOM form: with boundary B and start S it gives start="<S>",
                                // type application/xop+xml, and start-info set to the inner media
                                // type. That start form matches the MTOM Content-Id written by
                                // WriteAttachment.
                                ct = "multipart/related; type=\"application/xop+xml\"; start=\"<" + m.StartId + ">\"; " +
                                     "boundary=\"" + m.Boundary + "\"; start-info=\"" + Helpers.GetMimeType(innerEncoder.ContentType) + "\"";
                            }
                            else
                            {
                                // SOAP-with-attachments form: with boundary B and start S it gives
                                // start="<cid:S>" and type set to the inner content type. That
                                // start form matches the "<cid:...>" Content-Id written by
                                // WriteAttachment.
                                ct = "multipart/related; boundary=\"" + m.Boundary + "\"; type=\"" + innerEncoder.ContentType + "\"; start=\"<cid:" + m.StartId + ">\"";
                            }
                            // The built string is not stored, so each read reflects the ids that
                            // are current at that moment.
                            return ct;
                        }
                        else
                        {
                            return _mimeContentType;
                        }
                    }
                }

                set
                {
                    _mimeContentType = value;
                }
            }

            protected MimeEncodingData GetOutgoingMimeEncodingData()
            {
                // Returns null outside an operation, when the property is absent, or when it holds
                // another type.
                if (OperationContext.Current != null && 
                    OperationContext.Current.OutgoingMessageProperties != null && 
                    OperationContext.Current.OutgoingMessageProperties.ContainsKey(MimeEncodingData.MessagePropertyName))
                {
                    return OperationContext.Current.OutgoingMessageProperties[MimeEncodingData.MessagePropertyName] as MimeEncodingData;
                }
                return null;
            }

            protected MimeMessageEncoderSettings GetSettings()
            {
                if (OperationContext.Current != null &&
                    OperationContext.Current.OutgoingMessageProperties != null &&
                    OperationContext.Current.OutgoingMessageProperties.ContainsKey(MimeMessageEncoderSettings.MessagePropertyName))
                {
                    return OperationContext.Current.OutgoingMessageProperties[MimeMessageEncoderSettings.MessagePropertyName] as MimeMessageEncoderSettings;
                }
                return null;
            }

            /// <summary>
            /// Same lookup as the other getters, keyed by the literal "MockingData".
            /// </summary>
            protected MockingData GetMockingData()
            {
                if (OperationContext.Current != null &&
                    OperationContext.Current.OutgoingMessageProperties != null &&
                    OperationContext.Current.OutgoingMessageProperties.ContainsKey("MockingData"))
                {
                    return OperationContext.Current.OutgoingMessageProperties["MockingData"] as MockingData;
                }
                return null;
            }

            internal MimeMessageEncoder(MessageEncoder messageEncoder)
            {                
                if (messageEncoder == null)
                {
                    throw new ArgumentNullException("messageEncoder", "A valid message encoder must be passed to the Encoder");
                }
                innerEncoder = messageEncoder;
            }

            public override string ContentType
            {
                get { return MimeContentType; }
            }

            /// <summary>
            /// When parts exist, this returns the full multipart header, parameters included, not
            /// just a bare media type.
            /// </summary>
            public override string MediaType
            {
                get 
                {
                    MimeEncodingData m = GetOutgoingMimeEncodingData();
                    if (m == null || (m != null && m.Attachments.Count == 0))
                    {
                        return innerEncoder.MediaType;
                    }
                    else
                    {
                        return MimeContentType;
                    }
                }
            }

            public override MessageVersion MessageVersion
            {
                get { return innerEncoder.MessageVersion; }
            }

            /// <summary>
            /// Any multipart content type is accepted whatever its subtype. Everything else is left
            /// to the inner encoder.
            /// </summary>
            public override bool IsContentTypeSupported(string contentType)
            {
                if (Helpers.IsMultipart(contentType))
                {
                    return true;
                }
                return innerEncoder.IsContentTypeSupported(contentType);
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                // The stream spans the whole array. Trimming its length to the segment end and
                // seeking to the offset makes reads cover exactly the segment. For example, offset
                // 10 and count 50 give length 60 and position 10.
                MemoryStream stream = new MemoryStream(buffer.Array);
                {
                    stream.SetLength(buffer.Offset + buffer.Count);
                    stream.Position = buffer.Offset;
                    return ReadMessage(stream, Int32.MaxValue, contentType);
                }
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                // Writes into memory first because the final length is only known afterwards.
                using (MemoryStream stream = new MemoryStream())
                {
                    WriteMessage(message, stream);
                    // GetBuffer returns the internal array without copying. The stream's Position,
                    // which is at its end after writing, gives the real length.
                    byte[] messageBytes = stream.GetBuffer();
                    int messageLength = (int)stream.Position;
                    int totalLength = messageLength + messageOffset;
                    // Worked example: offset 4 and 100 written bytes take a buffer of at least 104
                    // bytes. The bytes are copied to [4, 104), and the result is the segment (4,
                    // 100).
                    byte[] totalBytes = bufferManager.TakeBuffer(totalLength);
                    Array.Copy(messageBytes, 0, totalBytes, messageOffset, messageLength);
                    return new ArraySegment<byte>(totalBytes, messageOffset, messageLength);
                }
            }

            public override Message ReadMessage(System.IO.Stream stream, int maxSizeOfHeaders, string contentType)
            {
                MockingData mockingData = GetMockingData();
                // The stream is wrapped before anything reads it. The progress task below reads
                // Position from whatever stream this local points to at the time.
                stream = new EmitPositionStream(stream);

                if (mockingData != null)
                {
                    if (!String.IsNullOrEmpty(mockingData.ResponseContentType))
                    {
                        contentType = mockingData.ResponseContentType;
                    }

                    // The real response is drained to Stream.Null before the mocking file replaces
                    // it as the body.
                    if (!String.IsNullOrEmpty(mockingData.ResponseFilePath))
                    {
                        stream.CopyTo(Stream.Null);
                        stream = new FileStream(mockingData.ResponseFilePath, FileMode.Open, FileAccess.Read);
                    }
                }

                // Captured by the progress task. Setting it to true at the end stops the polling
                // loop.
                bool downloadFinished = false;
               
                MimeMessageEncoderSettings settings = GetSettings();
                if (settings == null)
                {
                    settings = new MimeMessageEncoderSettings();
                }
                if (settings.DownloadingCallBack != null)
                {
                    // Polls about every 500 ms and reports the position only when it has changed.
                    // Any exception ends the loop silently.
                    System.Threading.Tasks.Task.Run(async () =>
                    {
                        long lastPos = 0;
                        try
                        {
                            while (!downloadFinished)
                            {
                                if (lastPos != stream?.Position)
                                {
                                    lastPos = stream?.Position ?? 0;
                                    settings.DownloadingCallBack(lastPos);
                                }
                                await Task.Delay(500);
                            }
                        }
                        catch (Exception)
                        {

                        }
                        return;
                    });
                }

                Message msg = null;                
                MimeDecodingData data = new MimeDecodingData();

                // With incoming logging on, the whole body is first copied to a temp file that is
                // deleted when closed. The log then gets a Content-Type line, a blank line and the
                // body. Parsing continues from the rewound temp copy.
                if (!String.IsNullOrEmpty(settings.IncomingMessageLogFilePath))
                {
                    FileStream tempFile = new FileStream(Helpers.GetTempFilePath(settings), FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose);
                    stream.CopyTo(tempFile, 10240);
                    tempFile.Flush();
                    tempFile.Position = 0;
                                        
                    FileStream logFile = new FileStream(settings.IncomingMessageLogFilePath, FileMode.Append, FileAccess.Write);
                    using (StreamWriter sw = new StreamWriter(logFile))
                    {
                        sw.WriteLine("Content-Type: {0}", contentType);
                        sw.WriteLine();
                        sw.Flush();
                        tempFile.CopyTo(logFile, 10240);
                        logFile.Flush();

                        tempFile.Position = 0;
                    }
                    if (!Object.ReferenceEquals(tempFile, stream))
                    {
                        stream = tempFile;
                    }
                }

                // The raw contentType is tested here, and after mocking it may be the mocked
                // response type.
                if (Helpers.IsMultipart(contentType))
                {
                    // Fills data.Boundary with the parsed parts.
                    Helpers.GetAllAttachments(contentType, stream, data, settings);
                    // A FileStream here is the log copy or the mocking file. It is closed once the
                    // parts are extracted, which also deletes the log copy.
                    if (stream is FileStream)
                    {
                        stream.Dispose();
                    }
                    // The root part is the one whose id equals the start parameter. Without a
                    // match, the first part is used.
                    MimeReceivedItem att = data.Boundary.FindAttachmentByCid(data.Boundary.StartId);
                    if (att == null && data.Boundary._Attachments.Count > 0)
                    {
                        att = data.Boundary._Attachments[0];
                    }
                    if (att == null)
                    {
                        throw new MimeMessageEncoderException("No Start Attachment found!");
                    }
                    // A nested multipart container cannot serve as the envelope.
                    if (!att.IsAttachment)
                    {
                        throw new MimeMessageEncoderException("Start item seems to be a boundary, expected an attachment");
                    }
                    MimeAttachmentReceived a = att.AsAttachment;
                    // The root part's content is read from the file recorded for it.
                    Stream attStream = new FileStream(a.AttachmentFilePath, FileMode.Open, FileAccess.Read);
                    string attContentType = a.ContentType;

                    // The root is removed so that the decoding data lists only the remaining
                    // parts.
                    data.Boundary._Attachments.Remove(att);
                    if (settings.MessageType == MimeMessageType.Mtom)
                    {
                        Stream oldStream = attStream;
                        string oldStreamPath = null;
                        if (attStream is FileStream)
                        {
                            oldStreamPath = ((FileStream)attStream).Name;
                        }
                        // For MTOM, DecodeXopXml produces the stream the inner encoder reads and
                        // may change the content type through ref. The file of the original root
                        // part is then deleted.
                        attStream = Helpers.DecodeXopXml(oldStream, ref attContentType, settings, data);
                        if (!String.IsNullOrEmpty(oldStreamPath))
                        {
                            File.Delete(oldStreamPath);
                        }
                    }
                    msg = innerEncoder.ReadMessage(attStream, maxSizeOfHeaders, attContentType);
                }
                else
                {
                    msg = innerEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
                }

                if (msg != null)
                {
                    // The encoder and the decoded parts are stored on the message so later code
                    // can reach the attachments.
                    msg.Properties.Encoder = this;
                    msg.Properties[MimeDecodingData.MessagePropertyName] = data;
                }
                downloadFinished = true;
                // Reached only when no exception was thrown, so OnFinish signals a completed read.
                settings.OnFinish?.Invoke();
                return msg;
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                MimeMessageEncoderSettings settings = GetSettings();
                if (settings == null)
                {
                    settings = new MimeMessageEncoderSettings();
                }
                // With outgoing logging on, everything is written to a temp file first. That file
                // is then appended to the log and copied to the real stream.
                string tempLogFilePath = null;
                Stream tempLogStream = stream;
                if (!String.IsNullOrEmpty(settings.OutgoingMessageLogFilePath))
                {
                    tempLogFilePath = Helpers.GetTempFilePath(settings);                                        
                    tempLogStream = new FileStream(tempLogFilePath, FileMode.CreateNew, FileAccess.ReadWrite);
                }

                MimeEncodingData data = GetOutgoingMimeEncodingData();
                // With no parts, the output is exactly the inner encoder's output, with no MIME
                // framing.
                if (data == null || (data.Attachments.Count == 0))
                {                    
                    innerEncoder.WriteMessage(message, tempLogStream);
                    tempLogStream.Flush();
                }
                else
                {
                    // The root envelope is written to its own temp file so it can be rewound and,
                    // for MTOM, processed before it is framed.
                    string tmpFilePath = Helpers.GetTempFilePath(settings);
                    using (FileStream tempStream = new FileStream(tmpFilePath, FileMode.CreateNew, FileAccess.ReadWrite))
                    {
                        // The root part's Content-Id is StartId, so it matches the start parameter
                        // in ContentType.
                        MimeAttachmentOutgoing root_attachment = new MimeAttachmentOutgoing();
                        root_attachment.ContentId = data.StartId;
                        root_attachment.ContentType = innerEncoder.ContentType;
                        root_attachment.AttachmentStream = tempStream;
                        
                        innerEncoder.WriteMessage(message, root_attachment.AttachmentStream);
                        tempStream.Flush();
                        tempStream.Position = 0;                        

                        if (settings.MessageType == MimeMessageType.Mtom)
                        {
                            Helpers.EncodeXopXml(settings, root_attachment, data);
                        }

                        // SOAP 1.2 carries the action as a content type parameter. A SoapAction of
                        // "urn:a" turns "T" into "T; action=\"urn:a\"".
                        if (Object.ReferenceEquals(message.Version, MessageVersion.Soap12))
                        {
                            if (!string.IsNullOrWhiteSpace(settings?.SoapAction))
                            {
                                root_attachment.ContentType = $"{root_attachment.ContentType}; action=\"{settings.SoapAction}\"";
                            }
                        }
                        
                        // The root must come first and be written while tempStream is still open.
                        // Its file is deleted after the using block closes it.
                        WriteAttachment(data.Boundary, root_attachment, tempLogStream, settings);
                    }
                    File.Delete(tmpFilePath);

                    foreach (MimeAttachmentOutgoing att in data.Attachments)
                    {
                        WriteAttachment(data.Boundary, att, tempLogStream, settings);
                    }

                    // Closing delimiter: boundary B gives "--B--\r\n" after the last part.
                    string end_boundary = String.Format("--{0}--\r\n", data.Boundary);
                    byte[] end_boundary_buf = Encoding.ASCII.GetBytes(end_boundary);
                    tempLogStream.Write(end_boundary_buf, 0, end_boundary_buf.Length);
                    tempLogStream.Flush();
                }

                if (!String.IsNullOrEmpty(tempLogFilePath))
                {
                    // The log gets a Content-Type line built from the ContentType property, a
                    // blank line, then the full body. The same temp content is then copied to the
                    // real stream, and the temp file is deleted.
                    tempLogStream.Position = 0;

                    FileStream logFile = new FileStream(settings.OutgoingMessageLogFilePath, FileMode.Append, FileAccess.Write);
                    using (StreamWriter sw = new StreamWriter(logFile))
                    {
                        sw.WriteLine("Content-Type: {0}", ContentType);
                        sw.WriteLine();
                        sw.Flush();
                        tempLogStream.CopyTo(logFile, 10240);
                        logFile.Flush();

                        tempLogStream.Position = 0;
                    }

                    tempLogStream.CopyTo(stream, 10240);
                    stream.Flush();

                    tempLogStream.Dispose();
                    File.Delete(tempLogFilePath);
                }                
            }

            /// <summary>
            /// Writes one part. The header block is the "--boundary" line, Content-Type,
            /// Content-Transfer-Encoding, Content-Id and an optional Content-Disposition, then a
            /// blank line. The body follows, then CRLF before the next delimiter.
            /// </summary>
            private static void WriteAttachment(string boundary, MimeAttachmentOutgoing att, Stream stream, MimeMessageEncoderSettings settings)
            {
                StringBuilder att_header = new StringBuilder();
                att_header.AppendFormat("--{0}\r\n", boundary);
                att_header.AppendFormat("{0}: {1}\r\n", "Content-Type", att.ContentType);
                att_header.AppendFormat("{0}: {1}\r\n", "Content-Transfer-Encoding", Helpers.ContentEncodingToString(att.ContentEncoding));
                if (settings.MessageType == MimeMessageType.Mtom)
                {
                    // MTOM writes the id as <id>, and the other format writes <cid:id>. Each form
                    // matches its own start parameter in ContentType.
                    att_header.AppendFormat("{0}: <{1}>\r\n", "Content-Id", att.ContentId);
                }
                else
                {
                    att_header.AppendFormat("{0}: <cid:{1}>\r\n", "Content-Id", att.ContentId);
                }
                if (!String.IsNullOrEmpty(att.FileName))
                {
                    // Only the file name is sent: "C:\in\a.pdf" becomes filename="a.pdf".
                    string file_name = System.IO.Path.GetFileName(att.FileName);
                    att_header.AppendFormat("{0}: attachment; {1}=\"{2}\"\r\n", "Content-Disposition", "filename", file_name);
                }
                att_header.Append("\r\n");

                string att_header_string = att_header.ToString();
                byte[] att_header_bytes = Encoding.ASCII.GetBytes(att_header_string);
                stream.Write(att_header_bytes, 0, att_header_bytes.Length);

                if (att.AttachmentStream != null)
                {
                    // The body is always sent from its start, whatever its current position.
                    att.AttachmentStream.Position = 0;
                    // For text and XOP parts, a leading UTF-8 byte order mark (EF BB BF) is
                    // skipped. A body shorter than three bytes leaves zeros in the unread bytes of
                    // the buffer, fails the check, and is sent from position 0.
                    if (att.ContentType.StartsWith("text/", StringComparison.InvariantCultureIgnoreCase) ||
                        att.ContentType.StartsWith("application/xop+xml", StringComparison.InvariantCultureIgnoreCase))
                    {
                        att_header_bytes = new byte[3];
                        // check if stream contents starts with BOM bytes
                        att.AttachmentStream.Read(att_header_bytes, 0, 3);
                        if (att_header_bytes[0] == 0xEF && att_header_bytes[1] == 0xBB && att_header_bytes[2] == 0xBF)
                        {
                            att.AttachmentStream.Position = 3;
                        }
                        else
                        {
                            att.AttachmentStream.Position = 0;
                        }
                    }
                    // The part header has already been written to the stream when this throws.
                    if (att.ContentEncoding == ContentEncoding.QuotedPrintable)
                    {
                        throw new MimeMessageEncoderException("Content-Encoding quoted-printable not supported");
                    }
                    else if (att.ContentEncoding == ContentEncoding.Base64)
                    {                        
                        // Encoding happens while the body is read through the CryptoStream. The
                        // attachment's stream is replaced by that wrapper.
                        Stream base64Stream = new System.Security.Cryptography.CryptoStream(att.AttachmentStream, new System.Security.Cryptography.ToBase64Transform(), System.Security.Cryptography.CryptoStreamMode.Read);
                        att.AttachmentStream = base64Stream;
                    }
                    att.AttachmentStream.CopyTo(stream, 10240);
                }
                att_header_bytes = Encoding.ASCII.GetBytes("\r\n");
                stream.Write(att_header_bytes, 0, att_header_bytes.Length);
            }
        }
    }
}
