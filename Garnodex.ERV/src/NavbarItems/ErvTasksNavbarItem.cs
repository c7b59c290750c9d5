/*
 * Navigation bar entry for the ERV task group. Activating or selecting it shows the group's action
 * page in the current tab and keeps that page's view model. The view model's tab index is
 * reapplied when the user selects the entry again or uses the return command. Navigating away
 * shows the return button, and selecting the entry hides it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using GalaSoft.MvvmLight.Command;

using Garnodex.Base;
using Garnodex.ERV.ActionPages;
using Garnodex.ERV.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.ERV.NavbarItems
{
    public class ErvTasksNavbarItem : BaseNavBarVm
    {
        #region Fields

        private bool _ShowReturnButton;
        private RelayCommand _ReturnCommand;
	    /// <summary>
	    /// Page view model last found for the ERV task group; while it is null, the default tab is
	    /// used.
	    /// </summary>
	    private ErvTasksActionPageVm _CurrentVm;
	    
	    #endregion
	    
	    #region Constructor
	    
	    public ErvTasksNavbarItem()
            : base()
        {
            this.Name = ErvRes.ErvTasksGroupName;
	        
	        // Resources are read only when a WPF Application exists; without one the icon stays
	        // unset and the active background is null.
	        Brush activeBackground = null;
	        if (Application.Current != null)
	        {
		        this.IconSource = (ImageSource) Application.Current.Resources["TitleIconErv"];
		        activeBackground = (Brush) Application.Current.Resources["ErvBackgroundBrush"];
	        }
	        
	        this.ActiveBackground = activeBackground;
        }
	    
	    #endregion
	    
	    #region Methods Overrides & Base
	    
	    protected override int GetSortScore() { return 1000; }
	    
	    #endregion
	    
	    #region Private Enums and Methods

	    /// <summary>
	    /// Values match the page view model's SelectedTabIndex, converted by casting; Default is an
	    /// alias of GeneralTab.
	    /// </summary>
	    enum SelectedTab
	    {
		    GeneralTab = 0,
		    ProtocolTab = 1,

			Default = GeneralTab,
	    }

	    /// <summary>
	    /// Runs the group's execute command when it can. It then gets or creates the group's custom
	    /// page in the active window's current tab, and if the page object is an
	    /// ErvTasksActionPageVm it stores it and sets its tab index. A missing group does nothing.
	    /// </summary>
	    private void activateGroup(SelectedTab tab)
	    {
		    var group = LxApp.Instance.ActionManager.GetGroup(Constants.ErvTasksActionGroupId);
		    if (group != null)
		    {
			    var cmd = new CommandContext(group);
			    if (group.ExecuteCommand.CanExecute(cmd))
			    {
				    group.ExecuteCommand.Execute(cmd);
			    }
			    
			    group.GetOrCreateCustomPageIfNeeded(LxApp.Instance.Navigation.ActiveWindow.CurrentTab, out _, out var outObj);
			    if (outObj != null && outObj is ErvTasksActionPageVm)
			    {
				    _CurrentVm = outObj as ErvTasksActionPageVm;
				    _CurrentVm.SelectedTabIndex = (int)tab;
			    }
		    }
	    }
	    
	    #endregion
	    
	    #region BaseNavBarVm Members
	    
	    #region Bindings
	    
	    public string ReturnButtonCaption { get { return "(=> ReturnButtonCaption)"; } }
	    
	    public bool ShowReturnButton
	    {
		    get { return _ShowReturnButton; }
		    // Also raises ReturnButtonCaption so bindings on the caption refresh together with the
		    // visibility.
		    set
		    {
			    _ShowReturnButton = value;
			    OnPropertyChanged("ShowReturnButton");
			    OnPropertyChanged("ReturnButtonCaption");
		    }
	    }
	    
	    public RelayCommand ReturnCommand
	    {
		    get
		    {
			    if (_ReturnCommand == null)
			    {
				    _ReturnCommand = new RelayCommand(() =>
				    {
					    // Reopens the group on the tab last shown; for example, a stored
					    // SelectedTabIndex of 1 reopens ProtocolTab.
					    activateGroup(_CurrentVm != null ? (SelectedTab) _CurrentVm.SelectedTabIndex : SelectedTab.Default);
				    });
			    }
			    return _ReturnCommand;
		    }
	    }
	    #endregion
	    
	    protected override Guid GetId() { return GarnodexBaseConsts.ErvTasksNavBarId; }

	    protected override void doActivate(object obj, bool force)
	    {
		    if (!IsSelected)
		    {
			    LxApp.Instance.Navigation.ActiveWindow.SelectNavBarItem(this, true);
		    }

		    LxApp.Instance.Navigation.ActiveWindow.SelectNavBarItem(this, true);

		    var group = LxApp.Instance.ActionManager.GetGroup(Constants.ErvTasksActionGroupId);
		    if (group != null)
		    {
			    
			    group.GetOrCreateCustomPageIfNeeded(LxApp.Instance.Navigation.ActiveWindow.CurrentTab, out _, out var outObj);
			    _CurrentVm = outObj as ErvTasksActionPageVm;
		    }
	    }
	    
	    protected override void DoNavigatedAway() { ShowReturnButton = true; }
	    
	    protected override void doUnselected() { }
	    
	    protected override void newTabExecute() { }
	    
	    protected override void DoSetupByBackToInfo(object info) { }
	    
	    protected override void DoSelected(bool selectedFromCode)
	    {
		    ShowReturnButton = false;
		    // A selection made from code skips group activation, so only a user selection runs the
		    // group's command again.
		    if (!selectedFromCode)
		    {
				activateGroup(_CurrentVm != null ? (SelectedTab) _CurrentVm.SelectedTabIndex : SelectedTab.Default);
		    }
	    }
	    
	    /// <summary>
	    /// An open page qualifies when its view's DataContext is an ILxActionPage whose current
	    /// group has the ERV group id, and an action group qualifies by its own id. Anything else,
	    /// including null, gives false.
	    /// </summary>
	    protected override bool getCanActivate(object obj)
	    {
		    var canActivate = false;
		    if (obj is IOpenPage openPage)
		    {
			    var view = openPage.View;
			    if (view != null)
			    {
				    if (view.DataContext is ILxActionPage page)
				    {
					    if (page.CurrentGroup != null)
					    {
						    canActivate = page.CurrentGroup.Id.Equals(Constants.ErvTasksActionGroupId);
					    }
				    }
			    }
		    }
		    else if (obj is ILxActionGroup g)
		    {
			    if (g.Id.Equals(Constants.ErvTasksActionGroupId))
			    {
				    canActivate = true;
			    }
		    }
            
		    return canActivate;
	    }
	    
	    public override bool CanOpenInNewTab => false;
	    
	    protected override void TabChanged(ILxTab oldTab, ILxTab newTab) { }
	    
	    protected override bool GetIsShown() { return true; }

	    #endregion

    }
}
