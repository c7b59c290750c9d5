/*
 * Tests the GUI settings service over a fake object access that keeps the users in dictionaries.
 * _Users holds the live User objects, and _Committed holds each user's serialized form as of its
 * last commit. _Locked and _Log record which users are locked and the order of lock, commit,
 * unlock and rollback calls. The fake Commit stores a fresh snapshot unless _CommitFails is set.
 * The fake Rollback refills the live user's entries from that snapshot. So each test can check
 * both the values the service returns and what actually reached "storage", and in which order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Base;
using Garnodex.Base.Settings;
using Garnodex.Base.Users;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.Infrastructure;
using Xunit;

namespace Garnodex.Tests.BaseGUI
{
    /// <summary>
    /// The settings service over an object access that holds the users in memory: a commit keeps the user's
    /// settings, a rollback brings the kept ones back. Users are named explicitly, because the current user
    /// comes from LxApp.Instance, whose interface names WPF types that Mono cannot load.
    /// </summary>
    [Collection("LxApp")]
    public class SettingsTests
    {
        readonly Dictionary<Guid, User> _Users = new Dictionary<Guid, User>();
        /// <summary>
        /// The last committed serialized form per user id; Rollback and Saved read from here, so it
        /// is the state a rollback returns to.
        /// </summary>
        readonly Dictionary<Guid, byte[]> _Committed = new Dictionary<Guid, byte[]>();
        /// <summary>
        /// Filled by LockObject and emptied by UnlockObject; the fake LockObject reports success
        /// even when the id was already locked.
        /// </summary>
        readonly HashSet<Guid> _Locked = new HashSet<Guid>();
        readonly List<string> _Log = new List<string>();
        /// <summary>
        /// When true, the fake Commit returns false before logging or storing a snapshot, so a
        /// failed save leaves no trace in _Log or _Committed.
        /// </summary>
        bool _CommitFails;
        readonly Garnodex.Base.GUI.Settings _Settings = new Garnodex.Base.GUI.Settings();
        readonly User _Anna, _Ben;

        static byte[] Save(User user)
        {
            // Serializing to bytes makes the snapshot independent of the live object, so later
            // edits to a user do not reach its committed form.
            using (var ms = new MemoryStream()) { new DataContractSerializer(typeof(User)).WriteObject(ms, user); return ms.ToArray(); }
        }

        static User Load(byte[] data)
        {
            // Each Load yields a new User, so reading a snapshot never shares entries with the
            // live one.
            using (var ms = new MemoryStream(data)) return (User)new DataContractSerializer(typeof(User)).ReadObject(ms);
        }

        User AddUser(Guid id, string name)
        {
            var user = new User { Id = id, Name = name };
            _Users[id] = user;
            // A snapshot is taken at creation, so a rollback has a baseline even for a user that
            // was never committed (Ben rolls back to the default 0).
            _Committed[id] = Save(user);
            return user;
        }

        public SettingsTests()
        {
            // The user under DatabaseUserId holds the Database-scope values; the commit log shows
            // it as "Database".
            AddUser(GarnodexBaseConsts.DatabaseUserId, "Database");
            _Anna = AddUser(Guid.NewGuid(), "Anna");
            _Ben = AddUser(Guid.NewGuid(), "Ben");
            // Every hook except GetObject gets the user object as its first argument.
            Func<object[], User> user = a => (User)a[0];
            // GetObject gets an LxId, which is cast to Guid for the lookup; an unknown id yields
            // null.
            var access = new Fake<IObjectAccess>()
                .On("GetObject", a => _Users.TryGetValue((Guid)(LxId)a[0], out var u) ? u : null)
                .On("Touched", a => true)
                .On("IsLockedByThisSession", a => _Locked.Contains(user(a).Id))
                .On("LockObject", a => { _Log.Add("lock " + user(a).Name); return _Locked.Add(user(a).Id) || true; })
                .On("UnlockObject", a => { _Log.Add("unlock " + user(a).Name); return _Locked.Remove(user(a).Id); })
                .On("Commit", a =>
                {
                    if (_CommitFails) return false;
                    _Log.Add("commit " + user(a).Name);
                    _Committed[user(a).Id] = Save(user(a));
                    return true;
                })
                .On("Rollback", a =>
                {
                    _Log.Add("rollback " + user(a).Name);
                    // The existing Entries collection is cleared and refilled rather than
                    // replaced, so anything holding that collection sees the restored values.
                    var entries = user(a).Settings.Entries;
                    entries.Clear();
                    foreach (var e in Load(_Committed[user(a).Id]).Settings.Entries) entries.Add(e);
                    return true;
                });
            // The access has to be set before any Register or SetValue, since those reach users
            // through it.
            _Settings.SetObjectAccess(access.Object);
        }

        Guid Register(int defVal, SettingsScopes scope)
        {
            // A new id per registration keeps the tests independent, as they share the one
            // Settings instance of this class.
            var id = Guid.NewGuid();
            _Settings.Register(new SettingDefinition<int>(id, "s", defVal, false, null, scope));
            return id;
        }

        [Fact]
        public void ValuesAreKeptPerScopeUserAndTokenAndAUsersOwnValueWinsOverTheDatabaseOne()
        {
            var id = Register(1, SettingsScopes.UserAndDb);
            // Nothing is stored yet, so the registered default 1 comes back with source None.
            Assert.Equal(1, _Settings.GetValue<int>(_Anna.Id, id, null, SettingsScopes.None, out var source));
            Assert.Equal(SettingsScopes.None, source);

            _Settings.SetValue(_Anna.Id, id, SettingsScopes.Database, 10);   // the database's value, for everyone
            _Settings.SetValue(_Anna.Id, id, 5);                              // UserAndDb writes the user's own
            _Settings.SetValue(_Anna.Id, id, "report", 7);

            // Anna's own 5 wins over the database's 10 and reports AppUser; Ben has no value of
            // his own and falls back to 10 from Database.
            Assert.Equal(5, _Settings.GetValue<int>(_Anna.Id, id, null, SettingsScopes.None, out source));
            Assert.Equal(SettingsScopes.AppUser, source);
            Assert.Equal(10, _Settings.GetValue<int>(_Ben.Id, id, null, SettingsScopes.None, out source));
            Assert.Equal(SettingsScopes.Database, source);
            Assert.Equal(7, _Settings.GetValue<int>(_Anna.Id, id, "report"));
            // HasValue reports only the user's own value, so the database value Ben reads does not
            // count.
            Assert.False(_Settings.HasValue(_Ben.Id, id));

            _Settings.RemoveValue(_Anna.Id, id);                              // only the untokened value goes
            Assert.Equal(10, _Settings.GetValue<int>(_Anna.Id, id));
            Assert.Equal(7, _Settings.GetValue<int>(_Anna.Id, id, "report"));
            _Settings.SetValue(_Anna.Id, id, "other", 8);
            _Settings.RemoveValue(_Anna.Id, id, true);                        // every token of the id goes
            Assert.False(_Settings.HasValue(_Anna.Id, id, "report"));
            Assert.False(_Settings.HasValue(_Anna.Id, id, "other"));

            // the local scope lives in this machine's settings file, when the program hands one in
            var local = Register(3, SettingsScopes.Local);
            // No LocalUserSettings has been handed in yet, so this write has no effect and the
            // default 3 is still returned.
            _Settings.SetValue(_Anna.Id, local, 4);
            Assert.Equal(3, _Settings.GetValue<int>(_Anna.Id, local));
            _Settings.LocalUserSettings = new LocalUserSettings();
            _Settings.SetValue(_Anna.Id, local, 4);
            // Ben reads the 4 that Anna wrote, since the local scope belongs to the machine and
            // not to a user.
            Assert.Equal(4, _Settings.GetValue<int>(_Ben.Id, local));
            // Combining Local with General in one lookup is rejected.
            Assert.Throws<ArgumentException>(() => _Settings.GetValue<int>(_Anna.Id, id, SettingsScopes.Local | SettingsScopes.General));
        }

        [Fact]
        public void CommitSavesTheChangedUsersOnceAndRollbackBringsBackTheSavedValues()
        {
            var id = Register(0, SettingsScopes.AppUser);
            var global = Register(0, SettingsScopes.Database);
            _Settings.SetValue(_Anna.Id, id, 5);
            _Settings.SetValue(_Anna.Id, id, 6);
            _Settings.SetValue(global, 10);
            Assert.True(_Settings.CommitAll());
            // Two writes to Anna produce a single lock, commit and unlock cycle, and the users are
            // saved before the database user.
            Assert.Equal(new[] { "lock Anna", "commit Anna", "unlock Anna", "lock Database", "commit Database", "unlock Database" }, _Log);

            _Log.Clear();
            _Settings.SetValue(global, 10);                                   // unchanged: the database is not written
            Assert.True(_Settings.CommitAll());
            Assert.Empty(_Log);

            _Settings.SetValue(_Anna.Id, id, 9);
            _Settings.SetValue(_Ben.Id, id, 2);
            // Rollback restores the committed values: Anna goes back to 6 and Ben to his starting
            // 0; Ben, who was locked for his edit, is unlocked.
            _Settings.RollbackAll();
            Assert.Equal(6, _Settings.GetValue<int>(_Anna.Id, id));
            Assert.Equal(0, _Settings.GetValue<int>(_Ben.Id, id));
            Assert.Contains("rollback Anna", _Log);
            Assert.Contains("unlock Ben", _Log);

            _Log.Clear();
            _Settings.SetValue(_Ben.Id, id, 3);
            _CommitFails = true;
            // _CommitFails makes the fake return false before it stores anything.
            Assert.False(_Settings.CommitAll());                              // a failed save keeps the user pending
            _CommitFails = false;
            Assert.True(_Settings.CommitAll());
            // After the retry, both the live value and the stored snapshot hold 3, so the pending
            // change survived the failed attempt.
            Assert.Equal(3, _Settings.GetValue<int>(_Ben.Id, id));
            Assert.Equal(3, ((Setting<int>)Load(_Committed[_Ben.Id]).Settings[id, null]).Value);
        }

        /// <summary>
        /// Null when the user's snapshot has no Setting&lt;int&gt; under this id without a token.
        /// </summary>
        int? Saved(Guid userId, Guid id) => (Load(_Committed[userId]).Settings[id, null] as Setting<int>)?.Value;

        [Fact]
        public void ADatabaseChangeWaitsForAFailedUserAndARemovalIsSavedAndARolledBackUserIsLockedAgain()
        {
            var id = Register(0, SettingsScopes.AppUser);
            var global = Register(0, SettingsScopes.Database);
            _Settings.SetValue(_Anna.Id, id, 5);
            _Settings.SetValue(global, 10);
            _CommitFails = true;
            Assert.False(_Settings.CommitAll());                              // the database change stays pending
            _CommitFails = false;
            Assert.True(_Settings.CommitAll());
            // The retry also writes the database change that waited during the failed commit.
            Assert.Equal(10, Saved(GarnodexBaseConsts.DatabaseUserId, global));

            _Settings.RemoveValue(global, SettingsScopes.Database);
            Assert.True(_Settings.CommitAll());
            // A removed value disappears from the saved form rather than being stored as a
            // default.
            Assert.Null(Saved(GarnodexBaseConsts.DatabaseUserId, global));

            _Settings.SetValue(_Ben.Id, id, 2);
            _Settings.RollbackAll();
            _Log.Clear();
            _Settings.SetValue(_Ben.Id, id, 3);                               // a new edit after the rollback locks again
            // Only "lock Ben" is logged, so the rollback released the lock and the next edit takes
            // it again.
            Assert.Equal(new[] { "lock Ben" }, _Log);
        }
    }
}
