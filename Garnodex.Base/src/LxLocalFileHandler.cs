/*
 * Stores file contents for objects as files in a directory tree on local disk, and keeps a
 * metadata record for each through the doc store access interface. Adding or updating a file
 * attaches or changes the object's file entry right away and copies the bytes into the store on a
 * background task. That task can zip the content first, and it computes a SHA-256 checksum before
 * committing the record. While a copy runs, a static dictionary holds the source path and, when
 * source and store share a drive root, a semaphore the copy holds until it finishes;
 * SaveDataToDisk checks that dictionary first, then reads the store file, or falls back to a
 * database handler when the store file is missing.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.Base
{
    /// <summary>
    /// Download and Upload have very limited capabilities
    /// </summary>
    public class LxLocalFileHandler : ILxFileHandler
    {
        /// <summary>
        /// Optional and set only by the four-argument constructor; when null, background copies run
        /// without a progress process.
        /// </summary>
        private IProcessServer _ProcessServer;
        /// <summary>
        /// Created lazily the first time SaveDataToDisk finds no store file, then reused for later
        /// reads.
        /// </summary>
        private ILxFileHandler _FallbackHandler;
        /// <summary>
        /// Root of the on-disk store; both constructors create it if absent.
        /// </summary>
        private string _FilebasedDocStore;
        /// <summary>
        /// The directory used for temporary files
        /// </summary>
        private string _TempDir;

        /// <summary>
        /// Static, so it is shared by every handler instance. It maps a doc store id to the path
        /// being copied from and the semaphore the background copy holds, or null when the drives
        /// differ. Entries exist only while a copy runs.
        /// </summary>
        private static readonly ConcurrentDictionary<Guid, (string, SemaphoreSlim)> _TemporaryDocStoreFilesLocation = new ConcurrentDictionary<Guid, (string, SemaphoreSlim)>();

        private IDocStoreAccess _DocStoreAccess;

        /// <summary>
        /// Arguments are checked in the order tempDir, docStoreAccess, filebasedDocStore, and
        /// whitespace-only strings count as missing. Without a process server, no progress is
        /// reported.
        /// </summary>
        public LxLocalFileHandler(IDocStoreAccess docStoreAccess, string filebasedDocStore, string tempDir)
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
            _DocStoreAccess = docStoreAccess;

            if (string.IsNullOrWhiteSpace(filebasedDocStore))
            {
                throw new ArgumentNullException(nameof(filebasedDocStore));
            }
            _FilebasedDocStore = filebasedDocStore;

            if (!Directory.Exists(_FilebasedDocStore))
            {
                Directory.CreateDirectory(_FilebasedDocStore);
            }
        }

        /// <summary>
        /// Same checks as the other constructor; processServer is not checked and may be null.
        /// </summary>
        public LxLocalFileHandler(IDocStoreAccess docStoreAccess, string filebasedDocStore, string tempDir, IProcessServer processServer)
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
            _DocStoreAccess = docStoreAccess;

            if (string.IsNullOrWhiteSpace(filebasedDocStore))
            {
                throw new ArgumentNullException(nameof(filebasedDocStore));
            }
            _FilebasedDocStore = filebasedDocStore;

            _ProcessServer = processServer;

            if (!Directory.Exists(_FilebasedDocStore))
            {
                Directory.CreateDirectory(_FilebasedDocStore);
            }
        }

        /// <summary>
        /// Informiert über alle auftretenden Fehler während des Upload/Downlpad von Dateien.
        /// </summary>
        public Action<Exception> ExceptionThrown { get; set; }

        /// <summary>
        /// Compares only path roots: "C:\in\a.txt" and "C:\store" both give "C:\" and match. Two
        /// relative paths both give an empty root and also match.
        /// </summary>
        private bool IsOnSameDrive(string source, string target)
        {
            source = Path.GetPathRoot(source);
            target = Path.GetPathRoot(target);
            return source == target;
        }

        /// <summary>
        /// Fügt Daten aus einer Datei hinzu
        /// </summary>
        public LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string FilenameOnDisk, bool locked, bool isZipped)
        {
            BaseLogic.ThrowIfRevision(lxObject);

            var lxfile = new LxFile(Caption, MimeType, Filename, false);
            lxfile.ChangeDate = DateTime.Now;

            // The record is named after the owning object's id, and its Id keys both the in-flight
            // dictionary and the store path.
            var docfile = new LxDocStoreFile { Filename = lxObject.Id.ToString(), Owner = Constants.Talravo5ApplicationGuid.ToString("N") };

            SemaphoreSlim semaphoreSlim = null;
            // The semaphore is taken before the entry is published, so a reader that finds the
            // entry blocks until the copy's finally releases it.
            if (IsOnSameDrive(FilenameOnDisk, _FilebasedDocStore))
            {
                semaphoreSlim = new SemaphoreSlim(1, 1);
                semaphoreSlim.Wait();
            }
            _TemporaryDocStoreFilesLocation[docfile.Id] = (FilenameOnDisk, semaphoreSlim);

            // The stream is opened here, not in the task, so Size is known before returning. The
            // background task disposes it when it ends, so it stays open after this method returns.
            var fs = new FileStream(FilenameOnDisk, FileMode.Open, FileAccess.Read, FileShare.Read);
            lxfile.Size = fs.Length;
            lxfile.IsZipped = isZipped;
            lxfile.DocStoreId = docfile.Id;
            lxfile.Locked = locked;
            // The entry is attached before any bytes are stored, so callers get it back while the
            // copy is still running.
            lxObject.LxFiles.Add(lxfile);
            // The task is not awaited; failures reach callers only through ExceptionThrown.
            Task.Run(async () =>
            {
                // The process total is the source length; UpdateDocFileAsync advances its
                // Progress.
                IProcess process = _ProcessServer?.CreateProcess(lxfile.Filename, lxfile.Filename + " " + fs.Length.SizeToHumanReadable(), 0, fs.Length, 0, null, lxObject);

                try
                {
                    await UpdateDocFileAsync(docfile, fs, lxfile.IsZipped, process);
                    // The record is inserted only after the bytes are written, so the Checksum set
                    // in UpdateDocFileAsync is part of the insert.
                    _DocStoreAccess.CommitLxDocStoreFile(docfile, KindOfCommit.Insert);
                    docfile?.Dispose();
                }
                catch (Exception ex)
                {
                    ExceptionThrown?.Invoke(ex);
                    // A failure inside UpdateDocFileAsync has already been reported there, so the
                    // handler is invoked a second time for it.
                    throw ex;
                }
                finally
                {
                    process?.Finish();
                    process?.Dispose();
                    // The entry is removed in finally, so readers fall back to the store lookup
                    // even after a failed copy. It goes before the semaphore is released, and the
                    // semaphore is not disposed: a reader may still be waiting on it.
                    _TemporaryDocStoreFilesLocation.TryRemove(docfile.Id, out _);
                    semaphoreSlim?.Release();
                    // In the zipped case UpdateDocFileAsync has already disposed this stream;
                    // disposing again has no further effect.
                    fs.Dispose();
                }
            });
            return lxfile;
        }

        /// <summary>
        /// Only the in-memory lists change; the stored bytes and DocStoreId stay as they are. A
        /// null or whitespace caption or filename keeps the current value.
        /// </summary>
        public void MoveFile(LxObject source, LxObject target, LxFile file, string caption, string filename)
        {
            BaseLogic.ThrowIfRevision(source);
            BaseLogic.ThrowIfRevision(target);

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
            // Both objects get the same timestamp.
            source.LastModificationDate = target.LastModificationDate = DateTime.Now;
        }

        /// <summary>
        /// Erzeugt aus einer vorhandenen Datei eine neue Version gleichen Namens
        /// </summary>
        public bool UpdateFile(LxObject lxObject, LxFile file, string filename, bool updateDate)
        {
            BaseLogic.ThrowIfRevision(lxObject);

            // Opened up front so Size is known before returning; the background task's finally
            // disposes it.
            var filestream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            if (updateDate)
            {
                // The instance from the object's own list is changed, so it must be present there;
                // FirstOrDefault gives null otherwise and the next line throws.
                file = lxObject.LxFiles.Where(a => a.Id == file.Id).FirstOrDefault();
                file.ChangeDate = DateTime.Now;
            }
            file.Size = filestream.Length;
            // An existing record is reused and later committed as an Update. If none exists, one
            // is built and inserted first, so the later Update has a record to change.
            var docfile = _DocStoreAccess.GetLxDocStoreFile(file.DocStoreId);
            if (docfile == null)
            {
                docfile = new LxDocStoreFile { Id = file.DocStoreId, Filename = lxObject.Id.ToString(), Owner = Constants.Talravo5ApplicationGuid.ToString("N") };
                // A file that has no DocStoreId yet gets a new id, written back to the file entry.
                if (docfile.Id == Guid.Empty)
                {
                    docfile.Id = LxId.NewInstance();
                    file.DocStoreId = docfile.Id;
                }
                _DocStoreAccess.CommitLxDocStoreFile(docfile, KindOfCommit.Insert);
            }
            if (docfile != null)
            {
                // Same semaphore and dictionary pattern as in AddFile, so readers during the copy
                // behave the same way.
                SemaphoreSlim semaphoreSlim = null;
                if (IsOnSameDrive(filename, _FilebasedDocStore))
                {
                    semaphoreSlim = new SemaphoreSlim(1, 1);
                    semaphoreSlim.Wait();
                }
                _TemporaryDocStoreFilesLocation[docfile.Id] = (filename, semaphoreSlim);
                Task.Run(async () =>
                {
                    IProcess process = _ProcessServer?.CreateProcess(file.Filename, file.Filename + " " + filestream.Length.SizeToHumanReadable(), 0, filestream.Length, 0, null, lxObject);

                    try
                    {
                        await UpdateDocFileAsync(docfile, filestream, file.IsZipped, process);
                        // Committed after the copy, so the new Checksum is saved with the record.
                        _DocStoreAccess.CommitLxDocStoreFile(docfile, KindOfCommit.Update);
                    }
                    catch (Exception ex)
                    {
                        ExceptionThrown?.Invoke(ex);
                        throw ex;
                    }
                    finally
                    {
                        process?.Finish();
                        process?.Dispose();
                        _TemporaryDocStoreFilesLocation.TryRemove(docfile.Id, out _);
                        semaphoreSlim?.Release();
                        filestream?.Dispose();
                    }
                });
                // True means the copy has started, not that it has finished.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Two lowercase hex digits per byte: {0x0a, 0xff} gives "0aff".
        /// </summary>
        private static string ByteArrayToHexString(IEnumerable<byte> ba)
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in ba)
            {
                hex.AppendFormat("{0:x2}", b);
            }
            return hex.ToString();
        }

        /// <summary>
        /// The path is three nested directories, one per byte 0, 1 and 2 of the id, then a file
        /// named with the id in "N" format. Guid 12345678-9abc-... gives
        /// store\78\56\34\123456789abc.... The first three bytes come reversed because ToByteArray
        /// writes the first four-byte group little-endian.
        /// </summary>
        public string GetFilePathInFileBasedDocStore(Guid guid)
        {
            string path = _FilebasedDocStore;
            var bytes = guid.ToByteArray();
            var firstDirectory = ByteArrayToHexString(bytes.Take(1));
            var secondDirectory = ByteArrayToHexString(bytes.Skip(1).Take(1));
            var thirdDirectory = ByteArrayToHexString(bytes.Skip(2).Take(1));
            var fullPath = Path.Combine(path, firstDirectory, secondDirectory, thirdDirectory);
            // Creates the directories as a side effect, even when the caller only checks for or
            // deletes a file.
            if (!Directory.Exists(fullPath))
            {
                Directory.CreateDirectory(fullPath);
            }
            return Path.Combine(fullPath, guid.ToString("N"));
        }

        /// <summary>
        /// Uploaded Daten aus einem Stream zur Datenabelage
        /// </summary>
        private async Task UpdateDocFileAsync(LxDocStoreFile file, Stream contentStream, bool isZipped, IProcess process)
        {
            // Shared with the progress poller below and cleared in finally so the poller ends.
            bool running = true;
            Stream dataStream = null;
            if (process != null)
            {
                // The poller is not awaited. Every 100 ms it copies the source stream's read
                // position into the process.
                Task.Run(async () =>
                {
                    while (running)
                    {
                        // CanRead turns false once the stream is disposed, so the poller stops
                        // reading Position from a closed stream.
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
                // Zipped content is first written to a temp file holding a single entry with a
                // random name. That archive file is what gets stored and hashed; it is deleted
                // when its stream is closed in finally.
                if (isZipped)
                {
                    var filename = TempFileHelper.GetTempFileName(_TempDir, null, null);
                    using (var zipfile = ZipFile.Open(filename, ZipArchiveMode.Create))
                    {
                        // Readers take the first entry whatever its name, so the random name is
                        // never needed again.
                        var zipEntry = zipfile.CreateEntry(Guid.NewGuid().ToString());
                        using (var zipStream = zipEntry.Open())
                        {
                            await contentStream.CopyToAsync(zipStream);
                            await zipStream.FlushAsync();
                        }
                    }

                    dataStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.DeleteOnClose);
                }
                else
                {
                    dataStream = contentStream;
                }

                var filepath = GetFilePathInFileBasedDocStore(file.Id);

                // FileMode.Create overwrites an existing store file, which is how UpdateFile
                // replaces the bytes under the same id.
                using (var fs = new FileStream(filepath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                {
                    await dataStream.CopyToAsync(fs);
                    await fs.FlushAsync();
                }

                // The checksum covers the bytes as stored: the archive when zipped, the raw
                // content otherwise. BitConverter gives uppercase pairs joined by dashes, such as
                // "0A-FF", unlike ByteArrayToHexString.
                using (var hash = new SHA256Managed())
                {
                    if (dataStream.CanSeek)
                    {
                        // The copy into the store left the stream at its end, so it is rewound
                        // before hashing.
                        dataStream.Position = 0;
                    }
                    file.Checksum = BitConverter.ToString(hash.ComputeHash(dataStream));
                    // When zipped, the source is no longer needed once the archive is built.
                    if (dataStream != contentStream)
                    {
                        contentStream.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionThrown?.Invoke(ex);
                throw ex;
            }
            finally
            {
                running = false;
                // Only the temporary archive stream is closed here, which also deletes it; the
                // unzipped source stream is left to the caller, which disposes it in its own
                // finally.
                if (dataStream != contentStream)
                {
                    dataStream?.Dispose();
                }
            }
        }

        /// <summary>
        /// Erzeugt eine lokale Kopie des Daten-Blobs im angegebenen 
        /// </summary>
        public string SaveDataToDisk(LxFile file, string filepath)
        {
            // With no target, a temp file in _TempDir is used; either way the path written to is
            // returned.
            if (string.IsNullOrWhiteSpace(filepath))
            {
                filepath = TempFileHelper.GetTempFileName(_TempDir, null, null);
            }
            // The file is still being copied into the store. Any existing target file is deleted
            // first because File.Copy does not overwrite.
            // (TryGetValue: the background copy may remove the entry at any moment)
            if (_TemporaryDocStoreFilesLocation.TryGetValue(file.DocStoreId, out var entry))
            {
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
                var temporaryFile = entry.Item1;
                if (entry.Item2 != null)
                {
                    // This waits until the background copy releases the semaphore, then reads from
                    // the store below; it passes the semaphore on to the next waiting reader. For a
                    // different drive the source file itself is copied.
                    entry.Item2.Wait();
                    // Released at once so the next waiting reader also gets through; by then the
                    // entry is gone and the store file is complete.
                    entry.Item2.Release();
                }
                else
                {
                    // On a different drive the original source is copied. For zipped files that is
                    // the raw content, which is what readers expect anyway.
                    File.Copy(temporaryFile, filepath);
                    return filepath;
                }
            }

            // A missing record raises FileHandlerException even when the source is still in use.
            using (var docFile = _DocStoreAccess.GetLxDocStoreFile(file.DocStoreId))
            {
                if (docFile == null)
                {
                    throw new FileHandlerException($"Die Datei {file.Id} konnte nicht gefunden werden");
                }
                if (FileExists(docFile))
                {
                    GetFileFromFileDocStore(docFile, filepath, file);
                    return filepath;
                }
                else
                {
                    // The fallback handler uses LxApp.Instance.TempDir, not this handler's
                    // _TempDir.
                    if (_FallbackHandler == null)
                    {
                        _FallbackHandler = new LxDatabaseFileHandler(_DocStoreAccess, LxApp.Instance.TempDir);
                    }
                    return _FallbackHandler.SaveDataToDisk(file, filepath);
                }
            }
        }

        /// <summary>
        /// Löscht die Datei aus dem Objekt
        /// </summary>
        public void RemoveFile(LxObject lxObject, LxFile file, bool deleteIrreversibly)
        {
            // Without deleteIrreversibly only the list entry goes; the store file and record
            // remain.
            BaseLogic.ThrowIfRevision(lxObject);

            if (deleteIrreversibly)
            {
                DeleteDocStoreEntry(file.DocStoreId);
            }
            lxObject.LxFiles.Remove(file);
        }

        /// <summary>
        /// Löscht alle Dateien aus dem Objekt
        /// </summary>
        public void ClearFiles(LxObject lxObject, bool deleteIrreversibly)
        {
            BaseLogic.ThrowIfRevision(lxObject);

            if (deleteIrreversibly)
            {
                // Each file's store file and record are deleted before the list is cleared.
                foreach (LxFile file in lxObject.LxFiles)
                {
                    DeleteDocStoreEntry(file.DocStoreId);
                }
            }
            lxObject.LxFiles.Clear();
        }

        /// <summary>
        /// The disk file is deleted if present; the record is deleted either way.
        /// </summary>
        private void DeleteDocStoreEntry(LxId docStoreId)
        {
            var filepath = GetFilePathInFileBasedDocStore(docStoreId);
            if (File.Exists(filepath))
            {
                File.Delete(filepath);
            }
            _DocStoreAccess.DeleteLxDocStoreFile(docStoreId);
        }

        private bool FileExists(LxDocStoreFile file)
        {
            var filepath = GetFilePathInFileBasedDocStore(file.Id);
            return File.Exists(filepath);
        }

        /// <summary>
        /// Zipped files are unpacked into target, and FileMode.Create overwrites any existing file.
        /// Plain files are deleted from target and then copied, because File.Copy does not
        /// overwrite.
        /// </summary>
        private void GetFileFromFileDocStore(LxDocStoreFile file, string target, LxFile lxfile)
        {
            var filepath = GetFilePathInFileBasedDocStore(file.Id);

            if (lxfile.IsZipped)
            {
                using (var zipfile = ZipFile.Open(filepath, ZipArchiveMode.Read))
                {
                    using (var fileStream = new FileStream(target, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                    {
                        // Reads the single entry that UpdateDocFileAsync wrote.
                        using (var dataStream = zipfile.Entries.FirstOrDefault().Open())
                        {
                            dataStream.CopyTo(fileStream);
                        }
                        fileStream.Flush();
                    }

                }
            }
            else
            {
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
                File.Copy(filepath, target);
            }
            // Keeps Size in step with the bytes actually delivered; only the in-memory entry
            // changes, and nothing is committed here.
            var targetInfo = new FileInfo(target);
            if (targetInfo.Length != lxfile.Size)
            {
                lxfile.Size = targetInfo.Length;
            }
        }
    }
}
