/*
 * Saves copies of an excerpt's files into a configured folder in several forms: converted to text
 * in a chosen encoding or to PDF, raw XML/HTML data, and a cost summary PDF. Settings are read
 * either once for all modules or per service group, and the group is found through the service
 * that requested the excerpt. Before writing, one file number is raised until none of the planned
 * names exists, so all files of a run share that number. Failures become warnings on the excerpt,
 * and the number is saved back under the scope it was read from.
 */
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.PdfTools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Garnodex.Excerpts.SharedMethods
{
    public static class SaveFiles
    {
        /// <summary>
        /// Placeholders are folder, register code, file number and caption; the register code and
        /// the number are joined without a separator. FileName uses the same pattern, so the names
        /// checked for collisions match the names written.
        /// </summary>
        private static string filenamestringtxt = @"{0}\{1}{2}_{3}.txt";

        /// <summary>
        /// This is the PDF counterpart of the text pattern, and it is also used for the cost
        /// summary, whose caption comes from ExcerptsRes.SaveFilesCosts.
        /// </summary>
        private static string filenamestringpdf = @"{0}\{1}{2}_{3}.pdf";

        /// <summary>
        /// Exportiert das Exzerpt gemäß der angegebenen BenutzerID.
        /// </summary>
        /// <param name="excerpt">Excerpt</param>
        /// <param name="userId">Benutzer-Id</param>
        public static void SaveFilesAsConfigured(Excerpt excerpt, Guid userId)
        {
            try
            {
                // This stays null when all modules share one configuration. Otherwise it holds the
                // requester's group key, which is passed to every settings read and write.
                string AppSettingId = null;
                if (!LxApp.Instance.Settings.GetValue<bool>(userId, Constants.ExcerptsSaveFilesAllModulesSame))
                {
                    // Determine the service that requested the excerpt
                    var serviceId = excerpt.ExcerptRequesterId(LxApp.Instance.UsersAndRights.CurrentUser.Id);
                    // A missing or empty requester id, or an unknown service, throws. The outer
                    // catch turns that into warning LX-0420, so nothing is saved.
                    if (!serviceId.HasValue || serviceId == Guid.Empty)
                    {
                        throw new Exception($"excerpt.GetExcerptRequesterId returned no valid serviceId");
                    }
                    // Get additional service information
                    var excerptServiceInfo = ExcerptServiceRegistry.Instance.GetServiceInfo(serviceId.Value);
                    if (excerptServiceInfo == null)
                    {
                        throw new Exception($"ExcerptServiceRegistry didn't find the ServiceInfo with Id {serviceId.Value}");
                    }
                    var groupId = excerptServiceInfo.GroupId;
                    // Format N gives 32 hex digits without hyphens. Services in one group
                    // therefore read the same format, folder and counter.
                    AppSettingId = groupId.ToString("N");
                }
                // The format and the cost accuracy are stored as integers and cast to their enums.
                var SaveFilesFormatSetting = (SaveFilesFormat)LxApp.Instance.Settings.GetValue<int>(userId, Constants.ExcerptsSaveFilesFormatSid, AppSettingId);
                var SaveFilesPath = LxApp.Instance.Settings.GetValue<string>(userId, Constants.ExcerptsSaveFilesPathSid, AppSettingId);
                var SaveFilesLastFilenameNumber = LxApp.Instance.Settings.GetValue<int>(userId, Constants.ExcerptsSaveFilesLastNumSid, AppSettingId);
                var SaveCostSummary = LxApp.Instance.Settings.GetValue<bool>(userId, Constants.ExcerptsSaveFilesCostsSid, AppSettingId);
                var SaveRawData = LxApp.Instance.Settings.GetValue<bool>(userId, Constants.ExcerptsSaveRawDataSid, AppSettingId);
                var SaveFilesCostAccuracy = (SaveFilesCostAccuracy)LxApp.Instance.Settings.GetValue<int>(userId, Constants.ExcerptsSaveFilesCostsAccuracySid, AppSettingId);
                // This snapshot of the excerpt's files is used by every loop below.
                var files = excerpt.LxFiles.ToList();

                // Folder checks and number reservation happen only when at least one kind of
                // output is configured.
                if (SaveRawData || SaveFilesFormatSetting != SaveFilesFormat.None || SaveCostSummary)
                {
                    // A blank folder ends the method with warning LX-0424, and a folder that
                    // cannot be created ends it with LX-0427. In both cases the counter is not
                    // stored.
                    if (string.IsNullOrWhiteSpace(SaveFilesPath))
                    {
                        excerpt.Warnings.Add(new DetailedMessage("LX-0424", ExcerptsRes.LX_0424, null));
                        return;
                    }
                    if (!Directory.Exists(SaveFilesPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(SaveFilesPath);
                        }
                        catch (Exception ex)
                        {
                            excerpt.Warnings.Add(new DetailedMessage("LX-0427", ExcerptsRes.LX_0427, ex.ToString()));
                            return;
                        }
                    }

                    // The stored value is the last number used, so the search for a free number
                    // starts one above it.
                    SaveFilesLastFilenameNumber++;

                    // Collects every name this run may write, so the loop below can test all of
                    // them against one number.
                    var FileNameInfo = new List<FileName>();

                    // Files that can be converted to text are planned as .pdf in PDF mode and as
                    // .txt in every other mode.
                    foreach (LxFile file in files)
                    {
                        if (excerpt.IsConvertToTextPossible(file) && excerpt.IsConvertToTextPossible(file))
                        {
                            if (SaveFilesFormatSetting == SaveFilesFormat.Pdf)
                            {
                                FileNameInfo.Add(new FileName(SaveFilesPath, excerpt.RegisterCode, file.Caption, true));
                            }
                            else
                            {
                                FileNameInfo.Add(new FileName(SaveFilesPath, excerpt.RegisterCode, file.Caption, false));
                            }
                        }
                    }
                    if (SaveRawData)
                    {
                        // XML/HTML files are saved as raw data with an extension derived from the mimetype
                        foreach (var file in files.Where(c => c.MimeType.Contains("xml", StringComparison.InvariantCultureIgnoreCase) || c.MimeType.Contains("htm", StringComparison.InvariantCultureIgnoreCase)))
                        {
                            // The greedy first group makes the capture take everything after the
                            // last slash: text/html gives html, and application/xml gives xml.
                            Regex rgx = new Regex(".+/(.+)");
                            var extension = rgx.Match(file.MimeType).Groups[1].Value;
                            FileNameInfo.Add(new FileName(SaveFilesPath, excerpt.RegisterCode, file.Caption, false, extension));
                        }
                    }
                    if (SaveCostSummary)
                    {
                        FileNameInfo.Add(new FileName(SaveFilesPath, excerpt.RegisterCode, ExcerptsRes.SaveFilesCosts, true));
                    }

                    // Raises the number until no planned file exists. Example: a last number of 7
                    // tries 8; if any planned name with 8 already exists in the folder, 9 is tried
                    // next, and so on.
                    bool allfilesfree = false;
                    while (!allfilesfree)
                    {
                        allfilesfree = true;
                        foreach (var ni in FileNameInfo)
                        {
                            if (File.Exists(ni.GetFileName(SaveFilesLastFilenameNumber)))
                            {
                                allfilesfree = false;
                            }
                        }
                        if (!allfilesfree) SaveFilesLastFilenameNumber++;
                    }
                }

                if (SaveFilesFormatSetting != SaveFilesFormat.None)
                {
                    List<string> excludeFilenames = new List<string>();

                    foreach (var item in files)
                    {
                        // Collects captions to skip: any other file whose caption contains this
                        // caption as a substring. The first file is scanned while the list is
                        // empty; after that, only captions already in the list are scanned, which
                        // adds their longer variants. Example with A, A-1, B: A adds A-1, and B is
                        // not scanned.
                        if (excludeFilenames.Count == 0 || excludeFilenames.Contains(item.Caption))
                        {
                            var uvstSubs = excerpt.LxFiles.Where(c => c.Caption.Contains(item.Caption) && c.Caption != item.Caption).Select(c => c.Caption).ToArray();
                            if (uvstSubs.Length > 0)
                            {
                                excludeFilenames.AddRange(uvstSubs);
                            }
                        }
                    }

                    // Each file has its own try block, so a failure adds warning LX-0421 with that
                    // file's caption and the loop moves on to the next file.
                    foreach (LxFile file in files)
                    {
                        try
                        {
                            if (excludeFilenames.Contains(file.Caption))
                            {
                                // Excluded files are skipped and the loop goes on with the next
                                // file.
                                continue;
                            }
                            else if (SaveFilesFormatSetting == SaveFilesFormat.TextAnsi || SaveFilesFormatSetting == SaveFilesFormat.TextUnicode || SaveFilesFormatSetting == SaveFilesFormat.TextUtf8 || SaveFilesFormatSetting == SaveFilesFormat.TextAscii)
                            {
                                if (excerpt.IsConvertToTextPossible(file))
                                {
                                    // FileMode.Create overwrites an existing file of that name.
                                    var filenameTxt = string.Format(filenamestringtxt, SaveFilesPath, excerpt.RegisterCode, SaveFilesLastFilenameNumber, file.Caption);
                                    var deleteWhenDone = false;
                                    using (var fs = new FileStream(filenameTxt, FileMode.Create, FileAccess.ReadWrite))
                                    {
                                        Encoding encoding = null;
                                        switch (SaveFilesFormatSetting)
                                        {
                                            case SaveFilesFormat.TextAnsi:
                                                // Code page 1252 is the Windows Western European
                                                // code page, used for the ANSI option.
                                                encoding = Encoding.GetEncoding(1252);
                                                break;
                                            case SaveFilesFormat.TextUnicode:
                                                encoding = Encoding.Unicode;
                                                break;
                                            case SaveFilesFormat.TextUtf8:
                                                encoding = Encoding.UTF8;
                                                break;
                                            case SaveFilesFormat.TextAscii:
                                                encoding = Encoding.ASCII;
                                                break;
                                        }
                                        using (var s = new StreamWriter(fs, encoding))
                                        {
                                            // ConvertToText writes into the stream; a false result
                                            // marks the partly written file for deletion.
                                            if (!excerpt.ConvertToText(file, s))
                                            {
                                                deleteWhenDone = true;
                                            }
                                        }
                                    }
                                    // Deletion waits until both using blocks have closed the file,
                                    // because File.Delete cannot remove a file that is still held
                                    // open.
                                    if (deleteWhenDone)
                                    {
                                        File.Delete(filenameTxt);
                                    }
                                }

                            }
                            else if (SaveFilesFormatSetting == SaveFilesFormat.Pdf)
                            {
                                // A non-PDF source is first fetched as a fixed document. An XPS
                                // result is converted into this PDF name; any other type is copied
                                // with an extension taken from its mime type.
                                var filename = string.Format(filenamestringpdf, SaveFilesPath, excerpt.RegisterCode, SaveFilesLastFilenameNumber, file.Caption);
                                if (file.MimeType != "application/pdf")
                                {
                                    bool isTemporaryFile = false;
                                    var docInfo = ExcerptDocumentManager.GetDocumentInfo(excerpt, file, ref isTemporaryFile, DocumentType.FixedDocument);
                                    if (docInfo?.MimeType == "application/vnd.ms-xpsdocument")
                                    {
                                        if (!ConvertExternal.ConvertDocument(ConvertMethods.XPSToPdf, docInfo.FilePath, filename, out string errmessage))
                                        {
                                            // The converter's error text becomes the exception
                                            // message, which the per-file catch reports.
                                            throw new Exception(errmessage);
                                        }
                                    }
                                    else if (docInfo != null)
                                    {
                                        string externaldocfilename = $@"{SaveFilesPath}\{excerpt.RegisterCode}{SaveFilesLastFilenameNumber}_{file.Caption}." +
                                            $"{MimeTypesAndExtensions.GetExtensionFromMimeType(docInfo.MimeType)}";
                                        // File.Copy without the overwrite flag throws if the
                                        // target exists, so an older copy is deleted first.
                                        if (File.Exists(externaldocfilename))
                                        {
                                            File.Delete(externaldocfilename);
                                        }
                                        File.Copy(docInfo.FilePath, externaldocfilename);
                                    }
                                }
                                else
                                {
                                    // A file that is already PDF is written to disk by
                                    // LxFileOperator, and the returned path is copied under the
                                    // PDF name.
                                    var path = LxFileOperator.SaveDataToDisk(file);
                                    var externalpdfname = $@"{SaveFilesPath}\{excerpt.RegisterCode}{SaveFilesLastFilenameNumber}_{file.Caption}.pdf";
                                    if (File.Exists(externalpdfname))
                                    {
                                        File.Delete(externalpdfname);
                                    }
                                    File.Copy(path, externalpdfname);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            excerpt.Warnings.Add(new DetailedMessage("LX-0421", string.Format(ExcerptsRes.LX_0421P1, file.Caption), ex.ToString()));
                        }
                    }
                }

                if (SaveRawData)
                {
                    // One try block covers all raw files, so the first failure stops the remaining
                    // ones, adds warning LX-0422 and shows an error box.
                    try
                    {
                        foreach (var file in files)
                        {
                            if (file.MimeType.Contains("xml", StringComparison.InvariantCultureIgnoreCase) || file.MimeType.Contains("htm", StringComparison.InvariantCultureIgnoreCase))
                            {
                                string extension = null;
                                // The extension comes from the known mime table, with the Windows
                                // registry as a fallback for types the table does not know.
                                if (!MimeTypesAndExtensions.TryGetExtensionFromMimeType(file.MimeType, out extension))
                                {
                                    extension = MimeTypesAndExtensions.GetExtensionFromWindowsMimeTypeRegistry(file.MimeType);
                                }
                                string externaldocfilename = $@"{SaveFilesPath}\{excerpt.RegisterCode}{SaveFilesLastFilenameNumber}_{file.Caption}.{extension}";
                                LxFileOperator.SaveDataToDisk(file, externaldocfilename);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        excerpt.Warnings.Add(new DetailedMessage("LX-0422", ExcerptsRes.LX_0422, ex.ToString()));
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                }

                if (SaveCostSummary)
                {
                    try
                    {
                        // The accuracy setting selects rounded amounts. A null result means there
                        // is no summary, and nothing is written.
                        var costSummaryFile = CostInfoCreator.CreateCostInfo(excerpt, SaveFilesCostAccuracy == SaveFilesCostAccuracy.Rounded);
                        if (costSummaryFile != null)
                        {
                            // This is the same name that was reserved for the costs entry, so the
                            // collision check covered it.
                            var pdfout = string.Format(filenamestringpdf, SaveFilesPath, excerpt.RegisterCode, SaveFilesLastFilenameNumber, ExcerptsRes.SaveFilesCosts);
                            if (!ConvertExternal.ConvertDocument(ConvertMethods.XPSToPdf, costSummaryFile.FilePath, pdfout, out string errmessage))
                            {
                                throw new Exception(errmessage);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        excerpt.Warnings.Add(new DetailedMessage("LX-0423", ExcerptsRes.LX_0423, ex.ToString()));
                    }
                }

                // The number is saved whenever any output is configured, even if single files
                // failed with warnings, and the settings are then committed.
                if ((SaveCostSummary || SaveRawData || SaveFilesFormatSetting != SaveFilesFormat.None))
                {
                    // The number is written under the scope it was read from: without a sub-key
                    // for the shared configuration, and with the group key otherwise.
                    if (AppSettingId == null)
                    {
                        LxApp.Instance.Settings.SetValue<int>(userId, Constants.ExcerptsSaveFilesLastNumSid, SaveFilesLastFilenameNumber);
                    }
                    else
                    {
                        LxApp.Instance.Settings.SetValue<int>(userId, Constants.ExcerptsSaveFilesLastNumSid, AppSettingId, SaveFilesLastFilenameNumber);
                    }
                    LxApp.Instance.Settings.CommitAll();
                }
            }
            catch (Exception ex)
            {
                // Any exception not handled inside, including the service lookup errors, ends as
                // warning LX-0420, and the counter is then not stored.
                excerpt.Warnings.Add(new DetailedMessage("LX-0420", ExcerptsRes.LX_0420, ex.ToString()));
            }
        }

        /// <summary>
        /// Beschreibt einen Dateinamen für die Speicherung.
        /// </summary>
        public class FileName
        {
            private string _Extension = null;

            private bool _PDF = false;

            private string _Path;

            private string _RegisterCode;

            private string _Caption;

            /// <summary>
            /// With the optional arguments left out, the name ends in .txt.
            /// </summary>
            public FileName(string path, string registercode, string caption, bool pdf = false, string extension = null)
            {
                _Path = path;
                _RegisterCode = registercode;
                _Caption = caption;
                _PDF = pdf;
                _Extension = extension;
            }


            /// <summary>
            /// A set extension comes first, then the PDF flag, otherwise .txt is used. Example:
            /// folder out, register code R5, number 8, caption Auszug, PDF flag set gives
            /// out\R58_Auszug.pdf.
            /// </summary>
            public string GetFileName(int num)
            {
                if (!string.IsNullOrWhiteSpace(_Extension))
                {
                    return string.Format(@"{0}\{1}{2}_{3}.{4}", _Path, _RegisterCode, num, _Caption, _Extension);
                }
                else if (_PDF)
                {
                    return string.Format(filenamestringpdf, _Path, _RegisterCode, num, _Caption);
                }
                else
                {
                    return string.Format(filenamestringtxt, _Path, _RegisterCode, num, _Caption);
                }
            }
        }
    }
}
