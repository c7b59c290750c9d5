/*
 * Turns an Outlook .msg or MIME .eml file into an A4 PDF. A parser reads the mail's fields into a
 * MailContainer. It writes inline images to temp files and points the HTML at them, and it picks
 * the HTML body or builds HTML from the plain text. It also gathers a flat list of attachment
 * names, including those inside nested mails. A German-labelled header table is then put at the
 * top of the HTML body. Finally the HTML is rendered to PDF with HtmlRenderer for PDFsharp. The
 * steps share only the container, and each step reads what the previous one wrote.
 */
using HtmlAgilityPack;
using Garnodex.PDFConverter.v10.Helper;
using Garnodex.PDFConverter.v10.Html;
using MimeKit;
using MsgReader.Outlook;
using Message = MsgReader.Outlook.Storage.Message;
using PdfSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using TheArtOfDev.HtmlRenderer.PdfSharp;

namespace Garnodex.PDFConverter.v10.Mail
{
    public static class MailConverter
    {
        /// <summary>
        /// The order matters: the header needs the parsed fields and body, and the PDF is rendered
        /// from the body after the header has been added.
        /// </summary>
        public static void ConvertMailToPdf(string sourceFile, string targetFile)
        {
            var container = GetContainer(sourceFile);
            InjectMailHeaderIntoHtmlBody(container);
            SaveContainerAsPdf(container, targetFile);
        }

        /// <summary>
        /// Chooses the parser by file extension; any extension other than .msg or .eml throws
        /// NotSupportedException.
        /// </summary>
        internal static MailContainer GetContainer(string  file)
        {
            if(File.Exists(file) == false)
                throw new FileNotFoundException(nameof(file));

            // The path is lowercased first, so "Mail.MSG" still matches the ".msg" case.
            var ext = Path.GetExtension(file.ToLower());

            var container = new MailContainer(file);

            switch (ext)
            {
                case ".msg":
                    ParseMSG(container, file);
                    break;

                case ".eml":
                    ParseEML(container, file);
                    break;

                default:
                    throw new NotSupportedException($"Extension '{ext}' not supported");
            }

            return container;
        }

        /// <summary>
        /// Reads subject, sender, recipients, body and attachments from an Outlook item while the
        /// Message is open; everything needed is copied out before it is disposed.
        /// </summary>
        internal static void ParseMSG(MailContainer container, string fileName)
        {
            using (var msg = new Message(fileName, FileAccess.Read))
            {
                var htmlBody = msg.BodyHtml;
                var plainBody = msg.BodyText;
                container.Subject = msg.Subject;
                // Only set when the message has a send time, converted to the local time zone.
                container.SentOn = msg.SentOn?.LocalDateTime;
                if (msg.Sender != null)
                {
                    container.From = FormatAddress(msg.Sender.DisplayName, msg.Sender.Email);
                }

                // To and CC recipients are split by recipient type; recipients of any other type
                // are ignored.
                if (msg.Recipients?.Count > 0)
                {
                    var ccRecipients = msg.Recipients.Where(a => a.Type is MsgReader.Outlook.RecipientType.Cc).ToList();
                    var recipient = msg.Recipients.Where(a => a.Type is MsgReader.Outlook.RecipientType.To).ToList();
                    if(recipient.Count > 0)
                    {
                        container.To = string.Join(" ,", recipient.Select(a => FormatAddress(a.DisplayName, a.Email)));
                    }
                    if (ccRecipients.Count > 0)
                    {
                        container.CC = string.Join(" ,", ccRecipients.Select(a => FormatAddress(a.DisplayName, a.Email)));
                    }

                }

                // Inline images are attachments whose content ID is referenced as "cid:<id>" in
                // the HTML body; only those are written to disk here.
                foreach (var att in msg.Attachments.OfType<MsgReader.Outlook.Storage.Attachment>())
                {
                    if (string.IsNullOrWhiteSpace(att.ContentId) == false)
                    {
                        var cid = $"cid:{att.ContentId}";
                        if (htmlBody?.Contains(cid) == true)
                        {
                            // The original extension is kept, or ".tmp" is used when there is no
                            // file name, and a GUID keeps the temp names unique.
                            var ext = string.IsNullOrWhiteSpace(att.FileName) ? ".tmp" : Path.GetExtension(att.FileName);
                            var tmpFile = TempFileHelper.GetTempFile($"{Guid.NewGuid():N}{ext}");
                            using (var fs = new FileStream(tmpFile, FileMode.Create, FileAccess.ReadWrite))
                            {
                                using (var bw = new BinaryWriter(fs))
                                {
                                    bw.Write(att.Data);
                                }
                            }

                            // For example, src="cid:img1" becomes src="<temp path>", so the
                            // renderer can load the image from the file system.
                            htmlBody = htmlBody.Replace(cid, tmpFile);
                        }
                    }
                }

                // HTML is preferred over plain text; a mail with neither body is rejected.
                if (string.IsNullOrWhiteSpace(htmlBody) == false)
                {
                    container.HtmlBody = FixupHtmlBody(htmlBody);
                }
                else if (string.IsNullOrWhiteSpace(plainBody) == false)
                {
                    container.HtmlBody = PlainBodyToHtml(plainBody);
                }
                else
                {
                    throw new NotSupportedException("No supported Body found in Message");
                }

                // Every attachment is listed by name, including the inline images that were
                // written above.
                var attachments = new List<MailAttachment>();
                AddtAttachmentsFromMsg(msg, ref attachments);
                container.Attachments = attachments;
            }
        }

        /// <summary>
        /// Appends attachment names to the shared list in depth-first order, so the attachments of
        /// an embedded mail follow its own entry.
        /// </summary>
        private static void AddtAttachmentsFromMsg(Message message, ref List<MailAttachment> mailAttachments)
        {
            foreach (var att in message.Attachments)
            {
                if (att is MsgReader.Outlook.Storage.Attachment a)
                {
                    mailAttachments.Add(new MailAttachment(a.FileName));
                    // The extension test is case-sensitive, so only a lowercase ".eml" attachment
                    // is opened and searched for nested attachments.
                    if (Path.GetExtension(a.FileName) == ".eml")
                    {
                        using (var stream = new MemoryStream(a.Data))
                        {
                            AddAttachmentsFromEml(MimeMessage.Load(stream), ref mailAttachments);
                        }
                    }
                }
                else if (att is Message msgAtt)
                {
                    using (var stream = new MemoryStream())
                    {
                        msgAtt.Save(stream);
                        // An embedded Outlook item is named after its subject plus ".msg", then
                        // searched recursively.
                        mailAttachments.Add(new MailAttachment(msgAtt.Subject + ".msg"));
                        AddtAttachmentsFromMsg(msgAtt, ref mailAttachments);
                    }
                }
                else
                {
                    // Any attachment that is neither a file nor an embedded message stops the
                    // whole conversion.
                    throw new Exception("not supported");
                }
            }
        }

        /// <summary>
        /// The MIME counterpart of AddtAttachmentsFromMsg, appending names to the same list and
        /// recursing into attached mails of either format.
        /// </summary>
        private static void AddAttachmentsFromEml(MimeMessage message, ref List<MailAttachment> mailAttachments)
        {
            foreach (var att in message.Attachments)
            {
                // The name falls back from the Content-Disposition filename to the Content-Type
                // name.
                var name = att.ContentDisposition?.FileName;
                if (string.IsNullOrWhiteSpace(name))
                {
                    name = att.ContentType?.Name;
                }

                MessagePart msgPart = null;
                // An attached message without a name is called "<subject>.eml", and its own
                // attachments are searched below.
                if (string.IsNullOrWhiteSpace(name) && att is MessagePart msgPart1)
                {
                    msgPart = msgPart1;
                    name = $"{msgPart.Message.Subject}.eml";
                }

                var attachment = new MailAttachment(name);
                mailAttachments.Add(attachment);

                // With no name, the extension is null and no switch case matches, so the part is
                // only listed.
                var ext = Path.GetExtension(name);
                if(msgPart != null)
                {
                    AddAttachmentsFromEml(msgPart.Message, ref mailAttachments);
                }
                else if (att is MimeKit.MimePart mattach)
                {
                    using (var stream = new MemoryStream())
                    {
                        mattach.Content.DecodeTo(stream);
                        stream.Flush();
                        // The stream is rewound because decoding leaves it at the end, and the
                        // parsers read from the current position.
                        stream.Position = 0;

                        // Only attached mails are opened; any other file extension is just listed.
                        switch (ext)
                        {
                            case ".eml":
                                AddAttachmentsFromEml(MimeMessage.Load(stream), ref mailAttachments);
                                break;

                            case ".msg":
                                AddtAttachmentsFromMsg(new Message(stream,FileAccess.Read), ref mailAttachments);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the target file if it exists. The body is passed through
        /// HtmlConverter.FixImagesForPDF before rendering.
        /// </summary>
        internal static void SaveContainerAsPdf(MailContainer container, string targetFile)
        {
            container.HtmlBody = HtmlConverter.FixImagesForPDF(container.HtmlBody);
            using (FileStream fstream = new FileStream(targetFile, FileMode.Create, FileAccess.ReadWrite))
            {
                // The page is A4 with a margin of 20 on each side.
                var pdf = PdfGenerator.GeneratePdf(container.HtmlBody, PageSize.A4, 20);
                pdf.Save(fstream);
                fstream.Flush();
            }
        }

        /// <summary>
        /// Builds an HTML table of the mail's header fields and puts it in front of the existing
        /// body content.
        /// </summary>
        internal static void InjectMailHeaderIntoHtmlBody(MailContainer container)
        {
            var headerBuilder = new StringBuilder();

            headerBuilder.AppendLine("  <div>");
            headerBuilder.AppendLine("    <table style=\" width: 100%;\">");
            headerBuilder.AppendLine("      <tbody>");
            // Rows appear in a fixed order (Von, Gesendet, An, CC, Betreff, Anhänge), and each is
            // added only when its value is present.
            if (string.IsNullOrWhiteSpace(container.From) == false)
            {
                AddTableRow("Von", container.From);
            }

            if (container.SentOn.HasValue)
            {
                AddTableRow("Gesendet", container.SentOn.Value.ToString("dddd dd. MMMM yyyy HH:mm"));
            }

            if (string.IsNullOrWhiteSpace(container.To) == false)
            {
                AddTableRow("An", container.To);
            }

            if (string.IsNullOrWhiteSpace(container.CC) == false)
            {
                AddTableRow("CC", container.CC);
            }

            if (string.IsNullOrWhiteSpace(container.Subject) == false)
            {
                AddTableRow("Betreff", container.Subject);
            }

            if (container.Attachments?.Any() == true)
            {
                AddTableRow("Anhänge", String.Join(", ", container.Attachments.Select(a => a.Name)));
            }

            // The local function appends to headerBuilder, so it can be called above its
            // declaration and writes the rows in call order.
            void AddTableRow(string name, string value)
            {
                headerBuilder.AppendLine("        <tr>");
                headerBuilder.AppendLine("          <td style=\"width: 15%; vertical-align:top\" >");
                headerBuilder.AppendLine($"            <span style=\"font-family: Arial, Helvetica, sans-serif;\"> <b>{name}:</b></span>");
                headerBuilder.AppendLine("          </td>");
                headerBuilder.AppendLine("          <td>");
                // The value is HTML-encoded so that addresses such as "Ann <a@x>" show as text
                // rather than as a tag.
                headerBuilder.AppendLine($"            <span style=\"font-family: Arial, Helvetica, sans-serif; \">{HttpUtility.HtmlEncode(value)}</span>");
                headerBuilder.AppendLine("          </td>");
                headerBuilder.AppendLine("        </tr>");
            }

            headerBuilder.AppendLine("      </tbody>");
            headerBuilder.AppendLine("    </table>");
            headerBuilder.AppendLine("  </div>");

            var doc = new HtmlDocument();
            doc.LoadHtml(container.HtmlBody);

            var headerNode = HtmlNode.CreateNode(headerBuilder.ToString());
            // The header goes first into the body element, or the html element or document when
            // there is no body.
            var targetNode = doc.DocumentNode.SelectSingleNode("//body") ?? doc.DocumentNode.SelectSingleNode("//html") ?? doc.DocumentNode;
            targetNode.PrependChild(headerNode);

            // The whole document, header included, replaces the stored body.
            container.HtmlBody = doc.DocumentNode.OuterHtml;
        }

        /// <summary>
        /// Reads a MIME mail from a file and fills the container the same way ParseMSG does.
        /// </summary>
        internal static void ParseEML(MailContainer container, string fileName)
        {
            // The loose modes let malformed addresses, parameters and encoded words parse without
            // raising an exception.
            var options = new ParserOptions
            {
                AddressParserComplianceMode = RfcComplianceMode.Loose,
                AllowAddressesWithoutDomain = true,
                AllowUnquotedCommasInAddresses = true,
                ParameterComplianceMode = RfcComplianceMode.Loose,
                Rfc2047ComplianceMode = RfcComplianceMode.Loose
            };
            var msg = MimeMessage.Load(options, fileName);

            var plainBody = msg.TextBody;
            var htmlBody = msg.HtmlBody;
            // The address lists are stored as MimeKit formats them, so an empty list gives an
            // empty string, which the header later skips.
            container.From = msg.From.ToString();
            container.To = msg.To.ToString();
            container.CC = msg.Cc.ToString();
            // The Date header is converted to local time; the time zone offset is dropped.
            container.SentOn = msg.Date.ToLocalTime().DateTime;

            container.Subject = msg.Subject;
            // Only body parts that are not attachments and carry a content ID that the HTML
            // references are written to temp files and linked, like in ParseMSG.
            foreach (var att in msg.BodyParts)
            {
                if (att is MimeKit.MimePart part)
                {
                    if(!string.IsNullOrEmpty(att.ContentId) && !att.IsAttachment)
                    {
                        var cid = $"cid:{att.ContentId}";
                        if (htmlBody?.Contains(cid) == true)
                        {
                            var ext = string.IsNullOrWhiteSpace(part.FileName) ? ".tmp" : Path.GetExtension(part.FileName);
                            var tmpFile = TempFileHelper.GetTempFile($"{Guid.NewGuid():N}{ext}");
                            using (var fs = new FileStream(tmpFile, FileMode.Create, FileAccess.ReadWrite))
                            {
                                part.Content.DecodeTo(fs);
                            }

                            htmlBody = htmlBody.Replace(cid, tmpFile);
                        }
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(htmlBody) == false)
            {
                container.HtmlBody = FixupHtmlBody(htmlBody);
            }
            else if (string.IsNullOrWhiteSpace(plainBody) == false)
            {
                container.HtmlBody = PlainBodyToHtml(plainBody);
            }
            else
            {
                throw new NotSupportedException("No supported Body found in Message");
            }

            // The attachment list is built from the top-level message, including the attachments
            // of any nested mails.
            var attachments = new List<MailAttachment>();
            AddAttachmentsFromEml(msg, ref attachments);
            container.Attachments = attachments;
        }

        /// <summary>
        /// Wraps plain text in a minimal HTML page with one break per line.
        /// </summary>
        internal static string PlainBodyToHtml(string plainBody)
        {
            var builder = new StringBuilder();
            builder.AppendLine("<html>");
            builder.AppendLine("<body>");
            // Carriage returns are removed before splitting, so "a\r\nb" gives "a</br>b</br>".
            foreach( var line in plainBody.Replace("\r", String.Empty).Split('\n'))
            {
                // Each line, including the last, gets a break; the text is HTML-encoded.
                builder.AppendFormat("{0}</br>", HttpUtility.HtmlEncode(line));
            }
            builder.AppendLine("</body>");
            builder.AppendLine("</html>");

            return builder.ToString();
        }

        /// <summary>
        /// Makes the HTML declare UTF-8 in a content-type meta tag, adding a head element and, when
        /// needed, an html/body wrapper. Any exception makes it return null, so the caller's
        /// HtmlBody can end up null.
        /// </summary>
        internal static string FixupHtmlBody(string htmlBody)
        {
            try
            {
                //group:meta | http-equiv:content-type
                var doc = new HtmlDocument();
                doc.LoadHtml(htmlBody);
                var autoInject = true;
                // Only the first content-type meta tag is changed, and it stops further injection.
                var allmeta = doc.DocumentNode.SelectNodes(".//meta");
                if (allmeta != null)
                {
                    foreach (var node in allmeta)
                    {
                        if (node.HasAttributes)
                        {
                            if (node.Attributes.Any(a => a.Name?.ToLowerInvariant() == "http-equiv" && a.Value?.ToLowerInvariant() == "content-type"))
                            {
                                node.Attributes["content"].Value = "text/html;charset=UTF-8";
                                autoInject = false;
                                break;
                            }
                        }
                    }
                }

                // No content-type meta was found, so one is added to a head element.
                if (autoInject == true)
                {
                    var headNode = doc.DocumentNode.SelectSingleNode("//Head");
                    if (headNode == null)
                    {
                        headNode = doc.DocumentNode.SelectSingleNode("//head");
                    }

                    // With no head element, the document is first given an html root.
                    if (headNode == null)
                    {
                        var root = doc.DocumentNode.FirstChild;
                        // When the first top-level node is not html, the document is reduced to a
                        // new html element that wraps a body.
                        if (root.Name.ToLowerInvariant() != "html")
                        {
                            var oldRoot = root;
                            root = doc.CreateElement("html");
                            // If the first node is not a body, all top-level nodes are moved into
                            // a new body element.
                            if (oldRoot.Name.ToLowerInvariant() != "body")
                            {
                                var children = doc.DocumentNode.ChildNodes.ToList();
                                doc.DocumentNode.ChildNodes.Clear();
                                oldRoot = doc.CreateElement("body");
                                foreach (var child in children)
                                {
                                    oldRoot.AppendChild(child);
                                }
                            }

                            // A body that was already the first node is wrapped as it is.
                            root.AppendChild(oldRoot);
                            // root element fixup 
                            doc.DocumentNode.ChildNodes.Clear();
                            doc.DocumentNode.AppendChild(root);
                        }

                        // The new head element becomes the first child of the document node.
                        headNode = doc.CreateElement("head");
                        doc.DocumentNode.ChildNodes.Insert(0, headNode);
                    }

                    var meta = doc.CreateElement("meta");
                    meta.SetAttributeValue("http-equiv", "content-type");
                    meta.SetAttributeValue("content", "text/html;charset=UTF-8");
                    // The meta tag goes at the end of the head element, whether that element was
                    // found or newly created.
                    headNode.AppendChild(meta);
                }

                return doc.DocumentNode.OuterHtml;
            }
            catch
            {
                // Returns null on any failure instead of rethrowing the exception.
                return null;
            }
        }

        /// <summary>
        /// Formats a name and email as "Ann &lt;a@x&gt;" when both are present, or as whichever one
        /// is not blank on its own.
        /// </summary>
        internal static string FormatAddress(string name, string email)
        {
            if (string.IsNullOrWhiteSpace(name) == false && string.IsNullOrWhiteSpace(email) == false)
            {
                return name + " <" + email + ">";
            }
            if (string.IsNullOrWhiteSpace(name) == false)
            {
                return name;
            }
            if (string.IsNullOrWhiteSpace(email) == false)
            {
                return email;
            }

            // When both are blank the result is null, so the field stays unset and the header
            // leaves out its row.
            return null;
        }
    }
}
