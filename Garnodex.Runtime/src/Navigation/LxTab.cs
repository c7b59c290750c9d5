using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Resources;

namespace Garnodex.Navigation
{
    /// <summary>
    /// Holds the actual running workbench tabs.
    /// </summary>
    public class LxTab : ViewModelBase, ILxTab
    {
        #region Data
        private Brush _UnSelectedBrush;

        private Brush _BackgroundBrush;

        private LxTabView _View;

        private OpenPage _CurrentOpenPage;

        private Brush _DefaultBackgroundBrush;

        private MainWindowVm _Window;
        #endregion Data

        #region Construction
        public LxTab()
        {
            // Set View
            View = new LxTabView();
            View.DataContext = this;

            // Set colors
            _UnSelectedBrush = Application.Current.FindResource("LxNavBarInactiveEndBackgroundBrush") as Brush;
            // FindResource throws when a key is missing; a resource of another type yields a null
            // brush through the as cast.
            _DefaultBackgroundBrush = Application.Current.FindResource("LxBackgroundBrush") as Brush;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Holds the brush that will be assigned to the background of the view.
        /// </summary>
        public Brush BackgroundBrush
        {
            get { return _BackgroundBrush; }
            set
            {
                _BackgroundBrush = value;
                OnPropertyChanged("BackgroundBrush");
            }
        }

        public string Name
        {
            get
            {
                return CurrentOpenPage == null ? GarnodexRes.CaptionNewTab : CurrentOpenPage.Name;
            }
        }



        public bool ExecutePullOut()
        {
            // Dragdrop der Tabs sollte bereits bei Abspielversion unterbunden werden
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Play))
            {
                // Pulling out is refused in play mode, so tabs stay inside their window.
                return false;
            }

            // The last tab of a window is never pulled out, so the window always keeps at least
            // one tab.
            if (Window.OpenTabs.Count() > 1)
            {
                // When more than one tab is open, the tab can be pulled out
                DrariLixApp.Instance.WindowManager.AttachNewWindowToMouse(this);
                return true;
            }
            return false;
        }

        public void UpdateTab()
        {
            OnPropertyChanged("View");
            // Window must be set before this is called, or a NullReferenceException follows.
            Window.SelectNavBarItem(CurrentOpenPage);
        }

        /// <summary>
        /// Contains the actual representation of the workbench tab.
        /// </summary>
        public LxTabView View
        {
            get { return _View; }
            set
            {
                _View = value;
                OnPropertyChanged("View");
            }
        }

        /// <summary>
        /// Holds a reference to the open page that is actually viewed by the
        /// opened tab. When a tab is emptied, this value will be null.
        /// </summary>
        public OpenPage CurrentOpenPage
        {
            get { return _CurrentOpenPage; }
            set
            {
                var oldPage = _CurrentOpenPage;

                // The outgoing page is closed before it is replaced, including when the same page
                // is assigned again.
                if (_CurrentOpenPage != null) { _CurrentOpenPage.ClosePage(); }
                _CurrentOpenPage = value;
                if (value != null)
                {
                    // The new page is updated before the notifications are raised, so bindings
                    // read current data.
                    value.Update();
                    // Select corresponding nav bar item in the Parent Window.
                    Window.SelectNavBarItem(value);
                }
                OnPropertyChanged("CurrentOpenPage");
                OnPropertyChanged("Name");
                OnPropertyChanged("View");
                // Called a second time even when value is null, so the nav bar selection follows
                // an emptied tab too. Window must already be assigned.
                Window.SelectNavBarItem(value);
                // Setting a page always treats this tab as selected and gives it the default
                // background.
                UpdateBackground(true);
                // Triggern des change events
                CallPageChanged(oldPage, value);
                // Nachricht versenden, dass sich der aktuelle Tab geändert hat.
                NotificationManager.BroadcastNotification(this, "ShowPage", value);

            }
        }

        /// <summary>
        /// Updates the backgroundt to the current color.
        /// </summary>
        public void UpdateBackground(bool selected)
        {
            // Es ist immer der erste Tab selektiert, daher muss der
            // Backgroundcolor geändert werden, wenn der aktuelle Tab erzeugt wird.            
            if (selected)
            {
                BackgroundBrush = _DefaultBackgroundBrush;
            }
            else
            {
                BackgroundBrush = _UnSelectedBrush;
            }
        }

        public IOpenPage CurrentPage
        {
            get { return CurrentOpenPage; }
        }

        #endregion

        #region Closing Events
        /// <remarks>
        /// This event is fired when the tab is closed. Occurs
        /// when executing the commands method.
        /// </remarks>
        public event EventHandler TabClosed;

        public void CloseTab()
        {
            // Den Closetab Event feuern
            var handler = TabClosed;
            // The handlers run before the page is closed and the tab is removed, so they still see
            // the current page.
            if (handler != null) { handler(this, new EventArgs()); }

            if (CurrentOpenPage != null) { CurrentOpenPage.ClosePage(); }
            // Uses the backing field, so Window must have been set to a MainWindowVm; any other
            // ILxWindow leaves the field null.
            _Window.Tabs.Remove(this);
        }
        #endregion

        #region Window Prop

        public ILxWindow Window
        {
            get { return _Window; }
            // The value is narrowed with an as cast, so a window that is not a MainWindowVm is
            // stored as null.
            set { _Window = value as MainWindowVm; }
        }
        #endregion

        #region PageChanged Mechanik
        /// <summary>
        /// Call the pagechanged method
        /// </summary>
        /// <param name="oldPage">Old Page</param>
        /// <param name="newPage">New Page</param>
        private void CallPageChanged(OpenPage oldPage, OpenPage newPage)
        {
            // The handler is read twice here, so unsubscribing between the check and the call
            // could cause a NullReferenceException.
            if (PageChanged != null) { PageChanged(this, new PageChangedEventArgs(oldPage, newPage)); }
        }

        /// <summary>
        /// triggert en PageChanged Event im aktuellen Tab, dass der aktuelle Tab
        /// sich geändert hat
        /// </summary>
        public event PageChangedDelegate PageChanged;
        #endregion PageChanged Mechanik

        /// <summary>
        /// Refreshes the Caption of the current tab, if the title has changed.
        /// </summary>
        public void RefreshCaption()
        {            
            OnPropertyChanged("Name");
        }
    }
}
