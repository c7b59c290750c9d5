/*
 * Stores, moves, reads back and removes file attachments of LxObject instances through an
 * IDocStoreAccess document store. AddFile and UpdateFile record the attachment metadata at once,
 * return, and upload the content on a background task through UpdateDocFileAsync. That upload
 * optionally zips the stream, computes a SHA-256 checksum and commits the record. While an upload
 * runs, a static map from document store id to the local source path lets SaveDataToDisk copy the
 * local file instead of reading the store. Otherwise SaveDataToDisk fetches the record, trying a
 * fallback store, and writes it out, unzipping when needed.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;

namespace Garnodex.Base
{
    public class LxDatabaseFileHandler : ILxFileHandler
    {

        /// <summary>
        /// Optional: it stays null with the two-argument constructor, and then every
        /// null-conditional call on it skips progress reporting.
        /// </summary>
        private IProcessServer _ProcessServer;
        private string _TempDir;
        private IDocStoreAccess _DocStoreAccess;

        /// <summary>
        /// Static, so it is shared by every handler instance. The key is a document store id and
        /// the value is the source path on disk while that id's upload is still pending.
        /// </summary>
        private static readonly Dictionary<Guid,string> _TemporaryDocStoreFilesLocation = new Dictionary<Guid,string>();

        /// <summary>
        /// Erstellt einen neuen Filehandler, welcher mit Dokumentheimquellen aller Art arbeiten kann.
        /// </summary>
        /// <param name="docStoreAccess">Zugriff auf den DocStore</param>
        /// <param name="tempDir">Temporäres Verzeichnis aus den Client optionen</param>
        public LxDatabaseFileHandler(IDocStoreAccess docStoreAccess, string tempDir)
        {
            // tempDir is validated before docStoreAccess, so when both are invalid the exception
            // names tempDir.
            if (string.IsNullOrWhiteSpace(tempDir))
            {
                throw new ArgumentNullException(nameof(tempDir));
            }
            _TempDir = tempDir;
            if (docStoreAccess == null)
            {
                throw new ArgumentNullException(nameof(docStoreAccess));
            }
            this._DocStoreAccess = docStoreAccess;
        }

        /// <summary>
        /// Erstellt einen neuen Filehandler, welcher mit Dokumentheimquellen aller Art arbeiten kann.
        /// </summary>
        /// <param name="docStoreAccess">Zugriff auf den DocStore</param>
        /// <param name="tempDir">Temporäres Verzeichnis aus den Client optionen</param>
        /// <param name="processServer">ProcessServer aus DataAccessInterface</param>
        public LxDatabaseFileHandler(IDocStoreAccess docStoreAccess, string tempDir, IProcessServer processServer)
        {
            if (string.IsNullOrWhiteSpace(tempDir))
            {
                throw new ArgumentNullException(nameof(tempDir));
            }
            _TempDir = tempDir;
            if (docStoreAccess == null)
            {
                throw new ArgumentNullException(nameof(docStoreAccess));
            }
            this._DocStoreAccess = docStoreAccess;
            _ProcessServer = processServer;
        }

        /// <summary>
        /// Receives exceptions from background uploads and from SaveDataToDisk before they are
        /// rethrown. The tasks started with Task.Run are not awaited, so this callback is where
        /// callers learn that an upload failed.
        /// </summary>
        public Action<Exception> ExceptionThrown { get; set; }

        /// <summary>
        /// Returns the new attachment immediately; its content is committed to the store with an
        /// Insert only when the background task finishes.
        /// </summary>
        public LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string FilenameOnDisk, bool locked, bool isZipped)
        {
            // The revision check runs before any side effect, so no file is opened and no map
            // entry is added for a rejected object.
            BaseLogic.ThrowIfRevision(lxObject);

            //Datei Container/Stream / Zip vorbereiten
            LxFile lxfile = new LxFile(Caption, MimeType, Filename);
            lxfile.ChangeDate = DateTime.Now;

            // The stored record is named after the owning object's id. Its Id is not assigned
            // here; whatever value it holds is used both as the map key and as lxfile.DocStoreId.
            LxDocStoreFile docfile = new LxDocStoreFile { Filename = lxObject.Id.ToString(), Owner = Constants.Talravo5ApplicationGuid.ToString("N") };

            // Registered before the upload starts, so SaveDataToDisk can serve the file from its
            // original path while the store does not have it yet.
            _TemporaryDocStoreFilesLocation[docfile.Id] = FilenameOnDisk;

            FileStream fs = new FileStream(FilenameOnDisk, FileMode.Open, FileAccess.Read, FileShare.Read);

            // Size is the length on disk before any zipping, so a zipped attachment reports its
            // unpacked size.
            lxfile.Size = fs.Length;
            lxfile.IsZipped = isZipped;
            lxfile.DocStoreId = docfile.Id;
            lxfile.Locked = locked;

            lxObject.LxFiles.Add(lxfile);

            Task.Run(async () =>
            {
                // The process total is the file length; UpdateDocFileAsync later sets its progress
                // from the stream position.
                var process = _ProcessServer?.CreateProcess(lxfile.Filename, $"{lxfile.Filename} {fs.Length.SizeToHumanReadable()}", 0, fs.Length, 0, null, lxObject);
                try
                {
                    await UpdateDocFileAsync(docfile, fs, lxfile.IsZipped, KindOfCommit.Insert, process);
                    docfile?.Dispose();
                }
                catch (Exception e)
                {
                    ExceptionThrown?.Invoke(e);
                    throw e;
                }
                finally
                {
                    process?.Finish();
                    process?.Dispose();
                    // Removed in finally, so the map entry disappears on success and on failure
                    // alike. After that, reads go to the store.
                    _TemporaryDocStoreFilesLocation.Remove(docfile.Id);
                }
            });

            return lxfile;
        }

        /// <summary>
        /// Only metadata moves: the same LxFile instance, with its DocStoreId, changes owner, and
        /// the stored content is not touched.
        /// </summary>
        public void MoveFile(LxObject source, LxObject target, LxFile file, string caption, string filename)
        {
            BaseLogic.ThrowIfRevision(source);
            BaseLogic.ThrowIfRevision(target);

            // A blank caption or filename, or one equal to the current value, leaves the existing
            // value in place.
            if (!string.IsNullOrWhiteSpace(caption) && file.Caption != caption)
            {
                file.Caption = caption;
            }

            if (!string.IsNullOrWhiteSpace(filename) && file.Filename != filename)
            {
                file.Filename = filename;
            }

            source.LxFiles.Remove(file);
            target.LxFiles.Add(file);

            target.LastModificationDate = source.LastModificationDate = DateTime.Now;
        }

        /// <summary>
        /// Replaces the content of an existing attachment with the file at filename. It returns
        /// true once the background upload has been started, not when it completes.
        /// </summary>
        public bool UpdateFile(LxObject lxObject, LxFile file, string filename, bool updateDate)
        {
            BaseLogic.ThrowIfRevision(lxObject);

            if (updateDate)
            {
                // With updateDate, the entry with the same Id inside lxObject.LxFiles replaces the
                // passed instance, so the date and size are written onto the object's own entry.
                file = lxObject.LxFiles.Where(a => a.Id == file.Id).FirstOrDefault();
                file.ChangeDate = DateTime.Now;
            }

            FileStream filestream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            file.Size = filestream.Length;

            var docfile = _DocStoreAccess.GetLxDocStoreFile( file.DocStoreId);

            // When the store has no record yet, an empty one is inserted first so that the later
            // Update commit has a record to update.
            if (docfile == null)
            {
                docfile = new LxDocStoreFile { Id = file.DocStoreId, Filename = lxObject.Id.ToString(), Owner = Constants.Talravo5ApplicationGuid.ToString("N") };
                // Example: an attachment whose DocStoreId is Guid.Empty gets a fresh id, and that
                // id is written back into file.DocStoreId so both sides match.
                if (docfile.Id == Guid.Empty)
                {
                    docfile.Id = LxId.NewInstance();
                    file.DocStoreId = docfile.Id;
                }


                _DocStoreAccess.CommitLxDocStoreFile(docfile, KindOfCommit.Insert);
            }

            if (docfile != null)
            {
                _TemporaryDocStoreFilesLocation[docfile.Id] = filename;
                Task.Run(async () =>
                {
                    var process = _ProcessServer?.CreateProcess(file.Filename, $"{file.Filename} {filestream.Length.SizeToHumanReadable()}", 0, filestream.Length, 0, null, lxObject);
                    try
                    {
                        // The zip decision comes from the attachment's stored IsZipped flag, so an
                        // update keeps the packing mode chosen when the file was added.
                        await UpdateDocFileAsync(docfile, filestream, file.IsZipped, KindOfCommit.Update, process);
                        filestream?.Dispose();
                    }
                    catch (Exception e)
                    {
                        ExceptionThrown?.Invoke(e);
                        throw e;
                    }
                    finally
                    {
                        process?.Finish();
                        process?.Dispose();
                        _TemporaryDocStoreFilesLocation.Remove(docfile.Id);
                    }
                });
                return true;
            }

            return false;
        }

        private async Task UpdateDocFileAsync(LxDocStoreFile file, Stream contentStream, bool isZipped, KindOfCommit kindOfCommit, IProcess process)
        {
            Stream endContent = null;
            // Shared with the polling task below; the finally block sets it to false, which ends
            // that loop.
            var running = true;

            if (process != null)
            {
                // Reports contentStream.Position to the process every 100 ms without being
                // awaited. Once the source stream is disposed, CanRead turns false and the loop
                // only waits until running is cleared.
                Task.Run(async () =>
                {
                    while (running)
                    {
                        if (contentStream?.CanRead ?? false)
                        {
                            if (!process.Disposed)
                            {
                                process.Progress = contentStream.Position;
                            }
                        }
                        await Task.Delay(100);
                    }
                });
            }
            
            try
            {
                if (isZipped)
                {
                    // In the zipped case the content goes into a single entry of a new archive in
                    // the temp directory. The entry name is a random GUID, and reading back takes
                    // the first entry whatever its name.
                    var filename = TempFileHelper.GetTempFileName(_TempDir);

                    using (var zipfile = ZipFile.Open(filename, ZipArchiveMode.Create))
                    {
                        ZipArchiveEntry zipentry = zipfile.CreateEntry(Guid.NewGuid().ToString());
                        using (var zipStream = zipentry.Open())
                        {
                            await contentStream.CopyToAsync(zipStream);
                            await zipStream.FlushAsync();
                        }
                    }

                    // The archive is reopened for reading only after its using block has closed
                    // it, because disposing the ZipArchive is what completes the file.
                    endContent = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
                else
                {
                    endContent = contentStream;
                }

                // Rewinds so that the hash covers the whole content from its first byte.
                endContent.Position = 0;
                file.Data = endContent;

                using (SHA256Managed sha256 = new SHA256Managed())
                {
                    // BitConverter.ToString yields uppercase hex pairs joined by hyphens; for
                    // example, bytes 0x1A and 0x2B become "1A-2B". The 32 bytes of a SHA-256 hash
                    // give 95 characters.
                    file.Checksum = BitConverter.ToString(sha256.ComputeHash(endContent));

                    // In the zipped case the source stream is no longer needed and is closed here.
                    // When not zipped it is the data itself and stays open for the commit.
                    if (endContent != contentStream)
                    {
                        contentStream.Dispose();
                    }
                }

                _DocStoreAccess.CommitLxDocStoreFile(file, kindOfCommit);
            }
            catch (Exception e)
            {
                ExceptionThrown?.Invoke(e);
                throw e;
            }
            finally
            {
                running = false;
            }

        }

        /// <summary>
        /// Writes the attachment's content to filepath and returns the path actually used.
        /// </summary>
        public string SaveDataToDisk(LxFile file, string filepath)
        {

            // A blank filepath is replaced by a new temporary file name in the configured temp
            // directory.
            if (string.IsNullOrWhiteSpace(filepath))
            {
                filepath = TempFileHelper.GetTempFileName(_TempDir);
            }

            // While an upload is pending, the original source file is copied. An existing target
            // is deleted first because File.Copy without overwrite fails when the destination
            // exists.
            if (_TemporaryDocStoreFilesLocation.ContainsKey(file.DocStoreId))
            {
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
                File.Copy(_TemporaryDocStoreFilesLocation[file.DocStoreId], filepath);
                return filepath;
            }

            LxDocStoreFile docfile = null;

            try
            {
                docfile = _DocStoreAccess.GetLxDocStoreFile(file.DocStoreId);
                // The fallback store is consulted only when the primary store returns no record.
                if (docfile == null && _DocStoreAccess.FallbackDocStore != null)
                {
                    docfile = _DocStoreAccess.FallbackDocStore?.GetLxDocStoreFile(file.DocStoreId);
                }

                if (docfile == null)
                {
                    throw new FileHandlerException($"Die Datei {file.Id} konnte nicht gefunden werden");
                }

                GetFileFromDBDocStore(docfile, filepath, file);

                return filepath;
            }
            catch (Exception e)
            {
                ExceptionThrown?.Invoke(e);
                throw e;
            }
            finally
            {
                // The fetched record is disposed on every path, including after an exception.
                docfile?.Dispose();
            }
        }

        /// <summary>
        /// Writes the stored data to filepath, unzipping the first archive entry when the
        /// attachment is zipped. It throws when the record has no data.
        /// </summary>
        private void GetFileFromDBDocStore(LxDocStoreFile file, string filepath, LxFile lxFile)
        {
            if (file.Data != null)
            {
                // The size is corrected to the stored length; a zipped file keeps its unpacked size.
                if (!lxFile.IsZipped && lxFile.Size != file.Data.Length)
                {
                    lxFile.Size = file.Data.Length;
                }

                // FileMode.Create truncates an existing file, so stale bytes from a longer earlier
                // file do not remain.
                using (var filestream = new FileStream(filepath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                {
                    if (lxFile.IsZipped)
                    {
                        using (ZipArchive archive = new ZipArchive(file.Data))
                        {
                            // Only the first entry is extracted, which matches UpdateDocFileAsync
                            // writing exactly one entry per archive.
                            var zipentry = archive.Entries.FirstOrDefault();
                            filestream.Position = 0;
                            using (var tmp = zipentry.Open())
                            {
                                tmp.CopyTo(filestream);
                                filestream.Flush();
                            }
                        }
                    }
                    else
                    {
                        filestream.Position = 0;
                        // The stored stream is rewound first, so the copy starts at the beginning
                        // even if the stream was read before.
                        file.Data.Position = 0;
                        file.Data.CopyTo(filestream);
                        filestream.Flush();
                    }
                }
            }
            else
            {
                throw new FileHandlerException($"Die Datei {file.Id} hat keinen Inhalt");
            }
        }

        /// <summary>
        /// Besser nicht benutzen nur wenn man keine andere möglichkeit hat!
        /// -Datei wird von LxObject entfernt
        /// -Datenbankeintrag wird endfernt, wenn deleteIrreversibly gesetzt ist
        /// </summary>
        /// <param name="lxObject">ZielObjekt</param>
        /// <param name="file">DateiObjekt</param>
        /// <param name="deleteIrreversibly">Die Datei wird endgültig entfernt</param>
        public void RemoveFile(LxObject lxObject, LxFile file, bool deleteIrreversibly)
        {
            // With deleteIrreversibly, the store record is deleted before the attachment is
            // detached. If that delete throws, the attachment stays in the list.
            BaseLogic.ThrowIfRevision(lxObject);
            if (deleteIrreversibly)
            {
                DeleteDocStoreEntry(file.DocStoreId);
            }
            lxObject.LxFiles.Remove(file);

        }

        /// <summary>
        /// Besser nicht benutzen nur wenn man keine andere möglichkeit hat!
        /// -Alle Dateien in LxObject.Lxfiles werden entfernt
        /// -Datenbankeinträge werden entfernt, wenn deleteIrreversibly gesetzt ist
        /// </summary>
        /// <param name="lxObject">ZielObjekt</param>
        /// <param name="deleteIrreversibly">Die Datei wird endgültig entfernt</param>
        public void ClearFiles(LxObject lxObject, bool deleteIrreversibly)
        {
            BaseLogic.ThrowIfRevision(lxObject);
            if (deleteIrreversibly)
            {
                // Records are deleted one by one. If one delete throws, the earlier records are
                // already gone while LxFiles has not yet been cleared.
                foreach (var file in lxObject.LxFiles)
                {
                    DeleteDocStoreEntry(file.DocStoreId);
                }
            }
            lxObject.LxFiles.Clear();
        }

        /// <summary>
        /// Löscht einen Datenbankeintrag
        /// </summary>
        /// <param name="docStoreId"></param>
        private void DeleteDocStoreEntry(LxId docStoreId)
        {
            // The single point where both RemoveFile and ClearFiles delete from the store.
            _DocStoreAccess.DeleteLxDocStoreFile(docStoreId);
        }
    }
}
