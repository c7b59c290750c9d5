/*
 * Combines PDFs and manages their embedded file attachments using PdfSharp. The merge methods copy
 * the pages of each source, in order, into a new document. Attachments are found by scanning every
 * object for file specification dictionaries, resolving each one to its stream object, and writing
 * its bytes to disk. SaveAttachments and AttachAttachments build on that. AttachAttachments first
 * extracts existing attachments to the temp folder, then embeds them again along with the new ones
 * in the saved target.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garnodex.PDFConverter.v10
{
    internal static class Merger
    {
        /// <summary>
        /// Pages are appended in the order of sourceFiles and, within each file, in page order;
        /// sources are opened in Import mode so their pages can be added to another document.
        /// </summary>
        internal static void MergePDF(string[] sourceFiles, string targetFile)
        {
            using (var outputDocument = new PdfDocument())
            {
                foreach (var f in sourceFiles)
                {
                    using (var source = PdfReader.Open(f, PdfDocumentOpenMode.Import))
                    {
                        for (int i = 0; i < source.PageCount; i++)
                            outputDocument.AddPage(source.Pages[i]);
                    }
                }
                outputDocument.Save(targetFile);
            }
        }

        internal static void MergePDF(Stream[] sources, Stream target)
        {
            using (var outputDocument = new PdfDocument())
            {
                foreach (var source in sources)
                {
                    using (var sourceDocument = PdfReader.Open(source, PdfDocumentOpenMode.Import))
                        for (int i = 0; i < sourceDocument.PageCount; i++)
                            outputDocument.AddPage(sourceDocument.Pages[i]);
                }
                outputDocument.Save(target);
                // Rewinds the target so the caller can read the merged PDF from the start; this
                // requires a seekable stream.
                target.Position = 0;
            }
        }

        internal static void AttachAttachments(string source, string target, params string[] attachments)
        {
            var attachList = new List<string>();
            // Existing attachments come first in attachList, then the new ones. Each is embedded
            // under its file name only, so two paths with the same file name are both added under
            // that name.
            using (var pdf = PdfReader.Open(source, PdfDocumentOpenMode.Modify))
            {
                var embeddedFiles = ListEmbeddedFiles(pdf);
                if (embeddedFiles.Count > 0)
                {
                    var tempPath = Path.GetTempPath();
                    if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);
                    // SaveEmbeddedAttachments is lazy; ToList is what makes it actually write the
                    // files.
                    SaveEmbeddedAttachments(pdf, tempPath, null).ToList();
                    foreach (var embeddedFile in embeddedFiles)
                    {
                        var embeddedPath = Path.Combine(tempPath, embeddedFile.FileName);
                        // Only paths that stay inside the temp folder are queued, matching the
                        // files SaveEmbeddedAttachments writes.
                        if (IOHelper.IsInsideDirectory(tempPath, embeddedPath))
                            attachList.Add(embeddedPath);
                    }
                }
                for (int i = 0; i < pdf.PageCount; i++)
                {
                    var page = pdf.Pages[i];
                }
                foreach (var attachFile in attachments)
                    attachList.Add(attachFile);

                foreach (var attachFile in attachList)
                    pdf.AddEmbeddedFile(Path.GetFileName(attachFile), attachFile);
                pdf.Save(target);
            }
        }

        /// <summary>
        /// One attachment: its name from the /F entry and the reference to its embedded stream
        /// object.
        /// </summary>
        internal class EmbeddedFile
        {
            internal string FileName;
            internal PdfReference Reference;

            public override string ToString()
            {
                return $"{FileName}: {Reference}";
            }
        }

        /// <summary>
        /// A dictionary counts as an attachment only if it has all four keys in keyMatch, a string
        /// /F, and an /EF dictionary whose /F is a reference; anything else is skipped. The name
        /// comes from /F, not /UF.
        /// </summary>
        internal static List<EmbeddedFile> ListEmbeddedFiles(PdfDocument pdf)
        {
            string[] keyMatch = new[] { "/UF", "/Type", "/F", "/EF" };
            var embeddedFiles = new List<EmbeddedFile>();

            PdfString f = null;
            PdfReference r = null;

            foreach (var dict in FindByKeys(pdf, keyMatch))
            {
                f = FindByKey(dict, "/F") as PdfString;
                var ef = FindByKey(dict, "/EF") as PdfDictionary;
                if (f == null || ef == null) continue;
                r = (FindByKey(ef, "/F") as PdfReference);
                if (r == null) continue;
                embeddedFiles.Add(new EmbeddedFile { FileName = f.Value, Reference = r });
            }

            return embeddedFiles;
        }

        internal static List<string> ListAttachments(string source)
        {
            using (var pdf = PdfReader.Open(source, PdfDocumentOpenMode.Import))
            {
                return ListEmbeddedFiles(pdf)?.Select(a => a.FileName).ToList();
            }
        }

        /// <summary>
        /// True when every item of left also occurs in right, which may have more. For left
        /// {"/F","/EF"} and right {"/Type","/F","/EF"}, Except is empty, so the result is true; an
        /// empty left is always true.
        /// </summary>
        private static bool KeysMatch(IEnumerable<string> left, IEnumerable<string> right)
        {
            return !left.Except(right).Any();
        }

        private static IEnumerable<PdfDictionary> FindByKeys(PdfDocument document, string[] keys)
        {
            foreach (var o in document.Internals.GetAllObjects())
            {
                var pdfDictionary = o as PdfDictionary;
                if (pdfDictionary != null && KeysMatch(keys, pdfDictionary.Elements.Keys))
                {
                    yield return pdfDictionary;
                }
            }
        }

        /// <summary>
        /// Looks the key up by position, so it relies on Keys and Values listing entries in the
        /// same order; returns null when the key is absent.
        /// </summary>
        private static PdfItem FindByKey(PdfDictionary dictionary, string key)
        {
            var index = dictionary.Elements.Keys.IndexOf(key);
            if (index >= 0)
                return dictionary.Elements.Values.ElementAt(index);
            else
                return null;
        }

        /// <summary>
        /// Linear scan of all objects, matching both object number and generation number; null if
        /// none matches.
        /// </summary>
        private static PdfObject FindByReference(PdfDocument pdf, PdfReference reference)
        {
            foreach (PdfObject obj in pdf.Internals.GetAllObjects())
            {
                if (obj.Reference != null && obj.Reference.GenerationNumber == reference.GenerationNumber && obj.Reference.ObjectNumber == reference.ObjectNumber)
                    return obj;
            }
            return null;
        }

        /// <summary>
        /// An iterator: no file is written until the result is enumerated, and each path is yielded
        /// after its file is closed. Null attachmentNames selects every attachment; otherwise only
        /// exact name matches are written.
        /// </summary>
        private static IEnumerable<string> SaveEmbeddedAttachments(PdfDocument pdf, string targetDir, string[] attachmentNames)
        {
            var embeddedFiles = ListEmbeddedFiles(pdf);
            foreach (var embeddedFile in embeddedFiles)
                if (attachmentNames == null || attachmentNames.Any(a => a == embeddedFile.FileName))
                {
                    var pdfDictionary = FindByReference(pdf, embeddedFile.Reference) as PdfDictionary;
                    if (pdfDictionary != null && pdfDictionary.Stream != null)
                    {
                        var file = Path.Combine(targetDir, embeddedFile.FileName);
                        // Names whose combined path leaves targetDir are skipped without writing.
                        if (!IOHelper.IsInsideDirectory(targetDir, file))
                            continue;
                        // FileMode.Create overwrites an existing file, so two attachments with the
                        // same name leave only the last one on disk.
                        using (var fileStream = new FileStream(file, FileMode.Create, FileAccess.ReadWrite))
                        {
                            // With a /Filter entry the decoded bytes are written; without one the
                            // stored bytes are written as they are.
                            if (FindByKey(pdfDictionary, "/Filter") != null)
                                fileStream.WriteByteArray(pdfDictionary.Stream.UnfilteredValue);
                            else
                                fileStream.WriteByteArray(pdfDictionary.Stream.Value);
                            fileStream.Flush();
                        }
                        yield return file;
                    }
                }
        }

        internal static IEnumerable<string> SaveAttachments(string source, string target, params string[] attachmentNames)
        {
            using (var doc = PdfReader.Open(source, PdfDocumentOpenMode.Import))
            {
                if (!Directory.Exists(target)) Directory.CreateDirectory(target);
                // ToList runs the lazy writer while doc is still open; returning the iterator
                // itself would enumerate only after doc is disposed.
                return SaveEmbeddedAttachments(doc, target, attachmentNames).ToList();
            }
        }
    }
}
