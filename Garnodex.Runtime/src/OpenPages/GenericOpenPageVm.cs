using System;
using System.Collections.Generic;
using System.Windows;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.OpenPages
{
    /// <summary>
    /// Generic view model for open pages (such as a graph or form). This view model
    /// is used to display, call back and refresh an open page.
    /// </summary>
    public class GenericOpenPageVm : OpenPage, IGenericOpenPage
    {
        public GenericOpenPageVm(FrameworkElement page, IEmbeddedOpenPage embedded) : base(page, embedded)
        {
            // Both arguments are checked here, after the base constructor has already received
            // them.
            if (page == null) { throw new ArgumentNullException("page"); }
            if (embedded == null) { throw new ArgumentNullException("embedded"); }
            // wert setzen
            SubViewModel = embedded;
            // The embedded page gets a link back to this host, so its navigation and menus reach
            // the shared back list and work menu.
            embedded.OpenPage = this;
            // The page's bindings, including the SubView content, resolve against this view model.
            page.DataContext = this;
        }

        #region Eingebettete Sicht etc.

        /// <summary>
        /// Retrieves the layout information from the embedded graph.
        /// </summary>
        protected override ILayoutInformation GetLayoutInformation()
        {
            // Without an embedded view model there is no layout to report, so null is returned.
            if (EmbeddedVm == null) { return null; }
            return EmbeddedVm.LayoutInformation;
        }

        /// <summary>
        /// Sets or gets the actual embedded sub view model.
        /// </summary>
        public object SubViewModel
        {
            get { return _SubViewModel; }
            set
            {
                // SubView is derived from SubViewModel, so both change notifications are raised;
                // without the second one the presenter would keep showing the old view.
                _SubViewModel = value;
                OnPropertyChanged("SubViewModel");
                OnPropertyChanged("SubView");
            }
        }
        private object _SubViewModel;

        #endregion

        #region Hilfsmethoden

        /// <summary>
        /// Updates this open page.
        /// </summary>
        protected override void DoUpdate()
        {
            // The base update runs first, then the embedded page, and the back menu is rebuilt
            // last so it reflects both updates.
            base.DoUpdate();
            if (EmbeddedVm != null)
            {
                EmbeddedVm.DoUpdate();
            }
            RefreshBackMenu();
        }

        /// <summary>
        /// Removes the provided additional <see cref="BackToInfo"/> from the embedded open page;
        /// </summary>
        protected override void RemoveAdditionalBackTo(BackToInfo info)
        {
            // Entfernen des Objektes
            if (EmbeddedVm != null && EmbeddedVm.BackTo != null)
            {
                // The info is removed only from the embedded page's list; the base list is left
                // untouched.
                EmbeddedVm.BackTo.Remove(info);
            }
        }

        /// <summary>
        /// Retrieves the additional <see cref="BackToInfo"/> for including in the backto menu.
        /// </summary>
        protected override IEnumerable<BackToInfo> GetAdditionalBackToInfo()
        {
            // Returns null rather than an empty sequence when nothing is embedded.
            return EmbeddedVm == null ? null : EmbeddedVm.BackTo;
        }

        public override void HandleBackTo(BackToInfo info)
        {
            if (EmbeddedVm != null)
            {
                // Back navigation is delegated entirely to the embedded page; with nothing
                // embedded the call does nothing.
                EmbeddedVm.HandleBackTo(info);
            }
        }

        #endregion

        #region Properties

        public IEmbeddedOpenPage EmbeddedVm
        {
            // Null when SubViewModel is null or does not implement IEmbeddedOpenPage.
            get { return SubViewModel as IEmbeddedOpenPage; }
        }

        public FrameworkElement SubView
        {
            get
            {
                if (EmbeddedVm == null) { return null; }
                return EmbeddedVm.View;
            }
        }

        #region Explicit IGenericOpenPage interface Implementation
        /// <summary>
        /// Explicit implementation of IGenericOpenPage.BackTo, forwarding to the list
        /// of the base class.
        /// </summary>
        List<BackToInfo> IGenericOpenPage.BackTo
        {
            get { return BackTo; }
        }

        /// <summary>
        /// Explicit implementation of IGenericOpenPage.WorkMenuEnabled, forwarding to the
        /// property of the base class.
        /// </summary>
        bool IGenericOpenPage.WorkMenuEnabled
        {
            get { return WorkMenuEnabled; }
            set { WorkMenuEnabled = value; }
        }
        #endregion Explicit IGenericOpenPage interface Implementation

        #endregion
    }
}
