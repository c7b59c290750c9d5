using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.DbPersistence;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.DbPersistence;
using Xunit;

namespace Garnodex.Tests.BaseEntities
{
    /// <summary>
    /// A file stored with an object, on the database that the base entities' mappers created: the object asks the
    /// composition for the file operations (the program's export in Garnodex.Base), whose handler writes the data to
    /// the document store of the same database.
    /// </summary>
    [Collection("BaseEntitiesDb")]
    public class StoredFileTests
    {
        private readonly BaseEntitiesDb _Db;

        public StoredFileTests(BaseEntitiesDb db)
        {
            _Db = db;
            db.Use();
        }

        [Fact]
        public void AFileStoredWithAPersonIsReadBackFromTheDocumentStore()
        {
            Assert.Equal(CheckUpdateResult.UpdateNotNeeded, _Db.Server.SecondCheck);
            LxApp.Instance.Composition.ComposeExportedValue(new CompositionContainer(new TypeCatalog(typeof(LxFileOperations))).GetExportedValue<IFileOperations>());
            using (var docStore = new TestDocStore(_Db.Server.Host, _Db.Server.ConnectionString))
            {
                var content = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
                var person = LxApp.Instance.ObjectAccess.NewObject<Person>();
                person.Name = "Muster";
                using (var stream = new MemoryStream(content))
                    person.AddFile("Brief", "brief.pdf", "application/pdf", content: stream);
                Assert.True(LxApp.Instance.ObjectAccess.Commit(person));

                var file = LxApp.Instance.ObjectAccess.GetObject<Person>(person.Id, CachingOption.Disabled).LxFiles.Single();
                Assert.Equal("brief.pdf", file.Filename);
                // the data goes to the store in the background; until then it is read from a temporary file
                Assert.True(SpinWait.SpinUntil(() => docStore.Store.GetLxDocStoreFileMeta(file.DocStoreId) != null, 10000));
                Assert.True(SpinWait.SpinUntil(() =>
                {
                    try { return File.ReadAllBytes(file.SaveDataToDisk()).SequenceEqual(content); }
                    catch (IOException) { return false; }
                }, 10000));
                Assert.Equal(content, TestDocStore.Read(docStore.Store, file.DocStoreId));
            }
        }
    }

    /// <summary>
    /// The document store of a test database, handed to the file operations as the program hands it (DocStoreAccess
    /// and Settings of the host, settings that leave the store mode unset unless given); disposing it takes both back.
    /// LxFileOperator keeps the handler it makes first for the life of the process, so it is forgotten at both ends.
    /// </summary>
    internal sealed class TestDocStore : IDisposable
    {
        public readonly DocStorePersistence Store = new DocStorePersistence();
        private readonly TestHost _Host;

        public TestDocStore(TestHost host, string connectionString, ISettings settings = null)
        {
            _Host = host;
            Store.Initialize(connectionString, FirebirdServer.Provider);
            Assert.Equal(CheckUpdateResult.UpdateNotNeeded, Store.CheckUpdate(new List<string>()));
            host.Values["DocStoreAccess"] = Store;
            host.Values["Settings"] = settings ?? new TestHost(typeof(ISettings)).Get<ISettings>();
            forgetFileHandler();
        }

        /// <summary>The data a document store holds under the id, empty while it holds none.</summary>
        public static byte[] Read(DocStorePersistence store, Garnodex.Infrastructure.FieldTypes.LxId docStoreId)
        {
            using (var stored = store.GetLxDocStoreFile(docStoreId))
            using (var data = new MemoryStream())
            {
                stored?.Data?.CopyTo(data);
                return data.ToArray();
            }
        }

        public void Dispose()
        {
            forgetFileHandler();
            _Host.Values.Remove("DocStoreAccess");
            _Host.Values.Remove("Settings");
            Store.Dispose();
        }

        private static void forgetFileHandler() =>
            typeof(LxFileOperator).GetField("_Handler", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }
}
