/*
 * Holds a standard command's three-state active value and its may-execute value for the user or
 * group active on the page. Each change of Active is reported to the page view model unless
 * Initializing is set.
 */
using Garnodex.Base;
using Garnodex.Base.Users;
using Garnodex.Infrastructure;
using Garnodex.Resources;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Garnodex.UserManagement
{
  public class EditStandardCommandVm : EditCommandVm
  {
    #region Constructors
    public EditStandardCommandVm(UserManagementPageVm viewModel, CommandInformation commandInfo, IEnumerable<Type> types)
      : base(viewModel, commandInfo, types)
    {
      _Active = null;
      _Initializing = false;
    }
    #endregion Constructors

    #region Properties
    private bool _Initializing;
    public bool Initializing
    {
      get { return _Initializing; }
      set { _Initializing = value; }
    }

    private bool? _Active;
    public bool? Active
    {
      get
      {
        return _Active;
      }
      set
      {
        // A user cannot be given true; setting true cycles the value instead. It goes from null to
        // false, and from false or true to null, so repeated true for a user alternates between
        // false and null.
        if (ViewModel != null && ViewModel.ActiveUserOrGroup != null && ViewModel.ActiveUserOrGroup.IsUser && value.HasValue && value.Value)
        {
          if (!_Active.HasValue)
            _Active = false;
          else
            _Active = null;
        }
        else
          _Active = value;

        OnPropertyChanged("Active");

        // The value passed on is the stored _Active, which for a user may differ from the value
        // that was set.
        if (!Initializing)
          ViewModel.ChangeEditCommand(this, _Active, null, false);
      }
    }

    private bool? _MayExecute;
    public bool? MayExecute
    {
      get
      {
        return _MayExecute;
      }
      set
      {
        _MayExecute = value;

        OnPropertyChanged("MayExecute");
      }
    }

    public string Caption
    {
      get { return Name; }
    }
    #endregion Properties
  }
}
