/*
 * Stores, reads, moves and deletes the file attachments of an LxObject, with each attachment's
 * content held in a separate LxDocStoreFile record. In file-based mode the content goes to a
 * sharded directory tree under the doc-store root, and the record's Data field is used only when
 * writing to disk fails. In other modes the content is always kept in Data. Add and Update methods
 * funnel content through UpdateDocFile or UpdateDocFileAsync, which zip, store and checksum it,
 * before the record is committed. The read paths try the disk copy first, fall back to Data, and
 * then copy the data to disk and clear Data. _Mode is shared mutable state: once the root
 * directory proves unusable it drops to Deaktivated for the rest of this instance's life.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Microsoft.Extensions.Logging;
using System.IO.Compression;
using System.Security.Cryptography;



namespace Garnodex.Base;

/// <summary>
/// Each instance carries its own _Mode, so switching to Deaktivated after a disk failure affects
/// every later call on that instance only.
/// </summary>
public class LxFileHandler
{
    /// <summary>
    /// Root of the file-based doc store; the constructor requires it only when the mode is
    /// FileBased.
    /// </summary>
    private string _FilebasedDocStore;
    private string? _TempDir;
    private DocStoreMode _Mode;


    IObjectAccess _ObjectAccess;

    /// <summary>
    /// Checks tempDir first, then objectAccess, then the store root, which is only required for
    /// FileBased mode. Each failure throws ArgumentNullException naming the parameter.
    /// </summary>
    public LxFileHandler(IObjectAccess objectAccess, DocStoreMode mode, string? filebasedDocStore, string tempDir)
    {
        if (string.IsNullOrWhiteSpace(tempDir))
            throw new ArgumentNullException("tempDir");

        _TempDir = tempDir;

        if (objectAccess == null)
            throw new ArgumentNullException("objectAccess");

        _ObjectAccess = objectAccess;

        if (mode == DocStoreMode.FileBased && string.IsNullOrWhiteSpace(filebasedDocStore))
            throw new ArgumentNullException("filebasedDocStore");

        _Mode = mode;
        _FilebasedDocStore = filebasedDocStore;

    }

    #region Add

    /// <summary>
    /// The record's Filename is set to the owning object's Id, not to the user file name, which
    /// lives on LxFile. The record is committed before DocStoreId is copied, so the LxFile only
    /// ever points at a committed entry. The caller keeps ownership of ContentStream, but the
    /// record may hold it as Data when content is stored internally.
    /// </summary>
    public LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string? CacheFilename, Stream ContentStream, bool locked = false)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        LxFile lxfile = new LxFile(Caption, MimeType, Filename);
        lxfile.ChangeDate = DateTime.Now;

        LxDocStoreFile docfile = new LxDocStoreFile();
        docfile.Filename = lxObject.Id.ToString();
        docfile.Owner = Constants.Talravo5ApplicationGuid.ToString("N");

        // Must run before the commit: it fills Data and Checksum, and sets lxfile.Size, and all of
        // these must be persisted.
        UpdateDocFile(docfile, ContentStream, lxfile);


        _ObjectAccess.CommitBaseObject(docfile);

        lxfile.DocStoreId = docfile.Id;
        lxfile.Locked = locked;

        lxObject.LxFiles.Add(lxfile);


        return lxfile;
    }

    /// <summary>
    /// Async counterpart of the stream overload: only the content copy is awaited, while the commit
    /// and collection update stay synchronous.
    /// </summary>
    public async Task<LxFile> AddFileAsync(LxObject lxObject, string Caption, string Filename, string MimeType, string? CacheFilename, Stream ContentStream, bool locked = false)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        LxFile lxfile = new LxFile(Caption, MimeType, Filename);
        lxfile.ChangeDate = DateTime.Now;

        LxDocStoreFile docfile = new LxDocStoreFile();
        docfile.Filename = lxObject.Id.ToString();
        docfile.Owner = Constants.Talravo5ApplicationGuid.ToString("N");

        await UpdateDocFileAsync(docfile, ContentStream, lxfile);


        _ObjectAccess.CommitBaseObject(docfile);

        lxfile.DocStoreId = docfile.Id;
        lxfile.Locked = locked;

        lxObject.LxFiles.Add(lxfile);


        return lxfile;
    }

    /// <summary>
    /// The source file is opened read-only and is never modified. When the content falls back to
    /// internal storage, Data refers to this FileStream, so the commit has to happen while the
    /// stream is still open.
    /// </summary>
    public LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string? CacheFilename, string FilenameOnDisk, bool locked = false)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        LxFile lxfile = new LxFile(Caption, MimeType, Filename);
        lxfile.ChangeDate = DateTime.Now;

        using (LxDocStoreFile docfile = new LxDocStoreFile())
        {
            docfile.Filename = lxObject.Id.ToString();
            docfile.Owner = Constants.Talravo5ApplicationGuid.ToString("N");

            using (FileStream fstream = new FileStream(FilenameOnDisk, FileMode.Open, FileAccess.Read))
            {
                UpdateDocFile(docfile, fstream, lxfile);

                // Stays inside the FileStream block because Data may still reference fstream at
                // this point.
                _ObjectAccess.CommitBaseObject(docfile);
            }

            // docfile is disposed when the using block ends, but its Id is read first.
            lxfile.DocStoreId = docfile.Id;
            lxfile.Locked = locked;

            lxObject.LxFiles.Add(lxfile);


            return lxfile;
        }
    }

    /// <summary>
    /// Async counterpart of the disk-file overload, with the same rule that the commit happens
    /// while the source stream is still open.
    /// </summary>
    public async Task<LxFile> AddFileAsync(LxObject lxObject, string Caption, string Filename, string MimeType, string? CacheFilename, string FilenameOnDisk, bool locked = false)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        LxFile lxfile = new LxFile(Caption, MimeType, Filename);
        lxfile.ChangeDate = DateTime.Now;

        using (LxDocStoreFile docfile = new LxDocStoreFile())
        {
            docfile.Filename = lxObject.Id.ToString();
            docfile.Owner = Constants.Talravo5ApplicationGuid.ToString("N");

            using (FileStream fstream = new FileStream(FilenameOnDisk, FileMode.Open, FileAccess.Read))
            {
                await UpdateDocFileAsync(docfile, fstream, lxfile);

                _ObjectAccess.CommitBaseObject(docfile);
            }

            lxfile.DocStoreId = docfile.Id;
            lxfile.Locked = locked;

            lxObject.LxFiles.Add(lxfile);


            return lxfile;
        }
    }

    #endregion

    #region Move

    /// <summary>
    /// Changes only the file's membership and, optionally, its caption or file name. The doc-store
    /// record is left untouched. Blank caption or filename arguments keep the current values. Both
    /// objects receive the same modification timestamp.
    /// </summary>
    public void MoveFile(LxObject source, LxObject target, LxFile file, string caption = null, string filename = null)
    {
        BaseLogic.ThrowIfRevision(source);
        BaseLogic.ThrowIfRevision(target);

        if (!string.IsNullOrWhiteSpace(caption))
        {
            if (file.Caption != caption)
                file.Caption = caption;
        }

        if (!string.IsNullOrWhiteSpace(filename))
        {
            if (file.Filename != filename)
                file.Filename = filename;
        }

        source.LxFiles.Remove(file);
        target.LxFiles.Add(file);

        target.LastModificationDate = source.LastModificationDate = DateTime.Now;
    }

    #endregion

    #region Update
    /// <summary>
    /// Rewrites the content of an existing attachment. If the doc-store record is missing, it is
    /// recreated first with a FULL_COMMIT, reusing the file's DocStoreId or, when that is
    /// Guid.Empty, a fresh id written back to the file. The content is then written with an
    /// ONLY_UPDATE commit.
    /// </summary>
    public bool UpdateFile(LxObject lxObject, LxFile file, Stream filestream, bool updateDate = true)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        if (updateDate)
        {
            // Switches to the instance held in lxObject.LxFiles with the same Id, so that
            // ChangeDate and DocStoreId land on the object's own copy. If no match is found,
            // FirstOrDefault returns null and the next line throws NullReferenceException. When
            // updateDate is false, the passed instance is used as it is.
            file = lxObject.LxFiles.Where(a => a.Id == file.Id).FirstOrDefault();
            file.ChangeDate = DateTime.Now;
        }


        LxDocStoreFile docfile = _ObjectAccess.GetBaseObject<LxDocStoreFile>(file.DocStoreId);
        if (docfile == null)
        {
            docfile = new LxDocStoreFile();
            docfile.Id = file.DocStoreId;
            docfile.Filename = lxObject.Id.ToString();
            docfile.Owner = Constants.Talravo5ApplicationGuid.ToString("N");

            if (docfile.Id == Guid.Empty)
            {
                docfile.Id = LxId.NewInstance();
                file.DocStoreId = docfile.Id;
            }


            _ObjectAccess.CommitBaseObject(docfile, KindOfCommit.FULL_COMMIT);
        }

        if (docfile != null)
        {
            UpdateDocFile(docfile, filestream, file);


            _ObjectAccess.CommitBaseObject(docfile, KindOfCommit.ONLY_UPDATE);

            return true;
        }

        return false;
    }

    /// <summary>
    /// Same flow as UpdateFile, with only the content copy awaited.
    /// </summary>
    public async Task<bool> UpdateFileAsync(LxObject lxObject, LxFile file, Stream filestream, bool updateDate = true)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        if (updateDate)
        {
            file = lxObject.LxFiles.Where(a => a.Id == file.Id).FirstOrDefault();
            file.ChangeDate = DateTime.Now;
        }


        LxDocStoreFile docfile = _ObjectAccess.GetBaseObject<LxDocStoreFile>(file.DocStoreId);
        if (docfile == null)
        {
            docfile = new LxDocStoreFile();
            docfile.Id = file.DocStoreId;
            docfile.Filename = lxObject.Id.ToString();
            docfile.Owner = Constants.Talravo5ApplicationGuid.ToString("N");

            if (docfile.Id == Guid.Empty)
            {
                docfile.Id = LxId.NewInstance();
                file.DocStoreId = docfile.Id;
            }


            _ObjectAccess.CommitBaseObject(docfile, KindOfCommit.FULL_COMMIT);
        }

        if (docfile != null)
        {
            await UpdateDocFileAsync(docfile, filestream, file);


            _ObjectAccess.CommitBaseObject(docfile, KindOfCommit.ONLY_UPDATE);

            return true;
        }

        return false;
    }

    /// <summary>
    /// Aktualisiert die LxFile Datei.
    /// </summary>
    /// <param name="filename">Name (voll qualifiziert) der zu aktualisierenden Datei auf der Festplatte.</param>
    public void UpdateFile(LxObject lxObject, LxFile file, string filename, bool updateDate = true)
    {
        // Opens the disk file read-only for the whole update so that a Data reference to it stays
        // valid through both commits.
        BaseLogic.ThrowIfRevision(lxObject);

        using (FileStream fstream = new FileStream(filename, FileMode.Open, FileAccess.Read))
        {
            UpdateFile(lxObject, file, fstream, updateDate);
        }

    }
    #endregion

    #region DocStore

    /// <summary>
    /// konvertiert ein byte[] in ein string. Format: 2 stellige Hex-Zahlen 
    /// </summary>
    private static string ByteArrayToHexString(IEnumerable<byte> ba)
    {
        // Each byte becomes two lowercase hex digits, for example 0x0A becomes "0a" and 0xFF
        // becomes "ff".
        var hex = new System.Text.StringBuilder();
        foreach (var b in ba)
            hex.AppendFormat("{0:x2}", b);
        return hex.ToString();
    }

    /// <summary>
    /// gibt den kompletter Pfad zu einer Datei im FileBasedDocStore zurück
    /// </summary>
    public string GetFilePathInFileBasedDocStore(Guid guid)
    {
        // Builds root/b0/b1/b2/guid, where b0..b2 are the first three bytes of Guid.ToByteArray(),
        // which stores the first group little-endian. For a guid starting "12345678-" the path is
        // root/78/56/34/12345678... using the 32-digit "N" format. This spreads files over up to
        // 256^3 directories.
        var tempdir = _FilebasedDocStore;
        var bytes = guid.ToByteArray();

        string level1 = ByteArrayToHexString(bytes.Take(1));
        string level2 = ByteArrayToHexString(bytes.Skip(1).Take(1));
        string level3 = ByteArrayToHexString(bytes.Skip(2).Take(1));

        string fileshare = Path.Combine(tempdir, level1, level2, level3);

        // Creating the shard directories here means even read and delete lookups leave empty
        // directories behind.
        if (!Directory.Exists(fileshare))
            Directory.CreateDirectory(fileshare);

        string filename = Path.Combine(fileshare, guid.ToString("N"));

        return filename;
    }

    /// <summary>
    /// Nullable and static, so every log call uses ?. and is skipped when no logger is available.
    /// </summary>
    private static ILogger? _Logger = Garnodex.Helpers.Logging.LxLoggerFactory.GetLogger(typeof(LxFileHandler));

    /// <summary>
    /// checks the defined path for the docstore
    /// </summary>
    private void checkDocStorePath()
    {
        // Creates only the root; the shard levels are created by GetFilePathInFileBasedDocStore.
        if (!Directory.Exists(_FilebasedDocStore))
            Directory.CreateDirectory(_FilebasedDocStore);
    }

    /// <summary>
    /// lxFile.Size is taken from contentStream.Length before any zipping, so it records the
    /// uncompressed size, and the stream must support Length. When IsZipped is set, the content
    /// goes into a temp zip with a single GUID-named entry, and that zip is stored instead. The
    /// checksum covers the stored bytes, so for zipped files it is the checksum of the archive.
    /// </summary>
    private void UpdateDocFile(LxDocStoreFile file, Stream contentStream, LxFile lxFile)
    {
        {
            Stream processStream = null;

            lxFile.Size = contentStream.Length;

            if (lxFile.IsZipped)
            {
                string zipTempFileName = Garnodex.Helpers.TempFileHelper.GetTempFileName(_TempDir);
                using (ZipArchive archive = System.IO.Compression.ZipFile.Open(zipTempFileName, ZipArchiveMode.Create))
                {
                    var zipfile = archive.CreateEntry(Guid.NewGuid().ToString());
                    using (var zipStream = zipfile.Open())
                    {
                        contentStream.CopyTo(zipStream);
                        zipStream.Flush();
                    }
                }

                // Reopened read-only so that the same zip bytes can be copied to the store and
                // then hashed.
                processStream = new FileStream(zipTempFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            else
            {
                processStream = contentStream;
            }

            // Datei on Disk sichern 
            if (_Mode == DocStoreMode.FileBased)
            {
                // If the root cannot be created, the error is logged and this instance falls back
                // to internal storage for all later calls, not just this one.
                try
                {
                    checkDocStorePath();
                }
                catch (global::System.Exception exc)
                {
                    _Logger?.LogError(exc.ToString());
                    _Mode = DocStoreMode.Deaktivated;
                }
            }

            bool saveInternal = true;
            if (_Mode == DocStoreMode.FileBased)
            {
                try
                {
                    string filename = GetFilePathInFileBasedDocStore(file.Id);
                    using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                    {
                        // Copies from the stream's current position, so for an unzipped caller
                        // stream only the bytes from its current position onward reach the disk
                        // file.
                        processStream.CopyTo(fs);
                        fs.Flush();
                    }

                    saveInternal = false;
                }
                catch (global::System.Exception ex)
                {
                    _Logger?.LogError(ex.ToString());
                    // A failed disk write, for example a locked path, is not rethrown; the content
                    // goes into Data instead.
                    saveInternal = true;
                }
            }

            if (saveInternal)
            {
                // Rewinds because a partial disk write may have left the position elsewhere, and
                // the record reads Data from its current position.
                processStream.Position = 0;

                file.Data = processStream;
            }

            using (SHA256 sha256 = SHA256.Create())
            {
                processStream.Position = 0;
                // BitConverter.ToString produces uppercase hex pairs joined by dashes, for example
                // "3A-7F-...", giving 95 characters for a 32-byte hash. The stream is rewound
                // afterwards so that Data is readable from the start when it is committed.
                file.Checksum = BitConverter.ToString(sha256.ComputeHash(processStream));
                processStream.Position = 0;

                // Only the temporary zip stream is disposed here, unless it was kept as Data. The
                // caller's contentStream stays open and remains the caller's to close.
                if (processStream != contentStream && !saveInternal)
                    processStream.Dispose();
            }
        }
    }

    /// <summary>
    /// Async mirror of UpdateDocFile; the fallback rules, the checksum and the disposal rules are
    /// identical.
    /// </summary>
    private async Task UpdateDocFileAsync(LxDocStoreFile file, Stream contentStream, LxFile lxFile)
    {
        {
            Stream processStream = null;

            lxFile.Size = contentStream.Length;

            if (lxFile.IsZipped)
            {
                string zipTempFileName = Garnodex.Helpers.TempFileHelper.GetTempFileName(_TempDir);
                using (ZipArchive zipfile = System.IO.Compression.ZipFile.Open(zipTempFileName, ZipArchiveMode.Create))
                {
                    // Create new ZipArchiveEntry 
                    var demoFile = zipfile.CreateEntry(Guid.NewGuid().ToString());

                    // Copy file Stream to ZipArchiveEntry Stream 

                    using (var zipStream = demoFile.Open())
                    {
                        await contentStream.CopyToAsync(zipStream);
                        await zipStream.FlushAsync();
                    }
                }

                // Reopens the finished archive, because the ZipArchive has only been written and
                // closed at this point.
                processStream = new FileStream(zipTempFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            else
            {
                processStream = contentStream;
            }

            // Datei on Disk sichern 
            if (_Mode == DocStoreMode.FileBased)
            {
                try
                {
                    checkDocStorePath();
                }
                catch (global::System.Exception exc)
                {
                    _Logger?.LogError(exc.ToString());
                    // Permanently disables file-based storage on this instance, as in the
                    // synchronous version.
                    _Mode = DocStoreMode.Deaktivated;
                }
            }

            bool saveInternal = true;
            if (_Mode == DocStoreMode.FileBased)
            {
                try
                {
                    string filename = GetFilePathInFileBasedDocStore(file.Id);
                    using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                    {
                        await processStream.CopyToAsync(fs);
                        await fs.FlushAsync();
                    }

                    saveInternal = false;
                }
                catch (global::System.Exception ex)
                {
                    _Logger?.LogError(ex.ToString());
                    saveInternal = true;
                }
            }

            if (saveInternal)
            {
                processStream.Position = 0;

                file.Data = processStream;
            }



            using (SHA256 sha256 = SHA256.Create())
            {
                processStream.Position = 0;
                file.Checksum = BitConverter.ToString(sha256.ComputeHash(processStream));
                processStream.Position = 0;

                // The temp zip stream is disposed only when it is not kept as Data, and the
                // caller's stream is never disposed here.
                if (processStream != contentStream && !saveInternal)
                    processStream.Dispose();
            }


        }
    }

    /// <summary>
    /// Returns a fresh MemoryStream holding the decoded content, positioned at 0, or null when no
    /// record exists. In file-based mode a missing disk copy is served from Data, and the returned
    /// bytes are then written to disk, Data is cleared and the record is recommitted. A failed move
    /// is logged and shown to the user, but the data is still returned.
    /// </summary>
    public MemoryStream GetAsStream(LxFile file)
    {
        using (LxDocStoreFile docfile = _ObjectAccess.GetBaseObject<LxDocStoreFile>(file.DocStoreId))
        {
            if (docfile == null)
                return null;

            // A missing root turns file-based storage off for this instance instead of creating
            // the root here.
            if (_Mode == DocStoreMode.FileBased && !Directory.Exists(_FilebasedDocStore))
                _Mode = DocStoreMode.Deaktivated;

            if (_Mode != DocStoreMode.FileBased)
                return getFileFromDBDocStore(docfile, file);

            MemoryStream ms;
            if (getStreamFromFileDocStore(docfile, file, out ms))
            {
                return ms;
            }

            // Throws NullReferenceException when the record has neither a disk file nor Data.
            var res = getFileFromDBDocStore(docfile, file);

            // wird irgendwann aus dem DB-Feld entfernt

            #region mak if missed file on fileserver now
            try
            {
                string filename = GetFilePathInFileBasedDocStore(docfile.Id);
                using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                {
                    res.CopyTo(fs);
                    fs.Flush();
                }

                docfile.Data = null;
                // Clearing Data is committed only after the disk write has succeeded; otherwise
                // the catch block leaves Data in place.
                _ObjectAccess.CommitBaseObject(docfile, KindOfCommit.ONLY_UPDATE);
            }
            catch (global::System.Exception ex)
            {
                _Logger?.LogError(ex.ToString());

                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
            }

            #endregion

            // CopyTo left res at its end, so it is rewound before being handed to the caller.
            res.Position = 0;
            return res;
        }
    }

    /// <summary>
    /// die Daten werden auf der Festplatte gespeichert.
    /// </summary>
    /// <param name="file">Dateiobjekt</param>
    /// <param name="filepath">Pfad auf der Festplatte, wo die Dateien gespeichert werden d.h. "c:\temp"</param>
    /// <returns>Den Pfad und Dateiname wo die Datei gespeichert wurde. Wenn der Pfad als Parameter angegeben wurde, wird dieser zurueckgegeben.</returns>
    public string SaveDataToDisk(LxFile file, string filepath)
    {
        // Remains empty, and is returned as such, when no doc-store record exists for the file.
        string filename = string.Empty;

        using (LxDocStoreFile docfile = _ObjectAccess.GetBaseObject<LxDocStoreFile>(file.DocStoreId))
        {
            if (docfile != null)
            {
                if (!string.IsNullOrWhiteSpace(filepath))
                    filename = filepath;
                else
                {

                    // Without a target path the content goes to a new temp file, and that path is
                    // what gets returned.
                    filename = Garnodex.Helpers.TempFileHelper.GetTempFileName(_TempDir);
                }

                if (_Mode == DocStoreMode.FileBased && !Directory.Exists(_FilebasedDocStore))
                    _Mode = DocStoreMode.Deaktivated;

                if (_Mode != DocStoreMode.FileBased)
                    // FileDocStore aussen vor
                    getFileFromDBDocStore(docfile, filename, file);
                else if (!getFileFromFileDocStore(docfile, filename, file))
                {
                    #region mak if missed file on fileserver
                    // The zip archive in this call is opened with leaveOpen, so docfile.Data is
                    // still usable for the raw copy below.
                    getFileFromDBDocStore(docfile, filename, file);

                    // wird irgendwann aus dem DB-Feld entfernt
                    try
                    {
                        string path = GetFilePathInFileBasedDocStore(docfile.Id);
                        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                        {
                            // Copies the stored bytes as they are in Data, zipped if the file is
                            // zipped, into the doc-store path.
                            docfile.Data.Position = 0;
                            docfile.Data.CopyTo(fs);
                            fs.Flush();
                        }

                        docfile.Data = null;
                        _ObjectAccess.CommitBaseObject(docfile, KindOfCommit.ONLY_UPDATE);
                    }
                    catch (global::System.Exception ex)
                    {
                        _Logger?.LogError(ex.ToString());

                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                    #endregion
                }

                // The reads may have corrected file.Size, so the owning object is committed only
                // if access reports it as touched.
                if (_ObjectAccess.Touched(file.BaseObject as LxObject))
                    _ObjectAccess.Commit(file.BaseObject as LxObject);
            }

            return filename;
        }
    }

    /// <summary>
    /// Writes the decoded content to filepath. Size is corrected only for unzipped files, because
    /// for zipped files Data holds the compressed length. Only the first archive entry is
    /// extracted. A null Data throws NullReferenceException carrying the record id.
    /// </summary>
    private void getFileFromDBDocStore(LxDocStoreFile file, string filepath, LxFile lxFile)
    {
        if (file.Data != null)
        {
            if (!lxFile.IsZipped && lxFile.Size != file.Data.Length)
                lxFile.Size = file.Data.Length;

            using (var fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read))
            {
                if (lxFile.IsZipped)
                {
                    // leaveOpen is true so that Data survives disposal of the archive, which
                    // SaveDataToDisk relies on afterwards.
                    using (ZipArchive archive = new ZipArchive(file.Data, ZipArchiveMode.Read, true))
                    {
                        ZipArchiveEntry demoFile = archive.Entries.FirstOrDefault();
                        fs.Position = 0;

                        using (Stream ms = demoFile.Open())
                        {
                            ms.CopyTo(fs);
                            fs.Flush();
                        }
                    }
                }
                else
                {
                    fs.Position = 0;
                    file.Data.Position = 0;
                    file.Data.CopyTo(fs);
                    fs.Flush();
                }
            }
        }
        else
        {
            throw new NullReferenceException(String.Format("Die Datei {0} hat keinen Inhalt", file.Id));
        }

    }

    /// <summary>
    /// In-memory variant used by GetAsStream. The zipped branch builds the ZipArchive without
    /// leaveOpen, so disposing the archive also closes file.Data.
    /// </summary>
    private MemoryStream getFileFromDBDocStore(LxDocStoreFile file, LxFile lxFile)
    {
        if (file.Data != null)
        {
            if (!lxFile.IsZipped && lxFile.Size != file.Data.Length)
                lxFile.Size = file.Data.Length;

            MemoryStream memorystream = new MemoryStream();
            if (lxFile.IsZipped)
            {
                using (ZipArchive archive = new ZipArchive(file.Data))
                {
                    ZipArchiveEntry demoFile = archive.Entries.FirstOrDefault();
                    file.Data.Position = 0;

                    using (Stream ms = demoFile.Open())
                    {
                        ms.CopyTo(memorystream);
                        memorystream.Flush();
                    }
                }
            }
            else
            {
                memorystream.Position = 0;
                file.Data.Position = 0;
                file.Data.CopyTo(memorystream);
                memorystream.Flush();
            }

            // Rewound so that callers and the later disk write read from the start.
            memorystream.Position = 0;

            return memorystream;
        }
        else
        {
            throw new NullReferenceException(String.Format("Die Datei {0} hat keinen Inhalt", file.Id));
        }

    }
    #endregion

    #region Remove
    /// <summary>
    /// With deleteIrreversibly, the disk file and the record are removed; otherwise only the link
    /// on the object is dropped and the record stays in the store.
    /// </summary>
    public void RemoveFile(LxObject lxObject, LxFile file, bool deleteIrreversibly)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        if (deleteIrreversibly)
        {
            DeleteDocStoreEntry(file.DocStoreId);
        }

        lxObject.LxFiles.Remove(file);
    }

    /// <summary>
    /// Deletes every record first when asked to, then empties the collection. Clearing only
    /// afterwards keeps the foreach from iterating a collection that is being modified.
    /// </summary>
    public void ClearFiles(LxObject lxObject, bool deleteIrreversibly)
    {
        BaseLogic.ThrowIfRevision(lxObject);

        if (deleteIrreversibly)
        {
            foreach (var file in lxObject.LxFiles)
            {
                DeleteDocStoreEntry(file.DocStoreId);
            }
        }


        lxObject.LxFiles.Clear();
    }

    /// <summary>
    /// The disk file is removed only while the mode is still FileBased, so files written before a
    /// switch to Deaktivated remain on disk. The record itself is always deleted.
    /// </summary>
    private void DeleteDocStoreEntry(LxId docStoreId)
    {
        if (_Mode == DocStoreMode.FileBased)
        {
            var path = GetFilePathInFileBasedDocStore(docStoreId);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        _ObjectAccess.DeleteSimpleObject<LxDocStoreFile>(docStoreId);
    }
    #endregion

    #region privat

    /// <summary>
    /// Loads the disk copy into memory and extracts only the first entry when the file is zipped.
    /// Size is corrected to the decoded length. A missing file or any exception yields false and a
    /// null stream, with any partially filled stream disposed, so the caller can fall back to Data.
    /// </summary>
    private bool getStreamFromFileDocStore(LxDocStoreFile file, LxFile lxfile, out MemoryStream stream)
    {
        stream = null;

        try
        {
            string filepath = GetFilePathInFileBasedDocStore(file.Id);

            // Datei auf der Platte
            if (System.IO.File.Exists(filepath))
            {
                stream = new MemoryStream();
                if (lxfile.IsZipped)
                {
                    using (ZipArchive archive = ZipFile.Open(filepath, ZipArchiveMode.Read))
                    {
                        ZipArchiveEntry demoFile = archive.Entries.FirstOrDefault();

                        using (Stream ms = demoFile.Open())
                        {
                            ms.CopyTo(stream);
                        }
                        stream.Flush();
                        stream.Position = 0;
                    }
                }
                else
                {
                    using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
                    {
                        fs.CopyTo(stream);
                        stream.Flush();
                        stream.Position = 0;
                    }
                }

                // The decoded length replaces the stored Size when they differ; SaveDataToDisk
                // later commits such corrections.
                if (stream.Length != lxfile.Size)
                    lxfile.Size = stream.Length;

                return true;
            }

            if (stream != null)
                stream.Dispose();

            stream = null;
            return false;
        }
        catch (global::System.Exception exc)
        {
            _Logger?.LogError(exc.ToString());

            if (stream != null)
                stream.Dispose();

            stream = null;
            return false;
        }
    }

    /// <summary>
    /// Extracts or copies the disk copy to target and reports false when it is missing or on any
    /// logged error, which makes SaveDataToDisk fall back to Data.
    /// </summary>
    private bool getFileFromFileDocStore(LxDocStoreFile file, string target, LxFile lxfile)
    {
        try
        {
            string filepath = GetFilePathInFileBasedDocStore(file.Id);

            // Datei auf der Platte
            if (File.Exists(filepath))
            {
                if (lxfile.IsZipped)
                {
                    using (ZipArchive archive = System.IO.Compression.ZipFile.Open(filepath, ZipArchiveMode.Read))
                    {
                        ZipArchiveEntry demoFile = archive.Entries.FirstOrDefault();

                        using (FileStream fs = new FileStream(target, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                        {
                            using (Stream ms = demoFile.Open())
                            {
                                ms.CopyTo(fs);
                            }
                            fs.Flush();
                        }
                    }

                }
                else
                {
                    // File.Copy without the overwrite flag throws when the target exists, so an
                    // existing target is deleted first.
                    if (File.Exists(target))
                        File.Delete(target);

                    System.IO.File.Copy(filepath, target);
                }

                // Size is set from the written target, which is the decoded length for zipped
                // files.
                FileInfo inf = new FileInfo(target);
                if (inf.Length != lxfile.Size)
                    lxfile.Size = inf.Length;

                return true;
            }

            return false;
        }
        catch (global::System.Exception exc)
        {

            _Logger?.LogError(exc.ToString());

            return false;
        }
    }
    #endregion
}
