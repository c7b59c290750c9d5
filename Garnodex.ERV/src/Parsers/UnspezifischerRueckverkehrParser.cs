/*
 * Turns incoming message data into an UnspezifischerRueckverkehr document by storing each part as
 * a file and adding an Anhang that points to it. The payload and its optional main document come
 * first and are stored under fixed names, with failures passed on. Each further attachment, and
 * its metadata when present, gets a numbered remark, and failures there are swallowed.
 */
using System;

using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Parsers
{
    public class UnspezifischerRueckverkehrParser : IErvIncomingParser
    {
        /// <summary>
        /// idx is incremented only for Attachment parts, before it is used, so the first attachment
        /// is numbered 1 and a payload leaves the counter unchanged. Parts of any other type add
        /// nothing.
        /// </summary>
        public static void AddAnhang(UnspezifischerRueckverkehr schriftsatz, AttachmentBase attachmentBase,
            ref int idx)
        {
            if (attachmentBase is AttachmentPayload)
            {
                var attachmentPayload = attachmentBase as AttachmentPayload;
                // A payload or main document that cannot be stored is passed on to the caller, which
                // reports the error and leaves the message unconfirmed instead of keeping it without
                // the file.
                try
                {
                    // The stored name is "Payload." plus the extension looked up from the MIME
                    // type.
                    var lxFile = LxFileOperator.AddFile(schriftsatz, "Payload",
                        "Payload." + Helpers.MimeTypesAndExtensions.GetExtensionFromMimeType(attachmentPayload.MimeType),
                        attachmentPayload.MimeType, null, attachmentPayload.FilePath);

                    var newErvAnhang = new Anhang();
                    schriftsatz.Anhaenge.Add(newErvAnhang);
                    newErvAnhang.LxFileId = lxFile.Id;
                    // Payload and main document are both marked Standard, unlike the numbered
                    // attachments.
                    newErvAnhang.Standard = true;
                }
                catch (Exception)
                {
                    throw;
                }

                if (attachmentPayload.HasDocument)
                {
                    try
                    {
                        var lxFile = LxFileOperator.AddFile(schriftsatz, "Hauptdokument",
                            "Hauptdokument." + Helpers.MimeTypesAndExtensions.GetExtensionFromMimeType(attachmentPayload.Document.MimeType), attachmentPayload.Document.MimeType, null, attachmentPayload.Document.FilePath);

                        var newErvAnhang = new Anhang();
                        schriftsatz.Anhaenge.Add(newErvAnhang);
                        newErvAnhang.LxFileId = lxFile.Id;
                        newErvAnhang.Standard = true;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            else if (attachmentBase is Attachment)
            {
                idx++;

                var attachment = attachmentBase as Attachment;
                try
                {
                    // The Anhang is added before its file is stored. If storing fails, the
                    // exception is swallowed and the Anhang stays in Anhaenge with its remark but
                    // no LxFileId.
                    var newErvAnhang = new Anhang();
                    schriftsatz.Anhaenge.Add(newErvAnhang);
                    // Attachment => Anhang
                    if (attachment.Filename == null) newErvAnhang.Bemerkung = $"Anhang {idx}";
                    else newErvAnhang.Bemerkung = $"Anhang {idx}: {attachment.Filename}";


                    var lxFile = LxFileOperator.AddFile(schriftsatz, newErvAnhang.Bemerkung,
                        attachment.Filename, attachment.MimeType, null, attachment.FilePath);
                    newErvAnhang.LxFileId = lxFile.Id;
                }
                catch (Exception)
                {
                }

                if (attachment.HasMetaData)
                {
                    try
                    {
                        var newErvAnhang = new Anhang();
                        schriftsatz.Anhaenge.Add(newErvAnhang);
                        // MetaData => Anhang
                        newErvAnhang.Bemerkung = $"Anhang {idx} Metadaten";

                        // Metadata are stored with a null file name and share the attachment's
                        // number, for example "Anhang 2 Metadaten".
                        var lxFile = LxFileOperator.AddFile(schriftsatz, newErvAnhang.Bemerkung, null,
                            attachment.MetaData.MimeType, null, attachment.MetaData.FilePath);
                        newErvAnhang.LxFileId = lxFile.Id;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public Schriftsatz Parse(MessageData data)
        {
            var schriftsatz = new UnspezifischerRueckverkehr();
            // Passed by reference to each call, so numbering continues across all attachments of
            // the message.
            var idx = 0;

            if (data.Payload != null)
            {
                AddAnhang(schriftsatz, data.Payload, ref idx);
            }

            if (data.Attachments != null)
            {
                foreach (var attachmentBase in data.Attachments)
                {
                    AddAnhang(schriftsatz, attachmentBase, ref idx);
                }
            }

            return schriftsatz;
        }

        public IErvParserInfo Info => null;
    }
}
