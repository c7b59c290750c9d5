/*
 * Answers who the current user is and whether that user may run registered commands or read and
 * write individual objects, and it seeds and copies ownership and rights on new objects. Users and
 * groups are loaded through LxApp.Instance.ObjectAccess, while commands, command groups and the
 * object types per command live in in-memory dictionaries filled by the Register methods.
 * CurrentUser must be set before any access check or default-setting call, and the read and write
 * commands must be registered before CheckAccess with BasicRights is first used.
 */
using System;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using Garnodex.Infrastructure;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Base.Users;
using Garnodex.Helpers;
using System.Linq;
using Garnodex.Controls;
using System.Windows;
using Garnodex.Base.GUI.Resources;

namespace Garnodex.Base.GUI
{
    /// <summary>
    /// Exported through MEF under the IUsersAndRights contract, so consumers get it by importing
    /// that interface rather than constructing it.
    /// </summary>
    [Export(typeof(IUsersAndRights))]
    public class UsersAndRights : IUsersAndRights
    {
        /// <summary>
        /// Warning the user may not be null
        /// </summary>
        private IUserInformation _CurrentUser;
        /// <summary>
        /// The setter accepts null; the CheckAccess overloads then throw, and the CurrentUser-based
        /// helpers and the first SetDefaults overload dereference it directly.
        /// </summary>
        public IUserInformation CurrentUser
        {
            get
            {
                return _CurrentUser;
            }
            set
            {
                _CurrentUser = value;
            }
        }

        public IUserInformation DatabaseUser
        {
            get
            {
                // Yields null instead of throwing when ObjectAccess is not available yet, because
                // of the null-conditional access.
                return LxApp.Instance.ObjectAccess?.GetObject<User>(GarnodexBaseConsts.DatabaseUserId);
            }
        }
        /// <summary>
        /// Hands back the cached CurrentUser instance when the id matches, so changes made to it
        /// are seen by callers; any other id, or every id while CurrentUser is null, is loaded
        /// fresh from ObjectAccess.
        /// </summary>
        public IUserInformation GetUser(Guid id)
        {

            if (id != CurrentUser?.Id)
            {
                return LxApp.Instance.ObjectAccess.GetObject<User>(id);
            }
            else
            {
                return CurrentUser;
            }
        }
        /// <summary>
        /// Only users whose ObjectState is Normal are returned. The result is a new list filled at
        /// call time, so later changes in storage are not reflected in it.
        /// </summary>
        public IEnumerable<IUserInformation> GetUsers()
        {
            List<IUserInformation> users = new List<IUserInformation>();
            foreach (LxObjectInfo objectinfo in LxApp.Instance.ObjectAccess.GetInfoList<User>("Name",a=>a.ObjectState==ObjectStates.Normal))
            {
                // The as cast yields null for an entry that is not a User, and such a null is
                // added as it is.
                users.Add(objectinfo.Object as User);
            }
            return users;
        }
        public IEnumerable<IUserGroupInformation> GetGroups()
        {
            List<IUserGroupInformation> groups = new List<IUserGroupInformation>();
            foreach (LxObjectInfo objectinfo in LxApp.Instance.ObjectAccess.GetInfoList<UserGroup>("Name", a => a.ObjectState == ObjectStates.Normal))
            {
                groups.Add(objectinfo.Object as UserGroup);
            }
            return groups;
        }
        /// <summary>
        /// Unlike GetGroups, this applies no ObjectState filter, so a group in a state other than
        /// Normal can still be fetched by id.
        /// </summary>
        public IUserGroupInformation GetGroup(Guid id)
        {
            return LxApp.Instance.ObjectAccess.GetObject<UserGroup>(id);
        }




        /// <summary>
        /// Uses the dictionary indexer, so the id must have been passed to RegisterCommands before;
        /// an unknown key throws instead of returning a value.
        /// </summary>
        public CommandInformation GetCommand(Guid id)
        {
            return Commands[id];
        }

        private Dictionary<Guid, CommandInformation> _Commands;
        protected Dictionary<Guid, CommandInformation> Commands
        {
            get
            {
                if (_Commands == null)
                {
                    _Commands = new Dictionary<Guid, CommandInformation>();
                }
                return _Commands;
            }
        }
        public void RegisterCommands(IEnumerable<CommandInformation> commandInformations)
        {
            foreach (CommandInformation CI in commandInformations)
            {
                // Assigning by key means that registering a command with an Id already present
                // replaces the earlier entry instead of failing.
                Commands[CI.Id] = CI;
            }
        }


        private Dictionary<Guid, CommandGroup> _CommandGroups;
        protected Dictionary<Guid, CommandGroup> CommandGroups
        {
            get
            {
                if (_CommandGroups == null)
                {
                    _CommandGroups = new Dictionary<Guid, CommandGroup>();
                }
                return _CommandGroups;
            }
        }
        public void RegisterCommandGroups(IEnumerable<CommandGroup> commandGroups)
        {
            foreach (CommandGroup CG in commandGroups)
            {
                // Same replace-on-duplicate rule as for commands: the last group registered with a
                // given Id wins.
                CommandGroups[CG.Id] = CG;
            }
        }

        public IEnumerable<CommandInformation> GetCommands()
        {
            return Commands.Values;
        }

        public IEnumerable<CommandGroup> GetCommandGroups()
        {
            return CommandGroups.Values;
        }

        /// <summary>
        /// Key is CommandId and Value is HashSet of Types
        /// </summary>
        private Dictionary<Guid, HashSet<Type>> _ObjectTypesForCommands;
        protected Dictionary<Guid, HashSet<Type>> ObjectTypesForCommands
        {
            get
            {
                if (_ObjectTypesForCommands == null)
                {
                    _ObjectTypesForCommands = new Dictionary<Guid, HashSet<Type>>();
                }
                return _ObjectTypesForCommands;
            }
        }
        /// <summary>
        /// Merges into any existing set, so repeated calls for one command accumulate types; for
        /// example, registering {A} and then {A, B} leaves {A, B}.
        /// </summary>
        public void RegisterObjectTypesForCommand(Guid commandId, IEnumerable<Type> types)
        {
            HashSet<Type> HST = null;

            if (ObjectTypesForCommands.ContainsKey(commandId))
            {
                HST = ObjectTypesForCommands[commandId];
            }
            else
            {
                HST = new HashSet<Type>();
                ObjectTypesForCommands[commandId] = HST;
            }

            foreach (Type T in types)
            {
                if (!HST.Contains(T)) HST.Add(T);
            }
        }

        public IEnumerable<Type> GetObjectTypesForCommand(Guid commandId)
        {
            if (ObjectTypesForCommands.ContainsKey(commandId))
            {
                // Returns the stored set itself, so a caller that casts it back could change the
                // registry.
                return ObjectTypesForCommands[commandId];
            }
            // Callers get null, not an empty sequence, for a command that never had types
            // registered; use CommandHasObjectTypes to test first.
            return null;
        }

        public bool CommandHasObjectTypes(Guid commandId)
        {
            // False both when the command has no entry and when its entry exists but holds no
            // types.
            return ObjectTypesForCommands.ContainsKey(commandId) && ObjectTypesForCommands[commandId].Count > 0;
        }

        protected CommandInformation ReadCi
        {
            get
            {
                // Resolved once and cached; if the read command is not yet registered, GetCommand
                // throws here and the next access tries again.
                if (_ReadCi == null)
                {
                    _ReadCi = GetCommand(GarnodexBaseConsts.ReadObjectCommandId);
                }
                return _ReadCi;
            }
        }
        protected CommandInformation WriteCi
        {
            get
            {
                if (_WriteCi == null)
                {
                    _WriteCi = GetCommand(GarnodexBaseConsts.WriteObjectCommandId);
                }
                return _WriteCi;
            }
        }

        CommandInformation _ReadCi;
        CommandInformation _WriteCi;

        /// <summary>
        /// Throws when no user is set; otherwise the decision is delegated to the user's MayExecute
        /// for this command and type, and a warning box is shown only on denial and only when
        /// showMessage is true.
        /// </summary>
        public bool CheckAccess(Guid commandId, Type type, bool showMessage)
        {
            if (CurrentUser == null)
            {
                throw new Exception("CurrentUser may not be null");
            }

            CommandInformation commandInformation = GetCommand(commandId);
            if (commandInformation == null)
            {
                throw new Exception("Unkown CommandId");
            }

            if (CurrentUser.MayExecute(commandInformation, type))
            {
                return true;
            }
            else
            {
                if (showMessage)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(BaseGUIRes.MayNotExecuteCommand);
                }
                return false;
            }
        }

        public bool CheckAccess(BasicRights rights, Type type, bool showMessage)
        {
            if (CurrentUser == null)
            {
                throw new Exception("CurrentUser may not be null");
            }

            // None is rejected because it would check no right at all, which would leave result at
            // true.
            if (rights == BasicRights.None)
            {
                throw new ArgumentException("None is not allowed", "rights");
            }
            else
            {
                bool result = true;
                {
                    // Read is checked before Write, and Write is only evaluated while result is
                    // still true; for example, ReadWrite with read denied returns false without
                    // asking about write.
                    if (rights.HasFlag(BasicRights.Read))
                    {
                        result = CurrentUser.MayExecute(ReadCi, type);
                    }
                    if (result && rights.HasFlag(BasicRights.Write))
                    {
                        result = CurrentUser.MayExecute(WriteCi, type);
                    }
                }

                if (!result)
                {
                    if (showMessage)
                    {
                        TypeInfo ti = LxApp.Instance.GetTypeInfo(type);
                        string message = null;
                        // The message follows the requested rights, not the one that actually
                        // failed; any flag combination other than Write or ReadWrite falls through
                        // to the read message.
                        switch (rights)
                        {
                            case BasicRights.Write:
                                message = BaseGUIRes.UserMayNotWrite;
                                break;
                            case BasicRights.ReadWrite:
                                message = BaseGUIRes.UserMayNotReadWrite;
                                break;
                            case BasicRights.Read:
                            default:
                                message = BaseGUIRes.UserMayNotRead;
                                break;
                        }
                        // The type's display name from GetTypeInfo fills the placeholder of the
                        // chosen resource string.
                        LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(message, ti.Name));
                    }
                }
                return result;
            }
        }

        public bool CheckAccessReadRightsCurrentUser(LxObject obj, bool message = false)
        {
            return CheckAccessReadRights(obj, CurrentUser.Id, message);
        }

        public bool CheckAccessReadRights(LxObject obj, Guid userId, bool message = false)
        {
            IUserInformation user = GetUser(userId);
            // System and admin users pass before any object rights flags are looked at.
            if (user.IsSystem || user.IsAdmin) return true;

            // The checks below run from widest to narrowest grant and return on the first one that
            // matches; only when none matches does the method fall through to the warning and
            // false.
            var rights = obj.Rights;


            //Hat jeder Leserechte ?
            if (rights.HasFlag(Rights.OthersRead)) return true;

            //Ist der  Benutzer in der Gruppe ?
            if (rights.HasFlag(Rights.GroupRead) && user.Groups.Where(a => a.Id == (Guid)obj.Group).FirstOrDefault() != null) return true;

            //Der Benuzter ist der Besitzer ?
            if (rights.HasFlag(Rights.UserRead) && user.Id == (Guid)obj.User) return true;

            // The warning names the object via ObjectName and appears only when the caller asks
            // for it.
            if (message)
            {
                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.ObjectAccessNoReadRightsP1, obj.ObjectName));
            }

            return false;
        }


        public bool CheckAccessWriteRightsCurrentUser(LxObject obj, bool message = false)
        {
            return CheckAccessWriteRights(obj, CurrentUser.Id, message);
        }

        /// <summary>
        /// Mirrors CheckAccessReadRights using the write flags, so an object can be readable by its
        /// group yet writable only by its owner.
        /// </summary>
        public bool CheckAccessWriteRights(LxObject obj, Guid userId, bool message = false)
        {
            IUserInformation user = GetUser(userId);
            if (user.IsSystem || user.IsAdmin) return true;

            var rights = obj.Rights;

            //Hat jeder Schreibrechte ?
            if (rights.HasFlag(Rights.OthersWrite)) return true;

            //Ist der  Benutzer in der Gruppe ?
            if (rights.HasFlag(Rights.GroupWrite) && user.Groups.Where(a => a.Id == (Guid)obj.Group).FirstOrDefault() != null) return true;

            //Der Benuzter ist der Besitzer ?
            if (rights.HasFlag(Rights.UserWrite) && user.Id == (Guid)obj.User) return true;

            if (message)
            {
                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(BaseGUIRes.ObjectAccessNoWriteRightsP1, obj.ObjectName));
            }

            return false;
        }


        public void SetDefaults(LxObject obj, bool setdefaultfolder = false)
        {
            // The default rights come from a global setting identified by this fixed Guid; owner
            // user and group are taken from CurrentUser.
            obj.Rights = LxApp.Instance.Settings.GetValue<Rights>(Guid.Parse("{6636e032-6c8d-4a78-8a7a-99bfa11f2f86}"), SettingsScopes.Global);
            obj.User = CurrentUser.Id;
            obj.Group = CurrentUser.MainGroup;
            // The object's Owner is moved to the user's default folder only on request; otherwise
            // it is left as it was.
            if (setdefaultfolder)
            {
                obj.Owner = CurrentUser.DefaultFolder;
            }
        }

        public void SetDefaults(LxObject obj, Guid userid, bool setdefaultfolder = false)
        {
            // Unlike the first overload, this reads the rights setting for the given user id and
            // takes user and group from that user's record.
            obj.Rights = LxApp.Instance.Settings.GetValue<Rights>(userid, Guid.Parse("{6636e032-6c8d-4a78-8a7a-99bfa11f2f86}"), SettingsScopes.Global);
            IUserInformation user = GetUser(userid);
            obj.User = user.Id;
            obj.Group = user.MainGroup;
            if (setdefaultfolder)
            {
                obj.Owner = user.DefaultFolder;
            }
        }


        /// <summary>
        /// Group and Rights are always copied, while the owning User is copied only when copyuser
        /// is true, so by default the target keeps its own owner.
        /// </summary>
        public void CopyRights(LxObject copyFrom,LxObject CopyTo, bool copyuser = false)
        {
            if (copyuser)
            {
                CopyTo.User = copyFrom.User;
            }
            CopyTo.Group = copyFrom.Group;
            CopyTo.Rights = copyFrom.Rights;
        }

        public IUserInformation CreateUser(string userName, string password = null, Guid? mainGroup = null, IEnumerable<Guid> groups = null)
        {
            User newUser = LxApp.Instance.ObjectAccess.NewObject<User>();
            newUser.Name = userName;
            // A null password leaves PasswordHash null; any other string, including an empty one,
            // is stored as its SHA-256 hash.
            newUser.PasswordHash = password == null ? null : HashGenerator.GenerateSHA256(password);
            if (!mainGroup.HasValue)
            {
                // Users created without a main group fall back to the standard user group
                // constant.
                mainGroup = GarnodexBaseConsts.UserGroupId;
            }
            newUser.MainGroup = mainGroup;
            if (groups != null)
            {
                foreach (Guid g in groups)
                {
                    newUser.Groups.Add(new UserGroupCompound() { UserGroupId = g });
                }
            }
            // Makes sure the main group also appears in Groups, adding it only when the supplied
            // groups did not already contain it.
            if (newUser.MainGroup != null && !newUser.Groups.Any(A => A.UserGroupId == newUser.MainGroup))
            {
                newUser.Groups.Add(new UserGroupCompound() { UserGroupId = newUser.MainGroup.Guid });
            }
            // Nothing is stored until this Commit; the returned object is the committed instance.
            LxApp.Instance.ObjectAccess.Commit(newUser);

            return newUser;
        }

        public IUserInformation UpdateUser(Guid userId, string password = null, Guid? mainGroup = null, IEnumerable<Guid> groups = null)
        {
            User user = GetUser(userId) as User;
            // A null, empty or whitespace-only password leaves the stored hash unchanged.
            if (!string.IsNullOrWhiteSpace(password))
            {
                user.PasswordHash = HashGenerator.GenerateSHA256(password);
            }
            if (mainGroup.HasValue)
            {
                user.MainGroup = mainGroup;
                // When the new main group is already a member entry, that entry is removed here;
                // the check after the groups loop adds it back if the loop did not, so it ends up
                // listed once.
                UserGroupCompound compound = user.Groups.FirstOrDefault(a => (Guid)a.UserGroupId == mainGroup.Value);
                if (compound != null)
                { 
                    user.Groups.Remove(compound);
                }
            }
            if (groups != null)
            {
                foreach (Guid g in groups)
                {
                    // Supplied groups are appended to the existing memberships without replacing
                    // them.
                    user.Groups.Add(new UserGroupCompound() { UserGroupId = g });
                }
            }
            if (user.MainGroup != null && !user.Groups.Any(A => A.UserGroupId == user.MainGroup))
            {
                user.Groups.Add(new UserGroupCompound() { UserGroupId = user.MainGroup.Guid });
            }
            LxApp.Instance.ObjectAccess.Commit(user);

            return user;
        }
    }
}
