using System;
using System.IO;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;

namespace Garnodex.Base
{
    /// <summary>
    /// Handles reading and writing of data of LxFile objects.
    /// </summary>
    public static class LxFileOperator
    {
        #region Notifications

        /// <summary> %LxFile was added. </summary>
        public const string NotificationAdded = "LxFileAdded";

        /// <summary> %LxFile was moved from one to another %LxObject. </summary>
        public const string NotificationMoved = "LxFileMoved";

        /// <summary> %LxFile was removed. </summary>
        public const string NotificationRemoved = "LxFileRemoved";

        /// <summary> %LxFile was updated. </summary>
        public const string NotificationUpdated = "LxFileUpdated";

        /// <summary> All files of a %LxObject were removed. </summary>
        public const string NotificationCleared = "LxFilesCleared";

        #endregion

        /// <summary>
        /// Created on the first read of Handler and then kept for the life of the process, so
        /// changing the doc store mode setting later has no effect until restart.
        /// </summary>
        private static ILxFileHandler _Handler;

        /// <summary>
        /// Sets the %ILxFileHandler to use
        /// </summary>
        public static ILxFileHandler Handler
        {
            get
            {
                // The null check is not guarded by a lock; two threads reading Handler at the same
                // time can each build a handler, and the last one assigned wins.
                if (_Handler == null)
                {
                    // The store mode picks the handler type: FileBased stores data under the
                    // configured path, and any other mode uses the database handler.
                    if (LxApp.Instance.Settings.GetValue<DocStoreMode>(GarnodexBaseConsts.DocStoreModeSi) == DocStoreMode.FileBased)
                    {
                        var path = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);
                        _Handler = new LxLocalFileHandler(LxApp.Instance.DocStoreAccess, path, LxApp.Instance.TempDir, LxApp.Instance.ProcessServer);
                    }
                    else
                    {
                        _Handler = new LxDatabaseFileHandler(LxApp.Instance.DocStoreAccess, LxApp.Instance.TempDir, LxApp.Instance.ProcessServer);
                    }

                    // Error boxes are attached only when a GUI exists; in NoGui mode the
                    // ExceptionThrown callback stays unset, so no dialog is ever shown from a
                    // headless run.
                    if (!LxApp.Instance.RunMode.HasFlag(AppRunMode.NoGui))
                        _Handler.ExceptionThrown = ex => LxApp.Instance?.UserInteraction?.ShowErrorBox(ex);
                }
                return _Handler;
            }
        }

        /// <summary>
        /// Saves and adds a data to the selected LxObject.
        /// </summary>
        /// <param name="lxObject"> Object to store the data. </param>
        /// <param name="caption"> Caption of the %LxFile. </param>
        /// <param name="filename"> Original filename. </param>
        /// <param name="mimeType"> Mime type of the data. </param>
        /// <param name="cacheFilename"> (Optional) full filename of an existing file to use as cache. </param>
        /// <param name="data"> The data. </param>
        /// <param name="locked"> if set to <c>true</c>, the file is locked. </param>
        /// <param name="isZipped"> if set to <c>true</c>, the file will be zipped. </param>
        /// <returns>
        /// The reference to the new file.
        /// </returns>
        public static LxFile AddFile(LxObject lxObject, string caption, string filename, string mimeType, string cacheFilename, byte[] data, bool locked = false, bool isZipped = false)
        {
            // The bytes are first written to a temp file because the handler only accepts a file
            // path. The cacheFilename parameter is not passed on here.
            var tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);

            using (var stream = new FileStream(tempFile, FileMode.Create, FileAccess.ReadWrite))
            {
                stream.WriteByteArray(data);
                stream.Flush();
            }

            LxFile nf = null;
            // The handler call and the broadcast run together on the dispatcher, so listeners get
            // NotificationAdded only after the file exists in the store.
            InvokeOnDispatcher.Invoke(() =>
            {
                nf = Handler.AddFile(lxObject, caption, filename, mimeType, tempFile, locked, isZipped);

                NotificationManager.BroadcastNotification(nf, NotificationAdded, lxObject, null);
            });

            // Temp-File löschen
            TryDelete(tempFile);

            return nf;
        }

        /// <summary>
        /// Deletion failures are swallowed on purpose, because a temp file left behind must not
        /// turn a successful add or update into an error.
        /// </summary>
        private static void TryDelete(string filename)
        {
            try
            {
                File.Delete(filename);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves and adds a data to the selected LxObject.
        /// </summary>
        /// <param name="lxObject"> Object to store the data. </param>
        /// <param name="caption"> Caption of the %LxFile. </param>
        /// <param name="filename"> Original filename. </param>
        /// <param name="mimeType"> Mime type of the data. </param>
        /// <param name="cacheFilename"> (Optional) full filename of an existing file to use as cache. </param>
        /// <param name="stream"> The stream with the file data. </param>
        /// <param name="locked"> if set to <c>true</c>, the file is locked. </param>
        /// <param name="isZipped"> if set to <c>true</c>, the file will be zipped. </param>
        /// <returns>
        /// The reference to the new file.
        /// </returns>
        public static LxFile AddFile(LxObject lxObject, string caption, string filename, string mimeType, string cacheFilename, Stream stream, bool locked = false, bool isZipped = false)
        {
            var tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);

            using (var dstStream = new FileStream(tempFile, FileMode.Create, FileAccess.ReadWrite))
            {
                // The copy starts at the stream's current position, not at zero. Afterwards a
                // seekable stream is rewound so the caller can read it again.
                stream.CopyTo(dstStream);
                dstStream.Flush();
                if (stream.CanSeek) stream.Position = 0;
            }

            LxFile nf = null;
            InvokeOnDispatcher.Invoke(() =>
            {
                nf = Handler.AddFile(lxObject, caption, filename, mimeType, tempFile, locked, isZipped);
                NotificationManager.BroadcastNotification(nf, NotificationAdded, lxObject, null);
            });

            // Temp-File löschen
            TryDelete(tempFile);

            return nf;
        }

        /// <summary>
        /// Move a file from one  to another LxObject.
        /// </summary>
        /// <param name="source"> Source. </param>
        /// <param name="target"> Target. </param>
        /// <param name="file"> Item to move. </param>
        /// <param name="caption"> (Optional) New caption of the item. </param>
        /// <param name="filename"> (Optional) New name of the item. </param>
        public static void MoveFile(LxObject source, LxObject target, LxFile file, string caption = null, string filename = null)
        {
            InvokeOnDispatcher.Invoke(() =>
            {
                Handler.MoveFile(source, target, file, caption, filename);
                NotificationManager.BroadcastNotification(file, NotificationMoved, source, target);
            });
        }

        /// <summary>
        /// Validates the cache file.
        /// </summary>
        /// <param name="file"> The file. </param>
        /// <param name="cacheFilePath"> The cache file path. </param>
        /// <returns>
        /// true, if the cache file is vald, false otherwise.
        /// </returns>
        public static bool IsValidCacheFile(this LxFile file, string cacheFilePath)
        {
            // A cache file counts as valid only if its creation time is not older than the file's
            // ChangeDate. A cache built before the last change is therefore stale.
            return
                !string.IsNullOrWhiteSpace(cacheFilePath) &&
                File.Exists(cacheFilePath) &&
                File.GetCreationTime(cacheFilePath) >= file.ChangeDate;
        }

        /// <summary>
        /// Saves and adds a data to the selected LxObject.
        /// </summary>
        /// <param name="lxObject"> Object to store the data. </param>
        /// <param name="Caption"> Caption of the %LxFile. </param>
        /// <param name="Filename"> Original filename. </param>
        /// <param name="MimeType"> Mime type of the data. </param>
        /// <param name="CacheFilename"> (Optional) full filename of an existing file to use as cache. </param>
        /// <param name="FilenameOnDisk">  The filename on disk. </param>
        /// <param name="locked"> if set to <c>true</c>, the file is locked. </param>
        /// <param name="isZipped"> if set to <c>true</c>, the file will be zipped. </param>
        /// <returns>
        /// The reference to the new file.
        /// </returns>
        public static LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string CacheFilename, string FilenameOnDisk, bool locked = false, bool isZipped = false)
        {
            LxFile file = null;
            InvokeOnDispatcher.Invoke(() =>
            {
                // The file on disk is handed to the handler as is; nothing is copied to a temp
                // file and nothing is deleted afterwards, so the caller keeps ownership of it.
                file = Handler.AddFile(lxObject, Caption, Filename, MimeType, FilenameOnDisk, locked, isZipped);
                NotificationManager.BroadcastNotification(file, NotificationAdded, lxObject, null);
            });
            return file;
        }

        /// <summary>
        /// Updates the file information and data.
        /// </summary>
        /// <param name="lxObject"> The %LxObject. </param>
        /// <param name="file"> The file that must be updtaed. </param>
        /// <param name="data"> New file data. </param>
        /// <param name="updateDate"> if set to <c>true</c> [update date]. </param>
        public static void UpdateFile(LxObject lxObject,  LxFile file, byte[] data, bool updateDate = true)
        {
            var tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
            using (var stream = new FileStream(tempFile, FileMode.Create, FileAccess.ReadWrite))
            {
                stream.WriteByteArray(data);
                stream.Flush();
            }
            InvokeOnDispatcher.Invoke(() =>
            {
                // The update notification is sent only when the handler reports a change; a false
                // result stays silent.
                if (Handler.UpdateFile(lxObject, file, tempFile, updateDate))
                {
                    NotificationManager.BroadcastNotification(file, NotificationUpdated, lxObject, null);
                }
            });
            TryDelete(tempFile);
        }

        /// <summary>
        /// Updates the file information and data.
        /// </summary>
        /// <param name="lxObject"> The %LxObject. </param>
        /// <param name="file"> The file that must be updtaed. </param>
        /// <param name="stream"> New stream containing the file data. </param>
        /// <param name="updateDate"> if set to <c>true</c> [update date]. </param>
        public static void UpdateFile(LxObject lxObject, LxFile file, Stream stream, bool updateDate = true)
        {
            var tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
            using (var fstream = new FileStream(tempFile, FileMode.Create, FileAccess.ReadWrite))
            {
                stream.CopyTo(fstream);
                fstream.Flush();
                if (stream.CanSeek) stream.Position = 0;
            }
            InvokeOnDispatcher.Invoke(() =>
            {
                if (Handler.UpdateFile(lxObject, file, tempFile, updateDate))
                {
                    NotificationManager.BroadcastNotification(file, NotificationUpdated, lxObject, null);
                }
            });
            TryDelete(tempFile);
        }

        /// <summary>
        /// Updates the file information and data.
        /// </summary>
        /// <param name="file"> The file that must be updtaed. </param>
        /// <param name="lxObject"> The lx object. </param>
        /// <param name="filename"> Filename of a file containing the new data. </param>
        /// <param name="updateDate"> if set to <c>true</c>, the Date of the %LxFile object is updated as well. </param>
        public static  void UpdateFile(LxObject lxObject,  LxFile file, string filename, bool updateDate = true)
        {
            // This overload does not switch to the dispatcher, unlike the other two, so the
            // handler call and the broadcast run on the caller's thread.
            if (Handler.UpdateFile(lxObject, file, filename, updateDate))
            {
                NotificationManager.BroadcastNotification(file, NotificationUpdated, lxObject, null);
            }
        }

        /// <summary>
        /// Removes a file.
        /// </summary>
        /// <param name="lxObject"> Object to store the data. </param>
        /// <param name="file"> The file to remove. </param>
        /// <param name="deleteIrreversibly"> set to true if the file should be immediately deleted. </param>
        public static void RemoveFile(LxObject lxObject, LxFile file, bool deleteIrreversibly)
        {
            InvokeOnDispatcher.Invoke(() =>
            {
                Handler.RemoveFile(lxObject, file, deleteIrreversibly);
                NotificationManager.BroadcastNotification(file, NotificationRemoved, lxObject, null);
            });
        }

        /// <summary>
        /// Clears all files of an object.
        /// </summary>
        /// <param name="lxObject"> The %LxObject. </param>
        /// <param name="deleteIrreversibly"> set to true if the file should be immediately deleted. </param>
        public static void ClearFiles(LxObject lxObject, bool deleteIrreversibly)
        {
            InvokeOnDispatcher.Invoke(() =>
            {
                Handler.ClearFiles(lxObject, deleteIrreversibly);
                // One cleared notification is sent for the whole object, not one removal notice
                // per file.
                NotificationManager.BroadcastNotification(lxObject, NotificationCleared, null);
            });
        }

        /// <summary>
        /// Gets the data of a file as stream.
        /// </summary>
        /// <param name="file"> File object. </param>
        /// <returns> Stream of the file. </returns>
        public static Stream GetAsStream(this LxFile file)
        {
            // Passing a null path makes the handler pick the target file. The returned stream
            // belongs to the caller, who must dispose it to release the file.
            var filename = Handler.SaveDataToDisk(file, null);
            return new FileStream(filename, FileMode.Open, FileAccess.Read);
        }

        /// <summary>
        /// Saves the data to a disk file and returns the name of the file.
        /// </summary>
        /// <param name="file"> File object. </param>
        /// <param name="filepath"> (Optional) location and name of file.
        ///  If not specified, a temporary file will be used. <br />
        /// Defaults to null.. </param>
        /// <returns>
        /// The filename of the file with the data.
        /// </returns>
        public static string SaveDataToDisk(this LxFile file, string filepath = null)
        {
            return Handler.SaveDataToDisk(file, filepath);
        }

        /// <summary>
        /// Gets the file name for a cache file.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="category"> (Optional) cache file category. </param>
        /// <param name="extension"> The extension. </param>
        /// <returns>
        /// The cache file name.
        /// </returns>
        public static string GetCacheFilePath(this LxFile item, string category, string extension)
        {
            if (string.IsNullOrEmpty(extension))
                throw new ArgumentException("Extension darf nicht leer sein", nameof(extension));
            // Both "pdf" and ".pdf" are accepted. For example, an id with category "thumb" and
            // extension "png" gives "<id in N format>_thumb.png" in the cache dir.
            if (extension[0] != '.')
                extension = "." + extension;

            // The "N" format writes the Guid as 32 hex digits with no hyphens, which keeps the
            // name usable as a file name.
            var filename = item.Id.ToString("N");

            if (!string.IsNullOrEmpty(category))
                filename += "_" + category;

            return Path.Combine(LxApp.Instance.CacheDir, $"{filename}{extension}");
        }

        /// <summary>
        /// Tries to guess the mime type from a given filepath or extension.
        /// </summary>
        /// <param name="filepathOrExtension">  File path string to extract mimetype from. </param>
        /// <returns>
        /// Mimetype.
        /// </returns>
        public static string GuessMimeType(string filepathOrExtension)
        {
            string result = null;

            if (!string.IsNullOrEmpty(filepathOrExtension))
            {
                // When there is no extension, the whole input is taken as the extension itself.
                // For example, "pdf" gives "application/pdf" and "report.PDF" gives
                // "application/pdf".
                var extension = Path.GetExtension(filepathOrExtension);

                var type = "application";
                var subtype = "octet-stream";
                if (!string.IsNullOrEmpty(extension))
                {
                    subtype = extension.Substring(1).ToLower();
                }
                else
                {
                    subtype = filepathOrExtension.ToLower();
                }
                // Any extension not listed stays under "application", so "docx" gives
                // "application/docx". Null or empty input returns null.
                switch (subtype)
                {
                    case "htm":
                        subtype = "html";
                        // The goto cases share the type assignment: htm and txt end up as
                        // text/html and text/plain, and jpg ends up as image/jpeg.
                        goto case "html";
                    case "txt":
                        subtype = "plain";
                        goto case "html";
                    case "html":
                        type = "text";
                        break;
                    case "jpg":
                        subtype = "jpeg";
                        goto case "png";
                    case "png":
                    case "jpeg":
                        type = "image";
                        break;
                    case "vnd":
                        subtype = "vnd.ms-xpsdocument";
                        break;
                }
                result = $"{type}/{subtype}";
            }

            return result;
        }

        /// <summary>
        /// Tries to guess the file extension from a given mimetype.
        /// </summary>
        /// <param name="mimeType"> Type of the mime. </param>
        /// <returns>
        /// Filextension or null
        /// </returns>
        public static string ExtensionFromMimeType(string mimeType)
        {
            string extension = null;

            if (!string.IsNullOrEmpty(mimeType))
            {
                // Without a '/' the extension stays null, which falls through default and returns
                // null.
                var idx = mimeType.LastIndexOf('/');
                if (idx >= 0)
                    extension = mimeType.Substring(idx + 1).ToLower();

                switch (extension)
                {
                    case "plain":
                        extension = "txt";
                        break;
                    case "html":
                        extension = "htm";
                        break;
                    case "jpeg":
                        extension = "jpg";
                        break;
                    default:
                        // A subtype with a dot is cut at the first dot, so "vnd.ms-xpsdocument"
                        // gives ".vnd", which GuessMimeType maps back again.
                        idx = extension?.IndexOf('.') ?? -1;
                        if (idx > 0)
                            extension = extension.Substring(0, idx);
                        break;
                }
                if (!string.IsNullOrEmpty(extension))
                    extension = $".{extension}";

            }
            return extension;
        }
    }
}
