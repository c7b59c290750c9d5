/*
 * Base view model for one command on the user management page. It keeps the page view model, the
 * command's description and a set of types, all given at construction and with no setters to
 * replace them. Name is read from the command description.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Garnodex.Base;
using Garnodex.Base.Users;
using Garnodex.Infrastructure;

namespace Garnodex.UserManagement
{
  public class EditCommandVm : ViewModelBase
  {
    #region Constructors
    public EditCommandVm(UserManagementPageVm viewModel, CommandInformation commandInfo, IEnumerable<Type> types)
    {
      _ViewModel = viewModel;
      _CommandInfo = commandInfo;
      _Types = types;
    }
    #endregion Constructors

    #region Properties
    private UserManagementPageVm _ViewModel;
    public UserManagementPageVm ViewModel
    {
      get { return _ViewModel; }
    }

    private CommandInformation _CommandInfo;
    public CommandInformation CommandInfo
    {
      get
      {
        return _CommandInfo;
      }
    }

    private IEnumerable<Type> _Types;
    public IEnumerable<Type> Types
    {
      get { return _Types; }
    }

    public string Name
    {
      // Throws when the object was built with a null command description.
      get { return CommandInfo.Name; }
    }
    #endregion Properties
  }
}
