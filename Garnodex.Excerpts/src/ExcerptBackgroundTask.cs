/*
 * Queues excerpts for automatic querying and runs their requests in the background. AddExcerpt
 * queues items that a timer works through every BackgroundTaskIntervalSid minutes, while
 * RequestExcerpt marks items as instant and handles them at once on a worker task. Each request is
 * started on the dispatcher, and the calling thread then waits until the result handler clears
 * _QueryPending, so each caller handles its items one after another. List access goes through
 * listLock, mostly via snapshot copies, and updateProcess keeps a progress entry that shows the
 * number of open items. Start must run first, since requestExcerpt does nothing unless the task is
 * Active.
 */
using System.Collections.Generic;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Excerpts.Validators;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Garnodex.Excerpts
{
    public class ExcerptBackgroundTask : IBackgroundTaskCallback, IBackgroundTask
    {
        /// <summary>
        /// Progress entry shown while items are open; updateProcess creates it and drops it again.
        /// </summary>
        IProcess _Process;

        Guid _Id;
        /// <summary>
        /// Lets SetGuid take effect only once.
        /// </summary>
        bool _GuidSet;

        System.Timers.Timer _Timer;
        List<InternalExcerpt> _InternalExcerpts;

        /// <summary>
        /// Queue entry: Done is set once a final result arrives or the excerpt was already
        /// finished; Instant entries belong to RequestExcerpt's worker and are skipped by the
        /// timer.
        /// </summary>
        internal class InternalExcerpt
        {
            public Excerpt Excerpt { get; set; }
            public bool Done { get; set; }
            public bool Instant { get; set; }
            public Action<Excerpt> Callback { get; set; }
        }

        /// <summary>
        /// Serializes the workers started by RequestExcerpt, so their instant items are requested
        /// one after another.
        /// </summary>
        object requestLock = new object();

        object listLock = new object();

        /// <summary>
        /// Returns a copy taken under listLock, so callers can loop over it and remove items from
        /// the real list without changing the collection being enumerated.
        /// </summary>
        private List<InternalExcerpt> snapshot(Func<InternalExcerpt, bool> predicate)
        {
            lock (listLock)
            {
                return InternalExcerpts.Where(predicate).ToList();
            }
        }

        /// <summary>
        /// Set by requestExcerpt before a request starts and cleared in the finally of
        /// processRequesterResults; it gates Stopable and the waits in AddExcerpt and Stop.
        /// </summary>
        bool _QueryPending = false;

 
        public void AddExcerpt(Excerpt excerpt, Action<Excerpt> callback = null)
        {
            // If the excerpt can't be locked, nothing is queued and the callback is never called.
            if (!LxUiMethods.LockObject(excerpt, true))
            {
                return;
            }
            InternalExcerpt iexcerpt = new InternalExcerpt()
            {
                Excerpt = excerpt,
                Callback = callback
            };
            // An excerpt already queued under the same Id is ignored, together with the new
            // callback.
            if (snapshot(a => a.Excerpt.Id == excerpt.Id).Any())
            {
                //vorhanden
                return;
            }
            if (InternalExcerpts.Count > 0)
            {
                // Only when the queue already holds items does this wait for a running request to
                // finish before adding.
                InvokeOnDispatcher.WaitUntil(() => !_QueryPending, 100);
            }
            lock (listLock) InternalExcerpts.Add(iexcerpt);

            updateProcess();
        }

        public void RequestExcerpt(Excerpt excerpt, Action<Excerpt> callback = null)
        {
            if (!LxUiMethods.LockObject(excerpt, true))
            {
                return;
            }
            InternalExcerpt iexcerpt = new InternalExcerpt()
            {
                Excerpt = excerpt,
                Callback = callback,
                Instant = true
            };
            if (snapshot(a => a.Excerpt.Id == excerpt.Id).Any())
            {
                //vorhanden
                return;
            }
            lock (listLock) InternalExcerpts.Add(iexcerpt);

            // Each worker handles every open instant item, not only the one just added;
            // requestLock keeps workers from requesting them at the same time.
            Task.Factory.StartNew(() =>
            {
                lock (requestLock)
                {
                    requestAllInstants();
                }

            });
        }

        private void requestAllInstants()
        {
            foreach (InternalExcerpt item in snapshot(a => a.Instant && !a.Done))
            {
                requestExcerpt(item);

                // The item is removed once its request returns, whatever the outcome, so an
                // instant item is tried only once, even if its result was still WaitingForResult.
                lock (listLock) InternalExcerpts.Remove(item);
            }
        }

        private void updateProcess()
        {
            if (snapshot(a => !a.Done).Any())
            {
                if (_Process == null)
                {
                    _Process = LxApp.Instance.ProcessServer.CreateProcess();
                    _Process.Progress = 100;
                }

                // The count of open items goes into the info text, while Progress stays at 100.
                _Process.InfoText = string.Format(ExcerptsRes.ExcerptBackgroundTaskProcessInfoP1, snapshot(a => !a.Done).Count);
            }
            else
            {
                if (_Process != null)
                {
                    if (_Process.State == ProcessState.InProgress)
                    {
                        _Process.Finish();

                        _Process = null;
                    }
                }
            }
        }

        internal void RemoveExcerpt(InternalExcerpt excerpt)
        {
            if (InternalExcerpts != null && excerpt != null)
            {
                lock (listLock) InternalExcerpts.Remove(excerpt);
            }
            updateProcess();
        }

        public Guid Id
        {
            get
            {
                return _Id;
            }
        }

        List<InternalExcerpt> InternalExcerpts
        {
            get
            {
                if (_InternalExcerpts == null)
                {
                    _InternalExcerpts = new List<InternalExcerpt>();
                }

                return _InternalExcerpts;
            }
        }

        public IEnumerable<Excerpt> GetQueuedExcerpts()
        {
            // Lists open items only; the copy is built under the lock, so the caller can enumerate
            // it freely.
            return snapshot(a => !a.Done).Select(a => a.Excerpt);
        }

        public bool SetGuid(Guid id)
        {
            // Only the first call sets the Id; later calls return false and keep the first one.
            if (!_GuidSet)
            {
                _Id = id;
                _GuidSet = true;

                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GuidSet
        {
            get 
            { 
                return _GuidSet;
            }
        }

        public bool Stop(bool force)
        {
            // Runs when no request is pending, or when forced.
            if(Stopable | force)
            {
                // Set first, so that a running timer tick does not restart the timer and
                // requestExcerpt starts no new request.
                _TaskState = TaskState.Deactivated;

                if (InternalExcerpts.Count > 0)
                {
                    InvokeOnDispatcher.WaitUntil(() => !_QueryPending, 100);
                }

                if (_Timer != null)
                {
                    _Timer.Elapsed -= _Timer_Elapsed;
                    _Timer.Stop();
                    _Timer.Dispose();

                    _Timer = null;
                }

                try
                {
                    // Empties the queue from the end; each RemoveExcerpt also refreshes the
                    // process, so the progress entry is finished once the last item is gone.
                    while (InternalExcerpts.Count > 0)
                    {
                        InternalExcerpt r = InternalExcerpts[InternalExcerpts.Count - 1];
                        RemoveExcerpt(r);
                    }

                    updateProcess();
                }
                catch(Exception)
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Activates the task and starts the timer that runs the queue every BackgroundTaskIntervalSid
        /// minutes; called by the BackgroundTaskServer when the task is added.
        /// </summary>
        public bool Start()
        {
            if (_Timer != null)
            {
                return false;
            }
            _TaskState = TaskState.Active;
            // The setting is in minutes; a value of 5 gives 5 * 60000 = 300000 ms.
            _Timer = new System.Timers.Timer(LxApp.Instance.Settings.GetValue<int>(Constants.BackgroundTaskIntervalSid) * 60000);
            _Timer.Elapsed += _Timer_Elapsed;
            _Timer.Start();
            return true;
        }

        /// <summary>
        /// On a later login: drops the previous user's queue and starts again.
        /// </summary>
        public void Reset()
        {
            // Forced, so the old queue is cleared even while a request is pending.
            Stop(true);
            Start();
        }

        public bool Stopable { get { return !_QueryPending; } }

        public UserControl InfoPage
        {
            get { return null; }
        }

        public string InfoString 
        { 
            get { return "Hauptprozess für automatische Abfragen"; }
        }

        TaskState _TaskState = TaskState.Inactive;
        public TaskState TaskState 
        { 
            get 
            {
                return _TaskState; 
            } 
        }
        
        
        public event BackgroundTaskEventdelegate BackgroundTaskCallBack;

        private void processRequesterResults(ExcerptRequesterResult result)
        {
            try
            {
                // A result still WaitingForResult leaves the item open, so the timer requests a
                // non-instant item again at a later tick; _QueryPending is cleared below either
                // way.
                if (result.Excerpt.State != StateType.WaitingForResult)
                {
                    InternalExcerpt iexcerpt = snapshot(c => c.Excerpt.Id == result.Excerpt.Id).FirstOrDefault();
                    if (iexcerpt != null)
                    {
                        if (BackgroundTaskCallBack != null)
                        {
                            BackgroundTaskCallBack(this, new BackgroundTaskEventArgs(InfoPage, InfoString, Id, TaskState, Progress));
                        }
                        
                        iexcerpt.Done = true;

                        var callback = iexcerpt.Callback;
                        if (callback != null)
                        {
                            // The callback runs after a delay of 250 through the dispatcher
                            // helper, keyed by this item's hash code so that each item has its own
                            // key.
                            InvokeOnDispatcher.InvokeAfterDelay($"BackgroundCallback:{iexcerpt.GetHashCode()}", 250, () =>
                            {
                                callback(iexcerpt.Excerpt);

                            });
                        }
                    }
                }

                updateProcess();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Always cleared, even when handling throws, because requestExcerpt keeps polling
                // this flag and would otherwise never return.
                _QueryPending = false;

            }
        }

        private void requestExcerpt(InternalExcerpt iexcerpt)
        {
            if (_TaskState != TaskState.Active)
            {
                return;
            }
            // Excerpts that are already finished count as done without a new request.
            switch (iexcerpt.Excerpt.State)
            {
                case StateType.FinishedError:
                case StateType.FinishedOK:
                    iexcerpt.Done = true;
                    return;
                default:
                    break;
            }
            // A missing validator counts as invalid, so the item stays open and is not requested.
            if (iexcerpt.Excerpt.CreateValidator(ExcerptRequestValidator<Excerpt>.RequestValidatorType)?.CheckValidity() ?? false)
            {
                _QueryPending = true;
                InvokeOnDispatcher.Invoke(() =>
                {
                    // Runs on the dispatcher at background priority for the current user; the
                    // result comes back through processRequesterResults.
                    ExcerptRequester.StartExcerptRequest(iexcerpt.Excerpt, LxApp.Instance.UsersAndRights.CurrentUser.Id, false, processRequesterResults);

                }, DispatcherPriority.Background);

                // Blocks this worker or timer thread, checking every 500 ms, until the result
                // handler clears the flag.
                while(_QueryPending)
                {
                    Thread.Sleep(500);
                }
            }

        }

        private void _Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopped while working so ticks can't overlap; the interval is read again, so a
            // changed setting applies to the next wait.
            _Timer.Stop();
            _Timer.Interval = LxApp.Instance.Settings.GetValue<int>(Constants.BackgroundTaskIntervalSid) * 60000;

            // Drops items whose objects were deleted, before any request is made for them.
            foreach (InternalExcerpt excerpt in snapshot(a => true).Where(a => LxApp.Instance.ObjectAccess.GetObjectInfo(a.Excerpt.Id).ObjectState == LxObjectState.Deleted))
            {
                lock (listLock) InternalExcerpts.Remove(excerpt);
            }

            //Lese Daten
            foreach (InternalExcerpt r in snapshot(a => !a.Instant))
            {
                // Only items added with AddExcerpt; instant items are left to RequestExcerpt's
                // worker.
                requestExcerpt(r);
            }

            //Lösche erledigte
            foreach (InternalExcerpt r in snapshot(c => c.Done))
            {
                // Removes what finished during this tick, so AddExcerpt can queue the same Id
                // again later.
                lock (listLock) InternalExcerpts.Remove(r);
            }

            updateProcess();

            if (_TaskState == TaskState.Active)
            {
                // After Stop has set the state to Deactivated, the timer is not restarted.
                _Timer.Start();
            }

        }

        public int Progress
        {
            get { return 100; }
        }

        public bool ShowAsProcess
        {
            get
            {
                return false;
            }
        }
    }
}
