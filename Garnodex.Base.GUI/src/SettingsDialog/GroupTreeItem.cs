/*
 * Represents one node of the settings tree, built either from a settings group definition (copying
 * its id, name, view and view model types) or from a ready-made page with an id and name. Child
 * nodes live in Items, HasEditableChildren walks them recursively to decide edit rights, and
 * CompareTo orders nodes by name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Controls;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.SettingsDialog
{
    public class GroupTreeItem : IComparable
    {
        private SettingsGroupDefinition _Group;
        private Guid _Id;
        private string _Name;
        private Type _View;
        private Type _ViewModel;
        private List<GroupTreeItem> _Items;

        private UserControl _Page;

        public GroupTreeItem()
        {

        }


        /// <summary>
        /// A non-null title replaces the group's own name as the shown name; Items starts empty.
        /// </summary>
        public GroupTreeItem(SettingsGroupDefinition group, string title = null)
        {
            _Group = group;
            _Id = _Group.Id;
            if (title == null)
            {
                _Name = Group.Name;
            } else {
                _Name = title;
            }
            _View = Group.View;
            _ViewModel = Group.ViewModel;
            _Page = null;
            _Items = new List<GroupTreeItem>();
        }

        /// <summary>
        /// Builds a node around a given page, with no group definition and no view or view model
        /// types.
        /// </summary>
        public GroupTreeItem(Guid id, string name, UserControl page)
        {
            _Group = null;
            _Id = id;
            _Name = name;
            _View = null;
            _ViewModel = null;
            _Page = page;
        }

        public SettingsGroupDefinition Group => _Group;
        public Guid Id => _Id;

        public string Name => _Name;

        public Type View => _View;

        public Type ViewModel => _ViewModel;

        public List<GroupTreeItem> Items => _Items;

        public UserControl UserControl => _Page;


        /// <summary>
        /// Admin and system users may edit everything, so the check stops there for them. Otherwise
        /// a node is editable when any of its group's settings carries the User scope flag, or else
        /// when any child node is editable, checked depth first.
        /// </summary>
        public bool HasEditableChildren()
        {
            if (LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem)
            {
                return true;
            }

            bool canEditPage;

            var settings = LxApp.Instance.Settings.GetSettingDefinitions(Group);
            canEditPage = settings != null && settings.Any(s => s.Scopes.HasFlag(SettingsScopes.User));
            if (!canEditPage)
            {
                canEditPage = Items.Any(g => g.HasEditableChildren());
            }

            return canEditPage;
        }

        /// <summary>
        /// Compares this Name with a string or with another node's Name; null or any other type
        /// returns 1, so this node sorts after it. Example: "Display" against "Audio" is positive.
        /// </summary>
        public int CompareTo(object obj)
        {
            string str = null;
            if (obj is string)
            {
                str = (string)obj;
            } else if (obj is GroupTreeItem)
            {
                str = ((GroupTreeItem)obj).Name;
            }

            if (str == null)
            {
                return 1;
            }
            return Name.CompareTo(str);
        }
    }
}
