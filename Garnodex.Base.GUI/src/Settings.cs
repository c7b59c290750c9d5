/*
 * Keeps registries of setting, group and wizard definitions keyed by Guid, and reads, writes,
 * tests and removes setting values in one of several scopes: a user object's settings, the
 * settings of a fixed database user, or an imported local settings object. Every value call first
 * looks up the registered definition. The definition supplies the scope when none is given and the
 * default returned when nothing is stored, so definitions must be registered before their values
 * are used. Writes and removals on a user object add it to a pending set and lock it, and database
 * writes raise a flag; CommitAll and RollbackAll later commit or roll back those objects through
 * ObjectAccess. Value operations, commit and rollback all serialize on one lock object, and the
 * settings dialog and wizards open through a settings page view model.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Garnodex.Base.Dialogs;
using Garnodex.Base.GUI.SettingsDialog;
using Garnodex.Base.Settings;
using Garnodex.Base.Users;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base;

#endregion

namespace Garnodex.Base.GUI {
    /// <summary>
    /// Exported to MEF as ISettings with a non-shared creation policy, so each import gets its own
    /// instance with its own definition registries, pending users and cached user.
    /// </summary>
    [Export(typeof(ISettings))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class Settings : ISettings {
        public Settings() {
        }

        #region Properties

        /// <summary>
        /// Filled lazily from the application instance on first read. Once any member has read it,
        /// SetObjectAccess can no longer be used.
        /// </summary>
        public IObjectAccess ObjectAccess {
            get {
                if (_ObjectAccess == null) {
                    _ObjectAccess = LxApp.Instance.ObjectAccess;
                }

                return _ObjectAccess;
            }
        } private IObjectAccess _ObjectAccess;

        /// <summary>
        /// Replaces the application's object access with the given one. It must run before anything
        /// reads ObjectAccess, because the getter fills the field and this method then throws. The
        /// already-set check runs before the null check.
        /// </summary>
        public void SetObjectAccess(IObjectAccess accesss) {
            if (_ObjectAccess != null) {
                throw new Exception("ObjectAccess already set and loaded");
            }
            if (accesss == null) {
                throw new ArgumentNullException("accesss");
            }

            _ObjectAccess = accesss;
        }

        /// <summary>
        /// Imported as a shared part and may stay null because defaults are allowed. Every
        /// Local-scope operation checks for null and then returns the default, writes nothing or
        /// reports no value.
        /// </summary>
        [Import(AllowRecomposition = true, AllowDefault = true, RequiredCreationPolicy = CreationPolicy.Shared)]
        public LocalUserSettings LocalUserSettings {
            get { return _LocalUserSettings; }
            set {
                _LocalUserSettings = value;
            }
        } private LocalUserSettings _LocalUserSettings;

        /// <summary>
        /// Registered setting definitions by id, created on first read; every value operation
        /// resolves its definition here.
        /// </summary>
        public Dictionary<Guid, SettingDefinition> SettingDefinitions {
            get {
                if (_SettingDefinitions == null) {
                    _SettingDefinitions = new Dictionary<Guid, SettingDefinition>();
                }

                return _SettingDefinitions;
            }
        } private Dictionary<Guid, SettingDefinition> _SettingDefinitions;

        /// <summary>
        /// Registered groups by id, created on first read; the same lazy pattern applies to the
        /// wizard registry below.
        /// </summary>
        public Dictionary<Guid, SettingsGroupDefinition> SettingsGroupDefinitions {
            get {
                if (_SettingsGroupDefinitions == null) {
                    _SettingsGroupDefinitions = new Dictionary<Guid, SettingsGroupDefinition>();
                }

                return _SettingsGroupDefinitions;
            }
        } private Dictionary<Guid, SettingsGroupDefinition> _SettingsGroupDefinitions;

        public Dictionary<Guid, SettingsWizardDefinition> SettingsWizardDefinitions {
            get {
                if (_SettingsWizardDefinitions == null) {
                    _SettingsWizardDefinitions = new Dictionary<Guid, SettingsWizardDefinition>();
                }

                return _SettingsWizardDefinitions;
            }
        } private Dictionary<Guid, SettingsWizardDefinition> _SettingsWizardDefinitions;

        #endregion

        #region Methods

        /// <summary>
        /// Adds the group unless its id is already present: the first registration wins and a
        /// duplicate is ignored without error.
        /// </summary>
        public void RegisterGroup(SettingsGroupDefinition group) {
            if (!SettingsGroupDefinitions.ContainsKey(group.Id)) {
                SettingsGroupDefinitions.Add(group.Id, group);
            }
        }

        /// <summary>
        /// Same first-wins rule as RegisterGroup; a later definition with an existing id leaves the
        /// earlier one in place.
        /// </summary>
        public void Register<T>(SettingDefinition<T> definition) {
            if (!SettingDefinitions.ContainsKey(definition.Id)) {
                SettingDefinitions.Add(definition.Id, definition);
            }
        }

        /// <summary>
        /// Same first-wins rule for wizards.
        /// </summary>
        public void RegisterWizard(SettingsWizardDefinition wizard) {
            if (!SettingsWizardDefinitions.ContainsKey(wizard.Id)) {
                SettingsWizardDefinitions.Add(wizard.Id, wizard);
            }
        }

        public IEnumerable<SettingDefinition> GetSettingDefinitions() {
            return SettingDefinitions.Values;
        }

        /// <summary>
        /// Filters lazily, so the result reflects the registry at the moment it is enumerated. A
        /// null group is compared as null, which matches only definitions whose GroupId equals
        /// null.
        /// </summary>
        public IEnumerable<SettingDefinition> GetSettingDefinitions(SettingsGroupDefinition aGroup) {
            return SettingDefinitions.Values.Where(sd => sd.GroupId == (aGroup?.Id));
        }

        public IEnumerable<SettingsGroupDefinition> GetSettingsGroupDefinitions() {
            return SettingsGroupDefinitions.Values;
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing.
        /// </summary>
        public SettingsGroupDefinition GetSettingsGroupDefinition(Guid groupId) {
            if (SettingsGroupDefinitions.ContainsKey(groupId)) {
                return SettingsGroupDefinitions[groupId];
            }

            return null;
        }

        /// <summary>
        /// Lists the definitions of the entries stored on the user and skips entries whose id has
        /// no registered definition. Entries that share an id under different owner tokens each add
        /// the same definition, so it can appear more than once. A user that does not resolve gives
        /// an empty list.
        /// </summary>
        public IEnumerable<SettingDefinition> GetSettingDefinitions(Guid userId) {
            var list = new List<SettingDefinition>();
            var user = getUser(userId);
            if (user != null) {
                foreach (var setting in user.Settings.Entries) {
                    if (SettingDefinitions.ContainsKey(setting.Id)) {
                        list.Add(SettingDefinitions[setting.Id]);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Unlike the other lookups this one uses the indexer directly, so an unknown id throws
        /// KeyNotFoundException instead of returning null.
        /// </summary>
        public SettingDefinition GetSettingDefinition(Guid id) {
            return SettingDefinitions[id];
        }

        public IEnumerable<SettingsWizardDefinition> GetSettingsWizardDefinitions() {
            return SettingsWizardDefinitions.Values;
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public SettingsWizardDefinition GetSettingsWizardDefinition(Guid wizardId) {
            SettingsWizardDefinition item = null;
            if (SettingsWizardDefinitions.ContainsKey(wizardId)) {
                item = SettingsWizardDefinitions[wizardId];
            }
            return item;
        }

        // ohne Scope-Parameter: Default-Scope
        public T GetValue<T>(Guid id) {
            // Overloads without a user id pass null, which getUser resolves to the current user;
            // scope None makes the definition's own scope apply.
            return getValue<T>(null, id, null, SettingsScopes.None, out _);
        }
        // ohne Scope-Parameter: Default-Scope
        public T GetValue<T>(Guid id, string ownerToken) {
            return getValue<T>(null, id, ownerToken, SettingsScopes.None, out _);
        }
        public T GetValue<T>(Guid id, SettingsScopes scope) {
            return getValue<T>(null, id, null, scope, out _);
        }
        public T GetValue<T>(Guid id, string ownerToken, SettingsScopes scope) {
            return getValue<T>(null, id, ownerToken, scope, out _);
        }
        // ohne Scope-Parameter: Default-Scope
        public void SetValue<T>(Guid id, T aValue) {
            setValue(null, id, null, SettingsScopes.None, aValue);
        }
        // ohne Scope-Parameter: Default-Scope
        public void SetValue<T>(Guid id, string ownerToken, T aValue) {
            setValue(null, id, ownerToken, SettingsScopes.None, aValue);
        }
        public void SetValue<T>(Guid id, SettingsScopes scope, T aValue) {
            setValue(null, id, null, scope, aValue);
        }
        public void SetValue<T>(Guid id, string ownerToken, SettingsScopes scope, T aValue) {
            setValue(null, id, ownerToken, scope, aValue);
        }
        // ohne Scope-Parameter: Default-Scope
        public bool HasValue(Guid id) {
            return hasValue(null, id, null, SettingsScopes.None);
        }
        // ohne Scope-Parameter: Default-Scope
        public bool HasValue(Guid id, string ownerToken) {
            return hasValue(null, id, ownerToken, SettingsScopes.None);
        }
        public bool HasValue(Guid id, SettingsScopes scope) {
            return hasValue(null, id, null, scope);
        }
        public bool HasValue(Guid id, string ownerToken, SettingsScopes scope) {
            return hasValue(null, id, ownerToken, scope);
        }

        // ohne Scope-Parameter: Default-Scope
        public T GetValue<T>(Guid userId, Guid id) {
            // Overloads with a user id select that user for the AppUser part of a lookup; Database
            // and Local lookups do not use the id.
            return getValue<T>(userId, id, null, SettingsScopes.None, out _);
        }
        // ohne Scope-Parameter: Default-Scope
        public T GetValue<T>(Guid userId, Guid id, string ownerToken) {
            return getValue<T>(userId, id, ownerToken, SettingsScopes.None, out _);
        }
        public T GetValue<T>(Guid userId, Guid id, SettingsScopes scope) {
            return getValue<T>(userId, id, null, scope, out _);
        }
        public T GetValue<T>(Guid userId, Guid id, string ownerToken, SettingsScopes scope) {
            return getValue<T>(userId, id, ownerToken, scope, out _);
        }
        // ohne Scope-Parameter: Default-Scope
        public void SetValue<T>(Guid userId, Guid id, T aValue) {
            setValue(userId, id, null, SettingsScopes.None, aValue);
        }
        // ohne Scope-Parameter: Default-Scope
        public void SetValue<T>(Guid userId, Guid id, string ownerToken, T aValue) {
            setValue(userId, id, ownerToken, SettingsScopes.None, aValue);
        }
        public void SetValue<T>(Guid userId, Guid id, SettingsScopes scope, T aValue) {
            setValue(userId, id, null, scope, aValue);
        }
        public void SetValue<T>(Guid userId, Guid id, string ownerToken, SettingsScopes scope, T aValue) {
            setValue(userId, id, ownerToken, scope, aValue);
        }
        // ohne Scope-Parameter: Default-Scope
        public bool HasValue(Guid userId, Guid id) {
            return hasValue(userId, id, null, SettingsScopes.None);
        }
        // ohne Scope-Parameter: Default-Scope
        public bool HasValue(Guid userId, Guid id, string ownerToken) {
            return hasValue(userId, id, ownerToken, SettingsScopes.None);
        }
        public bool HasValue(Guid userId, Guid id, SettingsScopes scope) {
            return hasValue(userId, id, null, scope);
        }
        public bool HasValue(Guid userId, Guid id, string ownerToken, SettingsScopes scope) {
            return hasValue(userId, id, ownerToken, scope);
        }

        // ohne Scope-Parameter: Default-Scope
        public void RemoveValue(Guid id) {
            // By default only the entry for the given owner token is removed; removeFromAllTokens
            // drops every entry with the id, whatever its token.
            removeValue(null, id, null, SettingsScopes.None, false);
        }
        // ohne Scope-Parameter: Default-Scope
        public void RemoveValue(Guid id, bool removeFromAllTokens) {
            removeValue(null, id, null, SettingsScopes.None, removeFromAllTokens);
        }
        // ohne Scope-Parameter: Default-Scope
        public void RemoveValue(Guid id, string ownerToken) {
            removeValue(null, id, ownerToken, SettingsScopes.None, false);
        }
        public void RemoveValue(Guid id, SettingsScopes scope) {
            removeValue(null, id, null, scope, false);
        }
        public void RemoveValue(Guid id, SettingsScopes scope, bool removeFromAllTokens) {
            removeValue(null, id, null, scope, removeFromAllTokens);
        }
        public void RemoveValue(Guid id, string ownerToken, SettingsScopes scope) {
            removeValue(null, id, ownerToken, scope, false);
        }

        // ohne Scope-Parameter: Default-Scope
        public void RemoveValue(Guid userId, Guid id) {
            removeValue(userId, id, null, SettingsScopes.None, false);
        }
        // ohne Scope-Parameter: Default-Scope
        public void RemoveValue(Guid userId, Guid id, bool removeFromAllTokens) {
            removeValue(userId, id, null, SettingsScopes.None, removeFromAllTokens);
        }
        // ohne Scope-Parameter: Default-Scope
        public void RemoveValue(Guid userId, Guid id, string ownerToken) {
            removeValue(userId, id, ownerToken, SettingsScopes.None, false);
        }

        /// <summary>
        /// Commits every pending user, then the database user if it has changes, and returns false
        /// if any commit failed.
        /// </summary>
        public bool CommitAll() {
            lock (_Lock) {
                bool success = true;
                // Iterates a copy of the keys because committed users are removed inside the loop.
                // A user that fails to commit stays pending so a later CommitAll can retry it.
                foreach (Guid key in ChangedUsers.Keys.ToList()) {
                    if (CommitIfTouched(ChangedUsers[key])) {
                        ChangedUsers.Remove(key);
                    }
                    else {
                        success = false;
                    }
                }
                if (_GlobalChanged) {
                    var user = getDatabaseUser();
                    if (user != null) {
                        // Because of the short-circuit, the database user is committed only if
                        // every changed user committed successfully. The flag is cleared only
                        // after the database user was committed.
                        if (success && CommitIfTouched(user)) {
                            _GlobalChanged = false;
                        }
                        else {
                            success = false;
                        }
                    }
                }

                return success;
            }
        }

        /// <summary>
        /// Rolls back, unlocks and drops every pending user whatever the outcome, so a later
        /// CommitAll no longer sees them.
        /// </summary>
        public void RollbackAll() {
            lock (_Lock) {
                foreach (Guid key in ChangedUsers.Keys.ToList()) {
                    User user = ChangedUsers[key] as User;
                    ObjectAccess.Rollback(user);
                    ObjectAccess.UnlockObject(user);
                    ChangedUsers.Remove(key);
                }

                // The database user is rolled back only when ObjectAccess reports it touched;
                // otherwise _GlobalChanged stays set.
                if (_GlobalChanged) {
                    var user = getDatabaseUser();
                    if (user != null && ObjectAccess.Touched(user)) {
                        ObjectAccess.Rollback(user);
                        ObjectAccess.UnlockObject(user);
                        _GlobalChanged = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as the other GetValue overloads, but also reports where the value came from.
        /// Source stays None when the definition's default was returned, and otherwise names the
        /// scope whose entry supplied it; for UserAndDb it is AppUser or Database.
        /// </summary>
        public T GetValue<T>(Guid userId, Guid id, string ownerToken, SettingsScopes scope, out SettingsScopes source) {
            return getValue<T>(userId, id, ownerToken, scope, out source);
        }

        /// <summary>
        /// Returns true without committing when the object is untouched, and false when there is no
        /// ObjectAccess. Objects that setValue or removeValue already locked are not locked again.
        /// After a commit the object is unlocked whether or not the commit succeeded.
        /// </summary>
        private bool CommitIfTouched(LxObject lxObject) {
            if (this.ObjectAccess != null) {
                bool ok = true;
                if ((this.ObjectAccess.Touched(lxObject)) && (!this.ObjectAccess.IsLockedByOtherSession(lxObject))) {
                    if (!ObjectAccess.IsLockedByThisSession(lxObject)) {
                        ok = ObjectAccess.LockObject(lxObject);
                    }

                    if (ok) {
                        ok = ObjectAccess.Commit(lxObject);
                        ObjectAccess.UnlockObject(lxObject);
                    }
                }
                return ok;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Users changed by AppUser writes or removals, keyed by user id and locked when added; an
        /// entry leaves only when CommitAll commits it or RollbackAll rolls it back.
        /// </summary>
        protected Dictionary<Guid, LxObject> ChangedUsers {
            get {
                if (_ChangedUsers == null) {
                    _ChangedUsers = new Dictionary<Guid, LxObject>();
                }

                return _ChangedUsers;
            }
        } private Dictionary<Guid, LxObject> _ChangedUsers;

        /// <summary>
        /// Fetched through ObjectAccess on every call with a fixed id, so Database-scope operations
        /// need ObjectAccess. setValue, hasValue and removeValue expect the user to exist.
        /// </summary>
        private User getDatabaseUser() {
            return ObjectAccess.GetObject<User>(GarnodexBaseConsts.DatabaseUserId);
        }

        /// <summary>
        /// A null or empty user id stands for the application's current user when ObjectAccess is
        /// available. The last resolved user is returned again when the ids match. Otherwise a
        /// pending changed instance is preferred over a fresh fetch, so reads see values written
        /// but not yet committed.
        /// </summary>
        private User getUser(Guid? userId) {
            LxId id;
            if ((userId == null) || (userId.Value == Guid.Empty)) {
                if (this.ObjectAccess != null) {
                    id = LxApp.Instance.UsersAndRights.CurrentUser.Id;
                }
                else {
                    id = userId.HasValue ? (LxId)userId.Value : null;
                }
            }
            else {
                id = userId.HasValue ? (LxId)userId.Value : null;
            }
            if ((lastUser != null) && lastUser.Id.Equals(id)) {
                return lastUser;
            }

            if (ChangedUsers.ContainsKey(id)) {
                lastUser = ChangedUsers[id] as User;
            }
            else if (this.ObjectAccess != null) {
                lastUser = ObjectAccess.GetObject<User>(id);
            }

            return lastUser;
        }

        /// <summary>
        /// Returns null for an unregistered id. The value operations read the result without a null
        /// check, so their id must be registered first.
        /// </summary>
        private SettingDefinition getDefinition(Guid id) {
            if (SettingDefinitions.ContainsKey(id)) {
                return SettingDefinitions[id];
            }

            return null;
        }

        /// <summary>
        /// Starts from the definition's default and overwrites it only when the resolved scope
        /// holds an entry. List settings start from default(T), which is null for reference types.
        /// DefVal and stored values are cast straight to T, so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        private T getValue<T>(Guid? userId, Guid id, string ownerToken, SettingsScopes scope, out SettingsScopes source) {
            lock (_Lock) {
                source = SettingsScopes.None;
                SettingDefinition sd = getDefinition(id);

                T val;
                // Default bei Setting für User: wenn nix in DB, soll der default zurückkommen
                if (sd.IsList) {
                    val = default(T);
                }
                else {
                    val = (T)(sd.DefVal);
                }

                if (scope == SettingsScopes.None) {
                    // Scope wurde nicht angegeben, deshalb Default-Wert für das Setting verwenden
                    scope = sd.Scopes;
                }

                switch (scope) {
                    case SettingsScopes.AppUser:
                        // The AppUser case expects getUser to return a user.
                        User user = getUser(userId);
                        var entry = user.Settings[id, ownerToken];
                        if (entry != null) {
                            source = scope;
                            val = (T)entry.Val;
                        }
                        break;

                    case SettingsScopes.Database:
                        User dbUser = getDatabaseUser();
                        SettingEntry entry2 = null;
                        if (dbUser != null) {
                            entry2 = dbUser.Settings[id, ownerToken];
                        }

                        if (entry2 != null) {
                            source = scope;
                            val = (T)entry2.Val;
                        }
                        break;

                    case SettingsScopes.Local:
                        if (LocalUserSettings != null) {
                            var entry3 = LocalUserSettings.Settings[id, ownerToken];
                            if (entry3 != null) {
                                source = scope;
                                val = (T)entry3.Val;
                            }
                        }
                        break;

                    // Reads the user's entry when one exists and otherwise falls back to the
                    // database user, by recursing with a concrete scope. The lock is reentrant for
                    // the same thread, so the nested call does not block. Example: no user entry
                    // and a database entry holding 7 gives 7 with source Database; with neither
                    // entry the default comes back with source None.
                    case SettingsScopes.UserAndDb:
                        User user2 = getUser(userId);
                        SettingEntry entry4 = null;
                        if (user2 != null) {
                            entry4 = user2.Settings[id, ownerToken];
                        }

                        if (entry4 != null) {
                            val = getValue<T>(userId, id, ownerToken, SettingsScopes.AppUser, out source);
                        }
                        else {
                            val = getValue<T>(userId, id, ownerToken, SettingsScopes.Database, out source);
                        }
                        break;
                    // Any other value throws, including the case of a definition whose own Scopes
                    // is None.
                    default:
                        throw new ArgumentException($"Scope {scope} not allowed!", nameof(scope));
                }

                return val;
            }
        }

        /// <summary>
        /// Writes into an existing entry, or into one that getOrCreateSetting creates from the
        /// definition.
        /// </summary>
        private void setValue<T>(Guid? userId, Guid id, string ownerToken, SettingsScopes scope, T val) {
            lock (_Lock) {
                SettingDefinition sd = getDefinition(id);

                if (scope == SettingsScopes.None) {
                    scope = sd.Scopes;
                }

                // UserAndDb writes go to the user's own entry and leave the database entry
                // unchanged.
                if (scope == SettingsScopes.UserAndDb) {
                    scope = SettingsScopes.AppUser;
                }

                switch (scope) {
                    case SettingsScopes.AppUser:
                        User user = getUser(userId);

                        SettingEntry se = getOrCreateSetting(sd, id, ownerToken, user.Settings);
                        se.Val = val;
                        // Only the first write for a user registers and locks it; later writes
                        // find it pending. Because the user is stored under its id, getUser
                        // returns this same instance afterwards.
                        if (!ChangedUsers.ContainsKey(user.Id)) {
                            ChangedUsers.Add(user.Id, user);
                            this.ObjectAccess.LockObject(user);
                        }

                        break;

                    case SettingsScopes.Database:
                        User dbUser = getDatabaseUser();
                        SettingEntry se3 = getOrCreateSetting(sd, id, ownerToken, dbUser.Settings);
                        // _GlobalChanged is raised only when the value actually changes: null to
                        // non-null, non-null to null, or two non-null values that Equals reports
                        // unequal. Example: stored 5 and new 5 leave the flag as it is; stored
                        // null and new "a" raise it. A stored value that is not a T is not
                        // compared.
                        if ((se3.Val == null && val != null) || (se3.Val != null && val == null) || (se3.Val is T && val != null && !((T)se3.Val).Equals(val))) {
                            _GlobalChanged = true;
                        }

                        se3.Val = val;
                        break;

                    // Local writes are not tracked, so CommitAll and RollbackAll do not touch
                    // them.
                    case SettingsScopes.Local:
                        if (LocalUserSettings != null) {
                            SettingEntry se4 = getOrCreateSetting(sd, id, ownerToken, LocalUserSettings.Settings);
                            se4.Val = val;
                        }
                        break;
                    default:
                        throw new ArgumentException($"Scope {scope} not allowed!", nameof(scope));
                }
            }
        }

        /// <summary>
        /// UserAndDb is narrowed to AppUser below, so only the user's own entry counts, whereas
        /// GetValue with UserAndDb also falls back to the database entry.
        /// </summary>
        private bool hasValue(Guid? userId, Guid id, string ownerToken, SettingsScopes scope) {
            lock (_Lock) {
                SettingDefinition sd = getDefinition(id);
                if (scope == SettingsScopes.None) {
                    // Scope wurde nicht angegeben, deshalb Default-Wert für das Setting verwenden
                    scope = sd.Scopes;
                }

                if (scope == SettingsScopes.UserAndDb) {
                    scope = SettingsScopes.AppUser;
                }

                switch (scope) {
                    case SettingsScopes.AppUser:
                        User user = getUser(userId);
                        return hasSetting(id, ownerToken, user.Settings);
                    case SettingsScopes.Database:
                        User dbUser = getDatabaseUser();
                        return hasSetting(id, ownerToken, dbUser.Settings);
                    case SettingsScopes.Local:
                        if (LocalUserSettings != null)
                            return hasSetting(id, ownerToken, LocalUserSettings.Settings);
                        else
                            return false;

                    default:
                        throw new ArgumentException($"Scope {scope} not allowed!", nameof(scope));
                }
            }
        }
        /// <summary>
        /// True when the settings hold an entry for exactly this id and owner token.
        /// </summary>
        private bool hasSetting(Guid id, string ownerToken, Garnodex.Base.Settings.Settings settings) {
            if (settings[id, ownerToken] != null) {
                return true;
            }

            return false;
        }
        /// <summary>
        /// An existing entry is returned unchanged. A new entry is typed by the definition:
        /// ListSetting of ValType for lists, EncryptedSetting for encrypted ones, otherwise Setting
        /// of ValType. The generic types are built by reflection because ValType is known only at
        /// runtime; for example, ValType int gives Setting&lt;int&gt;. The list check comes first,
        /// so a list definition that is also marked encrypted still gets a ListSetting.
        /// </summary>
        SettingEntry getOrCreateSetting(SettingDefinition sd, Guid id, string ownerToken, Garnodex.Base.Settings.Settings settings) {
            var entry = settings[id, ownerToken];
            if (entry == null) {
                // noch kein Wert vorhanden 
                if (sd.IsList) {
                    //type ist generisch immer dynamisch, generische Typen lassen sich nicht statisch verwalten
                    entry = (SettingEntry)Activator.CreateInstance(typeof(ListSetting<>).MakeGenericType(sd.ValType));
                }
                else if (sd.IsEncrypted) {
                    // nur ein verschlüsseltes String-Setting ist möglich
                    entry = new EncryptedSetting();
                }
                else {
                    entry = (SettingEntry)Activator.CreateInstance(typeof(Setting<>).MakeGenericType(sd.ValType));
                }
                // The new entry gets its id and token and is added at once, so the caller's later
                // value assignment lands in the stored entry.
                entry.Id = id;
                entry.OwnerToken = ownerToken;
                settings.Entries.Add(entry);
            }
            return entry;
        }

        /// <summary>
        /// Resolves the scope the same way setValue does: None takes the definition's scope, and
        /// UserAndDb removes from the user's own entries.
        /// </summary>
        private void removeValue(Guid? userId, Guid id, string ownerToken, SettingsScopes scope, bool fromAllTokens) {
            lock (_Lock) {
                SettingDefinition sd = getDefinition(id);

                if (scope == SettingsScopes.None) {
                    scope = sd.Scopes;
                }

                if (scope == SettingsScopes.UserAndDb) {
                    scope = SettingsScopes.AppUser;
                }

                switch (scope) {
                    case SettingsScopes.AppUser:
                        User user = getUser(userId);
                        removeSetting(id, ownerToken, user.Settings, fromAllTokens);
                        // The user is marked changed and locked even if no entry was removed, so
                        // CommitAll will process it.
                        if (!ChangedUsers.ContainsKey(user.Id)) {
                            ChangedUsers.Add(user.Id, user);
                            this.ObjectAccess.LockObject(user);
                        }

                        break;

                    case SettingsScopes.Database:
                        User dbUser = getDatabaseUser();
                        // A database removal sets _GlobalChanged, so it is committed by CommitAll.
                        removeSetting(id, ownerToken, dbUser.Settings, fromAllTokens);
                        _GlobalChanged = true;
                        break;

                    case SettingsScopes.Local:
                        if (LocalUserSettings != null) {
                            removeSetting(id, ownerToken, LocalUserSettings.Settings, fromAllTokens);
                        }
                        break;
                    default:
                        throw new ArgumentException($"Scope {scope} not allowed!", nameof(scope));
                }
            }
        }

        /// <summary>
        /// Without fromAllTokens only the entry for the exact id and token is removed. With it,
        /// every entry with the id goes whatever its token; the matches are copied to a list first
        /// so the removals do not alter the sequence being enumerated. The lock nests inside
        /// removeValue's and is reentrant.
        /// </summary>
        private void removeSetting(Guid id, string ownerToken, Garnodex.Base.Settings.Settings settings, bool fromAllTokens) {
            lock (_Lock) {
                if (!fromAllTokens) {
                    var setting = settings[id, ownerToken];
                    if (setting != null) {
                        settings.Entries.Remove(setting);
                    }
                }
                else {
                    foreach (var setting in settings.Entries.Where(a => a.Id == id).ToList()) {
                        if (setting != null) {
                            settings.Entries.Remove(setting);
                        }
                    }
                }
            }
        }

        public bool ShowSettingsDialog() {
            return this.DoShowSettingsDialog(null, null);
        }
        public bool ShowSettingsDialog(Guid groupId) {
            return this.DoShowSettingsDialog(groupId, null);
        }

        public bool ShowSettingsDialog(Guid groupId, string ownerToken) {
            return this.DoShowSettingsDialog(groupId, ownerToken);
        }


        /// <summary>
        /// With a group id, the dialog preselects that group, hides the group tree and filters by
        /// owner token; if no group matches, CurrentSettingsGroup becomes null. ownerToken is used
        /// only together with a group id. Returns true only for a true dialog result; false and
        /// null both give false.
        /// </summary>
        private bool DoShowSettingsDialog(Guid? groupId, string ownerToken) {
            var dialog = StandardDialogVm.CreateDialog(typeof(SettingsPage), typeof(SettingsPageVm));

            var vm = dialog.PageVm as SettingsPageVm;

            if (groupId != null) {
                var selectedGroup = vm.SettingsGroups.Where(sg => sg.Group.Id == groupId).FirstOrDefault();

                vm.CurrentSettingsGroup = selectedGroup;
                vm.TreeVisible = false;
                vm.FilterToken = ownerToken;
            }

            var dialogResult = dialog.ShowDialog();
            return dialogResult.HasValue && dialogResult.Value;
        }

        public bool ShowWizard(Guid wizardId) {
            return ShowWizard(wizardId, null);
        }
        /// <summary>
        /// Initializes the page view model with the wizard id and data before the dialog is shown;
        /// the result follows the same true-only rule as the settings dialog.
        /// </summary>
        public bool ShowWizard(Guid wizardId, object initData) {
            var dialog = (StandardDialogVm)WizardDialogVm.CreateDialog(typeof(SettingsPage), typeof(SettingsPageVm));

            var vm = dialog.PageVm as SettingsPageVm;
            vm.InitializeWizard(wizardId, initData);

            var dialogResult = dialog.ShowDialog();
            return dialogResult.HasValue && dialogResult.Value;
        }

        #endregion

        /// <summary>
        /// Serializes value operations, commit and rollback; _GlobalChanged marks pending
        /// database-user changes until a successful commit or rollback, and lastUser caches the
        /// user most recently returned by getUser.
        /// </summary>
        private object _Lock = new object();
        private bool _GlobalChanged;
        private User lastUser;
    }
}
