/*
 * Group node of the action tree. Running it asks the manager to show the group, and its child
 * groups and actions are queried from the manager on each read rather than stored. When the
 * group's info names a page type, a page and an optional view model are created per tab on demand
 * and cached in two tab-keyed dictionaries. When that tab raises TabClosed, both entries and the
 * manager's parameters for the tab are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI
{
    public class LxActionGroup : LxActionBase, ILxActionGroup
    {
        /// <summary>
        /// Per-tab caches. Entries are added in GetOrCreateCustomPageIfNeeded and removed only in
        /// OnTabClosed.
        /// </summary>
        private Dictionary<ILxTab, UserControl> _CustomPages;
        private Dictionary<ILxTab, object> _CustomPageVms;
        private bool _IgnoreNavBar = false;

        public LxActionGroup(ILxActionManager actionManager, ILxActionInfo actionInfo, bool ignoreNavBar = false)
            : base(actionManager, actionInfo)
        {
            this._IgnoreNavBar = ignoreNavBar;
        }

        public static LxActionGroup Create(LxActionManager actionManager, LxActionGroupInfo info)
        {
            var result = new LxActionGroup(actionManager, info, info.IgnoreNavBar);
            if (info.ParentGroupId.HasValue)
            {
                result.Parent = actionManager.GetGroup(info.ParentGroupId.Value);
            }
            return result;
        }

        public LxActionGroupInfo GroupInfo
        {
            // Null when the info is not an LxActionGroupInfo. GetOrCreateCustomPageIfNeeded reads
            // PageType through it.
            get { return ActionInfo as LxActionGroupInfo; }
        }

        public IEnumerable<ILxActionGroup> Groups
        {
            get { return ActionManager.GetGroups(this); }
        }

        public IEnumerable<ILxAction> Actions
        {
            get { return ActionManager.GetActions(this); }
        }

        protected override void OnExecuteCommand(CommandContext parameter)
        {
            ActionManager.ShowGroup(parameter);
        }

        protected override bool OnCanExecuteCommand(CommandContext parameter)
        {
            // Groups can always be opened.
            return true;
        }

        public override string ToString()
        {
            return string.Format("LxActionGroup:{0}", this.Name);
        }

        public TypeInfo TypeInfo { get { return null; } }

        protected Dictionary<ILxTab, UserControl> CustomPages
        {
            get
            {
                if (_CustomPages == null)
                {
                    _CustomPages = new Dictionary<ILxTab, UserControl>();
                }
                return _CustomPages;
            }
        }

        protected Dictionary<ILxTab, object> CustomPageVms
        {
            get
            {
                if (_CustomPageVms == null)
                {
                    _CustomPageVms = new Dictionary<ILxTab, object>();
                }
                return _CustomPageVms;
            }
        }
        
        /// <summary>
        /// Returns true whenever a page type exists and a tab is given, even when the page is
        /// reused from the cache. Otherwise it returns false with both outputs null.
        /// </summary>
        public bool GetOrCreateCustomPageIfNeeded(ILxTab tab, out UserControl page, out object pageVm)
        {
            var isAction = false;
            page = null;
            pageVm = null;

            if (GroupInfo.PageType != null && tab != null)
            {
                isAction = true;

                if (CustomPages.ContainsKey(tab))
                {
                    page = CustomPages[tab];
                }
                else
                {
                    // Activator needs a public parameterless constructor. A type that is not a
                    // UserControl gives a null page, and that null is cached.
                    page = Activator.CreateInstance(GroupInfo.PageType) as UserControl;
                    // Subscribed only when the page is first created for this tab, so OnTabClosed
                    // runs once per tab.
                    tab.TabClosed += OnTabClosed;
                    CustomPages[tab] = page;
                }

                if (GroupInfo.PageVmType != null)
                {
                    if (CustomPageVms.ContainsKey(tab))
                    {
                        pageVm = CustomPageVms[tab];
                    }
                    else
                    {
                        pageVm = Activator.CreateInstance(GroupInfo.PageVmType);
                        ActionGroupViewModelBase vm = pageVm as ActionGroupViewModelBase;
                        // A view model of type ActionGroupViewModelBase gets the tab, the control
                        // and this group. Any other type is set directly as the page's
                        // DataContext.
                        if(vm != null)
                        {
                            vm.Tab = tab;
                            vm.UserControl = page;
                            vm.ActionGroup = this;
                        }
                        else
                        {
                            page.DataContext = pageVm;
                        }
                        CustomPageVms[tab] = pageVm;
                    }
                }
            }
            return isAction;
        }

        private void OnTabClosed(object sender, EventArgs e)
        {
            ILxTab tab = sender as ILxTab;
            if (tab != null)
            {
                // Detaching first means the tab no longer refers to this group once cleanup is
                // done.
                tab.TabClosed -= OnTabClosed;
                if (CustomPageVms.ContainsKey(tab))
                {
                    ActionGroupViewModelBase vm = CustomPageVms[tab] as ActionGroupViewModelBase;
                    if(vm != null)
                    {
                        vm.Tab = null;
                    }
                    CustomPageVms.Remove(tab);
                }
                if (CustomPages.ContainsKey(tab))
                {
                    CustomPages.Remove(tab);
                }
                // The manager also holds state for the tab, which is dropped here together with
                // the page caches.
                ActionManager.ClearParameters(tab);
            }
        }
        
        public bool IgnoreNavBar
        {
            get { return _IgnoreNavBar; }
        }

        public bool HasActions
        {
            get 
            {
                // Queried on every read. A null sequence counts as no actions, and Count walks the
                // whole sequence.
                var actions = ActionManager.GetActions(this);
                if (actions == null)
                {
                    return false;
                }
                return actions.Count() > 0;
            }
        }
        
        public bool RecongnizesAdditionalBacktoInfo(ILxTab tab, object info)
        {
            UserControl pageView;
            object pageVm;
            // Calling this may create and cache the tab's page and view model as a side effect. It
            // is false without a page type, without a tab, or when the view model is not an
            // ActionGroupViewModelBase.
            if (GetOrCreateCustomPageIfNeeded(tab, out pageView, out pageVm))
            {

                ActionGroupViewModelBase aagVm = pageVm as ActionGroupViewModelBase;
                if (aagVm != null)
                {
                    return aagVm.KnownBackToInfo(info);
                }

            }
            return false;
        }
    }
}
