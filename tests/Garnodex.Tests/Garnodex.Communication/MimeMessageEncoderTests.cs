/*
 * Checks a MIME message encoder for WCF by writing messages with it and reading the bytes back.
 * Each test builds the encoder from MimeMessageEncodingBindingElement over a text encoder and
 * opens an OperationContextScope on a channel that is never used for a call. Before WriteMessage
 * it puts MimeMessageEncoderSettings and MimeEncodingData into the outgoing message properties.
 * The decoder saves the parts it receives as files in a directory made for the test instance and
 * deleted with it. They are found again through the MimeDecodingData boundary in the read
 * message's properties.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Garnodex.Communication.MimeMessageEncoder;
using Xunit;

namespace Garnodex.Tests.Communication
{
    /// <summary>
    /// Only needed to create a channel whose context the OperationContextScope takes; no test calls
    /// Send.
    /// </summary>
    [ServiceContract] public interface IMimeTestContract { [OperationContract] void Send(); }

    public class MimeMessageEncoderTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test writes its temp and attachment
        /// files into a directory of its own.
        /// </summary>
        readonly string _Dir = Path.Combine(Path.GetTempPath(), "mimetest_" + Guid.NewGuid().ToString("N"));
        public MimeMessageEncoderTests() => Directory.CreateDirectory(_Dir);
        public void Dispose() => Directory.Delete(_Dir, true);

        /// <summary>
        /// The same seed gives the same bytes in every run. The 24-byte line is copied over the
        /// data at length / 2, so length must be at least length / 2 + 24. For 3000, the line
        /// covers offsets 1500 to 1523.
        /// </summary>
        static byte[] Bytes(int length, int seed)
        {
            var data = new byte[length];
            new Random(seed).NextBytes(data);
            // a line that looks like a boundary inside the content must not end the part
            Encoding.ASCII.GetBytes("\r\n--not-the-boundary\r\n\r\n").CopyTo(data, length / 2);
            return data;
        }

        // Encodes the message with the encoder of the binding element the services use, then reads
        // the written bytes back with the same encoder, as a reply of the same call.
        Message RoundTrip(MimeMessageType type, MessageVersion version, string body, params MimeAttachmentOutgoing[] attachments)
        {
            var encoder = new MimeMessageEncodingBindingElement(new TextMessageEncodingBindingElement(version, Encoding.UTF8))
                .CreateMessageEncoderFactory().Encoder;
            // The address is never contacted; the binding and endpoint are needed only to create
            // the channel.
            var factory = new ChannelFactory<IMimeTestContract>(new BasicHttpBinding(), "http://localhost/mimetest");
            using (new OperationContextScope((IContextChannel)factory.CreateChannel()))
            {
                // Temp and attachment files both go to the test's directory, so Dispose removes
                // all of them.
                var settings = new MimeMessageEncoderSettings { MessageType = type, TempDirectory = _Dir, AttachmentsDirectory = _Dir, SoapAction = "Send" };
                var data = new MimeEncodingData();
                data.Attachments.AddRange(attachments);
                // The encoder gets its settings and the attachments to send through these
                // properties of the current operation context, so both are set inside the scope
                // and before WriteMessage.
                OperationContext.Current.OutgoingMessageProperties[MimeMessageEncoderSettings.MessagePropertyName] = settings;
                OperationContext.Current.OutgoingMessageProperties[MimeEncodingData.MessagePropertyName] = data;

                var message = Message.CreateMessage(version, "urn:test/Send", XmlReader.Create(new StringReader(body)));
                var wire = new MemoryStream();
                encoder.WriteMessage(message, wire);
                // Read after the message is written and handed unchanged to ReadMessage, so the
                // reader parses with the content type the writer produced.
                string contentType = encoder.ContentType;
                Assert.StartsWith("multipart/related;", contentType);
                wire.Position = 0;
                var read = encoder.ReadMessage(wire, int.MaxValue, contentType);
                read = read.CreateBufferedCopy(int.MaxValue).CreateMessage(); // body read while the files exist
                return read;
            }
        }

        // the MTOM decoder saves the envelope indented: white space between elements is no content
        static XElement Body(Message read) => XElement.Parse(XElement.Load(read.GetReaderAtBodyContents()).ToString());

        static byte[] Received(Message read, string cid)
        {
            // The decoded part tree is kept in the read message's properties under
            // MimeDecodingData.MessagePropertyName.
            var boundary = ((MimeDecodingData)read.Properties[MimeDecodingData.MessagePropertyName]).Boundary;
            var item = boundary.FindAttachmentByCid(cid);
            Assert.NotNull(item);
            // The decoder saved each part to a file, and its bytes are compared with what was
            // sent.
            return File.ReadAllBytes(item.AsAttachment.AttachmentFilePath);
        }

        [Fact]
        public void MultipartRelatedCarriesEnvelopeAndAttachmentsByCid()
        {
            // 50000 and 3000 bytes, each with the false boundary line in its middle.
            byte[] pdf = Bytes(50000, 1), cert = Bytes(3000, 2);
            var a1 = new MimeAttachmentOutgoing { MediaType = "application/pdf", AttachmentStream = new MemoryStream(pdf), FileName = "a.pdf" };
            // This attachment has no media type or file name and uses base64 transfer encoding, so
            // both ways of carrying binary content are read back.
            var a2 = new MimeAttachmentOutgoing { ContentEncoding = ContentEncoding.Base64, AttachmentStream = new MemoryStream(cert) };
            // The envelope refers to each attachment by "cid:" followed by its ContentId.
            string body = $"<Req xmlns=\"urn:test\"><AnhangId>cid:{a1.ContentId}</AnhangId><AnhangId>cid:{a2.ContentId}</AnhangId></Req>";

            var read = RoundTrip(MimeMessageType.MultipartRelated, MessageVersion.Soap11, body, a1, a2);

            Assert.True(XNode.DeepEquals(XElement.Parse(body), Body(read)));
            Assert.Equal("urn:test/Send", read.Headers.Action);
            // Looked up with the "cid:" prefix, while the file-name check below uses the bare
            // ContentId: both forms find the same part.
            Assert.Equal(pdf, Received(read, "cid:" + a1.ContentId));
            Assert.Equal(cert, Received(read, "cid:" + a2.ContentId));
            var boundary = ((MimeDecodingData)read.Properties[MimeDecodingData.MessagePropertyName]).Boundary;
            Assert.Equal(2, boundary.Attachments.Count());
            Assert.Equal("a.pdf", boundary.FindAttachmentByCid(a1.ContentId).AsAttachment.FileName);
        }

        [Fact]
        public void Soap12MtomSendsContentIdElementsAsXopIncludesAndReadsThemBack()
        {
            byte[] doc = Bytes(30000, 3);
            var a1 = new MimeAttachmentOutgoing { MediaType = "application/pdf", AttachmentStream = new MemoryStream(doc) };
            // The element holds the attachment's ContentId as base64 of its UTF-8 bytes. The test
            // expects the encoder to send it as an XOP include and the reader to put the same text
            // back, so the bodies compare equal.
            string content = Convert.ToBase64String(Encoding.UTF8.GetBytes(a1.ContentId));
            string body = $"<Req xmlns=\"urn:test\"><Content>{content}</Content></Req>";

            var read = RoundTrip(MimeMessageType.Soap12, MessageVersion.Soap12, body, a1);

            Assert.True(XNode.DeepEquals(XElement.Parse(body), Body(read)));
            // Here the part is looked up by the bare ContentId.
            Assert.Equal(doc, Received(read, a1.ContentId));
        }

        [Fact]
        public void MtomRootPartHoldsXopIncludeAndSoap12Action()
        {
            var a1 = new MimeAttachmentOutgoing { AttachmentStream = new MemoryStream(new byte[] { 1, 2, 3 }) };
            string body = $"<Req xmlns=\"urn:test\"><Content>{Convert.ToBase64String(Encoding.UTF8.GetBytes(a1.ContentId))}</Content></Req>";
            var encoder = new MimeMessageEncodingBindingElement(new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8))
                .CreateMessageEncoderFactory().Encoder;
            var factory = new ChannelFactory<IMimeTestContract>(new BasicHttpBinding(), "http://localhost/mimetest");
            using (new OperationContextScope((IContextChannel)factory.CreateChannel()))
            {
                var data = new MimeEncodingData();
                data.Attachments.Add(a1);
                OperationContext.Current.OutgoingMessageProperties[MimeMessageEncoderSettings.MessagePropertyName] =
                    new MimeMessageEncoderSettings { MessageType = MimeMessageType.BimMail, TempDirectory = _Dir, AttachmentsDirectory = _Dir, SoapAction = "NachrichtEinbringen" };
                OperationContext.Current.OutgoingMessageProperties[MimeEncodingData.MessagePropertyName] = data;
                var wire = new MemoryStream();
                encoder.WriteMessage(Message.CreateMessage(MessageVersion.Soap12, "urn:test/Send", XmlReader.Create(new StringReader(body))), wire);
                string text = Encoding.ASCII.GetString(wire.ToArray());

                // The start parameter names the root part by the StartId of the encoding data.
                Assert.Contains($"start=\"<{data.StartId}>\"", encoder.ContentType);
                Assert.Contains("start-info=\"application/soap+xml\"", encoder.ContentType);
                Assert.Contains("Content-Type: application/xop+xml; type=\"application/soap+xml\"; charset=\"utf-8\"; action=\"NachrichtEinbringen\"", text);
                Assert.Contains($"Content-Id: <{a1.ContentId}>", text);
                Assert.Contains($"href=\"cid:{a1.ContentId}\"", text);
                // The stream ends with the closing delimiter: two hyphens, the boundary, two more
                // hyphens and a line break.
                Assert.EndsWith($"--{data.Boundary}--\r\n", text);
            }
        }

        /// <summary>
        /// A reply as a server writes it: a root part ending in a line break, a binary part, a base64 part, a nested
        /// multipart and a last part. Each part keeps its content and is reported once, in order, when it is complete.
        /// </summary>
        [Fact]
        public void EveryReceivedPartIsReportedOnceWithItsContent()
        {
            // Only the line break right before each delimiter belongs to the delimiter, so the
            // root part "<a/>\r\n\r\n" keeps "<a/>\r\n". The base64 part is split over two lines
            // and decodes to "Hello". Part n1 is a multipart of its own, with boundary CC.
            string body = "--BB\r\nContent-Type: text/xml\r\nContent-ID: <p1>\r\n\r\n<a/>\r\n\r\n"
                + "--BB\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: binary\r\nContent-ID: <p2>\r\n\r\nXYZ\r\n"
                + "--BB\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: base64\r\nContent-ID: <p3>\r\n\r\nSGVs\r\nbG8=\r\n"
                + "--BB\r\nContent-Type: multipart/mixed; boundary=\"CC\"\r\nContent-ID: <n1>\r\n\r\n"
                + "--CC\r\nContent-Type: text/plain\r\nContent-ID: <c1>\r\n\r\ninner\r\n--CC--\r\n"
                + "--BB\r\nContent-Type: application/octet-stream\r\nContent-ID: <p5>\r\n\r\nLAST\r\n--BB--\r\n";
            var reported = new System.Collections.Generic.List<string>();
            // Records each reported ContentId in the order the callback is called.
            var settings = new MimeMessageEncoderSettings { TempDirectory = _Dir, AttachmentsDirectory = _Dir, OnReceivedItem = item => reported.Add(item.ContentId) };
            var data = new MimeDecodingData();

            // The parser is called directly, with a Content-Type value whose boundary parameter,
            // BB, matches the body.
            Garnodex.Communication.MimeMessageEncoder.Helpers.GetAllAttachments("multipart/related; boundary=\"BB\"; type=\"text/xml\"; start=\"<p1>\"", new MemoryStream(Encoding.ASCII.GetBytes(body)), data, settings);

            // The nested multipart n1 is not reported itself; its inner part c1 is, between p3 and
            // p5.
            Assert.Equal(new[] { "p1", "p2", "p3", "c1", "p5" }, reported);
            string Content(MimeDecodedBoundary b, string cid) => File.ReadAllText(b.FindAttachmentByCid(cid).AsAttachment.AttachmentFilePath);
            Assert.Equal("<a/>\r\n", Content(data.Boundary, "p1"));
            Assert.Equal("XYZ", Content(data.Boundary, "p2"));
            Assert.Equal("Hello", Content(data.Boundary, "p3"));
            // A part of the nested multipart is found through n1's AsBoundary, not on the outer
            // boundary.
            Assert.Equal("inner", Content(data.Boundary.FindAttachmentByCid("n1").AsBoundary, "c1"));
            Assert.Equal("LAST", Content(data.Boundary, "p5"));
        }

        /// <summary>With incoming logging on, the reply is logged and its buffer file in the temp folder goes once it is read.</summary>
        [Fact]
        public void LoggedReplyLeavesNoTempFile()
        {
            // Temp files get a subfolder of their own, apart from the attachments saved into _Dir,
            // so the emptiness check sees only this reply's buffer file.
            string temp = Directory.CreateDirectory(Path.Combine(_Dir, "temp")).FullName, log = Path.Combine(_Dir, "in.log");
            var encoder = new MimeMessageEncodingBindingElement(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8))
                .CreateMessageEncoderFactory().Encoder;
            var factory = new ChannelFactory<IMimeTestContract>(new BasicHttpBinding(), "http://localhost/mimetest");
            using (new OperationContextScope((IContextChannel)factory.CreateChannel()))
            {
                var settings = new MimeMessageEncoderSettings { MessageType = MimeMessageType.MultipartRelated, TempDirectory = temp, AttachmentsDirectory = _Dir, SoapAction = "Send", IncomingMessageLogFilePath = log };
                var data = new MimeEncodingData();
                data.Attachments.Add(new MimeAttachmentOutgoing { AttachmentStream = new MemoryStream(new byte[] { 1, 2, 3 }) });
                OperationContext.Current.OutgoingMessageProperties[MimeMessageEncoderSettings.MessagePropertyName] = settings;
                OperationContext.Current.OutgoingMessageProperties[MimeEncodingData.MessagePropertyName] = data;
                string body = "<Req xmlns=\"urn:test\"/>";
                var wire = new MemoryStream();
                encoder.WriteMessage(Message.CreateMessage(MessageVersion.Soap11, "urn:test/Send", XmlReader.Create(new StringReader(body))), wire);
                wire.Position = 0;

                // The reply is read and its body buffered in full before the temp folder is
                // checked.
                Assert.True(XNode.DeepEquals(XElement.Parse(body), Body(encoder.ReadMessage(wire, int.MaxValue, encoder.ContentType).CreateBufferedCopy(int.MaxValue).CreateMessage())));
                Assert.Empty(Directory.GetFiles(temp));
                // The log file begins with the reply's Content-Type header line.
                Assert.StartsWith("Content-Type: multipart/related;", File.ReadAllText(log));
            }
        }
    }
}
