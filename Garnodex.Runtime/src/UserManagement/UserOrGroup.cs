/*
 * Wraps either a user or a user group behind their shared Id and Name, so a management page can
 * list, group and validate both kinds in one collection. The constructor that is used fixes
 * IsGroup for the object's lifetime. When the data is an LxObject, the constructor also subscribes
 * to its PropertyChanged so that name edits reach bindings on the wrapper, and RemoveDataHandler
 * undoes that subscription. Validation runs through getPropertyError, which checks names against
 * reserved words and against the other entries of the owning page, and through getError, which
 * collects the messages for every public property declared here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base;

namespace Garnodex.UserManagement
{
    /// <summary>
    /// Garnodex.Base.Users.User and Garnodex.Base.Users.UserGroup have the common attribute Name.
    /// UserOrGroup is a wrapper - combining both states - but without redundant code. Additional Properties
    /// were implemented.
    /// </summary>
    public class UserOrGroup : ViewModelBase, IIdAndName
    {
        /// <summary>
        /// Supplies AllUsersAndGroups for the duplicate-name check, so it must be non-null whenever
        /// a non-blank Name is validated.
        /// </summary>
        private UserManagementPageVm _PageVm;
        private IIdAndName _Data;
        private Boolean _IsGroup;

        public UserOrGroup(IUserInformation user, UserManagementPageVm pageVm)
        {
            this._Data = user;
            this._IsGroup = false;
            _PageVm = pageVm;

            RegisterDataHandler();
        }
        public UserOrGroup(IUserGroupInformation group, UserManagementPageVm pageVm)
        {
            this._Data = group;
            this._IsGroup = true;
            _PageVm = pageVm;

            RegisterDataHandler();
        }

        protected UserManagementPageVm PageVm { get { return _PageVm; } }

        private void RegisterDataHandler()
        {
            LxObject lxData = _Data as LxObject;
            if (lxData != null)
            {
                lxData.PropertyChanged += object_PropertyChanged;
            }
        }

        /// <summary>
        /// Only a Name change is forwarded, under the same property name; other changes on the
        /// wrapped object raise nothing on the wrapper.
        /// </summary>
        private void object_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
                this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Until this is called, the wrapped object's event keeps a reference to this wrapper, so a
        /// wrapper dropped while its data object lives on stays attached.
        /// </summary>
        public void RemoveDataHandler()
        {
            LxObject lxData = _Data as LxObject;
            if (lxData != null)
            {
                lxData.PropertyChanged -= object_PropertyChanged;
            }
        }

        public IIdAndName Data
        {
            get
            {
                return this._Data;
            }
        }

        public Boolean IsGroup
        {
            get
            {
                return this._IsGroup;
            }
        }

        public Boolean IsUser
        {
            get
            {
                return !this._IsGroup;
            }
        }

        /// <summary>
        /// Header text that separates users from groups when the list is grouped, chosen by IsUser.
        /// </summary>
        public String GroupingHeader
        {
            get
            {
                return (IsUser ? Resources.GarnodexRes.GroupingNameUser : Resources.GarnodexRes.GroupingNameGroup);
            }
        }

        public Guid Id
        {
            get
            {
                return _Data.Id;
            }
        }

        /// <summary>
        /// Name der User oder Gruppe
        /// </summary>
        public String Name
        {
            get
            {
                return _Data.Name;
            }
        }
        public override String ToString()
        {
            return Name;
        }
        /// <summary>
        /// Returns true only if every character is an ASCII letter, digit, underscore, hyphen or
        /// dot; e.g. "max.m_1" passes, and "max m" fails at the space. An empty string gives true,
        /// and null throws on Length.
        /// </summary>
        private Boolean AllCharsValid(String name)
        {
            Boolean result = true;
            for (Int32 i = 0; i < name.Length && result; ++i)
            {
                if ((name[i] < 'a' || name[i] > 'z') &&
                    (name[i] < 'A' || name[i] > 'Z') &&
                    (name[i] < '0' || name[i] > '9') &&
                    name[i] != '_' && name[i] != '-' && name[i] != '.')
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when there is no error. Only Name and Data are checked, and any other
        /// column name gives null.
        /// </summary>
        protected override String getPropertyError(String columnName)
        {
            String result = null;
            if (columnName == "Name")
            {
                if (String.IsNullOrWhiteSpace(this.Name))
                    result = Resources.GarnodexRes.UserManagementNameEmpty;
                else
                {
                    // For users, reserved words apply only when the current user is not the system
                    // user: SYSTEM and DATABASE are refused, compared case-insensitively. The
                    // duplicate check runs only if no reserved-word error was found, so at most
                    // one message results.
                    if (IsUser)
                    {
                        if (!LxApp.Instance.UsersAndRights.CurrentUser.IsSystem)
                        {
                            if (Name.Equals("SYSTEM", StringComparison.InvariantCultureIgnoreCase) ||
                                Name.Equals("DATABASE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                result = String.Format(Resources.GarnodexRes.UserManagementReservedWord, Name);
                            }
                        }
                        // Duplicates are searched among users only and exclude this entry by Id,
                        // so a user and a group may share a name; e.g. user "admin" and group
                        // "Admin" both pass.
                        if (result == null && PageVm.AllUsersAndGroups.Where(uog => uog.IsUser && uog.Name.Equals(this.Name, StringComparison.InvariantCultureIgnoreCase) && this.Id != uog.Id).FirstOrDefault() != null)
                            result = String.Format(Resources.GarnodexRes.UserManagementDuplicateName, Name);
                    }
                    // Groups reserve only SYSTEM, not DATABASE, and are compared for duplicates
                    // only against other groups.
                    if (IsGroup)
                    {
                        if (!LxApp.Instance.UsersAndRights.CurrentUser.IsSystem &&
                            Name.Equals("SYSTEM", StringComparison.InvariantCultureIgnoreCase))
                        {
                            result = String.Format(Resources.GarnodexRes.UserManagementReservedWord, Name);
                        }
                        if (result == null && PageVm.AllUsersAndGroups.Where(uog => uog.IsGroup && uog.Name.Equals(this.Name, StringComparison.InvariantCultureIgnoreCase) && this.Id != uog.Id).FirstOrDefault() != null)
                            result = String.Format(Resources.GarnodexRes.UserManagementDuplicateName, Name);
                    }
                }
            }
            else if (columnName == "Data")
            {
                // Only users backed by Base.Users.User are checked. A missing main group is
                // reported first, and an empty group list is reported only when a main group is
                // set.
                if (IsUser)
                {
                    Base.Users.User user = Data as Base.Users.User;
                    if (user != null)
                    {
                        if (user.MainGroup == null)
                            result = String.Format(Resources.GarnodexRes.UserManagementNoMainGroup, Name);
                        else if (user.Groups.Count() == 0)
                            result = String.Format(Resources.GarnodexRes.UserManagementNoGroup, Name);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Combines the base error with one line for each failing property. The result ends with a
        /// line break when it is non-empty, and it is an empty string, not null, when nothing
        /// fails.
        /// </summary>
        protected override String getError()
        {
            String result = base.getError();
            StringBuilder errors = new StringBuilder();
            if (!String.IsNullOrEmpty(result))
                errors.AppendLine(result);

            // DeclaredOnly limits the scan to public instance properties defined in this class, so
            // inherited ones are not checked; of these, only Name and Data can yield a message.
            // E.g. a user with a blank name and no main group produces two lines.
            PropertyInfo[] properties = this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            foreach (PropertyInfo propertyInfo in properties)
            {
                result = getPropertyError(propertyInfo.Name);
                if (!String.IsNullOrEmpty(result))
                    errors.AppendLine(result);
            }
            result = errors.ToString();
            return result;
        }

    }
}
