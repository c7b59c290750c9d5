/*
 * Decides what members of a user group may do. MayExecute looks for an explicit allow or deny
 * entry in Commands for a command, object type and owner token, and falls back to comparing the
 * command's kind with the group's kind only when there is none. MayChange walks a settings group
 * and its parents and refuses the change if any of them has a deny entry in SettingsGroups. Both
 * collections are created on first read and raise a property change under their own name whenever
 * their contents change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Base.Settings;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Users
{
    [DataContract(Namespace = "http://schemas.example/core")]
    [KnownType(typeof(ObservableCollection<CommandListEntry>))]
    public class UserGroup : LxObject, Garnodex.Infrastructure.Interfaces.IUserGroupInformation
    {
        private UserGroupKind _Kind;

        [DataMember(IsRequired = false, Order = 0)]
        public UserGroupKind Kind
        {
            get { return _Kind; }
            set
            {
                _Kind = value;
                OnPropertyChanged("Kind");
            }
        }

        Guid IIdAndName.Id
        {
            get { return (Guid)Id; }
        }

        private string _Name;

        [DataMember(IsRequired = false, Order = 1)]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        
        private ObservableCollection<CommandListEntry> _Commands;
        
        [DataMember(IsRequired = false, Order = 2)]
        public ObservableCollection<CommandListEntry> Commands
        {
            get
            {
                // The collection is created once and never replaced, so the handler is attached
                // once; callers edit it in place because there is no setter.
                if (_Commands == null)
                {
                    _Commands = new ObservableCollection<CommandListEntry>();
                    _Commands.CollectionChanged +=
                        (o, e) => { OnPropertyChanged("Commands"); };
                }
                return _Commands;
            }
        }
        
        private ObservableCollection<SettingsGroupListEntry> _SettingsGroups;

        [DataMember(IsRequired = false, Order = 3, EmitDefaultValue = false)]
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

        public bool MayExecute(CommandInformation ci, Type objectType, string ownerToken)
        {
            IUsersAndRights uar = LxApp.Instance.UsersAndRights;

            bool ret = false;

            // A command with no registered object types ignores objectType, so its entries are
            // stored and matched with a null type name.
            IEnumerable<Type> _ot = uar.GetObjectTypesForCommand(ci.Id);
            if (_ot == null || _ot.Count() == 0)
                objectType = null;

            string objectTypeString = null;
            if(objectType!=null)
                objectTypeString = objectType.FullName;
            // String.Equals treats two nulls as equal, so a null type name or owner token matches
            // only entries that also hold null.
            CommandListEntry c =
                Commands.Where(c1 => c1.CommandId == ci.Id && String.Equals(objectTypeString,c1.ObjectTypeName) && String.Equals(ownerToken,c1.OwnerToken)).FirstOrDefault();
            // An owner-specific entry wins, otherwise the ownerless one applies. Example: owner
            // token "X", no "X" entry, and an ownerless entry with Allowed false gives false.
            if (ownerToken != null && c == null)
            {
                c =
                    Commands.Where(c1 => c1.CommandId == ci.Id && String.Equals(objectTypeString,c1.ObjectTypeName) && c1.OwnerToken == null).FirstOrDefault();
                
            }

            if (c != null)
            {
                ret = c.Allowed;
            }
            else
            {
                // With no entry, a System group may run everything and any group may run commands
                // of its own kind. A command whose kind is at most Manager is also allowed to
                // groups whose kind compares higher; everything else is refused.
                if (Kind == UserGroupKind.System)
                {
                    ret = true;
                }
                else if (ci.Kind == this.Kind)
                {
                    ret = true;
                }
                else if (ci.Kind <= UserGroupKind.Manager && ci.Kind < this.Kind)
                {
                    ret = true;
                }
            }
            return ret;
        }

        public bool MayExecute(CommandInformation ci, Type objectType)
        {
            // No owner token is passed, so only ownerless entries count.
            return MayExecute(ci, objectType, null);
        }

        public bool MayChange(Guid groupId)
        {
            return GroupMayChange(groupId);
        }

        private bool GroupMayChange(Guid groupId)
        {
            bool mc = true;
            // Only deny entries are looked up, so an entry with Allowed true changes nothing and a
            // found entry always sets mc to false.
            SettingsGroupListEntry sge = SettingsGroups.Where(s => s.GroupId == groupId && !s.Allowed).FirstOrDefault();
            if (sge != null)
            {
                mc = sge.Allowed;
            }
            // If this group has no deny entry, the check moves up to the parent. A group unknown
            // to the settings, or one without a parent, ends the walk as allowed, so a deny on any
            // ancestor also denies its descendants.
            if (mc)
            {
                SettingsGroupDefinition sgd = LxApp.Instance.Settings.GetSettingsGroupDefinition(groupId);
                if (sgd != null)
                {
                    if (sgd.ParentGroupId.HasValue)
                    {
                        mc = GroupMayChange(sgd.ParentGroupId.Value);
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

        protected override string BuildObjectName()
        {
            return Name;
        }
    }
}
