/*
 * Immutable description of a settings group: id and name, optional view and view-model types, an
 * optional parent group, flags for system-only use and for visibility only in user management, and
 * help resource names.
 */
using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
    public class SettingsGroupDefinition : IIdAndName, IHelpResourceInfos
    {
        private Guid _Id;
        private string _Name;
        /// <summary>
        /// Types, not instances; nothing here creates them.
        /// </summary>
        private Type _View;
        private Type _ViewModel;
        private Guid? _ParentGroupId;
        private bool _IsSystemOnly;
        private Type _HelpResourceType;
        private string _HelpResourceNameText;
        private string _HelpResourceNameUri;
        private bool _OnlyVisibleInUserManagement;

        /// <summary>
        /// Only id and name are required; the defaults give a group with no view or view model, no
        /// parent, not system-only and not limited to user management.
        /// </summary>
        public SettingsGroupDefinition(Guid id, string name, Type view = null, Type viewModel = null, Guid? parentGroupId = null, bool systemOnly = false, Type helpResourceType = null, string helpResourceNameText = null, string helpResourceNameUri = null, bool onlyVisibleInUserManagement = false)
        {
            _Id = id;
            _Name = name;
            _View = view;
            _ViewModel = viewModel;
            _ParentGroupId = parentGroupId;
            _IsSystemOnly = systemOnly;

            _HelpResourceType = helpResourceType;
            _HelpResourceNameText = helpResourceNameText;
            _HelpResourceNameUri = helpResourceNameUri;
            _OnlyVisibleInUserManagement = onlyVisibleInUserManagement;
        }

        public Guid Id
        {
            get { return _Id; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public Type View
        {
            get { return _View; }
        }

        public Type ViewModel
        {
            get { return _ViewModel; }
        }

        public Guid? ParentGroupId
        {
            get { return _ParentGroupId; }
        }

        public bool IsSystemOnly
        {
            get { return _IsSystemOnly; }
        }

        public bool OnlyVisibleInUserManagement
        {
            get { return _OnlyVisibleInUserManagement; }
        }

        public Type HelpResourceType
        {
            get { return _HelpResourceType; }
        }

        public string HelpResourceNameText
        {
            get { return _HelpResourceNameText; }
        }

        public string HelpResourceNameUri
        {
            get { return _HelpResourceNameUri; }
        }

        public override string ToString()
        {
            // Yields Name, so a group displayed through ToString shows its name; that is null when
            // no name was given.
            return Name;
        }


    }
}
