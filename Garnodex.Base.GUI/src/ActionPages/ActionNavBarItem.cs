/*
 * Serves as the navigation-bar entry for the actions area, keeping one ActionsMainPageVm with its
 * ActionsMainPage per window tab in a lazily built dictionary. Entries are created on demand when
 * the item is selected, activated or opened. They are dropped when their tab raises TabClosed. The
 * back-to-parent properties always read the current tab's entry without creating one, and are
 * re-announced on tab or page changes and when the view model finishes an update. Activation
 * decides from the passed object which action group to show, and DoSetupByBackToInfo restores a
 * group from stored back-to information.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.GUI.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.ActionPages
{
    public class ActionNavBarItem : BaseNavBarVm
    {
        #region Constructors

        /// <summary>
        /// Without an Application the icon stays unset and the active background stays plain blue.
        /// The TabChanged handler is attached only if a Window already exists at construction time.
        /// </summary>
        public ActionNavBarItem()
        {
            Brush activeNavBarBackground = new SolidColorBrush(Colors.Blue);

            Name  = BaseGUIRes.ActionNavBarItemName;

            if (Application.Current != null)
            {
                IconSource = (ImageSource)Application.Current.Resources["WhiteIconActions"] ;

                activeNavBarBackground = (Brush)Application.Current.Resources["ActionsBackgroundBrush"];
            }

            ActiveBackground = activeNavBarBackground;

            if (Window != null)
            {
                Window.TabChanged += Window_TabChanged;
            }
        }

        #endregion

        #region BaseNavBarVm overrides

        protected override int GetSortScore()
        {
            return 100;
        }

        #endregion

        #region Event Implementations

        /// <summary>
        /// A tab switch changes which view model CurrentActionVm resolves to, so the back
        /// properties must be re-read.
        /// </summary>
        private void Window_TabChanged(object sender, TabChangedEventArgs args)
        {
            UpdateBackTo();
        }

        /// <summary>
        /// Raises change notifications so bindings re-read the three back properties. It is called
        /// on tab switches, page changes within a tab, and at the end of
        /// ActionsMainPageVm.DoUpdate.
        /// </summary>
        public void UpdateBackTo()
        {
            OnPropertyChanged("ShowBackToParent");
            OnPropertyChanged("BackToText");
            OnPropertyChanged("BackCommand");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Uses getOnly, so reading the back properties never creates a page; it yields null when
        /// the current tab has no actions page yet.
        /// </summary>
        private ActionsMainPageVm CurrentActionVm => GetOrCreateActionsPage(true);

        /// <summary>
        /// True when the current page no longer contains this tab's actions page (the user
        /// navigated away) or a group below the root is open; false at the root or with no view
        /// model.
        /// </summary>
        public bool ShowBackToParent
        {
            get
            {
                if (CurrentActionVm == null)
                {
                    return false;
                }

                return !LxApp.Instance.Navigation.ActiveWindow.CurrentTab.CurrentPage.PageContains(CurrentActionVm.UserControl)
                       || CurrentActionVm.CurrentGroup != null;
            }
        }

        public string BackToText
        {
            get
            {
                if (CurrentActionVm == null)
                {
                    return null;
                }

                return CurrentActionVm.BackText;
            }
        }

        public RelayCommand BackCommand
        {
            get
            {
                return CurrentActionVm?.BackCommand;
            }
        }

        #endregion

        #region BaseNavBarVm methods

        protected override Guid GetId()
        {
            return GarnodexBaseConsts.ActionNavBarId;
        }

        #endregion

        #region Storage for the instaces of ActionsMainPageVm

        /// <summary>
        /// One view model per tab; entries are added in GetOrCreateActionsPage and removed in
        /// OnTabClosed.
        /// </summary>
        private System.Collections.Generic.Dictionary<ILxTab, ActionsMainPageVm> _Instances;

        protected System.Collections.Generic.Dictionary<ILxTab, ActionsMainPageVm>
            Instances => _Instances ?? (_Instances = new System.Collections.Generic.Dictionary<ILxTab, ActionsMainPageVm>());

        /// <summary>
        /// Returns null when there is no window or current tab, or when getOnly is set and the tab
        /// has no entry yet. A new entry gets a fresh ActionsMainPage, its tab and this item as
        /// back-reference. It also subscribes to the tab's TabClosed and PageChanged so the entry
        /// can be dropped and the back properties refreshed.
        /// </summary>
        protected ActionsMainPageVm GetOrCreateActionsPage(bool getOnly = false)
        {
            ActionsMainPageVm result = null;
            ILxTab tab = null;

            if (Window != null)
            {
                tab = Window.CurrentTab;
            }

            if (tab != null)
            {
                if (!Instances.ContainsKey(tab))
                {
                    if (!getOnly)
                    {
                        ActionsMainPage page = new ActionsMainPage();

                        result = CreateMainPageVm();
                        result.Tab = tab;
                        result.UserControl = page;
                        result.NavBarItem = this;

                        Instances[tab] = result;
                        tab.TabClosed += OnTabClosed;
                        tab.PageChanged += OnPageChanged;
                    }
                }
                else
                {
                    result = Instances[tab];
                }
            }

            return result;
        }

        /// <summary>
        /// Overridable so a derived nav-bar item can supply its own view-model type;
        /// CheckContextType must accept that type.
        /// </summary>
        protected virtual ActionsMainPageVm CreateMainPageVm()
        {
            return new ActionsMainPageVm();
        }

        /// <summary>
        /// Matches only an ActionsMainPage whose DataContext passes CheckContextType.
        /// </summary>
        private bool CheckPage(FrameworkElement page)
        {
            return page != null && page is ActionsMainPage && CheckContextType(page.DataContext);
        }

        /// <summary>
        /// Compares exact types, so a derived view-model type fails here unless this is overridden.
        /// </summary>
        protected virtual bool CheckContextType(object context)
        {
            return context.GetType() == typeof(ActionsMainPageVm);
        }

        private void OnPageChanged(object sender, PageChangedEventArgs args)
        {
            UpdateBackTo();
        }

        /// <summary>
        /// Removes the tab's view model and detaches both handlers so the closed tab no longer
        /// references this item.
        /// </summary>
        private void OnTabClosed(object sender, EventArgs e)
        {
            if (sender is ILxTab tab)
            {
                if (Instances.ContainsKey(tab))
                {
                    Instances.Remove(tab);
                }

                tab.TabClosed -= OnTabClosed;
                tab.PageChanged -= OnPageChanged;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The actions page is shown in the current tab; the item is selected first, then the page
        /// is created if needed.
        /// </summary>
        protected override void newTabExecute()
        {
            Window.SelectNavBarItem(this);

            ActionsMainPageVm actionVm = GetOrCreateActionsPage();

            if (actionVm != null)
            {
                LxApp.Instance.Navigation.Show(actionVm.UserControl, true, null);
            }
        }

        public override bool CanOpenInNewTab
        {
            get { return false; }
        }

        /// <summary>
        /// A user selection always resets to the root group and shows the page. A selection from
        /// code only shows the page when the current page does not already contain it. NoAnimation
        /// makes the resulting update skip both fades.
        /// </summary>
        protected override void DoSelected(bool selectedFromCode)
        {
            ActionsMainPageVm actionVm = GetOrCreateActionsPage();

            if (actionVm == null)
            {
                return;
            }

            if (!selectedFromCode || !Window.CurrentTab.CurrentPage.PageContains(actionVm.UserControl))
            {
                if (actionVm?.UserControl != null)
                {
                    actionVm.NoAnimation = true;

                    if (!selectedFromCode)
                    {
                        actionVm.CurrentGroup = null;
                    }

                    LxApp.Instance.Navigation.Show(actionVm.UserControl, false, null);
                }
            }
        }

        /// <summary>
        /// A null obj (a click on the nav-bar icon) goes to the root. A group is selected if the
        /// view model can select it, otherwise the root is shown. An open actions page hands over
        /// its group only when this tab is at the root; it uses the group of its custom view's
        /// selector when that is set. Other objects leave the group unchanged.
        /// </summary>
        protected override void doActivate(object obj, bool force)
        {
            ActionsMainPageVm actionVm = GetOrCreateActionsPage();

            if (actionVm == null)
            {
                return;
            }

            if (obj == null || obj is ILxActionGroup || (obj is IOpenPage open && open.View.DataContext is ActionsMainPageVm))
            {
                bool goToGroup = false;

                if (obj == null)
                {
                    goToGroup = true; // we clicked on the nav bar icon
                }

                ILxActionGroup selectedGroup = null;

                if (obj is ILxActionGroup)
                {
                    selectedGroup = obj as ILxActionGroup;
                    goToGroup     = true;
                }
                else if (obj is IOpenPage openPage)
                {
                    if (openPage.View.DataContext is ActionsMainPageVm vm)
                    {
                        if (vm.CurrentGroup != null && actionVm.CurrentGroup == null)
                        {
                            selectedGroup = vm.CurrentGroup;

                            if (vm.CurrentView != null)
                            {
                                if (vm.CurrentView.DataContext is ILxActionGroupSelector selector && selector.CurrentGroup != null)
                                {
                                    selectedGroup = selector.CurrentGroup;
                                }
                            }

                            goToGroup = true;
                        }
                    }
                }

                if (goToGroup)
                {
                    if (selectedGroup != null && actionVm.CanSelect(selectedGroup))
                    {
                        actionVm.Select(selectedGroup);
                    }
                    else
                    {
                        actionVm.CurrentGroup = null;
                    }
                }
            }

            // Without force the item is only selected in the window, passing true; with force the
            // page is shown directly.
            if (!force)
            {
                Window.SelectNavBarItem(this, true);
            }
            else
            {
                LxApp.Instance.Navigation.Show(actionVm.UserControl, false, null);
            }
        }

        /// <summary>
        /// A stored group is shown as is. Otherwise the first group that recognizes the info in the
        /// current tab is shown, and the info is passed to that group's custom page model when it
        /// is an ActionGroupViewModelBase.
        /// </summary>
        protected override void DoSetupByBackToInfo(object info)
        {
            if (info is ILxActionGroup group)
            {
                LxApp.Instance.ActionManager.ShowGroup(group, Window);
            }
            else if (info != null && LxApp.Instance.ActionManager.AllGroups.Any(a => a.RecongnizesAdditionalBacktoInfo(Window.CurrentTab, info)))
            {
                ILxActionGroup showGroup = LxApp.Instance.ActionManager.AllGroups.Where(a => a.RecongnizesAdditionalBacktoInfo(Window.CurrentTab, info)).FirstOrDefault();
                if (showGroup != null)
                {
                    LxApp.Instance.ActionManager.ShowGroup(showGroup, Window);

                    if (showGroup.GetOrCreateCustomPageIfNeeded(Window.CurrentTab, out UserControl _, out object model) &&
                        model is ActionGroupViewModelBase vm)
                    {
                        vm.SetupByBackToInfo(info);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for an actions page or its open page only when no group is open or the open
        /// group does not set IgnoreNavBar. A view model counts only at its root, and a group
        /// counts unless it sets IgnoreNavBar. Any other object gives false.
        /// </summary>
        protected override bool getCanActivate(object obj)
        {
            bool result = false;

            if (obj is IOpenPage open)
            {
                if (CheckPage(open.View))
                {
                    ActionsMainPageVm vm = ((open.View as ActionsMainPage).DataContext as ActionsMainPageVm);

                    if (vm.CurrentGroup != null)
                    {
                        result = !vm.CurrentGroup.IgnoreNavBar;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            else if (obj is ActionsMainPage page)
            {
                if (CheckPage(page))
                {
                    ActionsMainPageVm mainVm = page.DataContext as ActionsMainPageVm;

                    result = mainVm.CurrentGroup == null || !mainVm.CurrentGroup.IgnoreNavBar;
                }
            }
            else if (obj is ActionsMainPageVm pageVm)
            {
                if (pageVm.CurrentGroup == null)
                {
                    return true; // we are at the root page, so we can be selected
                }
            }
            else if (obj is ILxActionGroup lxGroup)
            {
                result = !lxGroup.IgnoreNavBar;
            }

            return result;
        }

        /// <summary>
        /// Tab switches are already handled by Window_TabChanged; these three overrides
        /// intentionally do nothing.
        /// </summary>
        protected override void TabChanged(ILxTab oldTab, ILxTab newTab)
        {
        }

        protected override void doUnselected()
        {
        }

        protected override void DoNavigatedAway()
        {
        }

        /// <summary>
        /// The item is always shown in the navigation bar.
        /// </summary>
        protected override bool GetIsShown()
        {
            return true;
        }

        #endregion
    }
}
