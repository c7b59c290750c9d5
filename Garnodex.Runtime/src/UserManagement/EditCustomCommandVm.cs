/*
 * A command whose rights are edited in a view of its own. Update creates that view and its view
 * model from the types the command description names and wires the view model's two events back to
 * the page view model. Every call then refreshes the view model. GetRights reads the active and
 * may-execute state for an owner token from the page, and UpdateRights writes a change, with its
 * token and remove-others choice, to the page.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Garnodex.Base;
using Garnodex.Base.Users;
using Garnodex.Infrastructure;

namespace Garnodex.UserManagement
{
  public class EditCustomCommandVm : EditCommandVm
  {
    #region Constructors
    public EditCustomCommandVm(UserManagementPageVm viewModel, CommandInformation commandInfo, IEnumerable<Type> types)
      : base(viewModel, commandInfo, types)
    {
    }
    #endregion Constructors

    protected CustomRightsPageViewModelBase CustomViewModel
    {
      get { return _CustomViewModel; }
      set { _CustomViewModel = value; }
    }

    public FrameworkElement CustomView
    {
      get { return _CustomView; }
      protected set { _CustomView = value; }
    }

    public void Update()
    {
      // The view is created only once. If the type does not yield a FrameworkElement, CustomView
      // stays null and the next call tries again.
      if (CustomView == null)
      {
        CustomView = Activator.CreateInstance(CommandInfo.CustomView) as FrameworkElement;

        if (CustomView != null)
        {
          // The view model type must yield a CustomRightsPageViewModelBase, because the following
          // lines use the result without a null check.
          CustomViewModel = Activator.CreateInstance(CommandInfo.CustomViewModel) as CustomRightsPageViewModelBase;

          CustomViewModel.GetRights += new GetRightsEventHandler(CustomViewModel_GetRights);
          CustomViewModel.UpdateRights += new UpdateRightsEventHandler(CustomViewModel_UpdateRights);

          CustomView.DataContext = _CustomViewModel;
        }
      }

      if (CustomViewModel != null)
        CustomViewModel.Update();
    }

    void CustomViewModel_UpdateRights(object sender, UpdateRightsEventArgs e)
    {
      ViewModel.ChangeEditCommand(this, e.Value, e.OwnerToken, e.RemoveOthers);
    }

    void CustomViewModel_GetRights(object sender, GetRightsEventArgs e)
    {
      e.RetValue = ViewModel.GetEditCommandActive(this, e.OwnerToken);
      e.RetMayExecute = ViewModel.GetEditCommandMayExecute(this, e.OwnerToken);
    }

    #region Fields
    private CustomRightsPageViewModelBase _CustomViewModel;
    #endregion Fields

    #region Properties
    private FrameworkElement _CustomView;
    #endregion Properties
  }
}
