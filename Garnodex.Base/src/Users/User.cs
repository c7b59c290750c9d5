/*
 * Models a user account that is stored and serialized as a data contract, and answers permission
 * questions for it. Rights are decided in two layers. The user's own Commands and SettingsGroups
 * lists can only deny, and whatever they don't deny is allowed only if some resolved group allows
 * it. Groups holds group ids; GroupObjects resolves them lazily into UserGroup objects, and
 * IsAdmin and IsSystem cache answers derived from them until UpdateGroupObjects rebuilds the list.
 * The password is kept only as a hash, set through the write-only Password property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Base.Settings;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Enumerable = System.Linq.Enumerable;

namespace Garnodex.Base.Users
{
    [DataContract(Namespace = "http://schemas.example/core" )]
    [KnownType(typeof(ObservableCollection<CommandListEntry>))]
    public class User : LxObject, Garnodex.Infrastructure.Interfaces.IUserInformation
    {
        /// <summary>
        /// Cached results of IsAdmin and IsSystem; null means not yet computed, and
        /// UpdateGroupObjects resets both.
        /// </summary>
        private bool? _IsAdmin;
        private bool? _IsSystem;

        /// <summary>
        /// Resolved groups for the ids in Groups; stays null until GroupObjects is first read.
        /// </summary>
        private List<UserGroup> _GroupObjects;

        IEnumerable<IUserGroupInformation> IUserInformation.Groups
        {
            get { return GroupObjects; }
        }
        /// <summary>
        /// Returns false if the user's own Commands hold a deny entry for this command, otherwise
        /// true when any resolved group allows it; a null command is always allowed. The
        /// owner-specific deny is checked first. Then, when an owner token is given, a deny entry
        /// with no owner applies to every owner. Example: with token "X" and only a deny entry
        /// whose OwnerToken is null, the second lookup finds it and the result is false.
        /// </summary>
        public bool MayExecute(CommandInformation ci, Type objectType, string ownerToken)
        {
            IUsersAndRights uar = LxApp.Instance.UsersAndRights;

            if (ci != null)
            {
                CommandListEntry c;
                // Without an object type, only entries with no type name match; with one, the
                // entry's type name must equal the type's full name.
                if (objectType == null)
                {
                    c = Commands.Where(
                            c1 => c1.CommandId == ci.Id && String.IsNullOrEmpty(c1.ObjectTypeName) &&
                                  String.Equals(ownerToken, c1.OwnerToken) && !c1.Allowed
                        ).FirstOrDefault();
                }
                else
                {
                    c = Commands.Where(
                            c1 => c1.CommandId == ci.Id && objectType.FullName.Equals(c1.ObjectTypeName) &&
                                  String.Equals(ownerToken, c1.OwnerToken) && !c1.Allowed
                        ).FirstOrDefault();
                }

                // The fallback is skipped for a null token, because the first lookup already
                // matched entries with a null owner.
                if (c == null && ownerToken != null)
                {
                    if (objectType == null)
                    {
                        c = Commands.Where(
                                c1 => c1.CommandId == ci.Id && String.IsNullOrEmpty(c1.ObjectTypeName) &&
                                      c1.OwnerToken == null && !c1.Allowed
                            ).FirstOrDefault();
                    }
                    else
                    {
                        c = Commands.Where(
                                c1 => c1.CommandId == ci.Id && objectType.FullName.Equals(c1.ObjectTypeName) &&
                                      c1.OwnerToken == null && !c1.Allowed
                            ).FirstOrDefault();
                    }
                }

                bool ret;
                if (c != null)
                {
                    ret = false;
                }
                else
                {
                    // Entries marked Allowed in Commands never grant anything here, and a user
                    // with no resolved groups gets false.
                    ret = GroupObjects.Any(ug => ug.MayExecute(ci, objectType, ownerToken));
                }
                return ret;
            }
            return true;
        }

        /// <summary>
        /// Passes a null owner token, so only deny entries without an owner count.
        /// </summary>
        public bool MayExecute(CommandInformation ci, Type objectType)
        {
            return MayExecute(ci, objectType, null);
        }

        /// <summary>
        /// A settings group may be changed only if neither it nor any ancestor is denied in the
        /// user's SettingsGroups, and some resolved group allows the change; with no groups the
        /// answer is false.
        /// </summary>
        public bool MayChange(Guid groupId)
        {
            bool mc = true;
            if (!UserMayChange(groupId))
            {
                mc = false;
            }
            else
            {
                mc =
                    GroupObjects.Any(ug => ug.MayChange(groupId));
            }
            return mc;
        }

        /// <summary>
        /// Walks up ParentGroupId through the settings group definitions and returns false at the
        /// first level the user's SettingsGroups deny. A group with no definition or no parent ends
        /// the walk with true. Example: child C under parent P, with P denied, gives false for C.
        /// </summary>
        private bool UserMayChange(Guid groupId)
        {
            bool mc = true;
            if (SettingsGroups.Where(s => s.GroupId == groupId && !s.Allowed).FirstOrDefault() != null)
            {
                mc = false;
            }
            else
            {
                SettingsGroupDefinition sgd = LxApp.Instance.Settings.GetSettingsGroupDefinition(groupId);
                if (sgd != null)
                {
                    if (sgd.ParentGroupId.HasValue)
                    {
                        mc = UserMayChange(sgd.ParentGroupId.Value);
                    }
                    else
                    {
                        mc = true;
                    }
                }
                else
                {
                    mc = true;
                }
            }
            return mc;
        }

        /// <summary>
        /// New users can log in by default.
        /// </summary>
        public User()
        {
            _IsLoginPossible = true;
        }

        public bool IsAdmin
        {
            get
            {
                // Computed once from GroupObjects; System groups count as admin too.
                if (!_IsAdmin.HasValue)
                {
                    IEnumerable<UserGroup> ugs =
                        GroupObjects.Where(g => g.Kind == UserGroupKind.Admin || g.Kind == UserGroupKind.System);
                    _IsAdmin = ugs.Count() > 0;
                }
                return _IsAdmin.HasValue && _IsAdmin.Value;
            }
        }

        public bool IsSystem
        {
            get
            {
                if (!_IsSystem.HasValue)
                {
                    IEnumerable<UserGroup> ugs = GroupObjects.Where(g => g.Kind == UserGroupKind.System);
                    _IsSystem = ugs.Count() > 0;
                }
                return _IsSystem.HasValue && _IsSystem.Value;
            }
        }

        /// <summary>
        /// The first read creates the list and fills it from Groups; later reads return the cached
        /// list, which only UpdateGroupObjects rebuilds.
        /// </summary>
        public IEnumerable<UserGroup> GroupObjects
        {
            get
            {
                if (_GroupObjects == null)
                {
                    _GroupObjects = new List<UserGroup>();
                    UpdateGroupObjects();
                }
                return _GroupObjects;
            }
        }

        /// <summary>
        /// Call after changing Groups so that GroupObjects, IsAdmin and IsSystem reflect the new
        /// ids. Before GroupObjects has been read, nothing is built: the caches are only cleared,
        /// and the list is built on first read.
        /// </summary>
        public void UpdateGroupObjects()
        {
            _IsSystem = null;
            _IsAdmin = null;
            if (_GroupObjects == null)
                return;
            
            _GroupObjects.Clear();

            HashSet<Guid> hs = new HashSet<Guid>();
            // Removes duplicate group ids in place, going backwards so RemoveAt does not shift
            // entries not yet visited; the last occurrence is kept. Example: for ids [A, B, A], A
            // at index 2 and then B are recorded, A at index 0 is removed, and [B, A] remains.
            for (int i = Groups.Count - 1; i >= 0; i--)
            {
                UserGroupCompound cur = Groups[i];
                if (hs.Contains(cur.UserGroupId))
                {
                    Groups.RemoveAt(i);
                }
                else
                {
                    hs.Add(cur.UserGroupId);
                }
            }
            foreach (UserGroupCompound ugc in Groups)
            {
                // Ids that are null or don't resolve to a UserGroup are left out of GroupObjects
                // but stay in Groups.
                UserGroup ug = ugc.UserGroupId != null ? ugc.UserGroupId.GetObject<UserGroup>() : null;
                if (ug != null)
                {
                    _GroupObjects.Add(ug);
                }
            }
        }
        
        
        Guid IIdAndName.Id
        {
            // Exposes Id converted to Guid for the IIdAndName interface.
            get { return (Guid)Id; }
        }

        private string _Name;

        /// <summary>
        /// Order fixes each member's position in the serialized data, and IsRequired false lets
        /// data without the member still be read.
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private LxCollection<UserGroupCompound> _Groups;

        /// <summary>
        /// Get-only; created on demand, with this user passed to the collection.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public LxCollection<UserGroupCompound> Groups
        {
            get
            {
                if (_Groups == null)
                {
                    _Groups = new LxCollection<UserGroupCompound>(this, null);
                }
                return _Groups;
            }
        }
        
        private ObservableCollection<CommandListEntry> _Commands;

        [DataMember(IsRequired = false, Order = 2)]
        public ObservableCollection<CommandListEntry> Commands
        {
            // Created on demand. Adding, removing or replacing entries raises a Commands change,
            // but edits inside an entry do not.
            get
            {
                if (_Commands == null)
                {
                    _Commands = new ObservableCollection<CommandListEntry>();
                    _Commands.CollectionChanged +=
                        (o, e) => { OnPropertyChanged("Commands"); };
                }
                return _Commands;
            }
        }

        private Settings.Settings _Settings;

        [DataMember(IsRequired = false, Order = 3)]
        public Settings.Settings Settings
        {
            get
            {
                // A missing Settings object is created empty, and its own property changes are
                // reported as a change of Settings.
                if (_Settings == null)
                {
                    _Settings = new Settings.Settings();
                    _Settings.PropertyChanged += (o, e) => { OnPropertyChanged("Settings"); };
                }
                return _Settings;
            }
            set
            {
                // Assigning null leaves the field null, so the next read creates a fresh empty
                // Settings.
                _Settings = value;
                if (_Settings != null)
                {
                    _Settings.PropertyChanged += (o, e) => { OnPropertyChanged("Settings"); };
                }
                OnPropertyChanged("Settings");
            }
        }

        private byte[] _PasswordHash;

        [DataMember(IsRequired = false, Order = 4)]
        public byte[] PasswordHash
        {
            get { return _PasswordHash; }
            set
            {
                _PasswordHash = value;
                OnPropertyChanged("PasswordHash");
            }
        }

        /// <summary>
        /// Write-only: the plain password is turned into a hash by HashGenerator.GenerateSHA256 and
        /// stored through PasswordHash, which raises its change notice.
        /// </summary>
        public string Password
        {
            set
            {
                PasswordHash = HashGenerator.GenerateSHA256(value);
            }
        }

        public bool HasMatchingPassword(string password)
        {
            if (_PasswordHash == null && String.IsNullOrEmpty(password))
                return true;

            // Hashes the given password the same way Password does and compares the result byte
            // for byte with the stored hash.
            if (_PasswordHash != null)
            {
                byte[] hsh = HashGenerator.GenerateSHA256(password);
                if (_PasswordHash.SequenceEqual(hsh))
                    return true;
            }

            return false;
        }

        private string _WindowsSid;

        /// <summary>
        /// EmitDefaultValue false leaves a null SID out of the serialized data.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5, EmitDefaultValue = false)]
        public string WindowsSid
        {
            get { return _WindowsSid; }
            set
            {
                _WindowsSid = value;
                OnPropertyChanged("WindowsSid");
            }
        }

        private bool _IsLoginPossible;

        [DataMember(IsRequired = false, Order = 6)]
        public bool IsLoginPossible
        {
            get { return _IsLoginPossible; }
            set
            {
                _IsLoginPossible = value;
                OnPropertyChanged("IsLoginPossible");
            }
        }

        private LxId _MainGroup;

        [DataMember(IsRequired = false, Order = 7)]
        public LxId MainGroup
        {
            // Falls back to the first resolved group in GroupObjects, converted to LxId, and keeps
            // that value without raising a change notice.
            get
            {
                if (_MainGroup == null)
                {
                    _MainGroup =
                        (LxId)
                        GroupObjects.Select(g => g).FirstOrDefault();
                }
                return _MainGroup;
            }
            set
            {
                _MainGroup = value;
                OnPropertyChanged("MainGroup");
            }
        }

        private LxId _DefaultFolder;

        [DataMember(IsRequired = false, Order = 8)]
        public LxId DefaultFolder
        {
            get { return _DefaultFolder; }
            set
            {
                _DefaultFolder = value;
                OnPropertyChanged("DefaultFolder");
            }
        }

        private bool _DefaultFolderUnSet;

        [DataMember(IsRequired = false, Order = 9)]
        public bool DefaultFolderUnSet
        {
            get { return _DefaultFolderUnSet; }
            set
            {
                _DefaultFolderUnSet = value;
                OnPropertyChanged("DefaultFolderUnSet");
            }
        }

        /// <summary>
        /// The base class takes the user name as this object's name.
        /// </summary>
        protected override string BuildObjectName()
        {
            return Name;
        }

        public LxObject UserObject
        {
            get
            {
                return this;
            }
        }

        private bool _IsSidLoginOnly;

        [DataMember(IsRequired = false, Order = 10)]
        public bool IsSidLoginOnly
        {
            get { return _IsSidLoginOnly; }
            set
            {
                _IsSidLoginOnly = value;
                OnPropertyChanged("IsSidLoginOnly");
            }
        }

        private ObservableCollection<SettingsGroupListEntry> _SettingsGroups;

        [DataMember(IsRequired = false, Order = 11, EmitDefaultValue = false)]
        public ObservableCollection<SettingsGroupListEntry> SettingsGroups
        {
            get
            {
                if (_SettingsGroups == null)
                {
                    _SettingsGroups = new ObservableCollection<SettingsGroupListEntry>();
                    _SettingsGroups.CollectionChanged +=
                        (o, e) => { OnPropertyChanged("SettingsGroups"); };
                }
                return _SettingsGroups;
            }
        }

        private bool _UsernameAndPasswordLoginOnly;

        [DataMember(IsRequired = false, Order = 12)]
        public bool UsernameAndPasswordLoginOnly
        {
            get { return _UsernameAndPasswordLoginOnly; }
            set
            {
                _UsernameAndPasswordLoginOnly = value;
                OnPropertyChanged("UsernameAndPasswordLoginOnly");
            }
        }

        private int _JxPersonNr;

        /// <summary>
        /// A zero number is left out of the serialized data.
        /// </summary>
        [DataMember(IsRequired = false, Order = 13, EmitDefaultValue = false)]
        public int JxPersonNr
        {
            get { return _JxPersonNr; }
            set
            {
                _JxPersonNr = value;
                OnPropertyChanged("JxPersonNr");
            }
        }

        private string _JxLoginName;

        [DataMember(IsRequired = false, Order = 14, EmitDefaultValue = false)]
        public string JxLoginName
        {
            get { return _JxLoginName; }
            set
            {
                _JxLoginName = value;
                OnPropertyChanged("JxLoginName");
            }
        }

    }
}
