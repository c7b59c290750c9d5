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

        /// <summary>LxFileOperator keeps the handler it makes first for the life of the process.</summary>
        private static void forgetFileHandler() =>
            typeof(LxFileOperator).GetField("_Handler", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        [Fact]
        public void AFileStoredWithAPersonIsReadBackFromTheDocumentStore()
        {
            Assert.Equal(CheckUpdateResult.UpdateNotNeeded, _Db.Server.SecondCheck);
            var host = _Db.Server.Host;
            var store = new DocStorePersistence();
            store.Initialize(_Db.Server.ConnectionString, FirebirdServer.Provider);
            Assert.Equal(CheckUpdateResult.UpdateNotNeeded, store.CheckUpdate(new List<string>()));
            host.Values["DocStoreAccess"] = store;
            host.Values["Settings"] = new TestHost(typeof(ISettings)).Get<ISettings>();
            LxApp.Instance.Composition.ComposeExportedValue(new CompositionContainer(new TypeCatalog(typeof(LxFileOperations))).GetExportedValue<IFileOperations>());
            forgetFileHandler();
            try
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
                Assert.True(SpinWait.SpinUntil(() => store.GetLxDocStoreFileMeta(file.DocStoreId) != null, 10000));
                Assert.True(SpinWait.SpinUntil(() =>
                {
                    try { return File.ReadAllBytes(file.SaveDataToDisk()).SequenceEqual(content); }
                    catch (IOException) { return false; }
                }, 10000));
                using (var stored = store.GetLxDocStoreFile(file.DocStoreId))
                using (var data = new MemoryStream())
                {
                    stored.Data.CopyTo(data);
                    Assert.Equal(content, data.ToArray());
                }
            }
            finally
            {
                forgetFileHandler();
                host.Values.Remove("DocStoreAccess");
                host.Values.Remove("Settings");
                store.Dispose();
            }
        }
    }
}
