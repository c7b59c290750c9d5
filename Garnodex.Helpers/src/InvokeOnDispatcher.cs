/*
 * Runs delegates on a WPF dispatcher, blocks the caller while keeping its dispatcher pumping, and
 * schedules delayed actions by string key. Overloads without a dispatcher argument get one from
 * FindDispatcher, which prefers DefaultDispatcher over Application.Current. The synchronous Invoke
 * and BeginInvoke overloads run the delegate inline on the calling thread when no dispatcher is
 * found. Delay and WaitWhile/WaitUntil push a nested DispatcherFrame that a background task ends,
 * so messages keep being processed while the caller waits. InvokeAfterDelay and
 * SingleInvokeWithParameter share one pendingActions dictionary and one 1 ms timer. The timer's
 * handler, checkActionSchedule, removes due entries and runs them through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Garnodex.Helpers
{
    public static class InvokeOnDispatcher
    {
        /// <summary>
        /// Static, so one value serves the whole process; setting it back to null makes
        /// FindDispatcher fall back to Application.Current again.
        /// </summary>
        private static System.Windows.Threading.Dispatcher _DefaultDispatcher;
        /// <summary>
        /// In libraries we should not depend on a implicit Application, we must be able to define the Dispatcher in this case
        /// The Application is only used if the DefaultDispatcher is not set
        /// </summary>
        public static System.Windows.Threading.Dispatcher DefaultDispatcher
        {
            get { return _DefaultDispatcher; }
            set { _DefaultDispatcher = value; }
        }

        /// <summary>
        /// Returns null when neither source is available; the synchronous Invoke and BeginInvoke
        /// overloads treat null as a signal to run the delegate on the caller's thread.
        /// </summary>
        private static Dispatcher FindDispatcher()
        {
            if (DefaultDispatcher != null)
                return DefaultDispatcher;

            if (Application.Current != null)
                return Application.Current.Dispatcher;

            return null;
        }

        /// <summary>
        /// Blocks the caller for waitTime milliseconds, but PushFrame keeps processing the current
        /// thread's dispatcher queue meanwhile. It uses the current thread's dispatcher, not
        /// FindDispatcher.
        /// </summary>
        public static void Delay(int waitTime)
        {
            DispatcherFrame frame = new DispatcherFrame();
            Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(waitTime);
                // Ending the frame is what lets PushFrame below return.
                frame.Continue = false;
            });

            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// With whileCheck true it waits while condition is true; with false it waits until
        /// condition becomes true. The condition runs on a thread-pool thread, not the dispatcher
        /// thread. A maxiterations of 0 means no limit. For example, looptime 50 and maxiterations
        /// 10 give at most 10 sleeps (about 500 ms) and up to 11 condition checks. Returning does
        /// not tell the caller whether the condition was met.
        /// </summary>
        private static void WaitWhileOrUntil(Func<bool> condition, int looptime, bool whileCheck, uint maxiterations)
        {
            DispatcherFrame frame = new DispatcherFrame();
            Task.Factory.StartNew(() =>
            {
                if (maxiterations > 0)
                {
                    // Iterate a maximum amount of time
                    for (int i = 0; condition() == whileCheck && i < maxiterations; i++)
                    {
                        System.Threading.Thread.Sleep(looptime);
                    }
                }
                else
                {
                    // Loop infinit times
                    while (condition() == whileCheck)
                    {
                        System.Threading.Thread.Sleep(looptime);
                    }
                }
                // Reached both when the condition is met and when the iteration limit runs out.
                frame.Continue = false;
            });
            Dispatcher.PushFrame(frame);
        }

        public static void WaitUntil(Func<bool> condition, int looptime, uint maxiterations = 0)
        {
            WaitWhileOrUntil(condition, looptime, false, maxiterations);
        }

        public static void WaitWhile(Func<bool> condition, int looptime, uint maxiterations = 0)
        {
            WaitWhileOrUntil(condition, looptime, true, maxiterations);
        }

        /// <summary>
        /// Parameterless delegate type that lets an Action be handed to the
        /// Dispatcher.Invoke/BeginInvoke overloads taking a Delegate and an argument array.
        /// </summary>
        private delegate void InvokeDelegate();
        private delegate T ReturnInvokeDelegate<T>();

        public static async Task InvokeAsync(Action action)
        {
            await InvokeAsync(FindDispatcher(), action);
        }

        public static void Invoke(Action action)
        {
            Invoke(FindDispatcher(), action, DispatcherPriority.Normal);
        }

        public static T Invoke<T>(Func<T> action)
        {
            return Invoke(FindDispatcher(), action, DispatcherPriority.Normal);
        }

        /// <summary>
        /// The Delegate-based Dispatcher.Invoke returns object, so the result is captured into ret
        /// through the closure instead. With no dispatcher, action runs directly on the caller's
        /// thread.
        /// </summary>
        public static T Invoke<T>(System.Windows.Threading.Dispatcher dispatcher, Func<T> action, System.Windows.Threading.DispatcherPriority priority = System.Windows.Threading.DispatcherPriority.Normal)
        {
            T ret;
            if (dispatcher == null)
                return new ReturnInvokeDelegate<T>(action)();
            ret = default(T);
            InvokeDelegate invokeMethod = () =>
            {
                ret = action();
            };

            // Synchronous, so invokeMethod has finished and assigned ret before it is returned.
            dispatcher.Invoke(invokeMethod, priority, new object[0]);
            return ret;
        }

        /// <summary>
        /// Unlike the synchronous overloads, this has no inline fallback for a null dispatcher; it
        /// awaits the queued operation.
        /// </summary>
        public static async Task InvokeAsync(System.Windows.Threading.Dispatcher dispatcher, Action action)
        {
            await dispatcher.InvokeAsync(action, DispatcherPriority.Normal);
        }

        public static async Task<T> InvokeAsync<T>(System.Windows.Threading.Dispatcher dispatcher, Func<T> action)
        {
            return await dispatcher.InvokeAsync(action, DispatcherPriority.Normal);
        }

        public static T Invoke<T>(Func<T> action, System.Windows.Threading.DispatcherPriority priority)
        {
            return Invoke(FindDispatcher(), action, priority);
        }

        public static async Task<T> InvokeAsync<T>(Func<T> action)
        {
            return await InvokeAsync(FindDispatcher(), action);
        }

        public static void Invoke(Action action, System.Windows.Threading.DispatcherPriority priority)
        {
            Invoke(FindDispatcher(), action, priority);
        }

        public static void Invoke(System.Windows.Threading.Dispatcher dispatcher, Action action, System.Windows.Threading.DispatcherPriority priority = System.Windows.Threading.DispatcherPriority.Normal)
        {
            // The method group is converted to InvokeDelegate so the Delegate overload of
            // Dispatcher.Invoke can take a priority.
            InvokeDelegate invokeMethod = action.Invoke;
            if (dispatcher == null)
            {
                invokeMethod();
                return;
            }

            dispatcher.Invoke(invokeMethod, priority, new object[0]);
        }

        public static void BeginInvoke(Action action)
        {
            BeginInvoke(FindDispatcher(), action);
        }

        public static void BeginInvoke(Action action, System.Windows.Threading.DispatcherPriority priority)
        {
            BeginInvoke(FindDispatcher(), action, priority);
        }

        /// <summary>
        /// Queues the action and returns at once. Without a dispatcher, though, the action runs
        /// synchronously before returning, so callers cannot rely on either timing.
        /// </summary>
        public static void BeginInvoke(Dispatcher dispatcher, Action action)
        {
            InvokeDelegate invokeMethod = action.Invoke;
            if (dispatcher == null)
            {
                invokeMethod();
                return;
            }

            dispatcher.BeginInvoke(invokeMethod, new object[0]);
        }

        public static void BeginInvoke(Dispatcher dispatcher, Action action, System.Windows.Threading.DispatcherPriority priority)
        {
            InvokeDelegate invokeMethod = action.Invoke;
            if (dispatcher == null)
            {
                invokeMethod();
                return;
            }

            dispatcher.BeginInvoke(invokeMethod, priority, new object[0]);
        }

        /// <summary>
        /// For actions which change often trigger invoking an action not more often
        /// </summary>
        /// <param name="action"></param>
        /// <param name="delayInMilliseconds"></param>
        private static System.Collections.Generic.Dictionary<string, Tuple<Action, DateTime>> pendingActions;
        /// <summary>
        /// Created on first use with a 1 ms interval. Its Elapsed events run on thread-pool
        /// threads, which is why pendingActions and the timer are locked.
        /// </summary>
        private static System.Timers.Timer timer;

        /// <summary>
        /// Debounces by id. Each call replaces the entry for actionId and resets its due time to
        /// now plus the delay, so only the last action runs. For example, calls at t=0 and t=300
        /// with delay 500 give a single run at about t=800. A null action removes an existing
        /// entry; if none exists, it stores a null entry that is later dropped without running.
        /// </summary>
        public static void InvokeAfterDelay(string actionId, double delayInMilliseconds, Action action)
        {
            if (pendingActions == null)
                pendingActions = new Dictionary<string, Tuple<Action, DateTime>>();
            if (timer == null)
            {
                timer = new System.Timers.Timer(1);
                timer.Elapsed += checkActionSchedule;
            }
            // Serializes changes with checkActionSchedule, which removes entries from the timer
            // thread.
            lock (pendingActions)
            {
                if (action == null && pendingActions.ContainsKey(actionId))
                    pendingActions.Remove(actionId);
                else
                    pendingActions[actionId] = new Tuple<Action, DateTime>(action, DateTime.Now.AddMilliseconds(delayInMilliseconds));
            }

            // Restarts polling; checkActionSchedule switches the timer off again once the
            // dictionary is empty.
            lock (timer)
            {
                if (!timer.Enabled)
                    timer.Enabled = true;
            }
        }

        /// <summary>
        /// Has no effect on an action that checkActionSchedule has already taken out to run.
        /// </summary>
        public static void StopAction(string actionId)
        {
            if (pendingActions != null)
            {
                lock (pendingActions)
                {
                    if (pendingActions.ContainsKey(actionId))
                        pendingActions.Remove(actionId);
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread. It collects actions whose due time has passed and removes their
        /// entries while holding the lock, then runs them after releasing it. An action that
        /// schedules more work therefore does not block on the lock. Entries with a null action are
        /// removed without running.
        /// </summary>
        private static void checkActionSchedule(object source, System.Timers.ElapsedEventArgs e)
        {
            if (pendingActions != null)
            {
                List<Action> toInvoke = new List<Action>();
                lock (pendingActions)
                {
                    for (int i = pendingActions.Count - 1; i >= 0; i--)
                    {
                        var a = pendingActions.ElementAt(i);
                        // SignalTime is local time, like the DateTime.Now used when scheduling, so
                        // the two compare directly.
                        if (a.Value.Item2 <= e.SignalTime)
                        {
                            if (a.Value.Item1 != null)
                                toInvoke.Add(a.Value.Item1);
                            pendingActions.Remove(a.Key);
                        }
                    }
                    if (pendingActions.Count == 0)
                    {
                        lock (timer)
                        {
                            timer.Enabled = false;
                        }
                    }
                }
                // Invoke waits for each action on the dispatcher thread in turn, or runs it on
                // this timer thread if no dispatcher is found.
                foreach (var invokeAction in toInvoke) Invoke(invokeAction);
            }
        }

        /// <summary>
        /// For actions which change often trigger invoking an action with a delay but only with the first call
        /// </summary>
        /// <param name="action"></param>
        /// <param name="delayInMilliseconds"></param>
        public static void SingleInvokeWithParameter(string actionId, string actionParameter, int delay, Action action)
        {
            if (pendingActions == null)
                pendingActions = new Dictionary<string, Tuple<Action, DateTime>>();
            if (timer == null)
            {
                timer = new System.Timers.Timer(1);
                timer.Elapsed += checkActionSchedule;
            }
            lock (pendingActions)
            {
                // Any pending key that starts with actionId counts as running; because matching is
                // by prefix, an id such as "SaveAll" also matches "Save". With a non-blank
                // parameter, the first match is dropped and the entry is stored under "actionId
                // parameter", so the latest parameter wins. With a blank parameter, an existing
                // match makes the call return unchanged, so the first call wins and its delay is
                // not extended.
                var alreadyRunning = pendingActions.Where(a => a.Key.StartsWith(actionId));
                if (!string.IsNullOrWhiteSpace(actionParameter))
                {
                    if (alreadyRunning != null && alreadyRunning.Count() > 0)
                    {
                        pendingActions.Remove(alreadyRunning.First().Key);
                    }
                    actionId = actionId + " " + actionParameter;
                }
                else
                {
                    if (alreadyRunning != null && alreadyRunning.Count() > 0)
                    {
                        // Returning here skips enabling the timer; the existing entry was already
                        // scheduled by an earlier call.
                        return; // This action is already running
                    }
                }

                if (action == null && pendingActions.ContainsKey(actionId))
                    pendingActions.Remove(actionId);
                else
                    pendingActions[actionId] = new Tuple<Action, DateTime>(action, DateTime.Now.AddMilliseconds(delay));
            }

            // The timer is enabled only once the dispatcher reaches ApplicationIdle priority, so
            // due entries can wait longer than the delay while the UI is busy. With no dispatcher,
            // this runs inline.
            BeginInvoke(() =>
            {
                lock (timer)
                {
                    if (!timer.Enabled)
                        timer.Enabled = true;
                }
            }, DispatcherPriority.ApplicationIdle);
        }
    }
}
