/*
 * Turns an excerpt and the excerpts returned for it by ExcerptLogic.GetSubExcerptsForExport into a
 * lazy sequence of exported files, each with a disk path, a download file name, a display name and
 * a MIME type. ExportExcerpt walks the parent excerpt first and then each sub-excerpt, and
 * MatchMimeType decides per attached file how to export it. A file may be converted first, saved
 * as it is, or, for markup and data types, paired with a PDF rendering of the excerpt's report.
 * The two Export overloads share the naming rules, and files are written only as the caller
 * enumerates the sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Logic;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.PdfTools;

namespace Garnodex.Excerpts.JxPlugin
{
    /// <summary>
    /// Immutable result record; the only way to build one is through the private constructor from
    /// within this class.
    /// </summary>
    class ExportedFileInfo
    {
        public string ActualFilePath { get; private set; }
        public string GeneralFileName { get; private set; }
        public string NiceName { get; private set; }
        public string MimeType { get; private set; }

        private ExportedFileInfo(string actualFilePath, string generalFileName, string niceName, string mimeType)
        {
            ActualFilePath = actualFilePath;
            GeneralFileName = generalFileName;
            NiceName = niceName;
            MimeType = mimeType;
        }

        /// <summary>
        /// Builds the default name as "ObjectName_FilenameBase.ext", taking the extension from the
        /// MIME type rather than the original filename. For example, ObjectName "Order 7" and
        /// Filename "data.bin" with an extension "xml" give "Order 7_data.xml". When NameGenerator
        /// allows it, the configured generator (filter token "jxexport") replaces that name, and
        /// the display name becomes the generated name without its extension.
        /// </summary>
        private static ExportedFileInfo Export(Excerpt excerpt, LxFile lxFile, string directory)
        {
            var filename = lxFile.Filename;

            var wantedExtension = MimeTypesAndExtensions.GetExtensionFromMimeType(lxFile.MimeType);
            var generalFileName = $"{excerpt.ObjectName.ReplaceInvalidFileNameChars()}_{Path.GetFileNameWithoutExtension(filename)}.{wantedExtension}";
            var niceName = lxFile.Caption;
            if (NameGenerator.CanGenerateName(excerpt))
            {
                var extensionNameGeneration = LxApp.Instance.Composition.GetExportedValue<INameGeneration>();
                var filterName = extensionNameGeneration.GetTokenFromParameters(excerpt, "jxexport");
                generalFileName = extensionNameGeneration.GenerateName(excerpt, wantedExtension, null, ExcerptDocumentManager.GetAddittionalFields( lxFile), filterName);
                niceName = Path.GetFileNameWithoutExtension(generalFileName);
            }

            // The data is written to a fresh temp name in the target directory, so ActualFilePath
            // never equals GeneralFileName; consumers must use both.
            var actualFilePath = TempFileHelper.GetTempFileName(directory, wantedExtension);

            lxFile.SaveDataToDisk(actualFilePath);

            return new ExportedFileInfo(actualFilePath,  generalFileName, niceName, lxFile.MimeType);
        }

        /// <summary>
        /// Used for already converted files: it applies the same naming rules using the reference
        /// file's Filename and Caption, but writes nothing and takes sourceFIle as the actual path.
        /// </summary>
        private static ExportedFileInfo Export(Excerpt excerpt, string sourceFIle, string mimeType, LxFile refLxFile)
        {
            var wantedExtension = MimeTypesAndExtensions.GetExtensionFromMimeType(mimeType);
            var generalFileName = $"{excerpt.ObjectName.ReplaceInvalidFileNameChars()}_{Path.GetFileNameWithoutExtension(refLxFile.Filename)}.{wantedExtension}";
            var niceName = refLxFile.Caption;
            if (NameGenerator.CanGenerateName(excerpt))
            {
                var extensionNameGeneration = LxApp.Instance.Composition.GetExportedValue<INameGeneration>();
                var filterName = extensionNameGeneration.GetTokenFromParameters(excerpt, "jxexport");
                generalFileName = extensionNameGeneration.GenerateName(excerpt, wantedExtension, null, ExcerptDocumentManager.GetAddittionalFields(refLxFile), filterName);
                niceName = Path.GetFileNameWithoutExtension(generalFileName);
            }

            return new ExportedFileInfo(sourceFIle, generalFileName, niceName, mimeType);
        }

        /// <summary>
        /// Because this is an iterator, nothing is exported or converted until enumeration, and
        /// exceptions from conversion surface in the consumer's loop.
        /// </summary>
        public static IEnumerable<ExportedFileInfo> ExportExcerpt(Excerpt excerpt, string directory)
        {            
            foreach (var eInfo in MatchMimeType(excerpt, directory))
            {
                yield return eInfo;
            }

            foreach (var subExcerpt in ExcerptLogic.GetSubExcerptsForExport(excerpt))
            {
                foreach (var eInfo in MatchMimeType(subExcerpt, directory))
                {
                    yield return eInfo;
                }
            }
        }

        /// <summary>
        /// reportExported ensures at most one report PDF per excerpt, attached after the first
        /// markup or data file encountered.
        /// </summary>
        private static IEnumerable<ExportedFileInfo> MatchMimeType(Excerpt excerpt, string directory)
        {
            var reportExported = false;
            string wantMimeType = null;
            foreach (var lxFile in excerpt.LxFiles)
            {
                if (ObjectLogic.HideLxFileInExport(excerpt, lxFile)) continue;
                // Files needing conversion are converted, then the result is moved into the export
                // directory under a temp name with the converted type's extension. The file is
                // then yielded without the markup handling below.
                if (ObjectLogic.FileRequiresConvertForExport(excerpt, lxFile, out wantMimeType))
                {
                    var convertDefinition = ObjectLogic.ConvertForExport(excerpt, lxFile);
                    var tempFile = TempFileHelper.GetTempFileName(directory, MimeTypesAndExtensions.GetExtensionFromMimeType(convertDefinition.Value.Item2, null));
                    File.Move(convertDefinition.Value.Item1, tempFile);
                    yield return Export(excerpt, tempFile, convertDefinition.Value.Item2, lxFile);
                    continue;
                }

                // Only the markup and data types get special handling; application/pdf and all
                // other types fall through to the plain export at the end of the loop.
                switch (lxFile.MimeType)
                {
                    case "text/xml":
                    case "text/json":
                    case "text/html":
                    case "application/json":
                    case "application/xml":
                    case "application/xhtml+xml":
                    {
                        yield return Export(excerpt, lxFile, directory);
                        // The file itself has already been yielded; for the first such file only,
                        // a FixedDocument report is looked up and, if one exists, rendered to PDF.
                        if (reportExported) continue;
                        reportExported = true;
                        DocumentInfo reportInfo = ExcerptDocumentManager.GetReportInfo(excerpt, lxFile, DocumentType.FixedDocument);
                        if (reportInfo == null) continue;
                        string tempFilePath = TempFileHelper.GetTempFileName(directory, "pdf");
                        // A failed conversion aborts the whole enumeration with an exception
                        // rather than skipping the PDF.
                        if (!ConvertExternal.ConvertDocument(ConvertMethods.AspOs, reportInfo.FilePath, tempFilePath, out var convertError))
                        {
                            throw new Exception($"Error converting {reportInfo.FilePath} to {tempFilePath}: {convertError}");
                        }
                        var sideExportName = $"{excerpt.ObjectName.ReplaceInvalidFileNameChars()}_{Path.GetFileNameWithoutExtension(lxFile.Filename)}.pdf";
                        // The display name uses the file's Caption instead of the filename, unlike
                        // the side export's file name above.
                        var niceExportName = $"{excerpt.ObjectName.ReplaceInvalidFileNameChars()}_{lxFile.Caption}";
                        yield return new ExportedFileInfo(tempFilePath, sideExportName, niceExportName, "application/pdf");
                        continue;
                    }
                    case "application/pdf":
                        break;
                }

                yield return Export(excerpt, lxFile, directory);
            }            
        }        
    }
}
