/*
 * Shows the currently active sessions in a close-only dialog, refreshing the list every ten
 * seconds and calling DialogVm.Close(true) once no session remains. DoUpdate enables the timer and
 * refreshes at once, and each tick refreshes again. The session query runs on a background task,
 * and changes to the bound collection are marshalled back to the dispatcher. Close only disables
 * the timer. The collection, its sorted view source and the view are created lazily on first
 * access.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Threading;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;

namespace Garnodex.Updating
{
    public class NetworkUpdateDialogVm : DialogViewModelBase
    {
        /// <summary>
        /// Sent to ListActiveSessions on every refresh; starts as true.
        /// </summary>
        private bool _IsUpdate;
        private DispatcherTimer _Timer;
        private ObservableCollection<ActiveSessionInfo> _ActiveSessions;
        private CollectionViewSource _ActiveSessionsViewSource;
        private ICollectionView _ActiveSessionsView;

        public NetworkUpdateDialogVm()
        {
            _IsUpdate = true;
            base.Title = GarnodexRes.NetworkUpdateDialogTitle;
            // The timer stays disabled until DoUpdate enables it.
            _Timer = new DispatcherTimer(DispatcherPriority.Normal);
            _Timer.Interval = new TimeSpan(0, 0, 10);
            _Timer.Tick += _Timer_Tick;
        }

        public bool IsUpdate
        {
            get { return _IsUpdate; }
            set
            {
                _IsUpdate = value;
                OnPropertyChanged("IsUpdate");
            }
        }

        protected override void DoUpdate()
        {
            // The first call starts polling; later calls only trigger an extra refresh.
            if (!Timer.IsEnabled)
            {
                Timer.IsEnabled = true;
            }
            UpdateSessionInfos();
        }

        private void _Timer_Tick(object sender, EventArgs e)
        {
            UpdateSessionInfos();
        }

        private void UpdateSessionInfos()
        {
            // Clear uses a blocking Invoke, so it finishes before any Add that BeginInvoke queues.
            // The dispatcher then runs those adds in order, after this task has moved on.
            Task.Factory.StartNew(() =>
                {
                    var sessions = LxApp.Instance.ObjectAccess.ListActiveSessions(IsUpdate);
                    InvokeOnDispatcher.Invoke(() =>
                        {
                            ActiveSessions.Clear();
                        });

                    // An empty result closes the dialog after the list has already been cleared.
                    if (sessions.Count() == 0)
                    {
                        InvokeOnDispatcher.Invoke(() => DialogVm.Close(true));
                        return;
                    }

                    foreach (ISessionInfo activeSession in sessions)
                    {
                        InvokeOnDispatcher.BeginInvoke(() => ActiveSessions.Add(new ActiveSessionInfo(activeSession)));
                    }
                });
        }

        public DispatcherTimer Timer
        {
            get { return _Timer; }
        }

        /// <summary>
        /// Disabling the timer stops further ticks, but a query already running on its task still
        /// completes and updates the list.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
            Timer.IsEnabled = false;
        }

        public override double PreferredWidth
        {
            get { return 500; }
        }

        public override double PreferredHeight
        {
            get { return 400; }
        }

        protected override bool GetIsCloseOnlyMode()
        {
            return true;
        }

        public ObservableCollection<ActiveSessionInfo> ActiveSessions
        {
            get
            {
                if (_ActiveSessions == null)
                {
                    _ActiveSessions = new ObservableCollection<ActiveSessionInfo>();
                }
                return _ActiveSessions;
            }
        }

        protected CollectionViewSource ActiveSessionsViewSource
        {
            get
            {
                if (_ActiveSessionsViewSource == null)
                {
                    _ActiveSessionsViewSource = new CollectionViewSource();
                    _ActiveSessionsViewSource.Source = this.ActiveSessions;
                    // Sorting lives on the view, so ActiveSessions keeps the order in which
                    // sessions arrived while bound controls see them sorted by Name.
                    _ActiveSessionsViewSource.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                }
                return _ActiveSessionsViewSource;
            }
        }

        public ICollectionView ActiveSessionsView
        {
            get
            {
                if (_ActiveSessionsView == null)
                {
                    // Cached on first access so that bindings share one view.
                    _ActiveSessionsView = this.ActiveSessionsViewSource.View;
                }
                return _ActiveSessionsView;
            }
        }
    }
}
