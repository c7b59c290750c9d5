/*
 * View model for a dialog that edits the owner user, the owner group and six read/write flags of
 * an LxObject. Assigning LxObject copies the object's current owner, group and flags into the view
 * model through ReReadRights. The property setters then record in Touched whether anything
 * changed, and they keep each write flag implying its read flag. Closing with OK writes the values
 * back through SetRights. Two lazily built picker controllers list users and groups whose names
 * contain the typed text. Those lists leave out deleted entries and the special system and
 * database accounts.
 */
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Users;
using Garnodex.Controls.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;

namespace Garnodex.Controls
{
    public class RightsPageVm : DialogViewModelBase
    {
        public RightsPageVm()
        {
            Title = ControlResource.RightsPageTitle;
        }

        /// <summary>
        /// False while ReReadRights copies values in, so that those assignments do not count as
        /// edits. It is also false before the first load, so setters do nothing to Touched until an
        /// object has been read.
        /// </summary>
        bool _Trigger;
        /// <summary>
        /// Set by the user, group and flag setters on a real change while _Trigger is true. Nothing
        /// in this class resets it.
        /// </summary>
        bool _Touched;
        public bool Touched { get => _Touched; }

        LxObject _LxObject;
        public LxObject LxObject
        {
            get
            {
                return _LxObject;
            }
            set
            {
                // Reloads only when the new value differs by Equals, either from null to an object
                // or from an object to a different one or to null. Assigning the same object again
                // does not reload. After a change to null, ReReadRights returns at once and the
                // previous values stay in place.
                if ((LxObject != null && !LxObject.Equals(value)) || (LxObject == null && value != null))
                {
                    _LxObject = value;
                    // All three parts are reloaded before the change notification, so listeners
                    // already see the new owner and flags.
                    ReReadRights(true, true, true);
                    OnPropertyChanged("LxObject");
                }
            }
        }

        public ObjectPickerController<UserGroup>? GroupController
        {
            get
            {
                // Built on the first read and reused afterwards. Objects are identified by name,
                // and listing starts from one typed character.
                _GroupController ??= new ObjectPickerController<UserGroup>()
                {
                    MinFilterLength = 1,
                    GetObjectIdFunc = f => f?.Name ?? string.Empty,
                    ListObjectsFunc = (s) => getFilteredGroups(s)
                };
                return _GroupController;
            }
        }

        private ObjectPickerController<UserGroup>? _GroupController = null;

        /// <summary>
        /// Iterator, so the query runs only when the result is enumerated. A null or blank filter
        /// yields nothing. The name test is an ordinal, case-sensitive substring match. Deleted
        /// groups and the system group are dropped.
        /// </summary>
        private IEnumerable<ExtendedObjectInfo<string>>? getFilteredGroups(string filterText)
        {
            if (!string.IsNullOrWhiteSpace(filterText))
            {
                var matchingGroups = LxApp.Instance.ObjectAccess.GetInfoList<UserGroup>("Name", folder => folder.ObjectState != ObjectState.OSStateDeleted && folder.Name.Contains(filterText)).Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $"Gruppe \"{filterText}...\"", "{0}"));
                foreach (var group in matchingGroups)
                {
                    if (group.Id != GarnodexBaseConsts.SystemGroupId)
                    {
                        yield return group;
                    }
                }
            }
        }

        public ObjectPickerController<User>? UserController
        {
            get
            {
                _UserController ??= new ObjectPickerController<User>()
                {
                    MinFilterLength = 1,
                    GetObjectIdFunc = f => f?.Name ?? string.Empty,
                    ListObjectsFunc = (s) => getFilteredUsers(s)
                };

                return _UserController;
            }
        }

        private ObjectPickerController<User>? _UserController = null;

        /// <summary>
        /// Works like getFilteredGroups but for users. It also drops the database user and the
        /// system user.
        /// </summary>
        private IEnumerable<ExtendedObjectInfo<string>>? getFilteredUsers(string filterText)
        {
            if (!string.IsNullOrWhiteSpace(filterText))
            {
                var matchingUsers = LxApp.Instance.ObjectAccess.GetInfoList<User>("Name", folder => folder.ObjectState != ObjectState.OSStateDeleted && folder.Name.Contains(filterText)).Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $"Gruppe \"{filterText}...\"", "{0}"));
                foreach (var user in matchingUsers)
                {
                    if (user.Id != GarnodexBaseConsts.DatabaseUserId && user.Id != GarnodexBaseConsts.SystemUserId)
                    {
                        yield return user;
                    }
                }
            }
        }

        /// <summary>
        /// The flags choose which parts to reload. Each setter is still called, but _Trigger is
        /// cleared, so loading never marks the dialog touched.
        /// </summary>
        private void ReReadRights(bool user, bool group, bool rights)
        {
            if (_LxObject != null)
            {
                _Trigger = false;

                // The order matters because the read and write setters affect each other. If the
                // stored flags hold UserWrite without UserRead, UserRead is first set to false,
                // then setting UserWrite to true sets UserRead back to true. The loaded values
                // therefore always have each write flag imply its read flag.
                if (rights)
                {
                    UserRead = LxObject.Rights.HasFlag(Rights.UserRead);
                    UserWrite = LxObject.Rights.HasFlag(Rights.UserWrite);
                    GroupRead = LxObject.Rights.HasFlag(Rights.GroupRead);
                    GroupWrite = LxObject.Rights.HasFlag(Rights.GroupWrite);
                    OthersRead = LxObject.Rights.HasFlag(Rights.OthersRead);
                    OthersWrite = LxObject.Rights.HasFlag(Rights.OthersWrite);
                }

                if (user)
                {
                    // Setting SelectedUser afterwards looks the user up again through ObjectAccess
                    // and assigns User a second time.
                    User = LxApp.Instance.UsersAndRights.GetUser((Guid)_LxObject.User);
                    if (User != null)
                    {
                        SelectedUser = User.Id;
                    }
                }
                if (group)
                {
                    Group = LxApp.Instance.UsersAndRights.GetGroup((Guid)_LxObject.Group);
                }
                // This runs even when group is false. It re-syncs SelectedGroup from whatever
                // Group currently holds.
                if (Group != null)
                {
                    SelectedGroup = Group.Id;
                }

                _Trigger = true;
            }
        }

        /// <summary>
        /// A null User or Group leaves that owner unchanged on the object. Each flag is set or
        /// cleared on its own, so other bits in Rights survive. For example, with only UserWrite
        /// unchecked, just that bit is cleared.
        /// </summary>
        public void SetRights()
        {
            if (User != null)
            {
                LxObject.User = User.Id;
            }
            if (Group != null)
            {
                LxObject.Group = Group.Id;
            }

            if (UserRead) LxObject.Rights |= Rights.UserRead;
            else LxObject.Rights &= ~Rights.UserRead;
            if (UserWrite) LxObject.Rights |= Rights.UserWrite;
            else LxObject.Rights &= ~Rights.UserWrite;
            if (GroupRead) LxObject.Rights |= Rights.GroupRead;
            else LxObject.Rights &= ~Rights.GroupRead;
            if (GroupWrite) LxObject.Rights |= Rights.GroupWrite;
            else LxObject.Rights &= ~Rights.GroupWrite;
            if (OthersRead) LxObject.Rights |= Rights.OthersRead;
            else LxObject.Rights &= ~Rights.OthersRead;
            if (OthersWrite) LxObject.Rights |= Rights.OthersWrite;
            else LxObject.Rights &= ~Rights.OthersWrite;
        }


        /// <summary>
        /// True only when the current user is an admin or the system user.
        /// </summary>
        public bool AllowUserChange
        {
            get
            {
                return LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem;
            }
        }

        /// <summary>
        /// Based on a read-access check of the current user against the edited object.
        /// </summary>
        public bool AllowChange
        {
            get
            {
                return LxApp.Instance.UsersAndRights.CheckAccessReadRightsCurrentUser(LxObject, false);
            }
        }

        bool _Recursive;
        public bool Recursive
        {
            get
            {
                return _Recursive;
            }
            set
            {
                _Recursive = value;
                OnPropertyChanged("Recursive");
            }
        }

        LxId _SelectedUser;
        public LxId SelectedUser
        {
            get
            {
                return _SelectedUser;
            }
            // A null value leaves User as it is. Otherwise the object is looked up, and "as" turns
            // any object that is not an IUserInformation into a null User. The ! only silences the
            // nullability warning.
            set
            {
                _SelectedUser = value;
                if (value != null)
                    User = (LxApp.Instance.ObjectAccess.GetObject(value) as IUserInformation)!;
                OnPropertyChanged("SelectedUser");
            }
        }

        LxId _SelectedGroup;
        public LxId SelectedGroup
        {
            get
            {
                return _SelectedGroup;
            }
            set
            {
                // Same lookup as SelectedUser, but it resolves to a group.
                _SelectedGroup = value;
                if (value != null)
                    Group = (LxApp.Instance.ObjectAccess.GetObject(value) as IUserGroupInformation)!;
                OnPropertyChanged("SelectedGroup");
            }
        }

        IUserInformation _User;
        public IUserInformation User
        {
            get
            {
                return _User;
            }
            set
            {
                // Uses reference comparison, because == on an interface type does not call
                // user-defined operators.
                if (_Trigger && _User != value)
                {
                    _Touched = true;
                }
                _User = value;
                OnPropertyChanged("User");
            }
        }

        IUserGroupInformation _Group;
        public IUserGroupInformation Group
        {
            get
            {
                return _Group;
            }
            set
            {
                if (_Trigger && _Group != value)
                {
                    _Touched = true;
                }
                _Group = value;
                OnPropertyChanged("Group");
            }
        }

        bool _UserRead;
        public bool UserRead
        {
            get
            {
                return _UserRead;
            }
            set
            {
                if (_Trigger && _UserRead != value)
                {
                    _Touched = true;
                }
                // Unchecking read also unchecks write. The nested call stops there, because
                // UserWrite only reaches back into UserRead when it is set to true.
                if (!value && UserWrite)
                {
                    UserWrite = false;
                }
                _UserRead = value;
                OnPropertyChanged("UserRead");
            }
        }

        bool _UserWrite;
        public bool UserWrite
        {
            get
            {
                return _UserWrite;
            }
            set
            {
                if (_Trigger && _UserWrite != value)
                {
                    _Touched = true;
                }
                // Checking write also checks read. The nested UserRead call does not reach back,
                // because it only touches UserWrite when set to false.
                if (value)
                {
                    UserRead = true;
                }
                _UserWrite = value;
                OnPropertyChanged("UserWrite");
            }
        }

        bool _GroupRead;
        public bool GroupRead
        {
            get
            {
                return _GroupRead;
            }
            set
            {
                if (_Trigger && _GroupRead != value)
                {
                    _Touched = true;
                }
                if (!value && GroupWrite)
                {
                    GroupWrite = false;
                }
                _GroupRead = value;
                OnPropertyChanged("GroupRead");
            }
        }

        bool _GroupWrite;
        public bool GroupWrite
        {
            get
            {
                return _GroupWrite;
            }
            set
            {
                if (_Trigger && _GroupWrite != value)
                {
                    _Touched = true;
                }
                // Same rule as UserWrite: a true value forces GroupRead on.
                if (value)
                {
                    GroupRead = value;
                }
                _GroupWrite = value;
                OnPropertyChanged("GroupWrite");
            }
        }

        bool _OthersRead;
        public bool OthersRead
        {
            get
            {
                return _OthersRead;
            }
            set
            {
                if (_Trigger && _OthersRead != value)
                {
                    _Touched = true;
                }
                // Same rule as UserRead: clearing read first clears write.
                if (!value && OthersWrite)
                {
                    OthersWrite = false;
                }
                _OthersRead = value;
                OnPropertyChanged("OthersRead");
            }
        }

        bool _OtherWrite;
        public bool OthersWrite
        {
            get
            {
                return _OtherWrite;
            }
            set
            {
                if (_Trigger && _OtherWrite != value)
                {
                    _Touched = true;
                }
                if (value)
                {
                    OthersRead = value;
                }
                _OtherWrite = value;
                OnPropertyChanged("OthersWrite");
            }
        }

        /// <summary>
        /// Returns true for Return and Escape and false for any other key. handled is left false in
        /// every case.
        /// </summary>
        public override bool OnKeyUp(Key key, out bool handled)
        {
            handled = false;

            if (key == Key.Return || key == Key.Escape)
                return true;

            return false;
        }

        /// <summary>
        /// Only OK writes the edited values back to the object. Any other option leaves the object
        /// unchanged.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
            if (closingOption == ClosingOption.OK)
            {
                SetRights();
            }
        }

        /// <summary>
        /// Fixed dialog size, whatever the content.
        /// </summary>
        public override double PreferredWidth { get { return 400; } }
        public override double PreferredHeight { get { return 250; } }
    }
}
