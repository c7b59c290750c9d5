/*
 * Base view model for an action-group page that subclasses extend through protected virtual hooks.
 * Assigning UserControl makes this model the control's DataContext and forwards the control's
 * Loaded and Unloaded events to ViewLoaded and ViewUnloaded; the default ViewLoaded runs DoUpdate.
 * The public Update, CanSelect and Select methods forward to DoUpdate, DoCanSelect and DoSelect,
 * whose defaults do nothing or return false. FindMatchingGroup searches the action manager's group
 * tree for a target group and asks the view models of custom pages whether they can select it.
 */
using System.Windows;
using System.Windows.Controls;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.Base
{
    public class ActionGroupViewModelBase : ViewModelBase
    {
        private ILxTab _Tab;
        private UserControl _Page;
        private ILxActionGroup _ActionGroup;

        public ActionGroupViewModelBase()
        {
        }

        public ILxTab Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }

        public UserControl UserControl
        {
            get { return _Page; }
            set
            {
                // Detach from the previous control first, so its Loaded and Unloaded events stop
                // reaching this model after the swap.
                if (_Page != null)
                {
                    _Page.Loaded -= _Page_Loaded;
                    _Page.Unloaded -= _Page_Unloaded;
                }

                _Page = value;

                if (_Page != null)
                {
                    // The DataContext is set before the handlers are attached, so bindings already
                    // point at this model when Loaded fires.
                    _Page.DataContext = this;
                    _Page.Loaded += _Page_Loaded;
                    _Page.Unloaded += _Page_Unloaded;
                }
            }
        }

        protected virtual void ViewLoaded(object sender, RoutedEventArgs e)
        {
            DoUpdate();
        }

        protected virtual void ViewUnloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The default refuses every back-to info; subclasses return true for info they can restore
        /// through SetupByBackToInfo.
        /// </summary>
        public virtual bool KnownBackToInfo(object info)
        {
            return false;
        }

        void _Page_Unloaded(object sender, RoutedEventArgs e)
        {
            ViewUnloaded(sender, e);
        }

        void _Page_Loaded(object sender, RoutedEventArgs e)
        {
            ViewLoaded(sender, e);
        }

        public ILxActionGroup ActionGroup
        {
            get { return _ActionGroup; }
            set
            {
                _ActionGroup = value;
                OnPropertyChanged("ActionGroup");
            }
        }

        protected static bool GetIsStandardView(ILxActionGroup group)
        {
            // A null group, or a group whose GroupInfo has no PageType, counts as a standard view
            // rather than a custom page.
            return group == null || group.GroupInfo.PageType == null;
        }

        /// <summary>
        /// Depth-first search that starts at the groups returned for currentGroup (null on the
        /// first call). On a direct hit it returns findGroup. For standard-view groups it returns
        /// whatever the recursion into their children returns. For a custom-page group it returns
        /// that page's group itself when the page's view model accepts findGroup. For example, if
        /// findGroup lies inside custom page C and C's model answers CanSelect with true, the
        /// result is C, not findGroup.
        /// </summary>
        protected static ILxActionGroup FindMatchingGroup(ILxTab tab, ILxActionGroup findGroup, ILxActionGroup currentGroup = null)
        {
            ILxActionGroup result = null;
            foreach (var group in LxApp.Instance.ActionManager.GetGroups(currentGroup))
            {
                if (group == findGroup)
                {
                    result = group;
                }
                else if (GetIsStandardView(group))
                {
                    result = FindMatchingGroup(tab, findGroup, group);
                }
                else
                {
                    UserControl userControl;
                    object obj;
                    // The group is skipped if no page is produced or its object is not an
                    // ActionGroupViewModelBase.
                    if (group.GetOrCreateCustomPageIfNeeded(tab, out userControl, out obj))
                    {
                        if (obj != null)
                        {
                            var vm = obj as ActionGroupViewModelBase;
                            if (vm != null)
                            {
                                // Update runs before CanSelect so the decision uses the view
                                // model's current state.
                                vm.Update();
                                if (vm.CanSelect(findGroup))
                                {
                                    result = group;
                                }
                            }
                        }
                    }
                }

                // The first match ends the search, and a null result moves on to the next sibling.
                if (result != null)
                    break;
            }

            return result;
        }

        public void Update()
        {
            DoUpdate();
        }

        protected virtual void DoUpdate()
        {
        }

        public bool CanSelect(ILxActionGroup group)
        {
            return DoCanSelect(group);
        }

        /// <summary>
        /// Returning false means FindMatchingGroup never stops at this page unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual bool DoCanSelect(ILxActionGroup @group)
        {
            return false;
        }

        public void Select(ILxActionGroup group)
        {
            DoSelect(group);
        }

        public virtual void SetupByBackToInfo(object info)
        {
        }

        protected virtual void DoSelect(ILxActionGroup group)
        {
        }
    }
}
