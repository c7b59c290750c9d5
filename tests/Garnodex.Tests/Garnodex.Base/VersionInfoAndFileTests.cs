/*
 * Tests saving and loading VersionInfo, and the local and database file handlers over
 * MemoryDocStore, an in-memory document store. Each test instance gets its own temp directory,
 * created in the constructor and deleted in Dispose. In the local handler tests AddFile returns at
 * once, while the data may still be on its way into the store. The tests therefore read the file
 * back right away and then poll with SpinWait until the store row exists. MemoryDocStore keeps
 * rows and contents in two dictionaries, and its BeforeCommit hook lets a test hold a commit back
 * or make it throw, which covers readers waiting on the copy and a failed copy. The database
 * handler test puts a zip archive into the store by hand and reads it back through
 * LxDatabaseFileHandler.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Base.VersionInfos;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Xunit;

namespace Garnodex.Tests.Base
{
    public class VersionInfoAndFileTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own "gxbase_"
        /// folder with a fresh GUID and no test sees another's files.
        /// </summary>
        readonly string _Dir = Path.Combine(Path.GetTempPath(), "gxbase_" + Guid.NewGuid().ToString("N"));

        public VersionInfoAndFileTests() { Directory.CreateDirectory(_Dir); }

        /// <summary>
        /// An IOException is swallowed so that a file still held open does not fail teardown; in
        /// that case the folder stays in the temp directory.
        /// </summary>
        public void Dispose() { try { Directory.Delete(_Dir, true); } catch (IOException) { } }

        [Fact]
        public void VersionInfoIsSavedAndLoaded()
        {
            // One entry goes into each list, so Single() on the loaded lists also shows that
            // nothing was duplicated or dropped.
            var info = new VersionInfo();
            info.InstalledRepositories.Add(new InstalledRepository { Id = Guid.NewGuid(), Name = "talravo4", Version = "4.2" });
            info.InstalledPackages.Add(new InstalledPackage { Id = Guid.NewGuid(), Name = "Base", Version = "4.2.1" });
            info.InstalledFiles.Add(new InstalledFile { Id = Guid.NewGuid(), Name = "Garnodex.Base.dll", Path = "bin", Version = "4.2.1", Checksum = "AB-CD" });
            info.DatasetDownloadUris.Add("https://data.example/set.zip");
            var path = Path.Combine(_Dir, "version.xml");
            info.Save(path);

            var loaded = VersionInfo.Load(path);
            Assert.Equal("talravo4", loaded.InstalledRepositories.Single().Name);
            Assert.Equal(info.InstalledPackages[0].Id, loaded.InstalledPackages.Single().Id);
            Assert.Equal("AB-CD", loaded.InstalledFiles.Single().Checksum);
            // The URI lists are compared element by element, in order.
            Assert.Equal(info.DatasetDownloadUris, loaded.DatasetDownloadUris);
        }

        [Fact]
        public void LocalFileHandlerStoresAFileAndReadsItBack()
        {
            var docStore = new MemoryDocStore();
            // The handler gets a store folder and a temp folder, both inside _Dir.
            var handler = new LxLocalFileHandler(docStore, Path.Combine(_Dir, "store"), _Dir);
            var source = Path.Combine(_Dir, "brief.txt");
            File.WriteAllText(source, "Inhalt des Briefs");
            var owner = new LxObject();

            // The last argument, false, stores the file unzipped; the zipped test below passes
            // true.
            var file = handler.AddFile(owner, "Brief", "brief.txt", "text/plain", source, false, false);
            Assert.Same(file, owner.LxFiles.Single());
            // The size is the UTF-8 byte length of the text: "Inhalt" 6 + space 1 + "des" 3 +
            // space 1 + "Briefs" 6 = 17.
            Assert.Equal(17, file.Size);

            // read while the copy into the store may still run, then once it is committed
            var first = handler.SaveDataToDisk(file, Path.Combine(_Dir, "out1.txt"));
            Assert.Equal("Inhalt des Briefs", File.ReadAllText(first));
            // Waits up to 10 seconds for the commit to put a row under the file's document store
            // id.
            Assert.True(SpinWait.SpinUntil(() => docStore.Files.ContainsKey(file.DocStoreId.Guid), 10000));
            var stored = docStore.Files[file.DocStoreId.Guid];
            // The store row's Filename is the owner object's id as a string, not "brief.txt".
            Assert.Equal(owner.Id.ToString(), stored.Filename);
            Assert.False(string.IsNullOrEmpty(stored.Checksum));
            // Besides the row, the data exists as a file at the handler's path for that id.
            Assert.True(File.Exists(handler.GetFilePathInFileBasedDocStore(file.DocStoreId.Guid)));
            // With a null target the handler chooses the output path itself. An IOException while
            // files are still in use counts as "not yet", and the read is retried until the
            // timeout.
            Assert.True(SpinWait.SpinUntil(() =>
            {
                try { return File.ReadAllText(handler.SaveDataToDisk(file, null)) == "Inhalt des Briefs"; }
                catch (IOException) { return false; }
            }, 10000));

            // removed for good: the stored file and its row go with it
            handler.RemoveFile(owner, file, true);
            // The file is gone from the owner's list, and the next two checks show the row and the
            // stored file are gone as well.
            Assert.Empty(owner.LxFiles);
            Assert.False(docStore.Files.ContainsKey(file.DocStoreId.Guid));
            Assert.False(File.Exists(handler.GetFilePathInFileBasedDocStore(file.DocStoreId.Guid)));
        }

        [Fact]
        public void EveryReaderWaitingOnTheCopyGetsTheFile()
        {
            var docStore = new MemoryDocStore();
            // The gate blocks BeforeCommit, which keeps the copy from committing until the test
            // opens the gate.
            var gate = new ManualResetEventSlim();
            docStore.BeforeCommit = () => gate.Wait();
            var handler = new LxLocalFileHandler(docStore, Path.Combine(_Dir, "store"), _Dir);
            var source = Path.Combine(_Dir, "brief.txt");
            File.WriteAllText(source, "Inhalt");
            var file = handler.AddFile(new LxObject(), "Brief", "brief.txt", "text/plain", source, false, false);

            // two readers ask while the copy still runs
            var readers = new[] { "a.txt", "b.txt" }.Select(name => Task.Factory.StartNew(
                () => handler.SaveDataToDisk(file, Path.Combine(_Dir, name)), TaskCreationOptions.LongRunning)).ToArray();
            // Gives both readers time to start and wait on the unfinished copy. Without the pause
            // they might only start after the commit and never exercise the waiting path.
            Thread.Sleep(300);
            gate.Set();
            // Both readers must finish within 10 seconds of the gate opening.
            Assert.True(Task.WaitAll(readers, 10000));
            // Each reader wrote to its own target file, and each file holds the full content.
            Assert.All(readers, r => Assert.Equal("Inhalt", File.ReadAllText(r.Result)));
        }

        [Fact]
        public void AFailedCopyClosesTheSourceFile()
        {
            // Every commit throws, so the copy into the store fails.
            var docStore = new MemoryDocStore { BeforeCommit = () => throw new IOException("Datenbank nicht erreichbar") };
            var handler = new LxLocalFileHandler(docStore, Path.Combine(_Dir, "store"), _Dir);
            var source = Path.Combine(_Dir, "brief.txt");
            File.WriteAllText(source, "Inhalt");

            handler.AddFile(new LxObject(), "Brief", "brief.txt", "text/plain", source, false, false);
            // The source file can only be opened with FileShare.None once no handle on it is left
            // open; the test allows 3 seconds for the failed copy to release it.
            Assert.True(SpinWait.SpinUntil(() =>
            {
                try { using (new FileStream(source, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) return true; }
                catch (IOException) { return false; }
            }, 3000));
        }

        [Fact]
        public void AZippedFileIsStoredAsArchiveAndReadBackUnzipped()
        {
            var docStore = new MemoryDocStore();
            var handler = new LxLocalFileHandler(docStore, Path.Combine(_Dir, "store"), _Dir);
            var source = Path.Combine(_Dir, "akt.txt");
            // 5000 identical characters compress well, so the stored archive must come out smaller
            // than the original.
            File.WriteAllText(source, new string('a', 5000));
            var owner = new LxObject();

            // The last argument, true, stores the file as a zip archive.
            var file = handler.AddFile(owner, "Akt", "akt.txt", "text/plain", source, false, true);
            Assert.True(SpinWait.SpinUntil(() => docStore.Files.ContainsKey(file.DocStoreId.Guid), 10000));

            Assert.True(new FileInfo(handler.GetFilePathInFileBasedDocStore(file.DocStoreId.Guid)).Length < 5000);
            // Reading back yields the unzipped 5000 characters, not the archive bytes.
            Assert.Equal(new string('a', 5000), File.ReadAllText(handler.SaveDataToDisk(file, Path.Combine(_Dir, "out.txt"))));
            // the temporary archive is gone once the copy is committed
            Assert.Empty(Directory.GetFiles(_Dir, "*.tmp"));
        }

        [Fact]
        public void AZippedFileReadFromTheDatabaseKeepsItsUnzippedSize()
        {
            var docStore = new MemoryDocStore();
            // The database handler reads from the document store rows, here from Contents.
            var handler = new LxDatabaseFileHandler(docStore, _Dir);
            var id = Guid.NewGuid();
            using (var zip = new MemoryStream())
            {
                // The ZipArchive is created with leaveOpen true and is disposed before ToArray.
                // Disposing it writes the archive's central directory, and leaving the
                // MemoryStream open keeps it readable afterwards.
                using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                using (var entry = new StreamWriter(archive.CreateEntry("akt").Open()))
                    entry.Write(new string('a', 5000));
                docStore.Files[id] = new LxDocStoreFile { Id = LxId.GetInstance(id) };
                docStore.Contents[id] = zip.ToArray();
            }
            // Size is set to the unzipped length of 5000; the last assertion checks that reading
            // does not replace it with the archive's smaller length.
            var file = new LxFile("Akt", "text/plain", "akt.txt", true) { Size = 5000, DocStoreId = LxId.GetInstance(id) };

            Assert.Equal(new string('a', 5000), File.ReadAllText(handler.SaveDataToDisk(file, Path.Combine(_Dir, "out.txt"))));
            Assert.Equal(5000, file.Size);
        }

        /// <summary>The rows a document store database would keep, in memory.</summary>
        class MemoryDocStore : IDocStoreAccess
        {
            /// <summary>
            /// Rows keyed by the document store id. Contents holds data only when a test puts it
            /// there, because CommitLxDocStoreFile copies metadata only.
            /// </summary>
            public readonly Dictionary<Guid, LxDocStoreFile> Files = new Dictionary<Guid, LxDocStoreFile>();
            public readonly Dictionary<Guid, byte[]> Contents = new Dictionary<Guid, byte[]>();
            /// <summary>
            /// An optional hook run at the start of every commit, used to block a commit or make it
            /// fail.
            /// </summary>
            public System.Action BeforeCommit;

            public bool CommitLxDocStoreFile(LxDocStoreFile obj, KindOfCommit kindOfCommit)
            {
                // Runs outside the lock, so a hook that blocks does not lock out readers of Files;
                // a hook that throws leaves no row and passes the exception to the caller.
                BeforeCommit?.Invoke();
                // Stores a copy, so later changes to the caller's object do not alter the stored
                // row.
                lock (Files) Files[obj.Id.Guid] = new LxDocStoreFile { Id = obj.Id, Filename = obj.Filename, Owner = obj.Owner, Checksum = obj.Checksum };
                return true;
            }
            public LxDocStoreFile GetLxDocStoreFile(LxId objId)
            {
                // Returns a new copy with a fresh MemoryStream over the stored bytes on each call,
                // so callers never share a stream position. Data is null when there are no
                // contents, and the whole result is null when there is no row.
                lock (Files) return Files.TryGetValue(objId.Guid, out var f) ? new LxDocStoreFile { Id = f.Id, Filename = f.Filename, Owner = f.Owner, Checksum = f.Checksum,
                    Data = Contents.TryGetValue(objId.Guid, out var data) ? new MemoryStream(data) : null } : null;
            }
            /// <summary>
            /// Metadata reads return the same copy as full reads, Data included.
            /// </summary>
            public LxDocStoreFile GetLxDocStoreFileMeta(LxId objId) => GetLxDocStoreFile(objId);
            public bool ExistsLxDocStoreFile(LxDocStoreFile baseObject) { lock (Files) return Files.ContainsKey(baseObject.Id.Guid); }
            /// <summary>
            /// Removes the row only; any Contents entry for the id stays.
            /// </summary>
            public bool DeleteLxDocStoreFile(LxId objId) { lock (Files) return Files.Remove(objId.Guid); }
            /// <summary>
            /// Ordering, criteria and range are ignored; every stored id is returned.
            /// </summary>
            public IEnumerable<LxId> GetLxDocStoreFileIdList(string orderby, Expression<Func<LxDocStoreFile, bool>> criteria, int? startIndex = null, int? endIndex = null)
            { lock (Files) return Files.Keys.Select(LxId.GetInstance).ToList(); }
            /// <summary>
            /// The remaining members exist only to satisfy IDocStoreAccess and return null, false
            /// or defaults, or do nothing.
            /// </summary>
            public IDocStoreAccess FallbackDocStore => null;
            public void Initialize(string connectionString, string providerName, IDocStoreAccess fallbackdocStore) { }
            public void Initialize(string connectionString, string providerName, string caption, IDocStoreAccess fallbackdocStore) { }
            public void Initialize(string connectionString, string providerName) { }
            public void Initialize(string connectionString, string providerName, string caption) { }
            public DbTransaction GetTransaction() => null;
            public void BeginTransaction(out bool transactionOwner) { transactionOwner = false; }
            public void CommitTransaction() { }
            public void RollbackTransaction() { }
            public bool Embedded => false;
            public string ConnectionString => null;
            public string ProviderName => null;
            public CheckUpdateResult CheckUpdate(List<string> messages) => default(CheckUpdateResult);
            public void BackupDatabase(string connectionString, string targetPath) { }
            public void RestoreDatabase(string connectionString, string sourcePath) { }
            public bool UpdateDatabase(bool force = false) => false;
            public CheckUpdateResult UpdateState => default(CheckUpdateResult);
            public string CurrentDataBase => null;
        }
    }
}
