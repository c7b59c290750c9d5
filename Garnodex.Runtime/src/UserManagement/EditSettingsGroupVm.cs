/*
 * Shows whether one settings group is allowed, denied or left open (null) for the user or group
 * that is active on the user management page. A change is written into that user's or group's list
 * of settings-group entries. Active reads the entry once, on its first get, and afterwards returns
 * the stored value; its setter adds, updates or removes the entry. Items holds nested groups, and
 * CompareTo sorts by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Base.Users;
using Garnodex.Infrastructure;
using Garnodex.Resources;

namespace Garnodex.UserManagement
{
  public class EditSettingsGroupVm : ViewModelBase, IComparable
  {
    #region Constructors
    public EditSettingsGroupVm(UserManagementPageVm viewModel, SettingsGroupDefinition groupDefinition)
    {
      FirstGet = true;
      _ViewModel = viewModel;
      _GroupDefinition = groupDefinition;
    }
    #endregion Constructors

    #region Properties
    private bool _Initializing;
    public bool Initializing
    {
      get { return _Initializing; }
      set { _Initializing = value; }
    }

    private UserManagementPageVm _ViewModel;
    public UserManagementPageVm ViewModel
    {
      get { return _ViewModel; }
    }

    private SettingsGroupDefinition _GroupDefinition;
    public SettingsGroupDefinition GroupDefinition
    {
      get { return _GroupDefinition; }
    }

    public string Name
    {
      get { return GroupDefinition.Name; }
    }

    protected ObservableCollection<SettingsGroupListEntry> Groups
    {
      get
      {
        // The list is taken at first access from the active group or the active user and is kept
        // afterwards. It stays null while nothing is active.
        if (_Groups == null && ViewModel.ActiveUserOrGroup != null)
        {
          if (ViewModel.ActiveUserOrGroup.IsGroup)
          {
            _Groups = ViewModel.ActiveGroup.SettingsGroups;
          }
          else
          {
            _Groups = ViewModel.ActiveUser.SettingsGroups;
          }
        }

        return _Groups;
      }
    }

    private bool FirstGet;
    private ObservableCollection<SettingsGroupListEntry> _Groups;

    public bool? _Active;
    public bool? Active
    {
      get
      {
        // Only the first get looks up the entry. When there is no entry the result is null, which
        // means no setting for this group.
        if (FirstGet)
        {
          FirstGet = false;

          bool? res = null;

          if (Groups != null)
          {
            SettingsGroupListEntry sge = Groups.Where(entry => entry.GroupId == GroupDefinition.Id).FirstOrDefault();

            if (sge != null)
              res = sge.Allowed;
          }

          _Active = res;
        }

        return _Active;
      }
      set
      {
        _Active = value;

        if (Groups != null)
        {
          SettingsGroupListEntry sge = Groups.Where(entry => entry.GroupId == GroupDefinition.Id).FirstOrDefault();

          // Null removes the entry, so the group goes back to having no setting.
          if (!value.HasValue)
          {
            if (sge != null)
              Groups.Remove(sge);
          }
          else
          {
            bool write = true;
            // For a user only a denial is stored. Setting true on a user leaves _Active true but
            // writes no entry, and getPropertyError then reports the value as not allowed.
            if (value.Value && ViewModel.ActiveUserOrGroup.IsUser)
              write = false;

            if (write)
            {
              // An existing entry is changed in place; otherwise a new entry with this group's id
              // is added.
              if (sge == null)
              {
                sge = new SettingsGroupListEntry();
                sge.GroupId = this.GroupDefinition.Id;
                Groups.Add(sge);
              }

              sge.Allowed = value.Value;
            }
          }
        }

        OnPropertyChanged("Active");
				OnPropertyChanged("MayChange");
			}
    }

		public bool MayChange
		{
			get
			{
				// With nothing active every change is allowed. Otherwise the active group or user
				// decides, by group id.
				bool ret = true;
				if (ViewModel.ActiveUserOrGroup != null)
				{
					if (ViewModel.ActiveUserOrGroup.IsGroup)
					{
						ret = ViewModel.ActiveGroup.MayChange(GroupDefinition.Id);
					}
					else
					{
						ret = ViewModel.ActiveUser.MayChange(GroupDefinition.Id);
					}
				}

				return ret;
			}
		}

    protected override string getPropertyError(string columnName)
    {
      // An error is reported only for a user whose Active is true, which is the case the setter
      // does not store.
      if (columnName.Equals("Active") && ViewModel.ActiveUserOrGroup != null && ViewModel.ActiveUserOrGroup.IsUser)
      {
        if (Active.HasValue)
        {
          if (Active.Value == true)
          {
            return GarnodexRes.UserSettingsGroupOnlyDisabledAllowed;
          }
        }
      }

      return null;
    }

    private ObservableCollection<EditSettingsGroupVm> _Items;
    public ObservableCollection<EditSettingsGroupVm> Items
    {
      get
      {
        if (_Items == null)
        {
          _Items = new ObservableCollection<EditSettingsGroupVm>();
        }
        return _Items;
      }
    }
    #endregion Properties

    #region IComparable Members
    public int CompareTo(object obj)
    {
      int res = 0;

      if (obj is EditSettingsGroupVm)
      {
        EditSettingsGroupVm vm = (EditSettingsGroupVm)obj;

        // Compares names culture-sensitively. Any object that is not an EditSettingsGroupVm
        // compares as equal (0).
        res = String.Compare(Name, vm.Name);
      }

      return res;
    }
    #endregion IComparable Members
  }
}
