/*
 * Tests the stored forms behind users, settings, local user settings and the updater settings. A
 * DataContractSerializer round trip stands in for the database, and each test instance has its own
 * temp directory for the files. Passwords are kept only as a hash. Settings hold one entry per id
 * and owner token. Encrypted values are stored without their plain text. A value whose type is not
 * loaded keeps its XML as written. The updater file writes modes as codes, and the mode and status
 * read back are not the ones that were set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.Settings;
using Garnodex.Base.UpdaterSettings;
using Garnodex.Base.Users;
using Xunit;
using BaseSettings = Garnodex.Base.Settings.Settings;
using UpdaterSettingsFile = Garnodex.Base.UpdaterSettings.Settings;

namespace Garnodex.Tests.Base
{
    public class SettingsTests : IDisposable
    {
        readonly string _Dir = Path.Combine(Path.GetTempPath(), "gxbase_" + Guid.NewGuid().ToString("N"));

        public SettingsTests() { Directory.CreateDirectory(_Dir); }

        public void Dispose() { Directory.Delete(_Dir, true); }

        /// <summary>
        /// One serializer writes and reads; the stream is rewound to 0 first, since ReadObject
        /// would otherwise start at the end and find nothing.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var ser = new DataContractSerializer(typeof(T));
            using (var ms = new MemoryStream())
            {
                ser.WriteObject(ms, value);
                ms.Position = 0;
                return (T)ser.ReadObject(ms);
            }
        }

        /// <summary>
        /// Id, token and value are set before the entry goes into Entries, so the collection never
        /// holds a half-filled entry.
        /// </summary>
        static SettingEntry Add(BaseSettings settings, SettingEntry entry, Guid id, string token, object val)
        {
            entry.Id = id;
            entry.OwnerToken = token;
            entry.Val = val;
            settings.Entries.Add(entry);
            return entry;
        }

        [Fact]
        public void UserPasswordIsStoredAsHashAndChecked()
        {
            var user = new User();
            Assert.True(user.HasMatchingPassword(""));      // no password set: only an empty one matches
            Assert.False(user.HasMatchingPassword("x"));

            user.Password = "geheim";
            Assert.Equal(32, user.PasswordHash.Length);     // SHA-256
            Assert.True(user.HasMatchingPassword("geheim"));
            Assert.False(user.HasMatchingPassword("Geheim"));
            Assert.False(user.HasMatchingPassword(""));

            var stored = RoundTrip(user);                    // the hash is what the database keeps
            Assert.True(stored.HasMatchingPassword("geheim"));
        }

        [Fact]
        public void SettingsHoldOneValuePerOwnerTokenAndSurviveTheirStoredForm()
        {
            var id = Guid.NewGuid();
            var listId = Guid.NewGuid();
            var secretId = Guid.NewGuid();
            var user = new User();
            int changes = 0;
            // Only changes named "Settings" are counted, so other property changes on the user do
            // not affect the checks below.
            user.PropertyChanged += (o, e) => { if (e.PropertyName == "Settings") changes++; };

            Add(user.Settings, new Setting<int>(), id, null, 5);
            Add(user.Settings, new Setting<int>(), id, "module", 7);
            Add(user.Settings, new ListSetting<Guid>(), listId, null, new List<Guid> { id, listId });
            Add(user.Settings, new EncryptedSetting(), secretId, null, "p@ss");
            // At least one change per added entry is expected; the exact number per add is not
            // checked.
            Assert.True(changes >= 4);                       // the user sees its settings change

            var stored = RoundTrip(user).Settings;
            Assert.Equal(5, stored[id, null].Val);
            Assert.Equal(7, stored[id, "module"].Val);
            // A token with no entry of its own yields null rather than the untokened value 5.
            Assert.Null(stored[id, "other"]);
            // The list value keeps its items and their order through the stored form.
            Assert.Equal(new[] { id, listId }, (IList<Guid>)stored[listId, null].Val);
            // The encrypted setting reads back as its plain value after the round trip.
            Assert.Equal("p@ss", stored[secretId, null].Val);

            // the stored form holds the encrypted text only
            var xml = new System.Text.StringBuilder();
            using (var w = XmlWriter.Create(xml))
                new DataContractSerializer(typeof(BaseSettings)).WriteObject(w, user.Settings);
            Assert.DoesNotContain("p@ss", xml.ToString());

            // a changed value raises the change again
            changes = 0;
            user.Settings[id, null].Val = 6;
            // Changing Val on an entry already in the collection raises exactly one change on the
            // owning user.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void LocalUserSettingsAreSavedToAFileAndLoadedBack()
        {
            var path = Path.Combine(_Dir, "sub", "garnodex.settings.xml");
            Assert.Empty(LocalUserSettings.LoadFromFile(path).Databases);   // no file yet

            var settings = new LocalUserSettings { UpdateCachePath = @"C:\cache" };
            var first = new DatabaseSettings { Id = Guid.NewGuid(), Caption = "Kanzlei", ProviderName = "FirebirdSql.Data.FirebirdClient", ConnectionString = "!encrypted", Standard = true };
            var second = new DatabaseSettings
            {
                Id = Guid.NewGuid(), Caption = "Archiv", ProviderName = "FirebirdSql.Data.FirebirdClient", ConnectionString = "database=archiv",
                ExternalDocStore = true, DocStoreSettings = new DatabaseSettings { Caption = "DocStore", ConnectionString = "database=docs" }
            };
            settings.Databases.Add(first);
            settings.Databases.Add(second);
            var local = Guid.NewGuid();
            Add(settings.Settings, new Setting<DayOfWeek>(), local, null, DayOfWeek.Friday);
            settings.SaveToFile(path);

            var loaded = LocalUserSettings.LoadFromFile(path);
            // The databases come back in the order they were added, and the first keeps its
            // Standard flag.
            Assert.Equal(new[] { "Kanzlei", "Archiv" }, loaded.Databases.Select(d => d.Caption));
            Assert.Equal(first.Id, loaded.Databases[0].Id);
            Assert.True(loaded.Databases[0].Standard);
            Assert.Equal("database=docs", loaded.Databases[1].DocStoreSettings.ConnectionString);
            Assert.Equal(@"C:\cache", loaded.UpdateCachePath);
            // An enum value (DayOfWeek) read back from the file keeps its type and value.
            Assert.Equal(DayOfWeek.Friday, loaded.Settings[local, null].Val);

            // the string form the program hands to the updater reads back the same
            var again = LocalUserSettings.LoadFromString(loaded.GetAsString());
            Assert.Equal(2, again.Databases.Count);
        }

        [Fact]
        public void AValueOfATypeNotLoadedIsKeptInItsStoredForm()
        {
            var id = Guid.NewGuid();
            var settings = new BaseSettings();
            Add(settings, new Setting<int>(), id, null, 3);
            var xml = new System.Text.StringBuilder();
            using (var w = XmlWriter.Create(xml))
                new DataContractSerializer(typeof(BaseSettings)).WriteObject(w, settings);
            // as if written by a module that is not loaded (yet)
            var foreign = xml.ToString().Replace("System.Int32, mscorlib", "Some.Module.Enum, Some.Module");

            // The stored type name now points to an assembly that cannot be loaded, as with a
            // module's enum.
            BaseSettings loaded;
            using (var r = XmlReader.Create(new StringReader(foreign)))
                loaded = (BaseSettings)new DataContractSerializer(typeof(BaseSettings)).ReadObject(r);
            // A value of an unknown type reads as null, and setting a new value throws rather than
            // replacing what is stored.
            Assert.Null(loaded[id, null].Val);
            Assert.Throws<InvalidOperationException>(() => loaded[id, null].Val = 4);

            var rewritten = new System.Text.StringBuilder();
            using (var w = XmlWriter.Create(rewritten))
                new DataContractSerializer(typeof(BaseSettings)).WriteObject(w, loaded);
            // Written out again, the entry still carries the foreign type name, so the value
            // survives until its module is loaded.
            Assert.Contains("Some.Module.Enum, Some.Module", rewritten.ToString());
        }

        [Fact]
        public void UpdaterSettingsAreSavedAndLoaded()
        {
            var path = Path.Combine(_Dir, "updater.xml");
            var set = new UpdaterSettingsFile { TargetPath = @"C:\Programme\Garnodex", AppFileName = "garnodex.exe", Recommendation = Guid.NewGuid() };
            // A new updater settings object uses the default repository and has Bitness Unknown.
            Assert.True(set.UseDefaultRepository);
            Assert.Equal(Bitness.Unknown, set.Bitness);
            set.Mode = UpdaterMode.UserCheckForUpdate;
            set.Status = UpdaterStatus.UpdatePending;
            set.AdditionalPackages.Add(Guid.NewGuid());
            set.AdditionalRepositories.Add("https://repository.example/repository.xml");
            set.Proxy.Username = "proxyuser";
            set.Save(path);

            // Assumes the mode's code is "CO", the code that CheckOnly is written as on reading
            // back.
            Assert.Contains(">CO<", File.ReadAllText(path));   // the modes are written as their codes

            var loaded = UpdaterSettingsFile.Load(path);
            // The mode set was UserCheckForUpdate and the status UpdatePending; the loaded ones
            // are expected to be CheckOnly and Finished_UpdateAvailable.
            Assert.Equal(UpdaterMode.CheckOnly, loaded.Mode);
            Assert.Equal(UpdaterStatus.Finished_UpdateAvailable, loaded.Status);
            Assert.Equal(set.Recommendation, loaded.Recommendation);
            Assert.Equal(set.AdditionalPackages, loaded.AdditionalPackages);
            Assert.Equal(set.AdditionalRepositories, loaded.AdditionalRepositories);
            Assert.Equal("proxyuser", loaded.Proxy.Username);
            Assert.Equal(Bitness.Unknown, loaded.Bitness);
            Assert.Equal("garnodex.exe", loaded.AppFileName);
        }
    }
}
