/*
 * Shows an action group's custom page inside a dialog titled "Aktionen". Assigning LxActionGroup
 * asks the group for a page with this view model as host, then exposes the returned control
 * through View and refreshes its view model. Closing the dialog only raises TabClosed. The
 * remaining ILxTab members return null or do nothing.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Interaction logic for ActionDialog.xaml
    /// </summary>
    public partial class ActionDialog : UserControl
    {
        public ActionDialog()
        {
            InitializeComponent();
        }
    }

    public class ActionDialogVm : DialogViewModelBase, ILxTab
    {
        public event PageChangedDelegate PageChanged;
        public event EventHandler TabClosed;

        public ActionDialogVm()
        {
            this.Title = "Aktionen";
        }

        public IOpenPage CurrentPage => null;

        /// <summary>
        /// Backing field for the action group; it is replaced on every assignment, even when no
        /// page is produced.
        /// </summary>
        private ILxActionGroup _LxActionGroup;
        public ILxActionGroup LxActionGroup
        {
            get => _LxActionGroup;
            set
            {
                _LxActionGroup = value;
                OnPropertyChanged("LxActionGroup");
                UserControl uc;
                object vm;
                if (value != null)
                {
                    // The group receives this view model as host and hands back a control and its
                    // view model through the out parameters. When it returns false, or the value
                    // is null, View keeps whatever page it showed before.
                    if (value.GetOrCreateCustomPageIfNeeded(this, out uc, out vm))
                    {
                        // View is set before Update so the page is already bound when its view
                        // model refreshes.
                        View = uc;
                        (vm as ActionGroupViewModelBase).Update();
                    }
                }
            }
        }

        private System.Windows.FrameworkElement _View;
        public System.Windows.FrameworkElement View
        {
            get
            {
                return this._View;
            }
            set
            {
                this._View = value;
                base.OnPropertyChanged("View");
            }
        }

        public ILxWindow Window { get => null; set { } }

        public void CloseTab()
        {
        }

        public void RefreshCaption()
        {
        }

        /// <summary>
        /// The dialog asks for 900 by 400 units as its preferred size.
        /// </summary>
        public override double PreferredHeight => 400;

        public override double PreferredWidth => 900;

        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            return base.CanClose(closingOption, interactionPossible);
        }

        /// <summary>
        /// Closing notifies TabClosed subscribers only; the base Close is not called here.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
            if (TabClosed != null)
            {
                TabClosed(this, new EventArgs());
            }
        }

        protected override bool GetIsCloseOnlyMode()
        {
            return true;
        }
    }
}
